/*
 * Handles data-box (ISDS) message work for the workflow server: downloading a signed sent message
 * in the VODZ format as a stream, marking a message as downloaded, fetching and storing delivery
 * status, filling outgoing envelopes, checking attachment size limits and reading a document's
 * sender marks. The service calls follow one pattern: load the credentials and authentication type
 * for a mailbox, build the service URLs, then call through a proxy when a proxy URL is configured,
 * or else configure the direct client according to the authentication type. MailboxCookie is
 * shared state on the instance. DSStahniPodepsanouOdeslanouVODZ and DSVratStavDatoveZpravy set it,
 * while the six-parameter DSNastaveniNaVyzvednuto only reads it to load the cookie. Status codes
 * 1219 and 1244 trigger local bookkeeping for a message the service reports as deleted, and other
 * failures are wrapped in GWflServerException.
 */
using System;
using System.IO;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ids2.Server;
using Telvovio.Support.DataMessage;
using Telvovio.Tools.eSAT.Classes;
using Telvovio.Wfl.Interface;
using Vodz = Telvovio.Ids2.Interface.v3xsd_vodz;
using Telvovio.Ids2.Client;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
using GDsCommon = Telvovio.Wfl.Interface.GDsCommon;

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs : GWflServerBase, GeneratedBy.ELDENIAServerGenerator482, IGWflDs
    {
        #region Methods

        #region Non ELDENIA Methods - override Remoting and WCF

        /// <summary>
        /// DSStahniPodepsanouOdeslanouVODZ
        /// </summary>
        /// <exception cref="GWflServerException"></exception>
        public Stream DSStahniPodepsanouOdeslanouVODZ(string mailbox, string zpravaId, bool jeGex, out GTransportStream ZpravaTS)
        {
            // Downloads a signed sent VODZ message for the mailbox and returns the delivery-info
            // stream rewound to its start, with the transport stream in ZpravaTS. Every failure,
            // including a non-OK status, leaves the method as GWflServerException whose text
            // carries the message id prefixed with "[VODZ]-".
            Log.Debug("[DSStahniPodepsanouOdeslanouVODZ] Start");

            string user = "";
            string pass = "";
            IPasswordSecret cert;
            string certHash = "";
            Stream ISDSDeliveryInfo = null;

            try
            {
                Log.Debug("ZpravaId {0}", zpravaId);
                GGinsmbx ginsMbx = new GGinsmbx();
                // Set before the credential lookups; the cookie-based DSNastaveniNaVyzvednuto
                // overload reads this member later.
                MailboxCookie = mailbox;
                var idsType = ginsMbx.GetTypDbx(MailboxCookie);

                int typAut;
                // Loads user, password, certificate hash and authentication type for the mailbox;
                // the secret passed to the download call is the vault secret loaded on the next
                // line.
                ginsMbx.NactiAutorizacniUdajeNekryptovane(MailboxCookie, idsType, out user, out pass, out certHash, out typAut);
                // The secret is looked up by a name built from the mailbox; cert may be null,
                // which the log line below allows for.
                cert = Vault.GetPasswordSecret(GSecretNameBuilder.Mailbox.Server(mailbox));
                // Only the secret's length is logged, or an empty string when no secret came back,
                // so the secret value itself is not written here.
                Log.Debug("method:DSStahniPodepsanouOdeslanouVODZ NactiAutorizacniUdajeNekryptovane - Secret.Pass - " + (cert is null ? "" : cert.Secret.Length.ToString()));
                GString urlWs = GetUrlWs(TypWsIsds.Messages, jeGex, typAut, true);
                Log.Debug("urlWs: {0}", urlWs);
                Vodz.tStatus result = new Vodz.tStatus();
                // Returns the service status and fills both out streams; the status is checked
                // only after the stream has been rewound and its path logged.
                result = BigSignedSentMessageDownload(mailbox, urlWs, user, cert, certHash, zpravaId, typAut, out ISDSDeliveryInfo, out ZpravaTS);
                // Rewinds so the caller reads the stream from its first byte.
                ISDSDeliveryInfo.Position = 0;
                ISDSDeliveryInfo.Seek(0, SeekOrigin.Begin);
                Log.Info("DSStahniPodepsanouOdeslanouVODZ stream: {0}", ZpravaTS.Path);
                // On a non-OK status, the throw at the end of this block runs for every failing
                // code, including 1219 and 1244 after their bookkeeping.
                if (!GDsCommon.VODZVysledekOK(result))
                {
                    // For 1219 only the electronic-delivery flag is updated; errors there are
                    // swallowed so they do not replace the service error thrown below.
                    if (result.dmStatusCode == "1219")
                    {
                        //ZPRAVA BYLA SMAZANA
                        try
                        {
                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch { }
                    }
                    // For 1244, delivery info is first stored with dispatch type NecitelnaOrgUnit
                    // and null dates, then the flag is updated; both steps share one try, so a
                    // failure in SaveInfoDorucDZ skips NastavPrizElDoruc2.
                    if (result.dmStatusCode == "1244")
                    {
                        //ZPRAVA BYLA SMAZANA/NEEXISTUJE
                        try
                        {
                            Log.Debug("SaveInfoDorucDZ start - [sIdds/1244]: {0}", zpravaId);
                            SaveInfoDorucDZ(zpravaId, (Int16)TypDispece.NecitelnaOrgUnit, GDateTime.Null, GDateTime.Null, GDateTime.Null, out _, out _, out _, out _);
                            Log.Debug("SaveInfoDorucDZ stop - [sIdds/1244]: {0}", zpravaId);

                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch { }
                    }
                    // The status message becomes the inner exception, which the catch below wraps.
                    throw new Exception(result.dmStatusMessage.ToString());
                }
                Log.Debug("DSStahniPodepsanouOdeslanouVODZ Délka:{0}", ISDSDeliveryInfo.Length);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23100399, 23421343, ex, "[VODZ]-" + zpravaId);
            }
            Log.Debug("[DSStahniPodepsanouOdeslanouVODZ] End");
            return ISDSDeliveryInfo;
        }

        /// <summary>
        /// DSNastaveniNaVyzvednuto
        /// </summary>
        /// <exception cref="GWflServerException"></exception>
        [Obsolete("TESTWFLOBS Použijte metodu DSNastaveniNaVyzvednuto s parametrem certHash")]
        public bool DSNastaveniNaVyzvednuto(string zpravaId, bool jeGex)
        {
            // Uses global credentials instead of a mailbox's: the user name comes from the
            // database parameter gin_isds_user and the password from the vault secret named from
            // gin_isds_passwd. The password is empty when that secret does not exist.
            bool vysledek = false;
            try
            {
                var password = Vault.GetPasswordSecret(GSecretNameBuilder.Mailbox.Server("gin_isds_passwd"));
                var userPassword = password.Exists ? password.Secret : "";
                vysledek = DSNastaveniNaVyzvednuto(Configuration.GetDatabaseParameter("gin_isds_user", ""), userPassword, zpravaId, jeGex);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402191, 23421332, ex);
            }
            return vysledek;
        }

        /// <summary>
        /// DSNastaveniNaVyzvednuto
        /// </summary>
        /// <exception cref="GWflServerException"></exception>
        [Obsolete("TESTWFLOBS Použijte metodu DSNastaveniNaVyzvednuto s parametrem certHash")]
        public bool DSNastaveniNaVyzvednuto(string aJmeno, string aHeslo, string zpravaId, bool jeGex)
        {
            bool vysledek = false;
            try
            {
                // Passes the fixed authentication type value 1 with no certificate hash; results
                // and exceptions of the full overload are wrapped again with this overload's
                // codes.
                int typAut = 1;
                vysledek = DSNastaveniNaVyzvednuto(aJmeno, aHeslo, null, zpravaId, jeGex, typAut);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402192, 23421332, ex);
            }
            return vysledek;
        }

        /// <summary>
        /// DSNastaveniNaVyzvednuto
        /// </summary>
        /// <exception cref="GWflServerException"></exception>
        public bool DSNastaveniNaVyzvednuto(string aJmeno, string aHeslo, string certHash, string zpravaId, bool jeGex, int typAut)
        {
            // Marks a message as downloaded on the service. The cookie is read from MailboxCookie,
            // which this method does not set, so it uses the mailbox left there by an earlier call
            // on this instance.
            Log.Debug("[DSNastaveniNaVyzvednuto] Start");
            bool vysledek = false;
            try
            {
                IsdsDmInfoWs dmInfoWs = new IsdsDmInfoWs();
                //nactu cookie
                GGintcoo cookicek = new GGintcoo();
                var p_Cookie = cookicek.NactiCookieIsds(1, MailboxCookie);

                //nastaveni proxy
                ProxyWs proxyWs = null;
                GString urlWs = GetUrlWs(TypWsIsds.IsdsOperations, jeGex, typAut, false);
                GString proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, typAut, false);
                Log.Debug("urlWs: {0}", urlWs);
                Log.Debug("proxyUrl: {0}", proxyUrl);

                // A non-empty proxy URL routes the call through the proxy and leaves the direct
                // client unconfigured; otherwise the client is configured with the credentials
                // that match typAut.
                if (proxyUrl != "")
                {
                    proxyWs = GetProxyWs(proxyUrl, p_Cookie, ProxyOperation.IsdsSearch, jeGex);
                }
                else
                {
                    // PasswordOnly sends the name and password, CertificateOnly and
                    // PwdCertOptionalAndChoice send only the certificate hash, and
                    // PwdAndCertRequired sends both.
                    if (typAut == (int)GIniEnums.TypeOfAuthentication.PasswordOnly)
                        dmInfoWs.SetConfig(urlWs, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(p_Cookie));
                    else if( typAut == (Int32)GIniEnums.TypeOfAuthentication.CertificateOnly || 
                             typAut == (Int32)GIniEnums.TypeOfAuthentication.PwdCertOptionalAndChoice)
                        dmInfoWs.SetConfig(urlWs, certHash, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(p_Cookie));
                    else if (typAut == (Int32)GIniEnums.TypeOfAuthentication.PwdAndCertRequired)
                        dmInfoWs.SetConfig(urlWs, certHash, aJmeno, aHeslo, GetIsdsVersion(jeGex), GetIdsCookieInfoDelegate(p_Cookie));
                }

                tStatus result = null;
                if (proxyWs != null)
                {
                    // The proxy gets the same credential split as the direct client, with null for
                    // the unused parts, plus the direct service URL.
                    if (typAut == (int)GIniEnums.TypeOfAuthentication.PasswordOnly)
                        result = proxyWs.MarkMessageAsDownloaded(aJmeno, aHeslo, null, urlWs, zpravaId, GetIsdsVersion(jeGex));
                    else if (typAut == (int)GIniEnums.TypeOfAuthentication.CertificateOnly || 
                             typAut == (int)GIniEnums.TypeOfAuthentication.PwdCertOptionalAndChoice)
                    {
                        result = proxyWs.MarkMessageAsDownloaded(null, null, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex));
                    }
                    else if (typAut == (int)GIniEnums.TypeOfAuthentication.PwdAndCertRequired)
                        result = proxyWs.MarkMessageAsDownloaded(aJmeno, aHeslo, certHash, urlWs, zpravaId, GetIsdsVersion(jeGex));
                }
                else
                    result = dmInfoWs.MarkMessageAsDownloaded(zpravaId);

                // The status message is thrown and then wrapped with this overload's codes by the
                // catch below.
                if (!GDsCommon.DSVysledekOK(result))
                {
                    throw new Exception(result.dmStatusMessage.ToString());
                }
                vysledek = true;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402193, 23421332, ex);
            }
            Log.Debug("End: {0}", vysledek);
            // A successful call returns true; failures surface
            // only as exceptions.
            return vysledek;
        }

        /// <summary>
        /// Stáhne status doručení z WS ISDS
        /// </summary>
        /// <param name="zpravaId">identifikátor datové zprávy</param>
        /// <param name="mailbox">mailbox, ze kterého se prokonktroluje stav doručení ID datové zprávy</param>
        /// <param name="info">vrací strukturu infomace o doručení z ISDS</param>
        /// <returns>True, pokud uloží historii doručení.</returns>
        public bool DSVratStavDatoveZpravy(string zpravaId, GString mailbox, out tDelivery info)
        {
            // Empty or whitespace-only ids are rejected before any service or database work.
            if (zpravaId == null || zpravaId.Trim().Length == 0)
            {
                throw new GArgumentNullException(23402416);
            }
            Log.Debug("[DSVratStavDatoveZpravy] Start");
            string userName, userPassword, certHash;
            int typAut;
            GGinsmbx ginsMbx = new GGinsmbx();
            // Without a mailbox, one of type datovaSchranka is looked up; its type then decides
            // isGex and which credentials are loaded.
            if (mailbox is null || mailbox.IsNullOrEmpty)
            {
                mailbox = ginsMbx.NajdiMailboxPrizFindDbx(Convert.ToInt16(TypMailboxu.datovaSchranka));
            }
            var vTypDbxi = ginsMbx.GetTypDbx(mailbox);
            bool vVratitUdalosti = false;
            // isGex is true only for the telvovioExchange mailbox type; it is passed to GetUrlWs
            // and GetIsdsVersion below.
            bool isGex = vTypDbxi == (short)TypMailboxu.telvovioExchange;
            info = null;
            try
            {
                IsdsDmInfoWs dmInfoWs = new IsdsDmInfoWs();
                //nactu cookie
                GGintcoo cookicek = new GGintcoo();
                var p_Cookie = cookicek.NactiCookieIsds(1, mailbox);
                // Set before the credentials are read, so the shared member matches the mailbox
                // resolved above.
                MailboxCookie = mailbox;
                // Credentials are read for the resolved mailbox type; typAut then picks one of
                // four credential layouts for the proxy or the direct client.
                ginsMbx.NactiAutorizacniUdajeNekryptovane(MailboxCookie, vTypDbxi, out userName, out userPassword, out certHash, out typAut);

                //nastaveni proxy
                ProxyWs proxyWs = null;
                GString urlWs = GetUrlWs(TypWsIsds.IsdsOperations, isGex, typAut, false);
                GString proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, isGex, typAut, false);
                Log.Debug("urlWs: {0}", urlWs);
                Log.Debug("proxyUrl: {0}", proxyUrl);

                if (proxyUrl != "")
                {
                    proxyWs = GetProxyWs(proxyUrl, p_Cookie, ProxyOperation.IsdsSearch, isGex);
                }
                else
                {
                    if (typAut == (int)GIniEnums.TypeOfAuthentication.PasswordOnly)
                        dmInfoWs.SetConfig(urlWs, userName, userPassword, GetIsdsVersion(isGex), GetIdsCookieInfoDelegate(p_Cookie));
                    else if (typAut == (int)GIniEnums.TypeOfAuthentication.CertificateOnly || 
                             typAut == (int)GIniEnums.TypeOfAuthentication.PwdCertOptionalAndChoice)
                        dmInfoWs.SetConfig(urlWs, certHash, GetIsdsVersion(isGex), GetIdsCookieInfoDelegate(p_Cookie));
                    else if (typAut == (int)GIniEnums.TypeOfAuthentication.PwdAndCertRequired)
                        dmInfoWs.SetConfig(urlWs, certHash, userName, userPassword, GetIsdsVersion(isGex), GetIdsCookieInfoDelegate(p_Cookie)); 
                }

                tStatus status = null;
                if (proxyWs != null)
                {
                    if (typAut == (int)GIniEnums.TypeOfAuthentication.PasswordOnly)
                        status = proxyWs.DeliveryMessage(userName, userPassword, null, urlWs, zpravaId, GetIsdsVersion(isGex), out info);
                    else if (typAut == (int)GIniEnums.TypeOfAuthentication.CertificateOnly || 
                             typAut == (int)GIniEnums.TypeOfAuthentication.PwdCertOptionalAndChoice)
                        status = proxyWs.DeliveryMessage(null, null, certHash, urlWs, zpravaId, GetIsdsVersion(isGex), out info);
                    else if(typAut == (int)GIniEnums.TypeOfAuthentication.PwdAndCertRequired)
                        status = proxyWs.DeliveryMessage(userName, userPassword, certHash, urlWs, zpravaId, GetIsdsVersion(isGex), out info);
                }
                else
                    status = dmInfoWs.GetDeliveryInfo(zpravaId, out info);

                // The return value depends only on whether the service returned delivery info.
                // This check runs before the status check, so events are saved and true is
                // returned even when the status then reports 1219 or 1244.
                if (info is object)
                {
                    // Naparsovane udalosti
                    GWfllevn level = new GWfllevn();
                    level.UlozUdalosti(info);
                    vVratitUdalosti = true;
                }
                else
                    vVratitUdalosti = false;

                // For 1219 and 1244 the method does not throw. info is replaced by a stub whose
                // dmMessageStatus is the numeric value of Odesilani as text, a deletion event is
                // stored with the server time, and the method returns the value set above. Other
                // failing codes throw GNonFatalException.
                if (!GDsCommon.DSVysledekOK(status))
                {
                    // Each deletion branch swallows its own errors, so a failed bookkeeping step
                    // still ends the method normally, with info as far as it was filled.
                    if (status.dmStatusCode == "1219")
                    {
                        //ZPRAVA BYLA SMAZANA
                        try
                        {
                            info = new tDelivery();
                            info.dmMessageStatus = Convert.ToString(Convert.ToInt32(TypStavDatZpravy.Odesilani)).Trim();

                            Log.Debug("UlozUdalost(smazáno)-start:{0}", zpravaId);
                            GWfllevn level = new GWfllevn();
                            level.UlozUdalost(zpravaId, "EV0: Smazáno z ISDS", GetServerDateTime());
                            Log.Debug("UlozUdalost(smazáno)-stop:{0}", zpravaId);

                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch { }
                    }
                    else if (status.dmStatusCode == "1244")
                    {
                        //ZPRAVA BYLA SMAZANA/NEEXISTUJE
                        try
                        {
                            info = new tDelivery();
                            info.dmMessageStatus = Convert.ToString(Convert.ToInt32(TypStavDatZpravy.Odesilani)).Trim();

                            Log.Debug("UlozUdalost(smazáno)-start:{0}", zpravaId);
                            GWfllevn level = new GWfllevn();
                            level.UlozUdalost(zpravaId, "EV0: Smazáno z ISDS", GetServerDateTime());
                            Log.Debug("UlozUdalost(smazáno)-stop:{0}", zpravaId);

                            Log.Debug("SaveInfoDorucDZ start - [sIdds/1244]: {0}", zpravaId);
                            SaveInfoDorucDZ(zpravaId, (Int16)TypDispece.NecitelnaOrgUnit, GDateTime.Null, GDateTime.Null, GDateTime.Null, out _, out _, out _, out _);
                            Log.Debug("SaveInfoDorucDZ stop - [sIdds/1244]: {0}", zpravaId);

                            Log.Debug("NastavPrizElDoruc2-start:{0}", zpravaId);
                            NastavPrizElDoruc2(zpravaId);
                            Log.Debug("NastavPrizElDoruc2-stop:{0}", zpravaId);
                        }
                        catch { }
                    }
                    else
                        throw new GNonFatalException(status.dmStatusMessage.ToString());
                }
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402194, 23421333, ex, zpravaId);
            }
            Log.Debug("End: {0}", vVratitUdalosti);
            return vVratitUdalosti;
        }

        /// <summary>
        /// GetValidISDSString
        /// </summary>
        public static string GetValidISDSString(string l_sString)
        {
            // Replaces each character below the space (code points 0 to 31, such as tab or
            // newline) with an underscore and leaves all other characters as they are; for example
            // "a\tb\nc" becomes "a_b_c". Replace swaps every occurrence at once, so repeats of the
            // same character are no-ops. The input must not be null, because the foreach would
            // throw.
            string result = l_sString;
            foreach (char aChar in l_sString)
            {
                if (aChar < ' ')
                    result = result.Replace(aChar, '_');
            }
            return (result);
        }

        #endregion Non ELDENIA Methods - override Remoting and WCF

        #region Public Internal Methods

        /// <summary>
        /// Copies the document's reference numbers, recipient and legal-title fields into the
        /// envelope passed by reference, running each text through GetValidISDSString. The sender
        /// org unit number and name come from the internal addressing of ixsSu. DSNaplnObalkuVODZ
        /// repeats this mapping for the large-message envelope, so any change must be made in both.
        /// </summary>
        internal void DSNaplnObalkuDatoveZpravy(
           GString ixsSu,
           string vec,
           string idAdresata,
           string vaseCj,
           string vaseSpZn,
           string naseCj,
           string naseSpZn,
           string referent,
           string recipientOrgUnit,
           string RecipientOrgUnitNum,
           bool PrizZakFikce,
           bool PrizDovlRukou,
           string KRukam,
           string zakonRok,
           string zakonCislo,
           string paragraf,
           string odstavec,
           string pismeno,
           ref tMessageEnvelopeSub dmEnvelope
           )
        {
            try
            {
                dmEnvelope.dmAnnotation = GetValidISDSString(vec);
                // The recipient id is copied without the control-character replacement.
                dmEnvelope.dbIDRecipient = idAdresata; //identifikátor adresáta (v případě dotazu do informačního systému)
                dmEnvelope.dmSenderIdent = GetValidISDSString(naseSpZn);
                dmEnvelope.dmSenderRefNumber = GetValidISDSString(naseCj);
                dmEnvelope.dmRecipientIdent = GetValidISDSString(vaseSpZn);
                dmEnvelope.dmRecipientRefNumber = GetValidISDSString(vaseCj);
                GString outInterniAdresace = new GString("", 254);
                // Returns the org unit number and gives its name through the out argument.
                GString numInterniAdresace = GetVnitrAdresacePodleSu(ixsSu, GString.Null, out outInterniAdresace);
                dmEnvelope.dmSenderOrgUnitNum = GetValidISDSString(numInterniAdresace.ToString());
                dmEnvelope.dmSenderOrgUnit = GetValidISDSString(outInterniAdresace.ToString());
                dmEnvelope.dmRecipientOrgUnit = GetValidISDSString(recipientOrgUnit);
                dmEnvelope.dmRecipientOrgUnitNum = GetValidISDSString(RecipientOrgUnitNum);
                // The flag is inverted: PrizZakFikce true gives dmAllowSubstDelivery false, and
                // false gives true.
                dmEnvelope.dmAllowSubstDelivery = !(PrizZakFikce);

                dmEnvelope.dmToHands = GetValidISDSString(KRukam);
                dmEnvelope.dmPersonalDelivery = PrizDovlRukou;

                // The legal-title parts map field by field as written: odstavec goes to
                // dmLegalTitlePar and paragraf to dmLegalTitleSect.
                dmEnvelope.dmLegalTitleYear = GetValidISDSString(zakonRok);
                dmEnvelope.dmLegalTitleLaw = GetValidISDSString(zakonCislo);
                dmEnvelope.dmLegalTitlePar = GetValidISDSString(odstavec);
                dmEnvelope.dmLegalTitlePoint = GetValidISDSString(pismeno);
                dmEnvelope.dmLegalTitleSect = GetValidISDSString(paragraf);

                // Logged after assignment, so the log shows the replaced values that were put into
                // the envelope.
                Log.Debug("dbIDRecipient: {0}", dmEnvelope.dbIDRecipient);
                Log.Debug("dmAnnotation: {0}", dmEnvelope.dmAnnotation);
                Log.Debug("dmSenderIdent: {0}", dmEnvelope.dmSenderIdent);
                Log.Debug("dmSenderRefNumber: {0}", dmEnvelope.dmSenderRefNumber);
                Log.Debug("dmSenderOrgUnit: {0}", dmEnvelope.dmSenderOrgUnit);
                Log.Debug("dmSenderOrgUnitNum: {0}", dmEnvelope.dmSenderOrgUnitNum);
                Log.Debug("dmRecipientOrgUnit: {0}", dmEnvelope.dmRecipientOrgUnit);
                Log.Debug("dmRecipientOrgUnitNum: {0}", dmEnvelope.dmRecipientOrgUnitNum);
                Log.Debug("dmPersonalDelivery: {0}", dmEnvelope.dmPersonalDelivery);
                Log.Debug("dmToHands: {0}", dmEnvelope.dmToHands);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402195, 23421366, ex);
            }
        }

        /// <summary>
        /// Uses the same field mapping as DSNaplnObalkuDatoveZpravy, written into a
        /// Vodz.tBigMessEnvelope; only the envelope type and the wrapping error code differ.
        /// </summary>
        internal void DSNaplnObalkuVODZ(
            GString ixsSu,
            string vec,
            string idAdresata,
            string vaseCj,
            string vaseSpZn,
            string naseCj,
            string naseSpZn,
            string referent,
            string recipientOrgUnit,
            string RecipientOrgUnitNum,
            bool PrizZakFikce,
            bool PrizDovlRukou,
            string KRukam,
            string zakonRok,
            string zakonCislo,
            string paragraf,
            string odstavec,
            string pismeno,
            ref Vodz.tBigMessEnvelope dmEnvelope
            )
        {
            try
            {
                dmEnvelope.dmAnnotation = GetValidISDSString(vec);
                dmEnvelope.dbIDRecipient = idAdresata; //identifikátor adresáta (v případě dotazu do informačního systému)
                dmEnvelope.dmSenderIdent = GetValidISDSString(naseSpZn);
                dmEnvelope.dmSenderRefNumber = GetValidISDSString(naseCj);
                dmEnvelope.dmRecipientIdent = GetValidISDSString(vaseSpZn);
                dmEnvelope.dmRecipientRefNumber = GetValidISDSString(vaseCj);
                GString outInterniAdresace = new GString("", 254);
                GString numInterniAdresace = GetVnitrAdresacePodleSu(ixsSu, GString.Null, out outInterniAdresace);
                dmEnvelope.dmSenderOrgUnitNum = GetValidISDSString(numInterniAdresace.ToString());
                dmEnvelope.dmSenderOrgUnit = GetValidISDSString(outInterniAdresace.ToString());
                dmEnvelope.dmRecipientOrgUnit = GetValidISDSString(recipientOrgUnit);
                dmEnvelope.dmRecipientOrgUnitNum = GetValidISDSString(RecipientOrgUnitNum);
                dmEnvelope.dmAllowSubstDelivery = !(PrizZakFikce);

                dmEnvelope.dmToHands = GetValidISDSString(KRukam);
                dmEnvelope.dmPersonalDelivery = PrizDovlRukou;

                dmEnvelope.dmLegalTitleYear = GetValidISDSString(zakonRok);
                dmEnvelope.dmLegalTitleLaw = GetValidISDSString(zakonCislo);
                dmEnvelope.dmLegalTitlePar = GetValidISDSString(odstavec);
                dmEnvelope.dmLegalTitlePoint = GetValidISDSString(pismeno);
                dmEnvelope.dmLegalTitleSect = GetValidISDSString(paragraf);

                Log.Debug("dbIDRecipient: {0}", dmEnvelope.dbIDRecipient);
                Log.Debug("dmAnnotation: {0}", dmEnvelope.dmAnnotation);
                Log.Debug("dmSenderIdent: {0}", dmEnvelope.dmSenderIdent);
                Log.Debug("dmSenderRefNumber: {0}", dmEnvelope.dmSenderRefNumber);
                Log.Debug("dmSenderOrgUnit: {0}", dmEnvelope.dmSenderOrgUnit);
                Log.Debug("dmSenderOrgUnitNum: {0}", dmEnvelope.dmSenderOrgUnitNum);
                Log.Debug("dmRecipientOrgUnit: {0}", dmEnvelope.dmRecipientOrgUnit);
                Log.Debug("dmRecipientOrgUnitNum: {0}", dmEnvelope.dmRecipientOrgUnitNum);
                Log.Debug("dmPersonalDelivery: {0}", dmEnvelope.dmPersonalDelivery);
                Log.Debug("dmToHands: {0}", dmEnvelope.dmToHands);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23100398, 23421366, ex);
            }
        }

        /// <summary>
        /// Reads the mail's attachment size through GWfllmai and returns whether it fits the
        /// gin_isds_size limit; an empty parameter means no limit and returns true. jeVODZ is set
        /// from the size alone, before the limit check, so it is filled even when no limit is
        /// configured.
        /// </summary>
        private bool KontrolaLimitu(GString licMail, GInt32 porCisloMail, out GInt32 velikostPriloh, out bool jeVODZ, bool newTransaction = true)
        {

            var flmai = new GWfllmai();
            GString limit = Configuration.GetDatabaseParameter("gin_isds_size", "").Trim();
            int limitBajty = -1;
            int.TryParse(limit, out limitBajty);

            velikostPriloh = flmai.GetVelikostMail(licMail, porCisloMail, newTransaction);

            // 0x1400000 is 20,971,520 bytes. A size of 25,000,000 sets jeVODZ, while exactly
            // 20,971,520 does not, since only strictly larger sizes count.
            if (velikostPriloh > 0x1400000) //20MB
            {
                jeVODZ = true;
            }
            else
            {
                jeVODZ = false;
            }

            if (limit.IsNullOrEmpty)
            {
                return (true);
            }
            else
            {
                // With a limit of "10000000", a size of 12,000,000 returns false and a size of
                // 10,000,000 returns true, since only strictly larger sizes fail.
                if (velikostPriloh > limitBajty)
                {
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
        }

        /// <summary>
        /// Applies the same limit rule as KontrolaLimitu, but the size is the sum of the in-memory
        /// attachment contents rather than a stored mail size, and no VODZ flag is computed.
        /// </summary>
        private bool KontrolaLimituESAT(System.Collections.Generic.List<GPrilohaMailuDZ> l_list)
        {
            GString limit = Configuration.GetDatabaseParameter("gin_isds_size", "").Trim();


            GPrilohaMailuDZ[] aIdDzPrilohy = l_list.ToArray();


            // An empty parameter returns true before any attachment is read.
            if (limit.IsNullOrEmpty)
            {
                return (true);
            }
            else
            {
                int limitBajty = -1;
                int.TryParse(limit, out limitBajty);

                int velikostPriloh = 0;
                byte[] velikostPrilohy;
                foreach (GPrilohaMailuDZ aIdPriloha in aIdDzPrilohy)
                {
                    // Each Obsah must be a byte array; the cast throws for anything else.
                    velikostPrilohy = (byte[])aIdPriloha.Obsah;
                    velikostPriloh += velikostPrilohy.Length;
                }

                // An empty list sums to 0 and passes with any non-negative limit.
                if (velikostPriloh > limitBajty)
                {
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
        }

        /// <summary>
        /// Maps a service status to success, where code 0 is OK. Codes 1200, 1202, 1213, 1214 and
        /// 2011 fail and also copy the code into vypravStatus; any other code fails and leaves
        /// vypravStatus as it was.
        /// </summary>
        private bool IsDSVypravOK(ref string vypravStatus, tStatus status)
        {
            int chyba = -1;
            Int32.TryParse(status.dmStatusCode, out chyba);
            switch (chyba)
            {
                case 1200:
                case 1202:
                case 1213:
                case 1214:
                case 2011:
                    {
                        vypravStatus = status.dmStatusCode;
                        Log.Debug("Chyba-23900254 tStatus: {0}  {1}", chyba, status.dmStatusMessage);
                        return (false);
                    }
                case 0:
                    return (true);
                default:
                    Log.Debug("Chyba-23900254 tStatus: {0}  {1}", chyba, status.dmStatusMessage);
                    return (false);
            }
        }

        /// <summary>
        /// Uses the same mapping as IsDSVypravOK for the VODZ status type, so the two code lists
        /// have to stay in step.
        /// </summary>
        private bool IsVODZVypravOK(ref string vypravStatus, Vodz.tStatus status)
        {
            int chyba = -1;
            Int32.TryParse(status.dmStatusCode, out chyba);
            switch (chyba)
            {
                case 1200:
                case 1202:
                case 1213:
                case 1214:
                case 2011:
                    {
                        vypravStatus = status.dmStatusCode;
                        Log.Debug("Chyba-23900254 tStatus: {0}  {1}", chyba, status.dmStatusMessage);
                        return (false);
                    }
                case 0:
                    return (true);
                default:
                    Log.Debug("Chyba-23900254 tStatus: {0}  {1}", chyba, status.dmStatusMessage);
                    return (false);
            }
        }
        /// <summary>
        /// Returns the sender mark and the sender file mark from the delivery profile of document
        /// ixp, or empty strings when no profile record exists.
        /// </summary>
        public void GetZnackaOdes(GString ixp, out string znackaOdes, out string spZnOdes)
        {
            GString znackaOdesIDS = new GString(12, true);
            GString spisovaZnackaOdesIDS = new GString(12, true);

            var detWflspio = new GDetWflspio();
            var detWflspid = new GDetWflspid();
            var wflSdcj = new GWflsdcj();
            znackaOdes = "";
            spZnOdes = "";
            // When the document's PrizCj marks it as vyrizujici_k_cj, the profile is taken from
            // the initiating document found through its reference number, provided GetIxpInit
            // returns one.
            if (detWflspid.GetPrizCj(ixp) == (Int16)Telvovio.Ginis.DbModel.GWflcpcjEnum.Enum.vyrizujici_k_cj)
            {
                var ixsCj = detWflspid.GetIxsCj(ixp);
                if (ixsCj is object && !ixsCj.IsNullOrEmpty)
                {
                    znackaOdesIDS = wflSdcj.GetIxpInit(ixsCj, out spisovaZnackaOdesIDS);
                    if (znackaOdesIDS is object
                                && !(znackaOdesIDS.IsNullOrEmpty))
                    {
                        // Reassigning ixp switches the profile lookup below to the initiating
                        // document; the caller's value is unaffected, since ixp is not passed by
                        // ref.
                        ixp = znackaOdesIDS;
                        Log.Debug("bude načten profil doručení z iniciačního dokumentu čj {0}", ixp);
                    }
                }
            }
            // Without a Wflspio record for ixp, both outputs stay empty.
            if (detWflspio.ExistujeZaznamVWflspio(ixp))
            {
                Log.Debug("načítám profil doručení: {0}", ixp);
                var dtlDorIo = new GDetWflspio();
                var detailDoruceni = dtlDorIo.NactiDetailDoruceni(ixp);
                znackaOdes = detailDoruceni.znacka_odes.ToString();
                spZnOdes = detailDoruceni.sp_zn_odes.ToString();
                Log.Debug("načten profil doručení: {0}", ixp);
            }
        }
        #endregion
        #endregion Methods
    }
}
