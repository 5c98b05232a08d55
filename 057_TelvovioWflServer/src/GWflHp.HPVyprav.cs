/*
 * Submits one consignment to a hybrid postal web service through GDopisOnLineAPI and records the
 * outcome on the sending instruction linked to that consignment. HPVyprav loads the consignment
 * through GWfldprj and follows its link to the instruction row read by GWfllmai. It uses the
 * instruction's stav_om as a lock: 5 while a send runs, 10 once sent and 20 after a caught
 * failure. Sender data comes from the internal subject matching the session, and recipient data
 * from the consignment's address lines and its external subject. Attachments come from
 * HPPridejElPrilohy, and every request field is cut to a fixed length before OdeslaniZasilky is
 * called. After submission, UlozStavOmHP and UlozeniZmenHP store the state and the returned
 * identifiers, and the catch block writes any failure to the consignment history before rethrowing
 * it.
 */
using System;
using System.Collections.Generic;
using Telvovio.Tools.DopisOnline;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Esu.Server;
using Telvovio.Tools.DopisOnline.Proxy;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflHp : GWflServerBase, IGWflHp, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Sends one consignment, keyed by ixp, lic and porCislo, to the hybrid postal service.
        /// Returns "OK" on success or when the sending instruction already has state 10. If the
        /// instruction has had state 5 for less than an hour, it returns a text naming who is
        /// sending it. Any failure is written to the consignment history and rethrown. Non-fatal
        /// errors keep their type, and all others are wrapped in GWflServerException.
        /// </summary>
        public string HPVyprav(string ixp, string lic, int porCislo)
        {
            Log.Debug("[HPVyprav] HP Vyprav - Start");

            // ret stays "OK" unless the in-progress branch replaces it with an informational text.
            // A completed send and the already-sent path both reach the final return with this
            // value.
            string ret = "OK";
            // This flag is set only once the sending instruction row has been loaded. From then on
            // the catch block marks the instruction as failed with state 20. Before that point it
            // has no instruction to update.
            bool l_oznaceniPis3 = false;

            // This one instance reads the instruction row and, in the send branch, writes state 5
            // to it. The later state writes go through UlozStavOmHP instead.
            GWfllmai _gWfllmai = new GWfllmai();
            // This starts as a placeholder. NactiVazbuZasilkyNaEMail fills it by ref, and the
            // check further down throws if the link was not found.
            GString l_licMail = new GString("    ");
            // This starts at 0 and is overwritten by ref together with l_licMail. The same pair
            // later keys the state-10 and state-20 writes and the response write, so it must hold
            // the instruction key before l_oznaceniPis3 becomes true.
            GInt32 l_porCisloMail = new GInt32(0);

            //***detreminace serveru
            GWfldprj gWfldprj = CreateServer<GWfldprj>();

            // Everything from the configuration reads to the response write runs inside this try.
            // An exception from any step, including the parameter and secret lookups, lands in the
            // single catch at the end. That catch decides whether to reset the instruction and
            // always attempts the history entry.
            try
            {
                //***digitalni sluzba
                string l_user = Configuration.GetDatabaseParameter("gin_hp_user", "");
                // l_user defaults to an empty string when gin_hp_user is missing. Only the URL is
                // validated below, so an empty user name is passed to the API constructor
                // unchanged.
                IPasswordSecret l_passwd_attr = WflGlobalInst.GetPasswordDbParam("gin_hp_pass");
                // A missing vault entry falls back to an empty password, so the service call still
                // goes ahead without one.
                string l_passwd = (l_passwd_attr?.Exists == true) ? l_passwd_attr.Secret : "";
                // The URL is read as text and handed to GDopisOnLineAPI only in the send branch.
                // Until then, this check is the only use of it.
                string l_urlWs = Configuration.GetDatabaseParameter("gin_hp_url", "");

                // Without the URL nothing can be submitted. The method stops before the
                // consignment is even loaded.
                if (l_urlWs == null || l_urlWs == "")
                {
                    Log.Debug("[HPVyprav] HP Vyprav - není definována URL pro HP");
                    // At this point l_oznaceniPis3 is still false. The catch therefore writes only
                    // the history entry and rethrows this exception with its type and message
                    // unchanged.
                    throw new GNonFatalException("Není definována URL pro HP");
                }

                Log.Debug("[HPVyprav] HP Vyprav - načtení informací o dokumentu, zásilce-start");

                // ixp and lic are trimmed before use, because the trimmed values are also the ones
                // written back to history and passed to UlozeniZmenHP. A null ixp or lic throws
                // here, inside the try, so it still reaches the history write in the catch.
                ixp = ixp.Trim();
                lic = lic.Trim();
                // GSxs bundles the three key parts. The same object loads the consignment here and
                // links it to its instruction below, and its Sxs value, trimmed, is the key passed
                // to OdeslaniZasilky.
                GSxs gSxs = new GSxs(ixp, lic, porCislo);
                Log.Debug("HP Vyprav - načítám zásilku: {0}{1}{2}", ixp, lic, porCislo);
                // The returned row supplies everything read from the consignment later on: the
                // state s_dor, the address lines st0 to st6, the representative key, the delivery
                // and service fields, id_dorucenky, cj, spis_zn and poznamka.
                DetailZasilkyDataSet.DetailZasilkyRow lDetailZasilkyRow = gWfldprj.NactiDetailZasilky(gSxs, true);
                Log.Debug("HP Vyprav - načítena zásilka-vráceno ESU:{0}", lDetailZasilkyRow.ixs_esu.IsNullOrEmpty ? "" : lDetailZasilkyRow.ixs_esu.ToString());

                //***zasilka je stornovaná
                if (!lDetailZasilkyRow.s_dor.IsNull && lDetailZasilkyRow.s_dor.Value == 90)
                {
                    Log.Debug("[HPVyprav] HP Vyprav - zásilka byla stornována, nelze provést odeslání do HP");
                    throw new GNonFatalException("Zásilka byla stornována, nelze provést odeslání do HP.");
                }

                string l_znackaOdes;
                string l_znackaOdesText;
                GetZnackaOdes(ixp, out l_znackaOdes, out l_znackaOdesText);

                Log.Debug("HP Vyprav - načítám vazbu předpis: {0}", gSxs == null || gSxs.Sxs == null || gSxs.Sxs.IsNullOrEmpty ? "" : gSxs.Sxs.ToString());
                // This call fills l_licMail and l_porCisloMail by ref with the key of the sending
                // instruction linked to the consignment. The trailing false is passed as is.
                gWfldprj.NactiVazbuZasilkyNaEMail(gSxs, ref l_licMail, ref l_porCisloMail, false);
                Log.Debug("HP Vyprav - načítena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString(), l_porCisloMail == null || l_porCisloMail.IsNull ? "" : l_porCisloMail.ToString());

                // A consignment without a linked sending instruction cannot be sent. The
                // instruction supplies the print type, evaluation type and attachments.
                if (l_licMail.IsNullOrEmpty || l_porCisloMail.IsNull)
                {
                    Log.Debug("HP Vyprav - nenalezena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString(), l_porCisloMail == null || l_porCisloMail.IsNull ? "" : l_porCisloMail.ToString());
                    throw new GNonFatalException("Nenalezen předpis pro HP");
                }

                // The instruction row is read with the linked key. Its own lic and por_cislo feed
                // the state-5 write, while the later state writes and the response write reuse
                // l_licMail and l_porCisloMail.
                DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row = _gWfllmai.NactiDetailOdeslaniEMailu(l_licMail, l_porCisloMail);
                Log.Debug("HP Vyprav - načten předpis lic_mail/por_cislo_mail: {0}/{1}", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString(), l_porCisloMail == null || l_porCisloMail.IsNull ? "" : l_porCisloMail.ToString());
                // This check runs before l_oznaceniPis3 is set. A missing row therefore produces
                // only a history entry and a non-fatal error, and no state is written.
                if (row == null)
                {
                    Log.Debug("HP Vyprav - nenalezen předpis HP lic_mail/por_cislo_mail: {0}/{1}", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString(), l_porCisloMail == null || l_porCisloMail.IsNull ? "" : l_porCisloMail.ToString());
                    throw new GNonFatalException("Nenačten předpis pro HP");
                }

                // From here on, any failure also resets the instruction to state 20 in the catch
                // block.
                l_oznaceniPis3 = true;

                // State 5 means a send is in progress. For one hour after dat_zmena, a second
                // caller gets an informational text back instead of sending twice. Example: a send
                // started at 10:00 blocks retries until 11:00. After that the lock is treated as
                // stale, and the send starts again.
                if (row.stav_om == 5 && row.dat_zmena.AddHours(1) > GetServerDateTime())
                {
                    string lUzivatel = "";
                    // A non-empty zmenu_prov is resolved through GGinszmp to its nazev_rf for the
                    // message. An empty one gives the fixed unknown-user text.
                    if (!row.zmenu_prov.IsNullOrEmpty)
                    {
                        GGinszmp lGinszmpServer = new GGinszmp();
                        // This assumes NactiDetailGinszmp returns a row for the stored user id. A
                        // null row would throw, and the catch block would then mark the
                        // instruction failed.
                        lUzivatel = (string)lGinszmpServer.NactiDetailGinszmp(row.zmenu_prov).nazev_rf;
                    }
                    else
                    {
                        lUzivatel = "Neznámý";
                    }

                    // The message joins a fixed prefix, the user name and dat_zmena in its default
                    // ToString form. Example: a send begun at 10:15 and queried at 10:40 takes
                    // this branch. The same query at 11:20 skips it, and the send is attempted
                    // again.
                    ret = "Zásilku již odesílá - " + lUzivatel + " - začal v čase - " + row.dat_zmena;
                    // Returning here bypasses the catch, so the instruction keeps state 5 and no
                    // history entry is written. The caller gets this text instead of "OK" and can
                    // tell that another send is in progress.
                    return ret;
                }

                // State 10 means the instruction was already sent. Any other state, including 20
                // from an earlier failure, lets the send be retried.
                if (row.stav_om != 10)
                {
                    Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail): {0}", row.por_cislo == null ? "" : row.por_cislo.ToString());
                    // The instruction is marked 5 (in progress) before the slow service call, so
                    // the one-hour check above blocks concurrent sends. If this is skipped, two
                    // callers could both submit the same consignment.
                    _gWfllmai.UlozVysledekPredpisuEMailu(row.lic, row.por_cislo, 5, false);
                    Log.Debug("[HPVyprav] UlozVysledekPredpisuEMailu stop");

                    Log.Debug("[HPVyprav] HP Vyprav - příprava vypravení HP");

                    Log.Debug("[HPVyprav] HP Vyprav - HPNaplnXML-start");

                    #region Proxy server
                    // Proxy host and user default to empty strings when their parameters are
                    // missing. All proxy values are passed to the API constructor as they are,
                    // with no check in this method.
                    string proxy_host = Configuration.GetDatabaseParameter("gin_hp_proxy", "");
                    string proxy_user = Configuration.GetDatabaseParameter("gin_hp_proxyu", "");
                    string proxy_pass = Configuration.GetDatabaseParameter("gin_hp_proxyp", "");
                    IPasswordSecret proxy_pass_attr = this.Vault.GetPasswordSecret("gin_hp_proxyp");
                    // A vault secret overrides the plain database parameter for the proxy
                    // password. Unlike the service password above, this call assumes the returned
                    // object is not null.
                    if (proxy_pass_attr.Exists) proxy_pass = proxy_pass_attr.Secret;
                    // gin_hp_proxyau is read as an integer, defaulting to 0, and reaches the API
                    // as the proxy authentication type without further mapping.
                    int proxy_auth_type = Configuration.GetDatabaseParameter("gin_hp_proxyau", 0);
                    #endregion

                    #region Structure creation
                    // The API object is built once, with the service URL, credentials and proxy
                    // settings. It is used for the single OdeslaniZasilky call further down.
                    GDopisOnLineAPI lGDopisOnLineAPI = new GDopisOnLineAPI(
                        l_urlWs,
                        l_user,
                        l_passwd,
                        proxy_host,
                        proxy_user,
                        proxy_pass,
                        proxy_auth_type
                        );

                    // This default response is replaced by the service result. If OdeslaniZasilky
                    // throws, control leaves before the response is read, so this empty instance
                    // is never stored.
                    GOdeslaniResponse lWsOdeslaniResponse = new GOdeslaniResponse();
                    // _l_typVyplatneho has no initial value, yet the compiler accepts its later
                    // use. The only path past the service check assigns it inside the parse try,
                    // and every other path throws.
                    int _l_typVyplatneho;
                    bool _l_zakladniSluzba = false;
                    string _l_sluzby = "";

                    // These request fields start as empty strings. Any optional value that no
                    // branch fills, such as _l_odsIso or _l_adrCastObce, is sent as "" and not
                    // null.
                    string _l_odsFirma = "";
                    string _l_odsOsoba = "";
                    string _l_odsUlice = "";
                    string _l_odsCP = "";
                    string _l_odsCO = "";
                    string _l_odsObec = "";
                    string _l_odsPsc = "";
                    string _l_odsIso = "";
                    string _l_odsId = "";
                    string _l_carKodOdesilatele = "";
                    string _l_doplnInfoOdes1 = "";
                    string _l_doplnInfoOdes2 = "";
                    string _l_doplnInfoOdes3 = "";
                    string _l_adrOsloveni = "";
                    string _l_adrFirma = "";
                    string _l_adrOsoba = "";
                    string _l_adrUlice = "";
                    string _l_adrCP = "";
                    string _l_adrCO = "";
                    string _l_adrObec = "";
                    string _l_adrCastObce = "";
                    string _l_adrPsc = "";
                    string _l_adrIso = "";
                    string _l_orokDatNar = "";
                    string _l_oznaceniPis1 = "";
                    string _l_oznaceniPis2 = "";
                    string _l_oznaceniPis3 = "";
                    #endregion

                    #region Naplneni _l_oznaceniPis1
                    // These empty catches are intentional. The document labels are optional, and a
                    // failure leaves the field empty instead of stopping the send.
                    try
                    {
                        _l_oznaceniPis1 = lDetailZasilkyRow.cj.ToString();
                    }
                    catch
                    {
                    }
                    Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis1={0}", (_l_oznaceniPis1.IsNullOrEmpty() ? "null" : _l_oznaceniPis1.Trim()));
                    #endregion

                    // gin_hp_rozsir1 is read once and gates the three blocks below. With the
                    // default 0, oznaceniPis2, oznaceniPis3, both extra sender lines and the
                    // sender person all stay empty. Only the value 1 turns them on. Any other
                    // number, such as 2, behaves like 0.
                    int l_iRozsir1 = Configuration.GetDatabaseParameter("gin_hp_rozsir1", 0);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_iRozsir1={0}", l_iRozsir1.ToString().Trim());

                    #region Naplneni _l_oznaceniPis2
                    // gin_hp_rozsir1 = 1 turns on the extended sender labels: file mark, process
                    // id, the sender name range and the clerk and department.
                    if (l_iRozsir1 == 1)
                    {
                        try
                        {
                            _l_oznaceniPis2 = lDetailZasilkyRow.spis_zn.ToString();
                        }
                        catch
                        {
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis2={0}", (_l_oznaceniPis2.IsNullOrEmpty() ? "null" : _l_oznaceniPis2.Trim()));
                    }
                    #endregion

                    #region  Naplneni _l_oznaceniPis3
                    if (l_iRozsir1 == 1)
                    {
                        try
                        {
                            // The third label is the trimmed ixp, the same value later passed as
                            // the session id in both subject searches.
                            _l_oznaceniPis3 = ixp;
                        }
                        catch
                        {
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis3={0}", (_l_oznaceniPis3.IsNullOrEmpty() ? "null" : _l_oznaceniPis3.Trim()));
                    }
                    #endregion

                    #region Naplneni doplnInfoOdes1 a doplnInfoOdes2
                    if (l_iRozsir1 == 1)
                    {
                        // This outer try wraps the whole extended lookup. If GetDetailFunkce or
                        // ReadGinspodDetail throws, the extended fields keep whatever was set
                        // before the failure, and the send continues without them.
                        try
                        {
                            // The function of the consignment's start_ixs_fun supplies the clerk
                            // and the organisational unit. The subject start_ixs_su supplies the
                            // sender name range used for the first extra line.
                            GGinsfun ggf = new GGinsfun();
                            GGinspod ggp = new GGinspod();
                            // If this returns null, the clerk abbreviation and sender person
                            // lookups are skipped. The name range from ReadGinspodDetail is still
                            // filled into doplnInfoOdes1.
                            DetailFunkceDataSet.DetailFunkceTableRow l_DetailFunkceRow = ggf.GetDetailFunkce(lDetailZasilkyRow.start_ixs_fun, false);

                            GString l_pop_osoby = new GString();
                            GInt16 l_pop_kat = new GInt16();
                            GString ref_ico = new GString();
                            GDateTime l_dat_nar = new GDateTime();
                            GDateTime l_narozeni = new GDateTime();
                            GDateTime l_narozeni_do = new GDateTime();
                            GString orok_nazev_rf = new GString();
                            GString orok_nazev_rf_od = new GString();
                            GString orok_nazev_rf_do = new GString();
                            GInt16 orok_cis_popisne = new GInt16();
                            GInt16 orok_cis_orientacni = new GInt16();
                            GString orok_pop_osoby = new GString();
                            GString orok_nazev_firmy_rf_od = new GString();
                            GString orok_nazev_firmy_rf_do = new GString();
                            GString orok_pop_osoby_od = new GString();
                            GInt16 orok_cis_popisne_od = new GInt16();
                            GString orok_pop_osoby_do = new GString();
                            GString orok_ulice_od = new GString();
                            GString orok_ulice_do = new GString();
                            GInt16 orok_cis_popisne_do = new GInt16();
                            GString orok_obec_od = new GString();
                            GString orok_obec_do = new GString();
                            // The subject detail is read into the ref variables declared above. Of
                            // these, only orok_nazev_rf_od and orok_nazev_rf_do feed the request,
                            // through doplnInfoOdes1. The trailing false is passed as is.
                            ggp.ReadGinspodDetail(lDetailZasilkyRow.start_ixs_su, ref l_pop_osoby, ref l_pop_kat, ref ref_ico, ref l_dat_nar, ref l_narozeni, ref l_narozeni_do, ref orok_nazev_rf,
                                                  ref orok_nazev_rf_od, ref orok_nazev_rf_do, ref orok_cis_popisne, ref orok_cis_orientacni, ref orok_pop_osoby, ref orok_nazev_firmy_rf_od,
                                                  ref orok_nazev_firmy_rf_do, ref orok_pop_osoby_od, ref orok_cis_popisne_od, ref orok_pop_osoby_do, ref orok_ulice_od,
                                                  ref orok_ulice_do, ref orok_cis_popisne_do, ref orok_obec_od, ref orok_obec_do, false);

                            try
                            {
                                // An empty range start leaves doplnInfoOdes1 empty so that the end
                                // name, if present, becomes the whole line.
                                if (!orok_nazev_rf_od.IsNullOrEmpty)
                                {
                                    _l_doplnInfoOdes1 = orok_nazev_rf_od.ToString();
                                }
                                if (!orok_nazev_rf_do.IsNullOrEmpty)
                                {
                                    // When both ends of the range are present, they are joined.
                                    // Example: "A" and "B" become "A / B". If only one end exists,
                                    // it is used alone.
                                    if (_l_doplnInfoOdes1.IsNullOrEmpty())
                                    {
                                        _l_doplnInfoOdes1 = orok_nazev_rf_do.ToString();
                                    }
                                    else
                                    {
                                        _l_doplnInfoOdes1 = _l_doplnInfoOdes1 + " / " + orok_nazev_rf_do.ToString();
                                    }
                                }
                            }
                            catch
                            {
                            }
                            Log.Debug("HP Vyprav1 - HPNaplnXML-l_doplnInfoOdes1={0}", (_l_doplnInfoOdes1.IsNullOrEmpty() ? "null" : _l_doplnInfoOdes1.Trim()));

                            if (l_DetailFunkceRow != null)
                            {
                                try
                                {
                                    GGinsref ggr = new GGinsref();
                                    // The clerk is found through the function's ixs_ref. Only a
                                    // non-empty zkratka is copied, so a clerk without an
                                    // abbreviation leaves doplnInfoOdes2 empty.
                                    SeznamReferentuDataSet.SeznamReferentuRow l_detailReferenta = ggr.DetailReferenta(l_DetailFunkceRow.ixs_ref, false);
                                    if (!l_detailReferenta.zkratka.IsNullOrEmpty)
                                    {
                                        _l_doplnInfoOdes2 = l_detailReferenta.zkratka.ToString();
                                    }
                                }
                                catch
                                {
                                }
                                Log.Debug("HP Vyprav - HPNaplnXML-l_doplnInfoOdes2={0}", (_l_doplnInfoOdes2.IsNullOrEmpty() ? "null" : _l_doplnInfoOdes2.Trim()));

                                #region Vyplneni l_odsOsoba
                                try
                                {
                                    GGinsorj ggo = new GGinsorj();
                                    // The organisational units are filtered only by the function's
                                    // ixs_orj. A null result or an empty list leaves the sender
                                    // person empty without an error.
                                    SeznamOrjDataSet lSeznamOrjDataSet = ggo.SeznamOrj(new GFilter<FilGinsorj>[] { new GFilter<FilGinsorj>(FilGinsorj.IXS_ORJ, OperatorEnum.Equals, l_DetailFunkceRow.ixs_orj) });

                                    // Only the first matching organisational unit is used for the
                                    // sender person name.
                                    if (lSeznamOrjDataSet != null && lSeznamOrjDataSet.Seznam.Rows.Count > 0)
                                    {
                                        _l_odsOsoba = (string)lSeznamOrjDataSet.Seznam[0].ofic_nazev;
                                    }
                                }
                                catch
                                {
                                }
                                Log.Debug("HP Vyprav - HPNaplnXML-l_odsOsoba={0}", (_l_odsOsoba.IsNullOrEmpty() ? "null" : _l_odsOsoba.Trim()));
                                #endregion
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion

                    #region Vyplneni _l_doplnInfoOdes3
                    // gin_hp_rozsir2 = 1 adds the consignment note as the third line of extra
                    // sender info. It is cut to 65 characters further down.
                    if (Configuration.GetDatabaseParameter("gin_hp_rozsir2", 0) == 1)
                    {
                        _l_doplnInfoOdes3 = (string)lDetailZasilkyRow.poznamka;
                    }
                    #endregion

                    #region Vyplneni _l_sluzby
                    // The postage type and the service codes come only from this check. The fifth
                    // argument is a fixed GInt16(0), and the last argument is false.
                    GZasilkaService lGZasilkaService = new GZasilkaService();
                    GString _l_typPrivazku;
                    GString l_sluzby;
                    string l_message;
                    Log.Debug("[HPVyprav] HP Vyprav - KontrolaZasilekHP - start");
                    // The service check decides whether this combination of delivery method,
                    // consignment type and services can go through the postal service. It also
                    // yields the postage type and the service codes. A false result aborts the
                    // send with the check's own message.
                    if (lGZasilkaService.KontrolaZasilekHP(lDetailZasilkyRow.zpusob_dor, lDetailZasilkyRow.druh_zas, lDetailZasilkyRow.komb_sluzeb, lDetailZasilkyRow.ixs_esu, new GInt16(0), out _l_typPrivazku, out l_sluzby, out l_message,
                        out _l_zakladniSluzba, false))
                    {
                        try
                        {
                            // The postage type comes back as text and must parse as an integer. A
                            // non-numeric value stops the send, because the request cannot be
                            // built without it.
                            _l_typVyplatneho = System.Convert.ToInt32(_l_typPrivazku.BaseValue.Trim());
                        }
                        catch (Exception ex)
                        {
                            // Example: a postage type of " 12 " trims and parses to 12. An empty
                            // or "12a" value throws FormatException, and a number beyond the Int32
                            // range throws OverflowException. Either exception turns into a
                            // non-fatal error carrying the parser's message.
                            Log.Debug("HP Vyprav - nepodařilo se získat typ výplatného - {0}", ex.Message);
                            throw new GNonFatalException("Nepodařilo se získat typ výplatného - " + ex.Message);
                        }

                        // An empty service list is sent as an empty string. Otherwise its Value
                        // goes into the request unchanged and is not cut to any length.
                        if (l_sluzby.IsNullOrEmpty)
                        {
                            _l_sluzby = "";
                        }
                        else
                        {
                            _l_sluzby = l_sluzby.Value;
                        }
                    }
                    else
                    {
                        Log.Debug("HP Vyprav - neprošlo kontrolou - {0}", l_message);
                        throw new GNonFatalException(l_message);
                    }

                    Log.Debug("HP Vyprav - HPNaplnXML-l_sluzby={0}", (_l_sluzby.IsNullOrEmpty() ? "null" : _l_sluzby.Trim()));
                    #endregion

                    #region Naplneni _l_typVyplatneho
                    Log.Debug("HP Vyprav - HPNaplnXML-l_typVyplatneho={0}", _l_typVyplatneho.ToString().Trim());
                    #endregion

                    #region Priprava polozky _l_typTisku podle nastaveni dokumentu
                    // typ_tisku and typ_vyh_dor both default to 0 when null on the instruction
                    // row. Their short values are sent without range checks.
                    short _l_typTisku_layoutu = 0;
                    if (!row.typ_tisku.IsNull)
                    {
                        _l_typTisku_layoutu = row.typ_tisku.Value;
                    }
                    Log.Debug("HP Vyprav - HPNaplnXML-l_typTisku={0}", _l_typTisku_layoutu.ToString().Trim());
                    #endregion

                    #region Naplneni _l_typVyhodnoceni
                    short _l_typVyhodnoceni_layoutu = 0;
                    if (!row.typ_vyh_dor.IsNull)
                    {
                        _l_typVyhodnoceni_layoutu = row.typ_vyh_dor.Value;
                    }
                    Log.Debug("HP Vyprav - HPNaplnXML-l_typVyhodnoceni={0}", _l_typVyhodnoceni_layoutu.ToString().Trim());
                    #endregion

                    #region Priprava constant

                    // These are fixed request values. No data or tax flags are set, and XSD
                    // version 1 and authorisation mode 1 are used.
                    bool l_data = false;
                    bool l_dane = false;
                    Int16 l_verzeXsd = 1;
                    Int16 l_zpusobAutorizace = 1;

                    string _l_odsId_layoutu;
                    // id_dorucenky is used twice. Here it becomes the sender id, empty when null.
                    // Further down, through ToString, it becomes the recipient bar code. Each copy
                    // is later cut to 20 characters.
                    if (lDetailZasilkyRow.id_dorucenky.IsNullOrEmpty)
                    {
                        _l_odsId_layoutu = "";
                    }
                    else
                    {
                        _l_odsId_layoutu = lDetailZasilkyRow.id_dorucenky.Value;
                    }
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsId={0}", (_l_odsId_layoutu.IsNullOrEmpty() ? "null" : _l_odsId_layoutu.Trim()));

                    // _l_odsId receives the value before any cut. Both _l_odsId_layoutu and
                    // _l_odsId are later cut to 20 characters separately, so the two request
                    // arguments carry the same text.
                    _l_odsId = _l_odsId_layoutu;

                    // An empty array is sent for the confirmation payload, never null.
                    byte[] _l_doporuceny_potvrzen_dat_schranka = new byte[0];

                    #endregion

                    #region Nahrani _l_ods - Hledani vnitrni odesilatele v Zavozni knize - start
                    // The capacity of 5 is only an initial size. The sender search uses the one
                    // session filter added here.
                    List<GFilter<ColGinsesu>> ext_criteria = new List<GFilter<ColGinsesu>>(5);

                    // The sender is the internal subject whose id equals the session's IxsIsu. It
                    // is looked up the same way as an external subject.
                    GFilter<ColGinsesu> filterActualDatabase = new GFilter<ColGinsesu>(ColGinsesu.IXS_ESU, OperatorEnum.Equals, SessionInfo.IxsIsu);
                    ext_criteria.Add(filterActualDatabase);

                    // This result is discarded. The array actually passed to the search is built
                    // again in the call below.
                    ext_criteria.ToArray();

                    GDetGinsesu lGDetGinsesu = new GDetGinsesu();
                    Log.Debug("[HPVyprav] HP Vyprav - HPNaplnXML-SeznamExternichSubjektu-start");
                    // The recipient search below uses the same named arguments. Only the filter
                    // differs, and it passes ixp as the session id and an empty service id.
                    SeznamExternichSubjektuDataSet.SeznamExternichSubjektuDataTable tab = lGDetGinsesu.SeznamExternichSubjektu(
                        bKompletni: true,
                        p_rssSessionId: ixp, p_rssServiceId: "",
                        direction: false,
                        favourite: FavouriteCriteria.External,
                        p_aGFilter: ext_criteria.ToArray()
                        ).SeznamExternichSubjektu;

                    // The sender fields are reset before the copy. If the search returns no rows,
                    // the method throws before these fields are used.
                    _l_odsFirma = "";
                    _l_odsUlice = "";
                    _l_odsCP = "";
                    _l_odsCO = "";
                    _l_odsObec = "";
                    _l_odsPsc = "";
                    // The sender fields are cut to the lengths the service accepts: 50 for name
                    // and town, 45 for street, 6 for house numbers and 5 for postcode. The final
                    // limits section repeats these cuts, and there the street limit is 50.
                    if (tab.Count > 0)
                    {
                        // Only the first returned row is read, even if the filter matches more.
                        // Example: a 60-character name keeps its first 50 characters.
                        _l_odsFirma = tab.Rows[0].nazev.ToString();
                        if (!_l_odsFirma.IsNullOrEmpty() && _l_odsFirma.Length > 50)
                        {
                            _l_odsFirma = _l_odsFirma.Substring(0, 50);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsFirma={0}", (_l_odsFirma.IsNullOrEmpty() ? "null" : _l_odsFirma.Trim()));
                        _l_odsUlice = tab.Rows[0].ulice.ToString();
                        if (!_l_odsUlice.IsNullOrEmpty() && _l_odsUlice.Length > 45)
                        {
                            _l_odsUlice = _l_odsUlice.Substring(0, 45);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsUlice={0}", (_l_odsUlice.IsNullOrEmpty() ? "null" : _l_odsUlice.Trim()));
                        // cpop and cor are each limited to 6 characters here and again in the
                        // final limits section. Their contents are copied without trimming.
                        _l_odsCP = tab.Rows[0].cpop.ToString();
                        if (!_l_odsCP.IsNullOrEmpty() && _l_odsCP.Length > 6)
                        {
                            _l_odsCP = _l_odsCP.Substring(0, 6);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsCP={0}", (_l_odsCP.IsNullOrEmpty() ? "null" : _l_odsCP.Trim()));
                        _l_odsCO = tab.Rows[0].cor.ToString();
                        if (!_l_odsCO.IsNullOrEmpty() && _l_odsCO.Length > 6)
                        {
                            _l_odsCO = _l_odsCO.Substring(0, 6);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsCO={0}", (_l_odsCO.IsNullOrEmpty() ? "null" : _l_odsCO.Trim()));
                        _l_odsObec = tab.Rows[0].obec.ToString();
                        if (!_l_odsObec.IsNullOrEmpty() && _l_odsObec.Length > 50)
                        {
                            _l_odsObec = _l_odsObec.Substring(0, 50);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsObec={0}", (_l_odsObec.IsNullOrEmpty() ? "null" : _l_odsObec.Trim()));
                        // Sender postcodes are cut without removing spaces. Example: "11000"
                        // passes unchanged, but "110 00" becomes "110 0". The recipient postcode,
                        // by contrast, has its spaces stripped before the cut.
                        _l_odsPsc = tab.Rows[0].psc.ToString();
                        if (!_l_odsPsc.IsNullOrEmpty() && _l_odsPsc.Length > 5)
                        {
                            _l_odsPsc = _l_odsPsc.Substring(0, 5);
                        }
                        Log.Debug("HP Vyprav - HPNaplnXML-l_odsPsc={0}", (_l_odsPsc.IsNullOrEmpty() ? "null" : _l_odsPsc.Trim()));
                    }
                    else
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - nepodařilo se dohledat informace o interním subjektu");
                        throw new GNonFatalException("Nepodařilo se dohledat informace o interním subjektu");
                    }

                    // Town and postcode are the sender fields that must be present. Missing street
                    // or house numbers do not block the send.
                    if (_l_odsObec == null || _l_odsObec == "")
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - není vyplněna obec interního subjektu");
                        throw new GNonFatalException("Není vyplněna obec interního subjektu");
                    }

                    if (_l_odsPsc == null || _l_odsPsc == "")
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - není vyplněno PSČ interního subjektu");
                        throw new GNonFatalException("Není vyplněno PSČ interního subjektu");
                    }

                    #endregion

                    #region Nahrani _l_adr - start
                    bool _l_zastupOsoby;
                    // Representatives are counted only when the consignment names one and that
                    // person is actually registered for the recipient subject. Otherwise the
                    // address is built as for a direct recipient.
                    if (lDetailZasilkyRow.lic_zast.IsNullOrEmpty || lDetailZasilkyRow.por_zast.IsNull)
                    {
                        _l_zastupOsoby = false;
                    }
                    else if (new GDetGindesu().ExistujiZastupneOsobyKExtSubjektu(lDetailZasilkyRow.ixs_esu, lDetailZasilkyRow.por_zast, lDetailZasilkyRow.lic_zast))
                    {
                        _l_zastupOsoby = true;
                    }
                    else
                    {
                        _l_zastupOsoby = false;
                    }

                    // gin_esu_obaladr selects which set of address lines on the consignment is
                    // used. With 0, street, town and postcode come from st4, st5 and st6. With any
                    // other value they come from st3, st4 and st6, and the name parts shift down
                    // one line.
                    int _l_edesk_adresa_spravna = Configuration.GetDatabaseParameter("gin_esu_obaladr", 0);

                    // The recipient fields are reset here. _l_adrCP, _l_adrCO and _l_adrCastObce
                    // are not assigned on any branch below, so the request carries them as empty
                    // strings.
                    _l_adrOsloveni = "";
                    _l_adrFirma = "";
                    _l_adrOsoba = "";
                    _l_orokDatNar = "";
                    _l_adrUlice = "";
                    _l_adrObec = "";
                    _l_adrCastObce = "";
                    _l_adrPsc = "";
                    _l_adrCP = "";
                    _l_adrCO = "";
                    _l_adrIso = "";
                    _l_carKodOdesilatele = "";
                    // _l_typEsu is overwritten from the recipient row. The layout branches then
                    // test its Value against 10.
                    GInt16 _l_typEsu = new GInt16();

                    // A new list is built, so the recipient search has only the ixs_esu filter.
                    // The session filter from the sender search is not carried over.
                    ext_criteria = new List<GFilter<ColGinsesu>>(5);
                    GFilter<ColGinsesu> filterExtSubjekt = new GFilter<ColGinsesu>(ColGinsesu.IXS_ESU, OperatorEnum.Equals, lDetailZasilkyRow.ixs_esu);
                    ext_criteria.Add(filterExtSubjekt);
                    // tab now holds the recipient result. The postcode check near the end reads
                    // stat from this row, so the domestic or foreign choice depends on the
                    // recipient, not the sender.
                    tab = lGDetGinsesu.SeznamExternichSubjektu(
                        bKompletni: true,
                        p_rssSessionId: ixp, p_rssServiceId: "",
                        direction: false,
                        favourite: FavouriteCriteria.External,
                        p_aGFilter: ext_criteria.ToArray()
                        ).SeznamExternichSubjektu;

                    if (tab.Count > 0)
                    {
                        // The recipient's state becomes an ISO code through GetStatISOKod, with
                        // true as its second argument. The result is sent as _l_adrIso.
                        _l_adrIso = GetStatISOKod(tab.Rows[0].stat, true);
                        if (!tab.Rows[0].dat_nar.IsNull)
                        {
                            // Only the birth year is sent. It is appended to a person's name below
                            // as ", nar. YYYY" unless it is empty or "0".
                            _l_orokDatNar = tab.Rows[0].dat_nar.Year.ToString();
                        }
                        else
                        {
                            _l_orokDatNar = "";
                        }
                        if (!tab.Rows[0].ico.IsNullOrEmpty)
                        {
                            // The recipient's ico is kept in _l_carKodOdesilatele. It is used only
                            // to append the ICO suffix to a company name and is not itself a
                            // request argument.
                            _l_carKodOdesilatele = tab.Rows[0].ico.ToString();
                        }
                        else
                        {
                            _l_carKodOdesilatele = "";
                        }
                        // A typ_esu of 10 routes the recipient into the company branch, which
                        // fills _l_adrFirma and adds the ICO. Any other value is treated as a
                        // person, which fills _l_adrOsoba.
                        _l_typEsu = tab.Rows[0].typ_esu;
                    }
                    else
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - nepodařio se dohledat adresáta");
                        throw new GNonFatalException("Nepodařilo se dohledat adresáta");
                    }

                    // Layout 0 builds a company as follows. The salutation comes from st0 and st1,
                    // plus st2 only with a representative, and the name from st3. For a person,
                    // the name is st2 and st3 with a representative, or st3 alone, and the
                    // salutation comes from st0 and st1.
                    if (_l_edesk_adresa_spravna == 0)
                    {
                        // Example: a company without a representative, with st0 "A" and st1 "B",
                        // gets the salutation "A, B", and st2 is not read. With a representative,
                        // a non-empty st2 "C" extends it to "A, B, C".
                        if (_l_typEsu.Value == 10)
                        {
                            if (_l_zastupOsoby)
                            {
                                if (!lDetailZasilkyRow.st0.IsNullOrEmpty)
                                {
                                    _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();
                                }
                                if (!lDetailZasilkyRow.st1.IsNullOrEmpty)
                                {
                                    if (_l_adrOsloveni.IsNullOrEmpty())
                                    {
                                        _l_adrOsloveni = lDetailZasilkyRow.st1.ToString();
                                    }
                                    else
                                    {
                                        // Only the part built so far is trimmed before the join.
                                        // The appended line keeps its own spacing until the final
                                        // cut to 50 characters.
                                        _l_adrOsloveni = _l_adrOsloveni.Trim() + ", " + lDetailZasilkyRow.st1.ToString();
                                    }
                                }
                                if (!lDetailZasilkyRow.st2.IsNullOrEmpty)
                                {
                                    if (_l_adrOsloveni.IsNullOrEmpty())
                                    {
                                        _l_adrOsloveni = lDetailZasilkyRow.st2.ToString();
                                    }
                                    else
                                    {
                                        _l_adrOsloveni = _l_adrOsloveni.Trim() + ", " + lDetailZasilkyRow.st2.ToString();
                                    }
                                }
                            }
                            else
                            {
                                if (!lDetailZasilkyRow.st0.IsNullOrEmpty)
                                {
                                    _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();
                                }
                                if (!lDetailZasilkyRow.st1.IsNullOrEmpty)
                                {
                                    if (_l_adrOsloveni.IsNullOrEmpty())
                                    {
                                        _l_adrOsloveni = lDetailZasilkyRow.st1.ToString();
                                    }
                                    else
                                    {
                                        _l_adrOsloveni = _l_adrOsloveni.Trim() + ", " + lDetailZasilkyRow.st1.ToString();
                                    }
                                }
                            }

                            // st3 is copied even when empty. An empty st3 with ICO "123" gives the
                            // firm name ", IČO: 123", which still passes the name check below.
                            _l_adrFirma = lDetailZasilkyRow.st3.ToString();
                            // Example: firm "Alfa" with ICO "123" becomes "Alfa, IČO: 123" before
                            // the 50-character cut.
                            if (!_l_carKodOdesilatele.IsNullOrEmpty())
                            {
                                _l_adrFirma = _l_adrFirma.Trim() + ", IČO: " + _l_carKodOdesilatele.Trim();
                            }
                        }
                        else
                        {
                            if (_l_zastupOsoby)
                            {
                                if (!lDetailZasilkyRow.st2.IsNullOrEmpty)
                                {
                                    // With a representative, st2 and st3 are joined. Example: "A"
                                    // and "B" give "A, B". An empty st2 leaves st3 alone as the
                                    // name.
                                    _l_adrOsoba = lDetailZasilkyRow.st2.ToString();
                                }
                                if (!lDetailZasilkyRow.st3.IsNullOrEmpty)
                                {
                                    if (_l_adrOsoba.IsNullOrEmpty())
                                    {
                                        _l_adrOsoba = lDetailZasilkyRow.st3.ToString();
                                    }
                                    else
                                    {
                                        _l_adrOsoba = _l_adrOsoba.Trim() + ", " + lDetailZasilkyRow.st3.ToString();
                                    }
                                }
                            }
                            else
                            {
                                _l_adrOsoba = lDetailZasilkyRow.st3.ToString();
                            }

                            // Example: a person named "A" born in 1980 becomes "A, nar. 1980". The
                            // suffix is added before the final cut to 50 characters, so a long
                            // name can lose the year.
                            if (_l_orokDatNar != null && _l_orokDatNar != "" && _l_orokDatNar.Trim() != "0")
                            {
                                _l_adrOsoba = _l_adrOsoba.Trim() + ", nar. " + _l_orokDatNar.Trim();
                            }

                            if (!lDetailZasilkyRow.st0.IsNullOrEmpty)
                            {
                                _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();
                            }

                            if (!lDetailZasilkyRow.st1.IsNullOrEmpty)
                            {
                                if (_l_adrOsloveni.IsNullOrEmpty())
                                {
                                    _l_adrOsloveni = lDetailZasilkyRow.st1.ToString();
                                }
                                else
                                {
                                    // In the person branch, the salutation built so far is joined
                                    // without a Trim. Trailing spaces from st0 stay in front of
                                    // the comma.
                                    _l_adrOsloveni = _l_adrOsloveni + ", " + lDetailZasilkyRow.st1.ToString();
                                }
                            }
                        }

                        // Street, town and postcode are trimmed on copy. A line of only spaces
                        // therefore counts as empty in the recipient checks below.
                        _l_adrUlice = lDetailZasilkyRow.st4.ToString().Trim();
                        _l_adrObec = lDetailZasilkyRow.st5.ToString().Trim();
                        _l_adrPsc = lDetailZasilkyRow.st6.ToString().Trim();
                    }
                    else
                    {
                        // In the other layout, a company's salutation is st0 plus st1 only with a
                        // representative, and st0 alone otherwise. The firm name comes from st2,
                        // with the ICO suffix added the same way.
                        if (_l_typEsu.Value == 10)
                        {
                            if (_l_zastupOsoby)
                            {
                                if (!lDetailZasilkyRow.st0.IsNullOrEmpty)
                                {
                                    _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();
                                }
                                if (!lDetailZasilkyRow.st1.IsNullOrEmpty)
                                {
                                    if (_l_adrOsloveni.IsNullOrEmpty())
                                    {
                                        _l_adrOsloveni = lDetailZasilkyRow.st1.ToString();
                                    }
                                    else
                                    {
                                        _l_adrOsloveni = _l_adrOsloveni.Trim() + ", " + lDetailZasilkyRow.st1.ToString();
                                    }
                                }
                            }
                            else
                            {
                                // st0 is copied without an emptiness check here, so an empty st0
                                // gives an empty salutation.
                                _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();
                            }

                            _l_adrFirma = lDetailZasilkyRow.st2.ToString();
                            if (!_l_carKodOdesilatele.IsNullOrEmpty())
                            {
                                _l_adrFirma = _l_adrFirma.Trim() + ", IČO: " + _l_carKodOdesilatele.Trim();
                            }
                        }
                        else
                        {
                            _l_adrOsloveni = lDetailZasilkyRow.st0.ToString();

                            if (_l_zastupOsoby)
                            {
                                if (!lDetailZasilkyRow.st1.IsNullOrEmpty)
                                {
                                    _l_adrOsoba = lDetailZasilkyRow.st1.ToString();
                                }
                                if (!lDetailZasilkyRow.st2.IsNullOrEmpty)
                                {
                                    if (_l_adrOsoba.IsNullOrEmpty())
                                    {
                                        _l_adrOsoba = lDetailZasilkyRow.st2.ToString();
                                    }
                                    else
                                    {
                                        _l_adrOsoba = _l_adrOsoba.Trim() + ", " + lDetailZasilkyRow.st2.ToString();
                                    }
                                }
                            }
                            else
                            {
                                _l_adrOsoba = lDetailZasilkyRow.st2.ToString();
                            }

                            if (_l_orokDatNar != null && _l_orokDatNar != "" && _l_orokDatNar.Trim() != "0")
                            {
                                _l_adrOsoba = _l_adrOsoba.Trim() + ", nar. " + _l_orokDatNar.Trim();
                            }
                        }
                        _l_adrUlice = lDetailZasilkyRow.st3.ToString().Trim();
                        _l_adrObec = lDetailZasilkyRow.st4.ToString().Trim();
                        _l_adrPsc = lDetailZasilkyRow.st6.ToString().Trim();
                    }

                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrIso={0}", (_l_adrIso.IsNullOrEmpty() ? "null" : _l_adrIso.Trim()));
                    Log.Debug("HP Vyprav - HPNaplnXML-l_orokDatNar={0}", (_l_orokDatNar.IsNullOrEmpty() ? "null" : _l_orokDatNar.Trim()));

                    string _l_adrCarKod_layoutu = lDetailZasilkyRow.id_dorucenky.ToString();
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrCarKod={0}", (_l_adrCarKod_layoutu.IsNullOrEmpty() ? "null" : _l_adrCarKod_layoutu.Trim()));

                    // The recipient needs at least a company name or a person name, and at least a
                    // town or a street. A postcode is always required.
                    if (_l_adrFirma == null || _l_adrFirma == "")
                    {
                        // A company whose st3 is empty still passes when an ICO was appended,
                        // because the firm text is then non-empty. A person passes when any of the
                        // joined name lines was present.
                        if (_l_adrOsoba == null || _l_adrOsoba == "")
                        {
                            Log.Debug("[HPVyprav] HP Vyprav - není vyplněna osoba či název firmy adresáta");
                            throw new GNonFatalException("Není vyplněna osoba či název firmy adresáta");
                        }
                    }

                    // Town or street alone is enough. Example: a layout-0 recipient with only st4
                    // filled and an empty st5 passes this check.
                    if (_l_adrObec == null || _l_adrObec == "")
                    {
                        if (_l_adrUlice == null || _l_adrUlice == "")
                        {
                            Log.Debug("[HPVyprav] HP Vyprav - není vyplněna ulice či obec adresáta");
                            throw new GNonFatalException("Není vyplněna ulice či obec adresáta");
                        }
                    }

                    // The postcode is tested after trimming and before spaces are removed or the
                    // length is cut. A recipient whose st6 is blank fails here.
                    if (_l_adrPsc == null || _l_adrPsc == "")
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - není vyplněno PSČ adresáta");
                        throw new GNonFatalException("Není vyplněno PSČ adresáta");
                    }
                    #endregion

                    #region Priprava priloh - HPPridejElPrilohy - start
                    // No postal order is built, so null goes to the request in place of
                    // _l_odesPoukazka.
                    GOdesPoukazka _l_odesPoukazka = null;
                    List<GOdesSoubor> _l_prilohy = new List<GOdesSoubor>();


                    Log.Debug("HP Vyprav - HPPridejElPrilohy-start [ixp, licMail, porCisloMail, pri_el_obraz] - [{0},{1}]", ixp ?? "", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString());

                    // Whether the electronic image of the document is attached depends on the
                    // instruction's pri_el_obraz flag. A send with no attachments is refused.
                    HPPridejElPrilohy(ref _l_prilohy, ixp, l_licMail, l_porCisloMail, (row.pri_el_obraz > 0), false);

                    Log.Debug("[HPVyprav] HP Vyprav - HPPridejElPrilohy-stop");

                    // The list is passed by ref, so HPPridejElPrilohy may replace it. The null
                    // check covers that case as well as an empty list.
                    if (_l_prilohy == null || _l_prilohy.Count == 0)
                    {
                        Log.Debug("[HPVyprav] HP Vyprav - nenalezeny žádné přílohy");
                        throw new GNonFatalException("Nenalezeny žádné přílohy");
                    }
                    #endregion

                    #region Orezani pro implicitni polozky - start
                    // These are the final length limits for the request fields. Each field is cut
                    // only when it is non-empty and longer than its limit.
                    if (!_l_adrOsloveni.IsNullOrEmpty() && _l_adrOsloveni.Length > 50)
                        _l_adrOsloveni = _l_adrOsloveni.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrOsloveni={0}", (_l_adrOsloveni.IsNullOrEmpty() ? "null" : _l_adrOsloveni.Trim()));
                    if (!_l_adrFirma.IsNullOrEmpty() && _l_adrFirma.Length > 50)
                        _l_adrFirma = _l_adrFirma.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrFirma={0}", (_l_adrFirma.IsNullOrEmpty() ? "null" : _l_adrFirma.Trim()));
                    if (!_l_adrOsoba.IsNullOrEmpty() && _l_adrOsoba.Length > 50)
                        _l_adrOsoba = _l_adrOsoba.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrOsoba={0}", (_l_adrOsoba.IsNullOrEmpty() ? "null" : _l_adrOsoba.Trim()));
                    if (!_l_adrUlice.IsNullOrEmpty() && _l_adrUlice.Length > 45)
                        _l_adrUlice = _l_adrUlice.Substring(0, 45);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrUlice={0}", (_l_adrUlice.IsNullOrEmpty() ? "null" : _l_adrUlice.Trim()));
                    // _l_adrCP and _l_adrCO are still empty at this point, so these two cuts leave
                    // them unchanged.
                    if (!_l_adrCP.IsNullOrEmpty() && _l_adrCP.Length > 6)
                        _l_adrCP = _l_adrCP.Substring(0, 6);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrCP={0}", (_l_adrCP.IsNullOrEmpty() ? "null" : _l_adrCP.Trim()));
                    if (!_l_adrCO.IsNullOrEmpty() && _l_adrCO.Length > 6)
                        _l_adrCO = _l_adrCO.Substring(0, 6);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrCO={0}", (_l_adrCO.IsNullOrEmpty() ? "null" : _l_adrCO.Trim()));
                    if (!_l_adrObec.IsNullOrEmpty() && _l_adrObec.Length > 50)
                        _l_adrObec = _l_adrObec.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrObec={0}", (_l_adrObec.IsNullOrEmpty() ? "null" : _l_adrObec.Trim()));
                    // State code 42 is treated as domestic. There, spaces are removed from the
                    // postcode and it is cut to 5 characters, so "110 00" becomes "11000". Foreign
                    // postcodes keep up to 10 characters after the spaces are removed.
                    if (tab.Count > 0 && !tab.Rows[0].stat.IsNull && tab.Rows[0].stat.Value != 42)  //není CZ
                    {
                        // Example for a foreign recipient: "AB12 3CD" loses its space and becomes
                        // "AB123CD", 7 characters, which is within the 10-character limit.
                        if (!_l_adrPsc.IsNullOrEmpty())
                        {
                            _l_adrPsc = _l_adrPsc.Replace(" ", "");
                            if (_l_adrPsc.Length > 10)
                            {
                                _l_adrPsc = _l_adrPsc.Substring(0, 10);
                            }
                        }
                    }
                    else
                    {
                        // A recipient with a null stat also takes this 5-character branch, the
                        // same as state code 42.
                        if (!_l_adrPsc.IsNullOrEmpty())
                        {
                            _l_adrPsc = _l_adrPsc.Replace(" ", "");
                            if (_l_adrPsc.Length > 5)
                            {
                                _l_adrPsc = _l_adrPsc.Substring(0, 5);
                            }
                        }
                    }
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrPsc={0}", (_l_adrPsc.IsNullOrEmpty() ? "null" : _l_adrPsc.Trim()));
                    if (!_l_odsId_layoutu.IsNullOrEmpty() && _l_odsId_layoutu.Length > 20)
                        _l_odsId_layoutu = _l_odsId_layoutu.Substring(0, 20);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsId={0}", (_l_odsId_layoutu.IsNullOrEmpty() ? "null" : _l_odsId_layoutu.Trim()));
                    if (!_l_odsFirma.IsNullOrEmpty() && _l_odsFirma.Length > 50)
                        _l_odsFirma = _l_odsFirma.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsFirma={0}", (_l_odsFirma.IsNullOrEmpty() ? "null" : _l_odsFirma.Trim()));
                    if (!_l_odsOsoba.IsNullOrEmpty() && _l_odsOsoba.Length > 50)
                        _l_odsOsoba = _l_odsOsoba.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsOsoba={0}", (_l_odsOsoba.IsNullOrEmpty() ? "null" : _l_odsOsoba.Trim()));
                    if (!_l_odsUlice.IsNullOrEmpty() && _l_odsUlice.Length > 50)
                        _l_odsUlice = _l_odsUlice.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsUlice={0}", (_l_odsUlice.IsNullOrEmpty() ? "null" : _l_odsUlice.Trim()));
                    if (!_l_odsCP.IsNullOrEmpty() && _l_odsCP.Length > 6)
                        _l_odsCP = _l_odsCP.Substring(0, 6);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsCP={0}", (_l_odsCP.IsNullOrEmpty() ? "null" : _l_odsCP.Trim()));
                    if (!_l_odsCO.IsNullOrEmpty() && _l_odsCO.Length > 6)
                        _l_odsCO = _l_odsCO.Substring(0, 6);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsCO={0}", (_l_odsCO.IsNullOrEmpty() ? "null" : _l_odsCO.Trim()));
                    if (!_l_odsObec.IsNullOrEmpty() && _l_odsObec.Length > 50)
                        _l_odsObec = _l_odsObec.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsObec={0}", (_l_odsObec.IsNullOrEmpty() ? "null" : _l_odsObec.Trim()));
                    if (!_l_odsPsc.IsNullOrEmpty() && _l_odsPsc.Length > 5)
                        _l_odsPsc = _l_odsPsc.Substring(0, 5);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_odsPsc={0}", (_l_odsPsc.IsNullOrEmpty() ? "null" : _l_odsPsc.Trim()));
                    if (!_l_adrCarKod_layoutu.IsNullOrEmpty() && _l_adrCarKod_layoutu.Length > 20)
                        _l_adrCarKod_layoutu = _l_adrCarKod_layoutu.Substring(0, 20);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_adrCarKod={0}", (_l_adrCarKod_layoutu.IsNullOrEmpty() ? "null" : _l_adrCarKod_layoutu.Trim()));
                    // This cut applies to the copy logged as the sender bar code. Its value equals
                    // _l_odsId_layoutu, which was cut to the same length above.
                    if (!_l_odsId.IsNullOrEmpty() && _l_odsId.Length > 20)
                        _l_odsId = _l_odsId.Substring(0, 20);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_carKodOdesilatele={0}", (_l_odsId.IsNullOrEmpty() ? "null" : _l_odsId.Trim()));
                    if (!_l_doplnInfoOdes1.IsNullOrEmpty() && _l_doplnInfoOdes1.Length > 50)
                        _l_doplnInfoOdes1 = _l_doplnInfoOdes1.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_doplnInfoOdes1={0}", (_l_doplnInfoOdes1.IsNullOrEmpty() ? "null" : _l_doplnInfoOdes1.Trim()));
                    if (!_l_doplnInfoOdes2.IsNullOrEmpty() && _l_doplnInfoOdes2.Length > 50)
                        _l_doplnInfoOdes2 = _l_doplnInfoOdes2.Substring(0, 50);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_doplnInfoOdes2={0}", (_l_doplnInfoOdes2.IsNullOrEmpty() ? "null" : _l_doplnInfoOdes2.Trim()));
                    if (!_l_doplnInfoOdes3.IsNullOrEmpty() && _l_doplnInfoOdes3.Length > 65)
                        _l_doplnInfoOdes3 = _l_doplnInfoOdes3.Substring(0, 65);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_doplnInfoOdes3={0}", (_l_doplnInfoOdes3.IsNullOrEmpty() ? "null" : _l_doplnInfoOdes3.Trim()));
                    // Example: a 75-character cj keeps its first 60 characters. All three document
                    // labels share this 60-character limit.
                    if (!_l_oznaceniPis1.IsNullOrEmpty() && _l_oznaceniPis1.Length > 60)
                        _l_oznaceniPis1 = _l_oznaceniPis1.Substring(0, 60);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis1={0}", (_l_oznaceniPis1.IsNullOrEmpty() ? "null" : _l_oznaceniPis1.Trim()));
                    if (!_l_oznaceniPis2.IsNullOrEmpty() && _l_oznaceniPis2.Length > 60)
                        _l_oznaceniPis2 = _l_oznaceniPis2.Substring(0, 60);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis2={0}", (_l_oznaceniPis2.IsNullOrEmpty() ? "null" : _l_oznaceniPis2.Trim()));
                    if (!_l_oznaceniPis3.IsNullOrEmpty() && _l_oznaceniPis3.Length > 60)
                        _l_oznaceniPis3 = _l_oznaceniPis3.Substring(0, 60);
                    Log.Debug("HP Vyprav - HPNaplnXML-l_oznaceniPis3={0}", (_l_oznaceniPis3.IsNullOrEmpty() ? "null" : _l_oznaceniPis3.Trim()));
                    #endregion

                    Log.Debug("[HPVyprav] HP Vyprav - vlastní odeslání do HP-start");
                    // Every argument is positional and many share the string type, so the order
                    // must match the GOdeslaniRequest constructor exactly. Swapping two
                    // neighbouring strings would still compile but would send the values in the
                    // wrong fields.
                    GOdeslaniRequest lOdeslaniRequest = new GOdeslaniRequest(
                        _l_typVyplatneho, _l_typTisku_layoutu, l_data, l_dane, l_verzeXsd, l_zpusobAutorizace,
                        _l_odsId_layoutu, _l_doporuceny_potvrzen_dat_schranka, _l_odsFirma, _l_odsOsoba, _l_odsUlice, _l_odsCP, _l_odsCO,
                        _l_odsObec, _l_odsPsc, _l_adrOsloveni, _l_adrFirma, _l_adrOsoba, _l_adrUlice, _l_adrCP, _l_adrCO, _l_adrObec,
                        _l_adrCastObce, _l_adrPsc, _l_adrIso, _l_adrCarKod_layoutu, _l_odesPoukazka, _l_zakladniSluzba, _l_sluzby, _l_typVyhodnoceni_layoutu,
                        _l_odsIso, _l_odsId, _l_doplnInfoOdes1, _l_doplnInfoOdes2, _l_doplnInfoOdes3, _l_oznaceniPis1,
                        _l_oznaceniPis2, _l_oznaceniPis3, _l_prilohy);
                    Log.Debug("[HPVyprav] HP Vyprav - HPNaplnXML-stop");
                    Log.Debug("HP Vyprav - urlWs:{0}", (l_urlWs == null ? "" : l_urlWs.Trim()));
                    // The inner tries separate submission from the response write. A submission or
                    // state-10 error is wrapped as non-fatal. A failure while storing the response
                    // is rethrown unchanged, so its type decides the wrapping in the main catch.
                    try
                    {
                        try
                        {
                            Log.Debug("[HPVyprav] HP Vyprav - OdeslaniZasilky start");
                            // The consignment key is passed trimmed along with the request. A
                            // service error that is not already non-fatal is wrapped below with
                            // resource ids, so the message shows the service's text.
                            lWsOdeslaniResponse = lGDopisOnLineAPI.OdeslaniZasilky(lOdeslaniRequest, gSxs.Sxs.ToString().Trim());
                            try
                            {
                                // The instruction is marked 10 (sent) right after a successful
                                // submission, before the response is stored. If this write fails,
                                // the outer catch then overwrites it with 20.
                                UlozStavOmHP(l_licMail, l_porCisloMail, 10, true);
                            }
                            catch (Exception ex)
                            {
                                // A failure to write state 10 goes through the enclosing catch.
                                // That catch turns it into a GNonFatalException with the resource
                                // ids unless it already is one.
                                Log.Debug("[HPVyprav] HP Vyprav - Chyba - Nepodařilo se zapsat stav DZ předpisu HP.");
                                throw ex;
                            }
                            Log.Debug("[HPVyprav] HP Vyprav - OdeslaniZasilky stop");
                        }
                        catch (Exception ex)
                        {
                            // Because of this wrapping, errors from OdeslaniZasilky and from the
                            // state-10 write reach the caller as GNonFatalException, never as
                            // GWflServerException.
                            if (ex is GNonFatalException)
                            {
                                throw ex;
                            }
                            throw new GNonFatalException(23100171, 23100099, ex, new object[] { ex.Message });
                        }


                        try
                        {
                            Log.Debug("HP Vyprav - Zápis změn do předpisu HP: {0}/{1}", l_licMail == null || l_licMail.IsNullOrEmpty ? "" : l_licMail.ToString(), l_porCisloMail == null || l_porCisloMail.IsNull ? "" : l_porCisloMail.ToString());
                            // This stores the identifiers returned by the service: consignment id,
                            // posting number and price. A failure here happens after the
                            // consignment was already submitted, yet it still leads to state 20
                            // and a history entry.
                            UlozeniZmenHP(ixp, lic, porCislo, l_licMail, l_porCisloMail, lWsOdeslaniResponse.IdZasilky, lWsOdeslaniResponse.PodaciCislo, lWsOdeslaniResponse.Cena, true);
                        }
                        catch (Exception ex)
                        {
                            Log.Debug("[HPVyprav] HP Vyprav - Chyba - Nepodařilo se zapsat do předpisu HP změny při vypravení.");
                            throw ex;
                        }
                    }
                    catch (Exception ex)
                    {
                        // This handler only logs. The exception then continues, with its type
                        // unchanged, to the main catch, which resets the state and writes history.
                        Log.Debug("HP Vyprav - Chyba - Nepodařilo se odeslat pomocí HP [{0}].", ex.Message);
                        throw ex;
                    }
                }
                else
                {
                    // An instruction already in state 10 skips the whole request. ret stays "OK",
                    // and no state or history is written.
                    Log.Debug("[HPVyprav] HP Vyprav - již bylo vypraveno do HP.");
                }

            }
            catch (Exception E)
            {
                // The instruction state goes back to 20 (failed) only if the instruction was
                // loaded. This releases the in-progress lock, so a retry does not have to wait out
                // the hour.
                if (l_oznaceniPis3)
                {
                    Log.Debug("HP Vyprav - UlozStavOmHP start (porCisloMail): {0}", l_porCisloMail == null ? "" : l_porCisloMail.ToString());
                    // The instruction key here is the one filled by NactiVazbuZasilkyNaEMail. If
                    // this write itself throws, that exception leaves the catch, and the history
                    // entry below is not written.
                    UlozStavOmHP(l_licMail, l_porCisloMail, 20, true);
                    Log.Debug("[HPVyprav] HP Vyprav - UlozStavOmHP stop");
                }
                // The history text is resource text 23100100 followed by the message in square
                // brackets. Example: a message "timeout" gives that text plus " - [timeout]".
                Log.Debug("[HPVyprav] HP Vyprav - ZapisDoHistorieZasilky start");
                // Every failure gets a history entry with the error message appended. The entry
                // uses the codes 30 and 25 passed here.
                gWfldprj.ZapisDoHistorieZasilky(ixp, lic, porCislo, GResources.GetResourceText(23100100) + " - [" + E.Message + "]", 30, 25, false);
                Log.Debug("[HPVyprav] HP Vyprav - ZapisDoHistorieZasilky stop");
                // Non-fatal errors are rethrown as they are. These include the validation errors
                // above and the wrapped submission errors. Anything else, such as a null reference
                // while building the request, becomes GWflServerException with E as its inner
                // exception.
                if (E is GNonFatalException)
                {
                    throw E;
                }
                throw new GWflServerException(23100118, 23100090, E);
            }

            // Reached only after a completed send or when the instruction was already in state 10.
            // The in-progress branch returned earlier with its own text.
            Log.Debug("HP Vyprav - End: {0}", ret);

            return ret;
        }
    }
}
