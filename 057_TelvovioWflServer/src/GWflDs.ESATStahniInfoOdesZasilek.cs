/*
 * Fetches outgoing-message statuses from an eSAT connector, reconciles each one with the stored
 * consignment and prescription states, and returns one result row per status. Connector
 * credentials are read from database parameters, and a single connector instance serves both the
 * status poll and the per-item processing confirmation. The first loop only maps each status into
 * a new Seznam row. The second loop loads the consignment through GWfldprj and the e-mail send
 * detail through GWfllmai, maps the eSAT status text to target values of s_dor and stav_dz, writes
 * targets that differ from the stored ones and confirms the item to eSAT. Load failures and
 * incompatible states are recorded on the row and the loop moves on, while any other exception is
 * logged and rethrown.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using Telvovio.General;
	using Telvovio.Wfl.Interface;
	using Telvovio.Security.Service;
    using Telvovio.Support.Database;
    //using Telvovio.DocConv.Common.Types; // namespace declared by no part
    //using sbzip = nsoftware.SecureBlackbox.Zip; // not used here
    using Telvovio.Support.DataMessage;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Gin.Server;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Sign;
    //using Telvovio.Wfl.Interface.Server; // namespace declared by no part
    using System.Data.Common;
    using Telvovio.ControlsLogic.Server;
    using Telvovio.Support.DocumentEngine;
    //using Telvovio.Wfl.Interface.Province; // namespace declared by no part
    //using Telvovio.General.Configuration; // namespace declared by no part
    using System.Linq;
    using Telvovio.Esu.Server;
    //using Telvovio.Wfl.Server.Support; // namespace declared by no part
    //using Telvovio.Wfl.Server.Support.WflCommon.eDoklady; // namespace declared by no part
    //using Telvovio.Wfl.Interface.eDoklady; // namespace declared by no part
    using Telvovio.Gin.Interface;
    //using Telvovio.Wfl.Server.Support.WflCommon; // namespace declared by no part
    //using Telvovio.WorkFlow; // namespace declared by no part
    //using Telvovio.Support.ISDS.Document; // namespace declared by no part
	using Telvovio.Ele.Server;
	//using Telvovio.InputHandler; // namespace declared by no part
	using Telvovio.Support.Mail;
	//using Telvovio.Documents.DataTypes; // namespace declared by no part
	//using Telvovio.Rss.Interface; // namespace declared by no part
	//using Telvovio.Zud.BaseProviders; // namespace declared by no part
	//using Telvovio.Esu.Server.Subset; // namespace declared by no part
	//using Telvovio.Wfl.Interface.Server.Support; // namespace declared by no part
	using System.ComponentModel.DataAnnotations;
	//using Telvovio.Documents.Support; // namespace declared by no part
	//using Telvovio.Diagnostics.Support; // namespace declared by no part
	//using Telvovio.Common.Support; // namespace declared by no part
	//using Telvovio.Documents.Module.Documents; // namespace declared by no part
	//using Telvovio.Report.Server; // namespace declared by no part
	using Telvovio.Ele.Interface;
	using System.Security.Cryptography;
    //using Telvovio.General.Untrusted; // namespace declared by no part
    //using GemBox.Email.Security; // GemBox.Email here names Telvovio.GemBox; nothing of it is used
    //using DocSigner = Telvovio.Security.Service.DocSigner; // a type no part holds; not used here
    //using Telvovio.Support.Codes; // namespace declared by no part
    // [GALDERIVS[("IGAppLoaderBase","IGWflDs"),("GEclServerBase","GWflServerBase")]]
    public partial class GWflDs : Telvovio.Wfl.Server.GWflServerBase, ELDENIAServerGenerator482, Telvovio.General.ApplicationInterface.IGConfigProvider, Telvovio.Wfl.Interface.IGWflDs
    {
        /// <summary>
        /// Returns the Seznam table of a new GDorucenieSATDataSet with one row per status reported
        /// by the connector, in the connector's order, enriched with stored consignment and
        /// prescription data where these could be loaded. On a row, je_OK = -1 together with chyba
        /// text marks a failed load or an incompatible state. stav_dz_new and s_dor_new and their
        /// texts are filled only when a new value was written. When the connector returns null or
        /// no statuses, the empty table is returned.
        /// </summary>
        public Telvovio.Wfl.Interface.GDorucenieSATDataSet.SeznamDataTable ESATStahniInfoOdesZasilek()
        {
            Log.Debug("[ESATStahniInfoOdesZasilek] Start");

            //Mapování hodnot
            GDorucenieSATDataSet ds = new GDorucenieSATDataSet();
            // Constraint checking is switched off before any row is added, so the typed table's
            // unique or foreign-key constraints are not enforced while rows are filled and
            // updated.
            ds.EnforceConstraints = false;

            // Both loops work on this one table: the first adds the rows, the second reads and
            // updates them, and the same table is the return value.
            GDorucenieSATDataSet.SeznamDataTable lgdt_dorucenka = ds.Seznam;

            // Declared before the try and created inside it, so a failure while constructing the
            // connector is caught, logged and rethrown by the outer handler; the same instance
            // later confirms each processed item.
            Telvovio.Tools.eSAT.GDzConnector loc_GDzConnector = null;
            Log.Debug("[ESATStahniInfoOdesZasilek] ESATStahniInfoOdesZasilek - Načtení parametrů START");
            //Načtení parametrů pro konektor
            string l_esat_user = Configuration.GetDatabaseParameter("gin_esat_user", "");
            Telvovio.General.IPasswordSecret l_esat_pass_oper = WflGlobalInst.GetPasswordDbParam("gin_esat_pass");
            // When the secret object is missing or reports that no secret exists, an empty string
            // is used in place of the password.
            string l_esat_pass = ((l_esat_pass_oper != null) && l_esat_pass_oper.Exists) ? l_esat_pass_oper.Secret : "";
            string l_esat_url = Configuration.GetDatabaseParameter("gin_esat_url", "");

            Log.Debug("ESATStahniInfoOdesZasilek - gin_esat_user:{0}", l_esat_user);
            // Only the password length is logged, not its text, so a missing secret shows up here
            // as 0.
            Log.Debug("ESATStahniInfoOdesZasilek - gin_esat_pass:{0}", l_esat_pass.Length);
            Log.Debug("ESATStahniInfoOdesZasilek - gin_esat_url:{0}", l_esat_url);
            Log.Debug("[ESATStahniInfoOdesZasilek] ESATStahniInfoOdesZasilek - Načtení parametrů STOP");

            try
            {
                Telvovio.Tools.TranSoft.GTranSoftAuthTypeEnum loc_auth = Telvovio.Tools.TranSoft.GTranSoftAuthTypeEnum.HttpBasic;
                // The HttpBasic value is overwritten before use; HttpSecure is the mode passed to
                // the connector.
                loc_auth = Telvovio.Tools.TranSoft.GTranSoftAuthTypeEnum.HttpSecure;
                Log.Debug("[ESATStahniInfoOdesZasilek] ESATStahniInfoOdesZasilek-GDzConnector");
                loc_GDzConnector = new Telvovio.Tools.eSAT.GDzConnector(l_esat_url, loc_auth, l_esat_user, l_esat_pass);

                Log.Debug("[ESATStahniInfoOdesZasilek] ESATStahniInfoOdesZasilek-KontrolaStavuOdchozichZprav-start");
                // Fetches the current status of all outgoing messages in one call. The result may
                // be null, and both the log below and the following check handle that case.
                Telvovio.Tools.eSAT.StavOdchoziZpravy[] loc_ret_zas = loc_GDzConnector.KontrolaStavuOdchozichZprav();
                Log.Debug("ESATStahniInfoOdesZasilek-KontrolaStavuOdchozichZprav-stop:{0}", (loc_ret_zas != null) ? loc_ret_zas.Count().ToString() : "null");

                // A null or empty array skips all processing and leads to the empty-table return;
                // any count above zero runs both loops.
                if ((loc_ret_zas != null) && (loc_ret_zas.Count() > 0))
                {
                    // Helper servers used only by the second loop: GWfldprj loads the consignment
                    // detail and writes its delivery state, GWfllmai loads the e-mail send detail
                    // and saves stav_dz, and GWflHp turns state codes into display text.
                    GWfldprj loc_GWfldprj = CreateServer<GWfldprj>(null);
                    GWfllmai loc_GWfllmai = CreateServer<GWfllmai>(null);
                    GWflHp loc_GWflHp = CreateServer<GWflHp>(null);

                    // Hold the detail rows of the item being processed; they are reassigned on
                    // each pass of the second loop and marked deleted when the item is finished.
                    DetailZasilkyDataSet.DetailZasilkyRow loc_ddr = null;
                    DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow loc_dr = null;
                    // One GSxs instance is reused for every item, and only its Sxs property is
                    // rewritten: first from the connector text, later from each row's sxs column.
                    // The _last instance starts with the same empty parts.
                    GSxs loc_AgendovyIdentifikator = new GSxs("","",0);
                    GSxs loc_AgendovyIdentifikator_last = new GSxs("", "", 0);

                    // Used only to derive typ_esu from the consignment's ixs_esu.
                    GDetGinsesu loc_esu = new GDetGinsesu();

                    Log.Debug("ESATStahniInfoOdesZasilek-stop - počet zásilek:{0}", loc_ret_zas.Count());

                    // Counter used only to number the log messages of the first loop; it is
                    // incremented before the final log of each pass, so that log shows the next
                    // number.
                    int i = 1;
                    // First loop: maps each connector status into a new Seznam row without
                    // touching the database, so every reported status gets a row even if its later
                    // processing fails.
                    foreach (Telvovio.Tools.eSAT.StavOdchoziZpravy loc_eSAT_StavOdchoziZpravy in loc_ret_zas)
                    {
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-001", i);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - AgendovyIdentifikator:{1}", i, (loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator != null) ? loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - SpisovyUzel:{1}", i, (loc_eSAT_StavOdchoziZpravy.SpisovyUzel != null) ? loc_eSAT_StavOdchoziZpravy.SpisovyUzel : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_TypZpravy:{1}", i, loc_eSAT_StavOdchoziZpravy.TypZpravy.ToString());
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_StavOdeslani:{1}", i, loc_eSAT_StavOdchoziZpravy.StavOdeslani.ToString());
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_DatumOdeslani:{1}", i, (loc_eSAT_StavOdchoziZpravy.DatumOdeslani.HasValue) ? loc_eSAT_StavOdchoziZpravy.DatumOdeslani.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_DatumDoruceni:{1}", i, (loc_eSAT_StavOdchoziZpravy.DatumDoruceni.HasValue) ? loc_eSAT_StavOdchoziZpravy.DatumDoruceni.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_ChybaOdeslani:{1}", i, (loc_eSAT_StavOdchoziZpravy.ChybaOdeslani != null) ? loc_eSAT_StavOdchoziZpravy.ChybaOdeslani : "null");

                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-002", i);

                        // Assigning Sxs from the connector's identifier can throw. The catch then
                        // stores a fixed placeholder value, so the row still receives an sxs and
                        // the loop goes on to the next status instead of aborting the whole run.
                        try
                        {
                            if (loc_AgendovyIdentifikator == null)
                            {
                                loc_AgendovyIdentifikator = new GSxs(loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator);
                            }
                            else
                            {
                                loc_AgendovyIdentifikator.Sxs = loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator;
                            }
                        }
                        catch
                        {
                            if (loc_AgendovyIdentifikator == null)
                            {
                                loc_AgendovyIdentifikator = new GSxs("CHYBAROZBORU", "EROR", 0);
                            }
                            else
                            {
                                loc_AgendovyIdentifikator.Sxs = "CHYBAROZBORUEROR0";
                            }
                        }

                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-003", i);

                        // NewSeznamRow only creates a row with the table's schema; the row joins
                        // the table when Rows.Add is called after all its columns are set.
                        GDorucenieSATDataSet.SeznamRow loc_r = lgdt_dorucenka.NewSeznamRow();
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-004", i);
                        loc_r.sxs = loc_AgendovyIdentifikator.Sxs;	// je to sxs sloupec v tabulce dorucenky

                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-005", i);
                        // Cleared here; the second loop writes either an error or an outcome text
                        // into chyba.
                        loc_r.chyba = GString.Null;

                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-006", i);
                        // The raw connector values are kept alongside the converted sxs.
                        // eSAT_AgendovyIdentifikator is the text later sent back to the connector
                        // in the processing confirmation.
                        loc_r.eSAT_SpisovyUzel = new GString(loc_eSAT_StavOdchoziZpravy.SpisovyUzel);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-007", i);
                        loc_r.eSAT_AgendovyIdentifikator = new GString(loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-008", i);
                        // Type and status are stored as their ToString text. The status switch in
                        // the second loop compares that text with its case labels, so any status
                        // text without a matching label ends in the default error branch.
                        loc_r.eSAT_TypZpravy = new GString(loc_eSAT_StavOdchoziZpravy.TypZpravy.ToString());
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-009", i);
                        loc_r.eSAT_StavOdeslani = new GString(loc_eSAT_StavOdchoziZpravy.StavOdeslani.ToString());
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-010", i);
                        // Both dates come from nullable connector values; the log lines below
                        // print null when the stored GDateTime reports IsNull.
                        loc_r.eSAT_DatumOdeslani = new GDateTime(loc_eSAT_StavOdchoziZpravy.DatumOdeslani);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-011", i);
                        loc_r.eSAT_DatumDoruceni = new GDateTime(loc_eSAT_StavOdchoziZpravy.DatumDoruceni);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-012", i);
                        loc_r.eSAT_ChybaOdeslani = new GString(loc_eSAT_StavOdchoziZpravy.ChybaOdeslani);

                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - AgendovyIdentifikator:{1}", i, (loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator != null) ? loc_eSAT_StavOdchoziZpravy.AgendovyIdentifikator : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - SpisovyUzel:{1}", i, (loc_eSAT_StavOdchoziZpravy.SpisovyUzel != null) ? loc_eSAT_StavOdchoziZpravy.SpisovyUzel : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_TypZpravy:{1}", i, (!loc_r.eSAT_TypZpravy.IsNullOrEmpty) ? loc_r.eSAT_TypZpravy.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_StavOdeslani:{1}", i, (!loc_r.eSAT_StavOdeslani.IsNullOrEmpty) ? loc_r.eSAT_StavOdeslani.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_DatumOdeslani:{1}", i, (!loc_r.eSAT_DatumOdeslani.IsNull) ? loc_r.eSAT_DatumOdeslani.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_DatumDoruceni:{1}", i, (!loc_r.eSAT_DatumDoruceni.IsNull) ? loc_r.eSAT_DatumDoruceni.ToString() : "null");
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}] - eSAT_ChybaOdeslani:{1}", i, (!loc_r.eSAT_ChybaOdeslani.IsNullOrEmpty) ? loc_r.eSAT_ChybaOdeslani.ToString() : "null");

                        lgdt_dorucenka.Rows.Add(loc_r);
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-013", i);

                        i = i + 1;
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus pole [{0}]-014", i);
                    }
                    // Working state of the second loop, declared once and reused. The date and
                    // target values are reset for every item once its details are loaded, and
                    // l_je_zmena is cleared on each path that finishes a loaded item.
                    // l_je_chyba_nazev is read only when l_je_chyba is set, and every place that
                    // sets l_je_chyba to true also sets this text.
                    bool l_je_zmena = false;
                    bool l_je_chyba = false;
                    GString l_je_chyba_nazev = new GString(254);
                    GInt16 l_s_dor_new = new GInt16();
                    GInt16 l_stav_dz_new = new GInt16();
                    GDateTime l_dat_odes = new GDateTime();
                    GDateTime l_dat_potvrz = new GDateTime();
                    GDateTime l_pri_doruc = new GDateTime();

                    // Restarts the log counter for the second loop.
                    i = 1;
                    // Second loop: for each row, loads the stored consignment and prescription,
                    // compares their states with the eSAT status, writes any change and confirms
                    // the item to eSAT.
                    foreach (GDorucenieSATDataSet.SeznamRow loc_dorucenky_eSAT in lgdt_dorucenka.Rows)
                    {
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]", i);

                        // Loads use the row's sxs value, which the first loop took from the
                        // connector identifier or from the placeholder.
                        loc_AgendovyIdentifikator.Sxs = loc_dorucenky_eSAT.sxs;

                        //načtení zásilek a dalších informací o předpisu
                        try
                        {
                            Log.Debug("načítám zásilku: {0}", loc_AgendovyIdentifikator.Sxs);
                            // The consignment detail for this identifier; a null result is handled
                            // by the check below and skips the rest of the item.
                            loc_ddr = loc_GWfldprj.NactiDetailZasilky(loc_AgendovyIdentifikator);
                            Log.Debug("[ESATStahniInfoOdesZasilek] načtena zásilka");
                        }
                        catch (Exception ex)
                        {
                            // A failed consignment load marks the row with je_OK = -1 and a
                            // resource text carrying the exception message, then goes to the next
                            // row. No state is compared, nothing is written and the item is not
                            // confirmed to eSAT.
                            Log.Debug("Chyba načtení zásilky [001] - {0}", ex.Message);
                            loc_dorucenky_eSAT.je_OK = -1;
                            loc_dorucenky_eSAT.chyba = GResources.GetResourceText(23100242, ex.Message);
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-102", i);
                            // The identifier variable is pointed at the _last instance before
                            // moving on; the next row overwrites its Sxs before any load, so no
                            // value from this row is used again.
                            loc_AgendovyIdentifikator = loc_AgendovyIdentifikator_last;
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-103", i);
                            l_je_zmena = false;
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-106", i);
                            i = i + 1;
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-STOP", i);
                            continue;
                        }
                        // A null consignment detail leaves the row with only its connector data
                        // and an empty chyba: no je_OK, no state change and no eSAT confirmation.
                        if (loc_ddr != null)
                        {
                            try
                            {
                                Log.Debug("načítám předpisu: {0}", loc_AgendovyIdentifikator.Sxs);
                                // The e-mail send detail supplies the current stav_dz, which the
                                // status switch compares and SaveInfoHP may replace.
                                loc_dr = loc_GWfllmai.NactiDetailOdeslaniEMailu(loc_AgendovyIdentifikator);
                                Log.Debug("[ESATStahniInfoOdesZasilek] načten předpis");
                            }
                            catch (Exception ex)
                            {
                                // Handled like a failed consignment load, except that the
                                // consignment row already loaded is marked deleted before
                                // continuing.
                                Log.Debug("Chyba načtení předpisu [002] - {0}", ex.Message);
                                loc_dorucenky_eSAT.je_OK = -1;
                                loc_dorucenky_eSAT.chyba = GResources.GetResourceText(23100241, ex.Message);
                                Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-202", i);
                                loc_AgendovyIdentifikator = loc_AgendovyIdentifikator_last;
                                Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-203", i);
                                loc_ddr.Delete();
                                Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-205", i);
                                l_je_zmena = false;
                                Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}] - 207", i);
                                i = i + 1;
                                Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-STOP", i);
                                continue;
                            }

                            //Doplnění v rámci info o zásilce a předpisu. Nutnost znát překlad pro GIN IS.
                            loc_dorucenky_eSAT.ixp = loc_ddr.ixp;
                            // ixp, lic and por_cislo copied here are also the keys passed to both
                            // write calls below, and lic_mail and por_cislo_mail complete the key
                            // for SaveInfoHP.
                            loc_dorucenky_eSAT.lic = loc_ddr.lic;
                            loc_dorucenky_eSAT.por_cislo = loc_ddr.por_cislo;
                            loc_dorucenky_eSAT.lic_mail = loc_ddr.lic_mail;
                            loc_dorucenky_eSAT.por_cislo_mail = loc_ddr.por_cislo_mail;
                            loc_dorucenky_eSAT.ixs_esu = loc_ddr.ixs_esu;
                            loc_dorucenky_eSAT.lic_zast = loc_ddr.lic_zast;
                            loc_dorucenky_eSAT.por_zast = loc_ddr.por_zast;
                            // typ_esu is not copied but derived by GDetGinsesu from the
                            // consignment's ixs_esu.
                            loc_dorucenky_eSAT.typ_esu = loc_esu.GetTypEsu(loc_ddr.ixs_esu);
                            loc_dorucenky_eSAT.esu_txt = loc_ddr.esu_txt;
                            loc_dorucenky_eSAT.zast_txt = loc_ddr.zast_txt;
                            loc_dorucenky_eSAT.id_dorucenky = loc_ddr.id_dorucenky;
                            loc_dorucenky_eSAT.dat_odes = loc_ddr.dat_odes;
                            loc_dorucenky_eSAT.s_dor = loc_ddr.s_dor;
                            // Display text for the current s_dor comes from GWflHp, while
                            // stav_dz_txt is taken directly from the e-mail send detail.
                            loc_dorucenky_eSAT.s_dor_txt = loc_GWflHp.GetSDorTxt(loc_ddr.s_dor, false);
                            loc_dorucenky_eSAT.dat_potvrz = loc_ddr.dat_potvrz;
                            loc_dorucenky_eSAT.stav_dz = loc_dr.stav_dz;
                            loc_dorucenky_eSAT.stav_dz_txt = loc_dr.stav_dz_txt;
                            loc_dorucenky_eSAT.dat_zmena = loc_ddr.dat_zmena;

                            // Clears chyba again before the outcome of this item is decided.
                            loc_dorucenky_eSAT.chyba = GString.Null;

                            l_je_chyba = false;
                            // Targets start at the current stored values, so a branch that leaves
                            // them untouched produces no write, because the later comparisons
                            // against loc_dr.stav_dz and loc_ddr.s_dor find them equal.
                            l_stav_dz_new = loc_dr.stav_dz;
                            l_s_dor_new = loc_ddr.s_dor;
                            // Dates are reset to fresh GDateTime values, so dates chosen for a
                            // previous item are not passed for this one.
                            l_dat_odes = new GDateTime();
                            l_dat_potvrz = new GDateTime();
                            l_pri_doruc = new GDateTime();

                            Log.Debug("STAV ZASILKY - s_dor/stav_dz/pri_doruc = {0}/{1}", loc_ddr.s_dor, loc_dr.stav_dz);

                            Log.Debug("STAV v eSAT - StavOdeslani = {0}", loc_dorucenky_eSAT.eSAT_StavOdeslani);

                            // In the ODESLANA, DORUCENA and NEDORUCITELNA branches, and for s_dor
                            // in CEKA_NA_ODESLANI, a value below the target is raised to it and
                            // sets l_je_zmena, a value equal to it needs no write, and a higher
                            // value sets l_je_chyba. stav_dz is checked first and s_dor second.
                            // Each half computes its own target, but an error in either half
                            // blocks every write for the item.
                            switch ((string)loc_dorucenky_eSAT.eSAT_StavOdeslani)
                            {
                                // Waiting to send maps to stav_dz 0 and s_dor 20. For stav_dz, a
                                // current value of 0 counts as a match, while a higher value is
                                // reported as incompatible.
                                case "CEKA_NA_ODESLANI":
                                    if (loc_dr.stav_dz.Value <= 0)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [001]");
                                        l_stav_dz_new = 0;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                    }
                                    // s_dor half: a value below 20 becomes 20 with the send date
                                    // as confirmation date, exactly 20 needs no write, and
                                    // anything above 20 is an error. Example: s_dor 10 gives
                                    // l_s_dor_new 20 and l_dat_potvrz = eSAT_DatumOdeslani.
                                    if (loc_ddr.s_dor.Value < 20)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [002]");
                                        l_s_dor_new = 20;
                                        l_je_zmena = true;
                                        l_dat_potvrz = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    else if (loc_ddr.s_dor.Value == 20)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        if (!l_je_chyba)
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    break;
                                case "ODESLANA":
                                    // stav_dz target 4: a current 4 is accepted without error,
                                    // above 4 is an error, and below 4 is raised to 4 with the
                                    // send date. Example: stav_dz 2 and s_dor 10 give targets 4
                                    // and 20 with no error, so both writes below run.
                                    if (loc_dr.stav_dz.Value >= 4)
                                    {
                                        if (loc_dr.stav_dz.Value == 4)
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = false;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                        else
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = true;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                    }
                                    else
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [003]");
                                        l_stav_dz_new = 4;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    // s_dor target 20, handled as in CEKA_NA_ODESLANI.
                                    if (loc_ddr.s_dor.Value < 20)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [004]");
                                        l_s_dor_new = 20;
                                        l_je_zmena = true;
                                        l_dat_potvrz = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    else if (loc_ddr.s_dor.Value == 20)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        if (!l_je_chyba)
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    break;
                                case "DORUCENA":
                                    // stav_dz target 6 and s_dor target 30, both dated from the
                                    // delivery date: DatumDoruceni becomes l_dat_odes for
                                    // SaveInfoHP and l_pri_doruc for ZapisDoruceniZasilky.
                                    if (loc_dr.stav_dz.Value >= 6)
                                    {
                                        if (loc_dr.stav_dz.Value == 6)
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = false;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                        else
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = true;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                    }
                                    else
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [005]");
                                        l_stav_dz_new = 6;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumDoruceni;
                                    }
                                    // Setting l_pri_doruc here means the delivery write receives
                                    // the delivery date in both of its date arguments.
                                    if (loc_ddr.s_dor.Value < 30)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [006]");
                                        l_s_dor_new = 30;
                                        l_je_zmena = true;
                                        l_pri_doruc = loc_dorucenky_eSAT.eSAT_DatumDoruceni;
                                    }
                                    else if (loc_ddr.s_dor.Value == 30)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        if (!l_je_chyba)
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    break;
                                case "NEODESLANA":
                                    // A stav_dz of 5 or above is an error; anything lower,
                                    // including 1 to 4, gets target 0 with the send date.
                                    if (loc_dr.stav_dz.Value >= 5)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [007]");
                                        l_stav_dz_new = 0;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    // s_dor below 30 becomes 200 and exactly 200 needs no write;
                                    // any other value, for example 30 or 150, is an error. Both
                                    // halves put the send date into l_dat_odes, while l_dat_potvrz
                                    // and l_pri_doruc keep their reset values for this status.
                                    if (loc_ddr.s_dor.Value < 30)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [008]");
                                        l_s_dor_new = 200;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumOdeslani;
                                    }
                                    else if (loc_ddr.s_dor.Value == 200)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        if (!l_je_chyba)
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    break;
                                case "NEDORUCITELNA":
                                    // stav_dz target 8 and s_dor target 40, both dated from the
                                    // delivery date, with the same accept, raise or error rule as
                                    // DORUCENA.
                                    if (loc_dr.stav_dz.Value >= 8)
                                    {
                                        if (loc_dr.stav_dz.Value == 8)
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = false;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                        else
                                        {
                                            Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_dr.stav_dz);
                                            l_je_chyba = true;
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem předpisu - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_dr.stav_dz.ToString();
                                        }
                                    }
                                    else
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [009]");
                                        l_stav_dz_new = 8;
                                        l_je_zmena = true;
                                        l_dat_odes = loc_dorucenky_eSAT.eSAT_DatumDoruceni;
                                    }
                                    if (loc_ddr.s_dor.Value < 40)
                                    {
                                        Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [010]");
                                        l_s_dor_new = 40;
                                        l_je_zmena = true;
                                        l_pri_doruc = loc_dorucenky_eSAT.eSAT_DatumDoruceni;
                                    }
                                    else if (loc_ddr.s_dor.Value == 40)
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        if (!l_je_chyba)
                                            l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je shodný s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    else
                                    {
                                        Log.Debug("eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - {0}/{1}", loc_dorucenky_eSAT.eSAT_StavOdeslani, loc_ddr.s_dor);
                                        l_je_chyba = true;
                                        l_je_chyba_nazev = "eSAT vrátil stav zásilky, který je nekompatibilní s aktuálním stavem zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString() + "/" + loc_ddr.s_dor.ToString();
                                    }
                                    break;
                                default:
                                    // Any status text not listed above is an error, and the text
                                    // itself is included in the message.
                                    Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [011]");
                                    Log.Debug("eSAT vrátil nepodporovaný stav zásilky - {0}", loc_dorucenky_eSAT.eSAT_StavOdeslani);
                                    l_je_chyba = true;
                                    l_je_chyba_nazev = "eSAT vrátil nepodporovaný stav zásilky - " + loc_dorucenky_eSAT.eSAT_StavOdeslani.ToString();
                                    break;
                            }

                            // An error stores its text in chyba with je_OK = -1 and skips both
                            // writes and the eSAT confirmation for this item.
                            if (l_je_chyba)
                            {
                                Log.Debug("[ESATStahniInfoOdesZasilek] STAV v eSAT - StavOdeslani [012] - l_je_chyba = true");
                                loc_dorucenky_eSAT.je_OK = -1;
                                loc_dorucenky_eSAT.chyba = l_je_chyba_nazev;
                            }
                            else
                            {
                                // l_je_zmena is true when any branch chose a target, even one
                                // equal to the stored value. It is cleared and set again only by a
                                // write that actually runs, which separates the case of no target
                                // from targets that were already in place.
                                if (l_je_zmena)
                                {
                                    l_je_zmena = false;
                                    // SaveInfoHP runs only when the target differs from the stored
                                    // stav_dz. The key columns copied from the consignment
                                    // identify the record, l_dat_odes is the chosen date, and the
                                    // null arguments and final flag are the same for every item.
                                    if (l_stav_dz_new != loc_dr.stav_dz)
                                    {
                                        Log.Debug("ESATStahniInfoOdesZasilek-SaveInfoHP stav_dz_new - {0}", l_stav_dz_new);
                                        loc_GWfllmai.SaveInfoHP(loc_dorucenky_eSAT.ixp,
                                            loc_dorucenky_eSAT.lic,
                                            loc_dorucenky_eSAT.por_cislo,
                                            loc_dorucenky_eSAT.lic_mail,
                                            loc_dorucenky_eSAT.por_cislo_mail,
                                            l_stav_dz_new,
                                            l_dat_odes,
                                            GDecimal.Null,
                                            GInt16.Null,
                                            GInt32.Null,
                                            true);
                                        // Records the written value and its display text on the
                                        // result row for the caller.
                                        loc_dorucenky_eSAT.stav_dz_new = l_stav_dz_new;
                                        loc_dorucenky_eSAT.stav_dz_new_txt = loc_GWflHp.GetStavDZTxt(l_stav_dz_new, false);
                                        l_je_zmena = true;
                                    }

                                    // The receipt date is passed as both date arguments. When this
                                    // item's case set no receipt date, the confirmation date set by
                                    // the case is passed as the confirmation date.
                                    if (l_s_dor_new != loc_ddr.s_dor)
                                    {
                                        Log.Debug("ZapisDoruceniZasilky - s_dor/s_dor_new - {0}/{1}", loc_ddr.s_dor, l_s_dor_new);
                                        // Also passes a fixed resource text and the loaded row's
                                        // priz_obal and dat_zmena. Example: ODESLANA with s_dor 10
                                        // leaves l_pri_doruc unset, so l_dat_potvrz, the send
                                        // date, goes into the first date argument.
                                        loc_GWfldprj.ZapisDoruceniZasilky(loc_dorucenky_eSAT.ixp,
                                            loc_dorucenky_eSAT.lic,
                                            loc_dorucenky_eSAT.por_cislo,
                                            l_s_dor_new,
                                            l_pri_doruc.IsNull ? l_dat_potvrz : l_pri_doruc,
                                            l_pri_doruc,
                                            GResources.GetResourceText(23100238),
                                            loc_ddr.priz_obal,
                                            loc_ddr.dat_zmena,
                                            true);
                                        // Records the written delivery state and its display text
                                        // on the result row.
                                        loc_dorucenky_eSAT.s_dor_new = l_s_dor_new;
                                        loc_dorucenky_eSAT.s_dor_new_txt = loc_GWflHp.GetSDorTxt(l_s_dor_new, false);
                                        l_je_zmena = true;
                                    }

                                    // Reached when targets were chosen but matched the stored
                                    // values. Example: CEKA_NA_ODESLANI with stav_dz 0 and s_dor
                                    // 20 sets l_je_zmena with target 0 and keeps 20, neither write
                                    // runs, and chyba gets this resource text.
                                    if (l_je_zmena == false)
                                    {
                                        Log.Debug("ESATStahniInfoOdesZasilek - nebyla prováděna žádná změna zásilky-stavy již byly shodné:{0}", loc_dorucenky_eSAT.eSAT_AgendovyIdentifikator);
                                        loc_dorucenky_eSAT.chyba = GResources.GetResourceText(23100240);
                                    }
                                }
                                else
                                {
                                    // No branch chose a target. Example: ODESLANA with stav_dz 4
                                    // and s_dor 20 only logs matches, so chyba gets this other
                                    // resource text.
                                    Log.Debug("ESATStahniInfoOdesZasilek - nebyla prováděna žádná změna zásilky:{0}", loc_dorucenky_eSAT.eSAT_AgendovyIdentifikator);
                                    loc_dorucenky_eSAT.chyba = GResources.GetResourceText(23100239);
                                }

                                //Nastaví info v eSAT o zpracování informace
                                try
                                {
                                    // The confirmation runs for every item without an error,
                                    // whether or not anything was written, and uses the
                                    // connector's original identifier text rather than the
                                    // converted sxs.
                                    Log.Debug("PotvrzeniZpracovaniOdchoziZpravy-start:{0}", loc_dorucenky_eSAT.eSAT_AgendovyIdentifikator);
                                    loc_GDzConnector.PotvrzeniZpracovaniOdchoziZpravy(loc_dorucenky_eSAT.eSAT_AgendovyIdentifikator);
                                    Log.Debug("[ESATStahniInfoOdesZasilek] PotvrzeniZpracovaniOdchoziZpravy-stop");
                                }
                                catch (Exception ex)
                                {
                                    // A failed confirmation is only logged; writes already made
                                    // for this item stay in place and the row keeps its outcome
                                    // text.
                                    Log.Debug("PotvrzeniZpracovaniOdchoziZpravy - Chyba - Nepodařilo se nastavit informaci v eSAT o zpracování stavu v GINIS [{0}].", ex.Message);
                                }
                            }

                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-002", i);
                            // Cleanup for a fully processed item: the identifier variable is
                            // pointed back at the _last instance, both loaded detail rows are
                            // marked deleted, and l_je_zmena is cleared for the next row.
                            loc_AgendovyIdentifikator = loc_AgendovyIdentifikator_last;
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-003", i);
                            loc_ddr.Delete();
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-004", i);
                            loc_dr.Delete();
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-005", i);
                            l_je_zmena = false;
                            Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-006", i);
                        }
                        // The counter advances for every row, including one whose consignment
                        // detail came back null.
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}] - 007", i);
                        i = i + 1;
                        Log.Debug("ESATStahniInfoOdesZasilek-cyklus GDorucenieSATDataSet [{0}]-STOP", i);
                    }
                }
                else
                {
                    // No statuses: nothing is loaded or confirmed, and the empty table is
                    // returned.
                    Log.Debug("[ESATStahniInfoOdesZasilek] ESATStahniInfoOdesZasilek-stop - počet zásilek: 0 - není co zpracovávat");
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled per item, such as a connector failure or a failing
                // write, is logged and rethrown, so the caller receives no table from this run.
                Log.Debug("ESATStahniInfoOdesZasilek - Chyba - Nepodařilo se stáhnout informace o odeslaných zásilkách pomocí ESAT [{0}].", ex.Message);
                throw ex;
            }

            Log.Debug("[ESATStahniInfoOdesZasilek] End");
            // Rows whose processing failed are returned too, so the caller can show the outcome of
            // every reported status.
            return lgdt_dorucenka;
        }
	}
}
