/*
 * Sends one shipment as a data message to ISDS or GEX, driven by the DZ prescription linked to it,
 * and records the outcome both in that prescription and in the sending mailbox history. DSVyprav
 * reads the shipment detail, finds and loads the linked prescription, and lets its nonblank fields
 * override the project values. It uses stav_om as a lock: 5 while a send is running, 10 once the
 * message is sent. Credentials and the GEX choice follow the prescription's sending mailbox, and
 * KontrolaLimitu then picks either the ordinary CreateMessage route or the large-message (VODZ)
 * route. After a send, the message id is stored and, if configured, the sent copy is downloaded.
 * The method returns "OK", a busy text or a return code; other failures are thrown.
 */
#region Using statements ...

using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Esu.Server;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Ids2.Interface;
using Telvovio.Ids2.Server;
using Telvovio.Ids2.Client;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;

#endregion


namespace Telvovio.Wfl.Server
{



    //////////////////////////////////////////////
    // TRIDA GWflDs //////////////
    //////////////////////////////////////////////

    public partial class GWflDs : GWflServerBase
    {

        /// <summary>
        /// Provede vypravení datové zprávy.
        /// </summary>
        /// <param name="ixp">[in] UIOP zásilky.</param>
        /// <param name="lic">[in] identifikace předepisující licence zásilky.</param>
        /// <param name="porCislo">[in] pořadí zásilky v rámci předepisující licence.</param>
        /// <param name="jeGex">[in] příznak odeslání přes GEX.</param>
        public string DSVyprav(string ixp, string lic, int porCislo, bool jeGex)
        {
            Log.Debug("[DSVyprav] Start");
            // Result on the paths that end normally. It stays "OK" unless the busy check below
            // replaces it. The early return after a failed download of the sent copy also returns
            // this value, so the caller sees "OK" in that case too.
            string vypravStatus = "OK";
            // Turns true only once the prescription row is loaded. The outer catch uses it to
            // decide whether to mark the prescription with state 20, so failures before that
            // point, such as both 1310 cases, leave the prescription untouched.
            bool bZapisDoPredpisuDZ = false;
            GWfllmai detailOdeslaniEMailu = new GWfllmai();
            // Never reassigned in this method; it is only the id value that the outer catch passes
            // when it writes state 20.
            GString nIdDz = new GString("");
            // nLicMail and nPorCisloMail are filled by NactiVazbuZasilkyNaEMail. They then key
            // every read and write of the prescription, including the write in the outer catch.
            GString nLicMail = new GString("    ");
            GInt32 nPorCisloMail = new GInt32(0);
            // When set, the outer catch returns this code as the method result instead of
            // rethrowing. It is set to "1310" or "9200" in this method, and IsDSVypravOK or
            // IsVODZVypravOK may set it through ref. A code set by those checks is still returned
            // if any later step throws.
            string kodNavratu = null;
            try
            {
                string lVaseCj = "";
                string lVaseSpZn = "";

                // Default credentials from configuration and the vault. They are used only when
                // the prescription names no sending mailbox; otherwise the values read for that
                // mailbox replace them.
                string isdsUser = Configuration.GetDatabaseParameter("gin_isds_user", "");
                IPasswordSecret isdsPass = Vault.GetPasswordSecret(GSecretNameBuilder.Mailbox.Server("gin_isds_passwd"));
                string isdsCert = Configuration.GetDatabaseParameter("gin_isds_cert", "");

                Log.Debug("[DSVyprav] načtení informací o dokumentu, zásilce-start");
                // Trimmed before every lookup, so padded keys still match. A null ixp or lic fails
                // here while kodNavratu and bZapisDoPredpisuDZ are still unset, so the outer catch
                // wraps it in GWflServerException.
                ixp = ixp.Trim();
                lic = lic.Trim();

                GWfldprj wfldprjServer = CreateServer<GWfldprj>();
                // Buffers with preset capacities that ReadWfldprjDetail fills by ref. The subject
                // and our reference numbers may later be replaced from the prescription; the two
                // ESU values are used only for the recipient lookup and the envelope.
                GString nPredmetVProjektu = new GString(254, true);
                GString nNaseCjVProjektu = new GString(50, true);
                GString nNaseSpZnVProjektu = new GString(50, true);
                GString nEsuCjVProjektu = new GString(12, true);
                GString nEsuSpZnVProjektu = new GString(12, true);
                GInt16 nEsuStavVProjektu = new GInt16();

                GDetGinsesu serverGDetGinsesu = new GDetGinsesu();

                Log.Debug("načítám zásilku: {0}{1}{2}", ixp, lic, porCislo);
                wfldprjServer.ReadWfldprjDetail(ixp, lic, new GInt32(porCislo)
                                                   , ref nPredmetVProjektu, ref nNaseCjVProjektu, ref nNaseSpZnVProjektu, ref nEsuCjVProjektu, ref nEsuSpZnVProjektu, ref nEsuStavVProjektu);
                Log.Debug("načítena zásilka-vráceno ESU:{0}", nEsuCjVProjektu==null || nEsuCjVProjektu.IsNullOrEmpty ? "" : nEsuCjVProjektu.ToString());
                // A shipment whose ESU state is 90 is refused before anything is written. The
                // exception reaches the outer catch with no return code, so the caller gets a
                // GWflServerException.
                if ((!nEsuStavVProjektu.IsNull) && (nEsuStavVProjektu.Value == 90))
                {
                    Log.Debug("[DSVyprav] zásilka byla stornována, nelze provést vytvoření DZ");
                    throw new Exception("DS Vyprav - zásilka byla stornována, nelze provést vytvoření DZ.");
                }
                // Supplies the default values of lVaseCj and lVaseSpZn; nonblank values in the
                // prescription override them below.
                GetZnackaOdes(ixp, out lVaseCj, out lVaseSpZn);

                GSxs sxsIxp = new GSxs(ixp, lic, new GInt32(porCislo));
                Log.Debug("načítám vazbu předpis: {0}", sxsIxp==null ||sxsIxp.Sxs==null ||sxsIxp.Sxs.IsNullOrEmpty? "": sxsIxp.Sxs.ToString());
                // Resolves the shipment key (ixp, lic, porCislo), wrapped in GSxs, to the key of
                // its linked prescription, which is written into nLicMail and nPorCisloMail.
                wfldprjServer.NactiVazbuZasilkyNaEMail(sxsIxp, ref nLicMail, ref nPorCisloMail, false);

                Log.Debug("načítena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", nLicMail==null ||nLicMail.IsNullOrEmpty? "":nLicMail.ToString(), nPorCisloMail==null ||nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                // If the link is missing, return code 1310 is set, so the outer catch returns
                // "1310" rather than throwing. The same code covers a link that points to no row,
                // which is checked next.
                if (nLicMail.IsNullOrEmpty || nPorCisloMail.IsNull)
                {
                    kodNavratu = "1310";
                    Log.Debug("nenalezena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                    throw new Exception("DS Vyprav - nenalezen předpis DZ");
                }

                // Loads the prescription row by the linked key. A null result is handled the same
                // way as a missing link.
                DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow detailOdeslaniEMailuPredpis = detailOdeslaniEMailu.NactiDetailOdeslaniEMailu(nLicMail, nPorCisloMail);

                Log.Debug("načten předpis lic_mail/por_cislo_mail: {0}/{1}", nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                if (detailOdeslaniEMailuPredpis == null)
                {
                    kodNavratu = "1310";
                    Log.Debug("nenalezen předpis DZ lic_mail/por_cislo_mail: {0}/{1}", nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                    throw new Exception("DS Vyprav - nenalezen předpis DZ");
                }

                // Each of the five fields below overrides its project value only when it is
                // nonnull and not blank after trimming. For example, a prescription predmet of "
                // " keeps the project subject, while "ABC" replaces it.
                if (detailOdeslaniEMailuPredpis.predmet != null && !detailOdeslaniEMailuPredpis.predmet.IsNullOrEmpty && detailOdeslaniEMailuPredpis.predmet.Trim() != "")
                {
                    Log.Debug("věc datové zprávy nastavena dle předpisu DZ {0}", detailOdeslaniEMailuPredpis.predmet);
                    nPredmetVProjektu = detailOdeslaniEMailuPredpis.predmet;
                }
                if (detailOdeslaniEMailuPredpis.vase_cj != null && !detailOdeslaniEMailuPredpis.vase_cj.IsNullOrEmpty && detailOdeslaniEMailuPredpis.vase_cj.Trim() != "")
                {
                    Log.Debug("vaše čj datové zprávy nastavena dle předpisu DZ {0}", detailOdeslaniEMailuPredpis.vase_cj);
                    lVaseCj = (string)detailOdeslaniEMailuPredpis.vase_cj;
                }
                if (detailOdeslaniEMailuPredpis.vase_sp_zn != null && !detailOdeslaniEMailuPredpis.vase_sp_zn.IsNullOrEmpty && detailOdeslaniEMailuPredpis.vase_sp_zn.Trim() != "")
                {
                    Log.Debug("vaše spis. zn. datové zprávy nastavena dle předpisu DZ {0}", detailOdeslaniEMailuPredpis.vase_sp_zn);
                    lVaseSpZn = (string)detailOdeslaniEMailuPredpis.vase_sp_zn;
                }
                if (detailOdeslaniEMailuPredpis.nase_cj != null && !detailOdeslaniEMailuPredpis.nase_cj.IsNullOrEmpty && detailOdeslaniEMailuPredpis.nase_cj.Trim() != "")
                {
                    Log.Debug("naše čj datové zprávy nastavena dle předpisu DZ {0}", detailOdeslaniEMailuPredpis.nase_cj);
                    nNaseCjVProjektu = detailOdeslaniEMailuPredpis.nase_cj;
                }
                if (detailOdeslaniEMailuPredpis.nase_sp_zn != null && !detailOdeslaniEMailuPredpis.nase_sp_zn.IsNullOrEmpty && detailOdeslaniEMailuPredpis.nase_sp_zn.Trim() != "")
                {
                    Log.Debug("naše spis. zn. datové zprávy nastavena dle předpisu DZ {0}", detailOdeslaniEMailuPredpis.nase_sp_zn);
                    nNaseSpZnVProjektu = detailOdeslaniEMailuPredpis.nase_sp_zn;
                }
                Log.Debug("Je postoupeni?-start [pri_el_obraz, typ_zpr, poznamka] - [{0},{1},{2}]", detailOdeslaniEMailuPredpis.pri_el_obraz==null ||detailOdeslaniEMailuPredpis.pri_el_obraz.IsNull ? "": detailOdeslaniEMailuPredpis.pri_el_obraz.ToString(), detailOdeslaniEMailuPredpis.typ_zpr==null ||detailOdeslaniEMailuPredpis.typ_zpr.IsNull ? "" : detailOdeslaniEMailuPredpis.typ_zpr.ToString(), detailOdeslaniEMailuPredpis.poznamka==null ||detailOdeslaniEMailuPredpis.poznamka.IsNullOrEmpty ? "" : detailOdeslaniEMailuPredpis.poznamka.ToString());
                bool jsePostoupeni = false;
                // The message is treated as a forwarding when any of three tests holds:
                // pri_el_obraz equals 555, typ_zpr equals 30, or poznamka, trimmed and uppercased,
                // starts with the 14-character marker. For example, poznamka " @(postoupeni)@ x"
                // matches; the length test runs on the untrimmed text. The subject then gains the
                // marker as a prefix, so "ABC" becomes "@(POSTOUPENI)@ABC", and the flag is passed
                // on to both attachment builders.
                if ((detailOdeslaniEMailuPredpis.pri_el_obraz == 555) || (detailOdeslaniEMailuPredpis.typ_zpr == 30) || (!detailOdeslaniEMailuPredpis.poznamka.IsNullOrEmpty && (detailOdeslaniEMailuPredpis.poznamka.Value.Length >= 14) && detailOdeslaniEMailuPredpis.poznamka.Value.Trim().ToUpper().StartsWith("@(POSTOUPENI)@", StringComparison.Ordinal)))
                {
                    // nastavit predmet ds @(POSTOUPENI)@
                    nPredmetVProjektu = new GString("@(POSTOUPENI)@") + nPredmetVProjektu.Trim();
                    jsePostoupeni = true;
                }
                // From here on, any failure makes the outer catch write state 20 into the
                // prescription.
                bZapisDoPredpisuDZ = true;
                // Concurrency guard: state 5 is what this method writes before sending. If another
                // run set it less than an hour ago, the call returns a text starting "[STAV_OM=5]"
                // that names who set it. For example, with dat_zmena 10:00 and server time 10:40,
                // 11:00 is later, so the call returns; at 11:05 the guard no longer applies and
                // the send proceeds.
                if (detailOdeslaniEMailuPredpis.stav_om == 5 && (detailOdeslaniEMailuPredpis.dat_zmena.AddHours(1) > GetServerDateTime()))
                {
                    string menovka = "";
                    // When zmenu_prov is present, it is resolved through GGinszmp to its nazev_rf
                    // for the returned text; otherwise a fixed placeholder is used.
                    if (!detailOdeslaniEMailuPredpis.zmenu_prov.IsNullOrEmpty)
                    {
                        GGinszmp ggwSrv = new GGinszmp();
                        menovka = (string)ggwSrv.NactiDetailGinszmp(detailOdeslaniEMailuPredpis.zmenu_prov).nazev_rf;
                    }
                    else
                    {
                        menovka = "Neznámý";
                    }
                    vypravStatus = "[STAV_OM=5]Zásilku již odesílá - " + menovka + " - začal v čase - " + detailOdeslaniEMailuPredpis.dat_zmena;
                    return vypravStatus;
                }

                // State 10 is what this method writes after a send. A prescription already in that
                // state is not sent again, and the call ends with "OK".
                if (detailOdeslaniEMailuPredpis.stav_om.Value != 10)
                {//Odesílání datových zpráv
                    // Set by KontrolaLimitu below; a value of true selects the large-message route
                    // in the else branch.
                    bool tooBigAttachments = false;
                    Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail): {0}", detailOdeslaniEMailuPredpis.por_cislo == null ? "" : detailOdeslaniEMailuPredpis.por_cislo.ToString());
                    // Marks the prescription with state 5 before anything is sent. This is the
                    // state the guard above reads on concurrent calls.
                    detailOdeslaniEMailu.UlozVysledekPredpisuEMailu(detailOdeslaniEMailuPredpis.lic, detailOdeslaniEMailuPredpis.por_cislo, 5, true);
                    Log.Debug("[DSVyprav] UlozVysledekPredpisuEMailu stop");

                    // odeslani datove zpravy
                    Log.Debug("[DSVyprav] příprava vypravení");
                    // Filled by whichever create call runs. It is then stored in the prescription
                    // and used to download the sent copy.
                    string dmId = string.Empty;
                    // True only when priz_zak_fikce equals exactly 1; the flag is passed to the
                    // envelope builders.
                    bool fikce = detailOdeslaniEMailuPredpis.priz_zak_fikce == 1;

                    GDsCommon commonDs = new GDsCommon();
                    int isdsTypAuth;

                    // Without a sending mailbox, the authentication type and certificate hash come
                    // from GDsCommon. The user and password keep the configuration and vault
                    // defaults read above, and jeGex keeps the caller's value.
                    if (detailOdeslaniEMailuPredpis.id_ds_odes.IsNullOrEmpty)
                    {
                        Log.Debug("[DSVyprav] není definována odchozí schránka, nemělo by nastat - id_ds_odes: IsNullOrEmpty");
                        isdsTypAuth = commonDs.GetIsdsTypAut();
                        isdsCert = commonDs.GetCertificateHash();
                    }
                    else
                    {
                        Log.Debug("načtení mailboxu id_ds_odes: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null || detailOdeslaniEMailuPredpis.id_ds_odes.IsNullOrEmpty ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString());
                        GGinsmbx ggwSrv = new GGinsmbx();
                        // typDbx selects how the credentials are read and also decides the route.
                        // A value of 40 forces jeGex to true, and any other value forces it to
                        // false, overriding the argument.
                        GInt16 typDbx = ggwSrv.GetTypDbx(detailOdeslaniEMailuPredpis.id_ds_odes);
                        string hesloNekryptovane;
                        // Reads the user, the unencrypted password, the certificate and the
                        // authentication type for the mailbox, all by out, replacing the defaults.
                        ggwSrv.NactiAutorizacniUdajeNekryptovane(detailOdeslaniEMailuPredpis.id_ds_odes, typDbx, out isdsUser, out hesloNekryptovane, out isdsCert, out isdsTypAuth);
                        jeGex = typDbx.Value == 40;
                        Log.Debug("načten mailbox NactiAutorizacniUdajeNekryptovane - aut/jm/pass/cer - {0}/{1}/{2}/{3}", isdsTypAuth.ToString(), isdsUser == null ? "" : isdsUser.ToString(), hesloNekryptovane == null ? "" : hesloNekryptovane.Length.ToString(), isdsCert == null ? "" : isdsCert.ToString());
                        // The password actually used comes from the vault secret keyed by the
                        // mailbox id. hesloNekryptovane is only logged by its length and is not
                        // passed to any send call.
                        isdsPass = Vault.GetPasswordSecret(GSecretNameBuilder.Mailbox.Server((string)detailOdeslaniEMailuPredpis.id_ds_odes));
                        Log.Debug($"method: ISDSStahniVse-NactiAutorizacniUdajeNekryptovane - Secret.Pass - {(isdsPass != null && isdsPass.Exists ? isdsPass.Secret.Length.ToString() : "")}");
                    }

                    Log.Debug("načtení esu id_ds dle ixs_esu: {0}", nEsuCjVProjektu == null || nEsuCjVProjektu.IsNullOrEmpty ? "" : nEsuCjVProjektu.ToString());
                    GString nIdDs;
                    // The recipient id is looked up through the ESU record of the shipment. GEX
                    // and ISDS use different ids, so the choice follows jeGex after the mailbox
                    // override above.
                    if (jeGex == true)
                    {
                        nIdDs = serverGDetGinsesu.GetIdGex(nEsuCjVProjektu, true);
                    }
                    else
                    {
                        nIdDs = serverGDetGinsesu.GetIdDs(nEsuCjVProjektu, true);
                    }
                    Log.Debug("načteno id_ds: {0}", nIdDs == null || nIdDs.IsNullOrEmpty ? "" : nIdDs.ToString());
                    // naplneni obalky datove zpravy
                    Log.Debug("[DSVyprav] DSNaplnObalkuDatoveZpravy-start");
                    string lZakonRok = "";
                    string lZakonCislo = "";

                    // The year and number are converted only when present; otherwise empty strings
                    // go to the envelope builder and to UlozeniZmenDZ.
                    if (detailOdeslaniEMailuPredpis.zakon_rok != null)
                        lZakonRok = detailOdeslaniEMailuPredpis.zakon_rok.ToString();
                    if (detailOdeslaniEMailuPredpis.zakon_cislo != null)
                        lZakonCislo = detailOdeslaniEMailuPredpis.zakon_cislo.ToString();

                    // byla prekrocena velikost povolenych priloh ?
                    GInt32 lUsedAttFileSize = new GInt32(0);
                    // A false result stops the send with code 9200, which the outer catch returns
                    // after writing state 20. On success, the check also reports through
                    // tooBigAttachments whether the attachments must travel as a large message.
                    if (!KontrolaLimitu(nLicMail, nPorCisloMail, out lUsedAttFileSize, out tooBigAttachments, true))
                    {
                        kodNavratu = "9200";
                        Log.Debug("[DSVyprav] velikost příloh přesahuje povolený limit");
                        throw new Exception("DS Vyprav - velikost příloh přesahuje povolený limit.");
                    }

                    // When false, the message takes the ordinary route through CreateMessage; when
                    // true, it takes the large-message route in the else branch.
                    if (tooBigAttachments == false)
                    {
                        // lFiles starts null, and DSPridejElPrilohy fills it by ref from the
                        // prescription's attachments.
                        tFilesArrayDmFile[] lFiles = null;
                        tMessageEnvelopeSub lMessageEnvelope = new tMessageEnvelopeSub();
                        // Builds lMessageEnvelope by ref from the subject, recipient id, reference
                        // numbers, legal citation and delivery flags gathered above, together with
                        // SessionInfo.NazevRf and the prescription's utvar and id_vnitr_adr.
                        DSNaplnObalkuDatoveZpravy(nEsuSpZnVProjektu, (string)nPredmetVProjektu, (string)nIdDs, lVaseCj, lVaseSpZn, (string)nNaseCjVProjektu, (string)nNaseSpZnVProjektu, (string)SessionInfo.NazevRf, (string)detailOdeslaniEMailuPredpis.utvar, (string)detailOdeslaniEMailuPredpis.id_vnitr_adr, fikce, detailOdeslaniEMailuPredpis.priz_dovl_rukou == 1, (string)detailOdeslaniEMailuPredpis.k_rukam,
                            lZakonRok, lZakonCislo, (string)detailOdeslaniEMailuPredpis.paragraf, (string)detailOdeslaniEMailuPredpis.odstavec, (string)detailOdeslaniEMailuPredpis.pismeno, ref lMessageEnvelope);

                        Log.Debug("[DSVyprav] DSNaplnObalkuDatoveZpravy-stop");

                        Log.Debug("DSPridejElPrilohy-start [ixp, licMail, porCisloMail, pri_el_obraz, l_jepostoupeni] - [{0},{1},{2},{3},{4}]", ixp == null ? "" : ixp, nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString(), detailOdeslaniEMailuPredpis.pri_el_obraz == null || detailOdeslaniEMailuPredpis.pri_el_obraz.IsNull ? "" : detailOdeslaniEMailuPredpis.pri_el_obraz.ToString(), jsePostoupeni.ToString());
                        // The fourth argument is true when pri_el_obraz is greater than zero.
                        DSPridejElPrilohy(ref lFiles, ixp, nLicMail, nPorCisloMail, (detailOdeslaniEMailuPredpis.pri_el_obraz > 0), jsePostoupeni);
                        Log.Debug("[DSVyprav] DSPridejElPrilohy-stop");

                        // With no attachments, nothing is sent. GNonFatalException leaves
                        // kodNavratu unset, so the outer catch writes state 20 and rethrows the
                        // exception unchanged.
                        if (lFiles == null || lFiles.Length == 0)
                        {
                            Log.Debug("[DSVyprav] nenalezeny žádné přílohy");
                            throw new GNonFatalException("DS Vyprav - nenalezeny žádné přílohy");
                        }

                        Log.Debug("[DSVyprav] vlastní odeslání zprávy do ISDS-start");

                        // odeslání zprávy do ISDS
                        IsdsDmOperationsWs proxy = new IsdsDmOperationsWs();

                        // The stored cookie for the sending mailbox is loaded with type 2 and
                        // handed to the proxy or to the cookie delegate. The download step later
                        // receives it by ref.
                        string isdsCookieValue;
                        GGintcoo cookieServer = new GGintcoo();
                        Log.Debug("NactiCookieIsds - 2/id_ds_odes{0}", detailOdeslaniEMailuPredpis.id_ds_odes==null ||detailOdeslaniEMailuPredpis.id_ds_odes.IsNullOrEmpty? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString());
                        isdsCookieValue = cookieServer.NactiCookieIsds(2, detailOdeslaniEMailuPredpis.id_ds_odes);
                        // Records the sending mailbox id in MailboxCookie right after its cookie
                        // is loaded.
                        MailboxCookie = detailOdeslaniEMailuPredpis.id_ds_odes;

                        Log.Debug("NactiCookieIsds - cookie 2:{0}", isdsCookieValue == null ? "" : isdsCookieValue.Trim());

                        ProxyWs proxyGextender = null;

                        // Both URLs depend on jeGex and the authentication type. The last
                        // argument, false, selects the ordinary message service; the VODZ branch
                        // passes true.
                        string serverUrlGextender = GetUrlWs(TypWsIsds.Messages, jeGex, isdsTypAuth, false);

                        // An empty proxy URL selects a direct call through IsdsDmOperationsWs; any
                        // other value routes the send through ProxyWs.
                        string proxyUrl = GetUrlWs(TypWsIsds.ProxyHistoryMessages, jeGex, isdsTypAuth, false);
                        Log.Debug("urlWs:{0}", serverUrlGextender == null ? "" : serverUrlGextender.Trim());
                        Log.Debug("proxyUrl:{0}", proxyUrl == null ? "" : proxyUrl.Trim());
                        // l_zpl starts empty. Each SaveHistMailbox call returns a value through
                        // out, and the next call receives that value, so the later entries build
                        // on the first one.
                        GInt32 l_zpl = new GInt32();
                        try
                        {
                            try
                            {
                                Log.Debug("- Zápis do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                // Writes the start entry with state 0. A failure here is only
                                // logged, so the send still goes ahead.
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(0), new GInt32(), new GInt32(), new GString("", true), new GInt16(0), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }

                            // A missing vault secret becomes an empty password.
                            string pass = (isdsPass != null && isdsPass.Exists) ? isdsPass.Secret : "";
                            if (proxyUrl != "")
                            {
                                Log.Debug("[DSVyprav] GetProxyWs start");
                                proxyGextender = GetProxyWs(proxyUrl, isdsCookieValue, ProxyOperation.IsdsSearch, jeGex);
                                Log.Debug("[DSVyprav] GetProxyWs stop");
                            }
                            else
                            {
                                Log.Debug("[DSVyprav] SetConfig start");
                                // Configures the direct client by authentication type: 0 uses the
                                // user and password, 10 and 20 use the certificate, and 30 uses
                                // the certificate plus the user and password.
                                if (isdsTypAuth == 0)
                                {
                                    proxy.SetConfig(serverUrlGextender, isdsUser, pass, GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(isdsCookieValue));
                                }
                                else if (isdsTypAuth == 10 || isdsTypAuth == 20)
                                {
                                    proxy.SetConfig(serverUrlGextender, isdsCert, commonDs.GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(isdsCookieValue));
                                }
                                else if (isdsTypAuth == 30)
                                {
                                    proxy.SetConfig(serverUrlGextender, isdsCert, isdsUser, pass, commonDs.GetIsdsVersion(jeGex), GetIdsCookieOperationsDelegate(isdsCookieValue));
                                }
                                Log.Debug("[DSVyprav] SetConfig stop");
                            }

                            // Stays null if no create call runs.
                            tStatus lStatus = null;

                            if (proxyGextender != null)
                            {
                                Log.Debug("[DSVyprav] proxy.MessageCreate start");

                                // Applies the same credential split to the proxy: 0 sends the user
                                // and password, 10 and 20 send only the certificate, and 30 sends
                                // all three. The server URL is passed with each call.
                                if (isdsTypAuth == 0)
                                {
                                    lStatus = proxyGextender.CreateMessage(isdsUser, pass, null, serverUrlGextender, lMessageEnvelope, lFiles, GetIsdsVersion(jeGex), out dmId);
                                }
                                else if (isdsTypAuth == 10 || isdsTypAuth == 20)
                                {
                                    lStatus = proxyGextender.CreateMessage(null, null, isdsCert, serverUrlGextender, lMessageEnvelope, lFiles, GetIsdsVersion(jeGex), out dmId);
                                }
                                else if (isdsTypAuth == 30)
                                {
                                    lStatus = proxyGextender.CreateMessage(isdsUser, pass, isdsCert, serverUrlGextender, lMessageEnvelope, lFiles, GetIsdsVersion(jeGex), out dmId);
                                }
                                Log.Debug("[DSVyprav] proxy.MessageCreate stop");

                                // IsDSVypravOK judges the returned status and may set kodNavratu.
                                // On a failed status, ZpracujInfoONepodarenemVypravení handles it;
                                // if that throws, the outer catch returns the code. If nothing
                                // throws, the prescription is still set to state 10 next.
                                if (!IsDSVypravOK(ref kodNavratu, lStatus))
                                {
                                    ZpracujInfoONepodarenemVypravení(lStatus);
                                    Log.Debug("23900255 tStatus: {0}  {1}", lStatus.dmStatusCode, lStatus.dmStatusMessage);
                                }
                                Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail-stav_om=10): {0}", detailOdeslaniEMailuPredpis.por_cislo == null ? "" : detailOdeslaniEMailuPredpis.por_cislo.ToString());
                                // State 10 marks the prescription as sent, which makes later calls
                                // skip the send.
                                detailOdeslaniEMailu.UlozVysledekPredpisuEMailu(detailOdeslaniEMailuPredpis.lic, detailOdeslaniEMailuPredpis.por_cislo, 10, true);
                                Log.Debug("[DSVyprav] UlozVysledekPredpisuEMailu stop");
                            }
                            else
                            {
                                try
                                {
                                    Log.Debug("[DSVyprav] CreateMessage start");
                                    // Direct send; the message id comes back through dmId.
                                    lStatus = proxy.CreateMessage(lMessageEnvelope, lFiles, out dmId);
                                    Log.Debug("[DSVyprav] CreateMessage stop");

                                    // The same status handling as on the proxy path, followed by
                                    // the state 10 write.
                                    if (!IsDSVypravOK(ref kodNavratu, lStatus))
                                    {
                                        Log.Debug("23900257 tStatus: {0}  {1}", lStatus.dmStatusCode, lStatus.dmStatusMessage);
                                        ZpracujInfoONepodarenemVypravení(lStatus);
                                    }

                                    // zapis do predpisu DZ
                                    Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail-stav_om=10): {0}", detailOdeslaniEMailuPredpis.por_cislo == null ? "" : detailOdeslaniEMailuPredpis.por_cislo.ToString());
                                    detailOdeslaniEMailu.UlozVysledekPredpisuEMailu(detailOdeslaniEMailuPredpis.lic, detailOdeslaniEMailuPredpis.por_cislo, 10, true);
                                    Log.Debug("[DSVyprav] UlozVysledekPredpisuEMailu stop");
                                }
                                catch (GIsds2Exception)
                                {
                                    // zachyceni vyjimky wrapperu nad webovou sluzbou ISDS
                                    throw;
                                }
                                catch (GException)
                                {
                                    // GIsds2Exception and GException pass through unchanged, and
                                    // any other exception is wrapped in a GException with fixed
                                    // codes. All of them then reach the catch that writes the
                                    // failure entry to mailbox history.
                                    throw;
                                }
                                catch (Exception ex)
                                {
                                    throw new GException(23402475, 23421466, ex);
                                }
                            }
                            // Saving the final envelope values back to the prescription and
                            // writing the success entry are each guarded on their own. Their
                            // failures are only logged, so a message that was already sent is not
                            // reported as failed.
                            try
                            {
                                Log.Debug("- Zápis změn do předpisu DZ: {0}/{1}", nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                                // The eleventh argument is false on this route and true on the
                                // VODZ route.
                                UlozeniZmenDZ(nLicMail, nPorCisloMail, nIdDs, nPredmetVProjektu, (GString)lVaseCj, (GString)lVaseSpZn, nNaseCjVProjektu, nNaseSpZnVProjektu, (GString)lZakonRok, (GString)lZakonCislo, false, true);
                            }
                            catch
                            {
                                Log.Debug("[DSVyprav] Chyba - Nepodařilo se zapsat do předpisu DZ změny při vypravení.");
                            }
                            try
                            {

                                Log.Debug("- Zápis úspěchu do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                // Success entry with state 1, reusing the l_zpl returned by the
                                // start entry.
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(1), new GInt32(), new GInt32(), new GString("", true), new GInt16(1), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }

                        }
                        catch (Exception ex)
                        {
                            // Any failure of the send step is first recorded as a history entry
                            // with state -1 and the error text, and is then rethrown to the outer
                            // catch.
                            try
                            {
                                Log.Debug("- Zápis neúspěchu do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(-1), new GInt32(), new GInt32(), new GString("Při odeslání DZ došlo k chybě - " + GetErrorMessage(ex), true), new GInt16(1), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }
                            throw ex;
                        }

                        Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1 (porCisloMail/dmId): {0}/{1}", nPorCisloMail == null ? "" : nPorCisloMail.ToString(), dmId == null ? "" : dmId.Trim());
                        // Stores the message id with state 10 before the optional download, so the
                        // id is kept even when the download later fails.
                        detailOdeslaniEMailu.UlozeniDodatecnychInformaciPredpisuDZ(nLicMail, nPorCisloMail, new GString(dmId), new GString("", true), new GInt16(10));
                        Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ1 stop");

                        // stazeni odeslane zpravy
                        int jeStazeniZfo = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);
                        // gin_isds_stazfo defaults to 1. The values 1 and 2 download the sent
                        // copy; any other value skips it.
                        Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1-nastavení stahování zfo - {0}", jeStazeniZfo);
                        if (jeStazeniZfo == 1 || jeStazeniZfo == 2)
                        {
                            try
                            {

                                Log.Debug("DSStahniOdeslanouZpravu (dmId/ixp): {0}/{1}", dmId == null ? "" : dmId.ToString(), ixp == null ? "" : ixp.Trim());
                                // Downloads the sent message by dmId, passing the cookie by ref.
                                // The returned l_ixbDzIsds is saved into the prescription together
                                // with the id.
                                GString l_ixbDzIsds = DSStahniOdeslanouZpravu(dmId, ixp, jeGex, ref isdsCookieValue);
                                Log.Debug("DSStahniOdeslanouZpravu (ixb): {0}", l_ixbDzIsds == null || l_ixbDzIsds.IsNullOrEmpty ? "" : l_ixbDzIsds.ToString());

                                Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ2 (porCisloMail/dmId/l_oixbDzIsds): {0}/{1}/{2}", nPorCisloMail == null ? "" : nPorCisloMail.ToString(), dmId == null ? "" : dmId.Trim(), l_ixbDzIsds == null || l_ixbDzIsds.IsNullOrEmpty ? "" : l_ixbDzIsds.ToString());
                                detailOdeslaniEMailu.UlozeniDodatecnychInformaciPredpisuDZ(nLicMail, nPorCisloMail, new GString(dmId), new GString((string)l_ixbDzIsds), new GInt16(10));

                                Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ2 stop");
                            }
                            catch (Exception ex)
                            {
                                // A failed download is downgraded to a warning. The forms of
                                // "Chyba" in the message text are replaced with forms of
                                // "Warning", so "Chyba při" becomes "Warning při", and the text is
                                // written with DebugWrite. The method then returns "OK", because
                                // the message itself was already sent and recorded.
                                string mess = GetErrorMessage(ex);
                                mess = mess.Replace("Chyba", "Warning");
                                mess = mess.Replace("chyba", "warning");
                                mess = mess.Replace("Chybě", "Warningu");
                                mess = mess.Replace("chybě", "warningu");
                                DebugWrite(1, "DSVyprav - Warning - při stažení vypravené DZ z ISDS [001]- " + mess);
                                // This early return skips the final log line but gives the same
                                // result.
                                return vypravStatus;
                            }
                        }
                        else
                        {
                            Log.Debug("[DSVyprav] odeslané DZ nebudou stahovány dle nastavení.");
                        }
                    }
                    else // jde o VODZ
                    {
                        // Large-message route: the VODZ envelope and file types replace the
                        // ordinary ones. lFiles is created here and filled later by
                        // VODZPridejElPrilohy.
                        Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessEnvelope lMessageEnvelope = new Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessEnvelope();
                        Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInputDmFiles lFiles = new Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInputDmFiles();

                        Log.Debug("[DSVyprav] vlastní odeslání VODZ do ISDS-start");

                        // odeslání zprávy do ISDS
                        string serverUrl = GetUrlWs(TypWsIsds.Messages, jeGex, isdsTypAuth, true);

                        // serverUrl comes from GetUrlWs with the last argument set to true, unlike
                        // the ordinary route. No proxy URL is used on this route.
                        Log.Debug("urlWs:{0}", serverUrl == null ? "" : serverUrl.Trim());

                        Log.Debug("[DSVyprav] DSNaplnObalkuVODZ-start");
                        // Takes the same inputs as DSNaplnObalkuDatoveZpravy and builds the VODZ
                        // envelope type by ref.
                        DSNaplnObalkuVODZ(nEsuSpZnVProjektu, (string)nPredmetVProjektu, (string)nIdDs, lVaseCj, lVaseSpZn,
                            (string)nNaseCjVProjektu, (string)nNaseSpZnVProjektu, (string)SessionInfo.NazevRf, (string)detailOdeslaniEMailuPredpis.utvar,
                            (string)detailOdeslaniEMailuPredpis.id_vnitr_adr, fikce, detailOdeslaniEMailuPredpis.priz_dovl_rukou == 1,
                            (string)detailOdeslaniEMailuPredpis.k_rukam, lZakonRok, lZakonCislo, (string)detailOdeslaniEMailuPredpis.paragraf,
                            (string)detailOdeslaniEMailuPredpis.odstavec, (string)detailOdeslaniEMailuPredpis.pismeno, ref lMessageEnvelope);

                        Log.Debug("[DSVyprav] DSNaplnObalkuVODZ-stop");

                        Log.Debug("[DSVyprav] VODZPridejElPrilohy-start [ixp, licMail, porCisloMail, pri_el_obraz, l_jepostoupeni] - [{0},{1},{2},{3},{4}]", ixp == null ? "" : ixp, nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString(), detailOdeslaniEMailuPredpis.pri_el_obraz == null || detailOdeslaniEMailuPredpis.pri_el_obraz.IsNull ? "" : detailOdeslaniEMailuPredpis.pri_el_obraz.ToString(), jsePostoupeni.ToString());
                        // id_ds_odes.Value is read directly here. The mailbox id, serverUrl and
                        // the resolved credentials go in alongside the attachment keys, and lFiles
                        // is filled by ref.
                        VODZPridejElPrilohy(detailOdeslaniEMailuPredpis.id_ds_odes.Value, serverUrl, isdsUser, isdsPass, isdsCert, isdsTypAuth, ref lFiles, ixp, nLicMail, nPorCisloMail, (detailOdeslaniEMailuPredpis.pri_el_obraz > 0), jsePostoupeni);
                        Log.Debug("[DSVyprav] VODZPridejElPrilohy-stop");

                        // The check is on lFiles.dmExtFile, because lFiles itself always exists
                        // here. An empty list ends the same way as on the ordinary route.
                        if (lFiles.dmExtFile == null || lFiles.dmExtFile.Length == 0)
                        {
                            Log.Debug("[DSVyprav] nenalezeny žádné přílohy");
                            throw new GNonFatalException("DS Vyprav - nenalezeny žádné přílohy");
                        }

                        // History bookkeeping mirrors the ordinary route: a start entry with 0,
                        // success with 1, and failure with -1 plus the error text, each write
                        // guarded on its own.
                        GInt32 l_zpl = new GInt32();
                        try
                        {
                            try
                            {
                                Log.Debug("- Zápis do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(0), new GInt32(), new GInt32(), new GString("", true), new GInt16(0), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }

                            Telvovio.Ids2.Interface.v3xsd_vodz.tStatus lStatus = null;
                            try
                            {
                                Log.Debug("[DSVyprav] CreateBigMessage start");

                                // The request carries its own configuration, so no client object
                                // is configured beforehand as on the ordinary route.
                                CreateBigMessageRequest request = new CreateBigMessageRequest();

                                ISDSRequestConfiguration cfg;
                                // Here 10 and 20 use the certificate only, as on the normal route, and
                                // any other type other than 0 uses certificate plus password. The
                                // certificate is looked up in the vault by mailbox id and hash.
                                if (isdsTypAuth == 0)
                                {
                                    cfg = ISDSRequestConfiguration.CreateFromSecret(serverUrl, isdsUser, isdsPass);
                                }
                                else if (isdsTypAuth == 10 || isdsTypAuth == 20)
                                {
                                    cfg = ISDSRequestConfiguration.CreateFromCertificate(serverUrl, GSecretNameBuilder.Mailbox.Certificate(detailOdeslaniEMailuPredpis.id_ds_odes.Value, isdsCert));
                                }
                                else
                                {
                                    cfg = ISDSRequestConfiguration.CreateFromCertificateAndPassword(serverUrl, isdsUser, GSecretNameBuilder.Mailbox.Certificate(detailOdeslaniEMailuPredpis.id_ds_odes.Value, isdsCert), isdsPass);
                                }

                                request.Configuration = cfg;
                                request.Input = new Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInput();
                                request.Input.dmEnvelope = lMessageEnvelope;
                                request.Input.dmFiles = lFiles;

                                // The connector is resolved from GServiceCatalog for this server
                                // instance. The status and the message id are taken from the
                                // response output.
                                CreateBigMessageResponse response = GServiceCatalog.Mediate<IGKonektorISDS_v3vodz>(this).CreateBigMessage(request);
                                lStatus = response.Output.dmStatus;
                                dmId = response.Output.dmID;

                                Log.Debug("[DSVyprav] CreateBigMessage stop");

                                // IsVODZVypravOK may set kodNavratu by ref, with the same effect
                                // as on the ordinary route.
                                if (!IsVODZVypravOK(ref kodNavratu, lStatus))
                                {
                                    Log.Debug("23900257 tStatus: {0}  {1}", lStatus.dmStatusCode, lStatus.dmStatusMessage);
                                    ZpracujInfoONepodarenemVODZVypravení(lStatus);
                                }

                                // zapis do predpisu DZ
                                Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail-stav_om=10): {0}", detailOdeslaniEMailuPredpis.por_cislo == null ? "" : detailOdeslaniEMailuPredpis.por_cislo.ToString());
                                // State 10 is written even when the status check fails without
                                // throwing.
                                detailOdeslaniEMailu.UlozVysledekPredpisuEMailu(detailOdeslaniEMailuPredpis.lic, detailOdeslaniEMailuPredpis.por_cislo, 10, true);
                                Log.Debug("[DSVyprav] UlozVysledekPredpisuEMailu stop");
                            }
                            catch (GIsds2Exception)
                            {
                                // zachyceni vyjimky wrapperu nad webovou sluzbou ISDS
                                throw;
                            }
                            catch (GException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Other exceptions are wrapped in a GException with a different
                                // first code than on the ordinary route (23100409 versus
                                // 23402475).
                                throw new GException(23100409, 23421466, ex);
                            }

                            try
                            {
                                Log.Debug("- Zápis změn do předpisu DZ: {0}/{1}", nLicMail == null || nLicMail.IsNullOrEmpty ? "" : nLicMail.ToString(), nPorCisloMail == null || nPorCisloMail.IsNull ? "" : nPorCisloMail.ToString());
                                // Passes true as the eleventh argument, where the ordinary route
                                // passes false.
                                UlozeniZmenDZ(nLicMail, nPorCisloMail, nIdDs, nPredmetVProjektu, (GString)lVaseCj, (GString)lVaseSpZn, nNaseCjVProjektu, nNaseSpZnVProjektu, (GString)lZakonRok, (GString)lZakonCislo, true, true);
                            }
                            catch
                            {
                                Log.Debug("[DSVyprav] Chyba - Nepodařilo se zapsat do předpisu DZ změny při vypravení.");
                            }
                            try
                            {

                                Log.Debug("- Zápis úspěchu do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                // Success entry with state 1, as on the ordinary route.
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(1), new GInt32(), new GInt32(), new GString("", true), new GInt16(1), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                Log.Debug("- Zápis neúspěchu do historie schránky: {0}", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                                // Failure entry with state -1 and the error text, written before
                                // the exception is rethrown to the outer catch.
                                SaveHistMailbox(detailOdeslaniEMailuPredpis.id_ds_odes, l_zpl, new GInt16(0x28), new GInt16(-1), new GInt32(), new GInt32(), new GString("Při odeslání DZ došlo k chybě - " + GetErrorMessage(ex), true), new GInt16(1), out l_zpl);
                            }
                            catch
                            {
                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", detailOdeslaniEMailuPredpis.id_ds_odes == null ? "" : detailOdeslaniEMailuPredpis.id_ds_odes.ToString().Trim());
                            }
                            throw ex;
                        }

                        Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1 (porCisloMail/dmId): {0}/{1}", nPorCisloMail == null ? "" : nPorCisloMail.ToString(), dmId == null ? "" : dmId.Trim());
                        // As on the ordinary route, the id is stored with state 10 before the
                        // optional download.
                        detailOdeslaniEMailu.UlozeniDodatecnychInformaciPredpisuDZ(nLicMail, nPorCisloMail, new GString(dmId), new GString("", true), new GInt16(10));
                        Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ1 stop");

                        // stazeni odeslane zpravy
                        int jeStazeniZfo = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);
                        Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1-nastavení stahování zfo - {0}", jeStazeniZfo);
                        // Uses the same configuration value and the same accepted values, 1 and 2,
                        // as the ordinary route.
                        if (jeStazeniZfo == 1 || jeStazeniZfo == 2)
                        {
                            try
                            {

                                Log.Debug("DSStahniOdeslanouVODZ (dmId/ixp): {0}/{1}", dmId == null ? "" : dmId.ToString(), ixp == null ? "" : ixp.Trim());
                                // Unlike DSStahniOdeslanouZpravu, the VODZ download takes the
                                // sending mailbox id and no cookie.
                                GString l_ixbDzIsds = DSStahniOdeslanouVODZ((string)detailOdeslaniEMailuPredpis.id_ds_odes, dmId, ixp, jeGex);
                                Log.Debug("DSStahniOdeslanouVODZ (ixb): {0}", l_ixbDzIsds == null || l_ixbDzIsds.IsNullOrEmpty ? "" : l_ixbDzIsds.ToString());

                                Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ2 (porCisloMail/dmId/l_oixbDzIsds): {0}/{1}/{2}", nPorCisloMail == null ? "" : nPorCisloMail.ToString(), dmId == null ? "" : dmId.Trim(), l_ixbDzIsds == null || l_ixbDzIsds.IsNullOrEmpty ? "" : l_ixbDzIsds.ToString());
                                detailOdeslaniEMailu.UlozeniDodatecnychInformaciPredpisuDZ(nLicMail, nPorCisloMail, new GString(dmId), new GString((string)l_ixbDzIsds), new GInt16(10));

                                Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ2 stop");
                            }
                            catch (Exception ex)
                            {
                                string mess = GetErrorMessage(ex);
                                mess = mess.Replace("Chyba", "Warning");
                                mess = mess.Replace("chyba", "warning");
                                mess = mess.Replace("Chybě", "Warningu");
                                mess = mess.Replace("chybě", "warningu");
                                DebugWrite(1, "DSVyprav - Warning - při stažení vypravené DZ z ISDS [001]- " + mess);
                                // Download failures become a logged warning, and the method
                                // returns "OK", as on the ordinary route.
                                return vypravStatus;
                            }
                        }
                        else
                        {
                            Log.Debug("[DSVyprav] odeslané DZ nebudou stahovány dle nastavení.");
                        }
                    }
                }
                else //Vypraveni do ISDS/GEX již proběhlo.
                {
                    // Reached when stav_om is 10. Nothing is sent or written, and the method
                    // returns "OK".
                    Log.Debug("[DSVyprav] Již bylo vypraveno do ISDS/GEX.");
                }
            }
            catch (Exception ex)
            {
                // Once the prescription has been loaded, any failure, including one that set a
                // return code, writes state 20 with nIdDz and a null second value.
                if (bZapisDoPredpisuDZ)
                {
                    Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ3 (porCisloMail/idDz): {0}/{1}", nPorCisloMail == null ? "" : nPorCisloMail.ToString(), nIdDz == null || nIdDz.IsNullOrEmpty ? "" : nIdDz.ToString());
                    detailOdeslaniEMailu.UlozeniDodatecnychInformaciPredpisuDZ(nLicMail, nPorCisloMail, nIdDz, GString.Null, new GInt16(20));
                    Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ3 stop");
                }
                // A set code becomes the result instead of an exception. For example, a failed
                // attachment limit check returns "9200" after state 20 is written, while a missing
                // prescription returns "1310" without that write.
                if (kodNavratu != null)
                {
                    Log.Debug("[DSVyprav] UlozeniDodatecnychInformaciPredpisuDZ3, vypravStatus: " + kodNavratu);
                    return kodNavratu;
                }
                // GNonFatalException and other GException types propagate unchanged; anything else
                // is wrapped in a GWflServerException with fixed codes.
                if (ex is GNonFatalException)
                {
                    throw ex;
                }
                if (ex is Telvovio.General.GException)
                {
                    throw ex;
                }
                throw new GWflServerException(23402196, 23421365, ex);
            }
            Log.Debug("End: {0}", vypravStatus);
            // Normal end: "OK", either after a send that was recorded or after finding the
            // prescription already in state 10.
            return vypravStatus;
        }

    }
}
