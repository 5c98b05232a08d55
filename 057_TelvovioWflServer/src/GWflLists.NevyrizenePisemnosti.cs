/*
 * Builds three server-side document lists: pending documents to process, the iRP list of documents
 * assigned or rejected for the current function, and the iRP list filtered by the session's log
 * number. Each method follows the same path. It optionally reinitialises the server context,
 * assembles a SQL SELECT, and combines caller filters with fixed conditions in a GWhereBuilder. It
 * then fills a typed DataTable and post-processes each row with icons, term states and defaults
 * before handing the table to ZalogujGdpr. Convenience overloads pass newTransaction = true, so a
 * ReinitServerContext at the start is paired with a CondDbDisconnect in finally. Non-fatal errors
 * pass through unchanged, and every other exception is wrapped in a GWflServerException.
 */
using System;
using System.Collections.Generic;
using Telvovio.Esu.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using Telvovio.Report.Interface;
using Telvovio.General;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
    public partial class GWflLists
    {

        #region INTERFACE: IGWflLists

        #region NevyrizenePisemnostiKeZpracovani
        /// <summary>
        /// Vrátí seznam nevyřízených písemností ke zpracování 
        /// </summary>
        /// <param name="ixsOd">Filtrovat od funkce nebo subjektu</param>
        /// <param name="odType">Typ identifikce ixsOd</param>
        /// <param name="from">Filtrovat od</param>
        /// <param name="to">Filtrovat do</param>
        /// <param name="zmenaNotPodani">Pokud TRUE filtruje se datum posledni zmeny, jinak datum podani</param>
        /// <param name="listDto">DTO objekt obsahující ostatní parametry pro seznam</param>
        /// <param name="filters">Navrch filtrovat podle dalších parametrů</param>
        /// <returns>Tabulka nevyřízených písemností ke zpracování</returns>
        public SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, bool newTransaction, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters)
        {
            // The arguments are checked before the try block, so these exceptions reach the caller
            // unwrapped and happen before any server context reinit or disconnect.
            if (ixsOd == null || ixsOd.IsNull)
                throw new GArgumentNullException(23401493, nameof(ixsOd));
            if (from == null || from.IsNull)
                throw new GArgumentNullException(23401494, nameof(from));
            if (to == null || to.IsNull)
                throw new GArgumentNullException(23401495, nameof(to));

            try
            {
                // Paired with CondDbDisconnect in finally; when the caller passes false, it owns
                // the context and connection and neither is touched here.
                if (newTransaction)
                    ReinitServerContext();

                // The upper bound is resolved from the date once and used inclusively
                // (EqualsOrLessThan) in both date-filter branches, while from is compared as given
                // with GreaterThanOrEquals.
                GDateTime toBedna = IGWflCommon.ResolveDateTimeDo(to);

                SeznamNevyrizenePisemnostiDataSet ds = new SeznamNevyrizenePisemnostiDataSet();
                string columns = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                // The returned fragment is spliced in directly before "wflspid.stav_dist", and no
                // comma is added between them, so the fragment must end with its own separator.
                columns = new GWflSearch().GetSelectMistoVznikuAOdesilatel(false);

                String select;
                // The literal columns ' ' nazev_rf_cil and ' ' priz_kopie give every row a
                // single-space default; the row loop later overwrites priz_kopie with "K" when
                // copies exist.
                select = "SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.nazev,wflspid.akt_znacka," + columns + "wflspid.stav_dist,"
                       + "wflspid.priz_spis,wflspid.stav_pis,wflspid.typ_ag,wflspid.ixs_fun_akt,wflspid.ixs_fun_akt ixs_fun,"
                       + "wflspid.ixs_su_akt,wflspid.s_prij,wflspid.s_ssl,wflspid.s_odes,wflspid.s_ele,wflspid.s_fyz,wflspid.s_prij, "
                       + "wflspid.puvod, "
                       + "wflspid.typ_spis, "
                       + "wflspid.s_sgn,wflspid.s_schval,wflspid.priz_view_ssl,wflspid.uzo,wflspid.ixp_spis_prir,wflspid.dat_pod, wflspid.priz_cj, "
                       + AddSloupceEpk()
                       + AddUzivatelskeSloupce(listDto.UserColumnsVlastnosti)
                       + "(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do,"
                       + "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis,"
                       + "(SELECT MAX(epx.ixb) from vas.wflsepx epx WHERE wflspid.ixp = epx.ixp and epx.typ_elp = 0 and epx.aktivita = 100) ixb,"
                       + "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, "
                       + "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, "
                       + "(SELECT sfun.nazev_rf FROM vas.ginsfun sfun WHERE sfun.ixs_fun = wflspid.ixs_fun_akt) nazev_rf, "
                       + "' ' nazev_rf_cil, "
                       + "' ' priz_kopie, "
                       + "wflspid.spis_pl,wflspid.spis_znak,"
                       + AddSloupceVecnaSkupina(false)
                       + "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,"
                       + "(SELECT sslspid.dat_pr_moc FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS dat_pr_moc,"
                       + UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                select += " , wflspid.puvod ";

                // dat_dtermin exists in the result only when this parameter is nonzero; the row
                // loop repeats the same check before parsing that column.
                if (Configuration.GetDatabaseParameter(GWflCommon.c_DatabaseParameter_ssl_term_pouz, 0) != 0)
                {
                    select += ",(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
                }

                bool pzn = false;
                // The pzn column is added only when the note parameter is on and the list is being
                // built for the session's own function; the local flag records this so the row
                // loop reads row["pzn"] only when the column was selected.
                if (Configuration.GetDatabaseParameter(c_DatabaseParameter_ssl_sez_pozn, 0) != 0 && ixsOd == ServerContext.GetSessionInfo().IxsFun)
                {
                    // The session subject is embedded as a SQL string literal, with each single
                    // quote doubled so the value stays inside the quotes.
                    select += ",(select pzn.poznamka from vas.wfldpzn pzn where pzn.ixp = wflspid.ixp and pzn.ixs = '" + Convert.ToString(ServerContext.GetSessionInfo().IxsSu).Replace("'", "''") + "') AS pzn";
                    pzn = true;
                }

                select += " FROM vas.wflspid wflspid  WHERE ";

                // These flags are set by the filter preparation through ref and decide which
                // default state conditions are added next.
                bool priz_spis = false;
                bool priz_dat_zru = false;
                // The SELECT text already ends with "WHERE ", so the builder must always produce
                // at least one condition; the date conditions below are added in either branch, so
                // the clause is never empty.
                GWhereBuilder whereBuilder = PrepareNevyrizenePisemnostiKeZpracovaniFilters(ref priz_spis, ref priz_dat_zru, filters);

                // Trace: with both flags false, it adds priz_spis = 0 (unless a filter already
                // references .priz_spis), stav_pis = 10 and stav_dist = 0. With only priz_dat_zru
                // true, it adds just stav_dist = 0. With priz_spis true, it adds none of them.
                if (!priz_spis)
                {
                    if (!priz_dat_zru)
                    {
                        // The substring check keeps a caller filter on priz_spis from being
                        // contradicted by the default priz_spis = 0 condition.
                        if (whereBuilder.Where.IndexOf(".priz_spis") == -1)
                        {
                            whereBuilder.Add("wflspid.priz_spis = 0");
                        }
                        whereBuilder.Add("wflspid.stav_pis = 10");
                    }

                    whereBuilder.Add("wflspid.stav_dist = 0");
                }
                // When the type-of-file parameter is nonzero, rows are further limited to typ_spis
                // = 0.
                if (Configuration.GetDatabaseParameter(GWflCommon.c_DatabaseParameter_wfl_typspisy, 0) != 0)
                {
                    whereBuilder.Add("wflspid.typ_spis = 0");
                }
                // Only IxsSu and IxsFun add an owner condition; any other IxsType value leaves the
                // list unrestricted by current owner.
                if (odType == IxsType.IxsSu)
                {
                    // For a subject, the list is matched on the current subject column and then
                    // narrowed by the function-group and access filters.
                    whereBuilder.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                    PridejFiltrNaSkupinuFunkci(whereBuilder);
                    PridejFiltrNaPristup(whereBuilder, c_VirtTableWflspid);
                }
                else if (odType == IxsType.IxsFun)
                {
                    // For a function, only the current function column is matched here; the access
                    // filter below still applies when the function is not the session's own.
                    whereBuilder.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
                }

                // zmenaNotPodani chooses the column for the [from, toBedna] range: dat_zmena when
                // true, dat_pod otherwise.
                if (zmenaNotPodani)
                {
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, toBedna);
                }
                else
                {
                    whereBuilder.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                    whereBuilder.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, toBedna);
                }

                // FilterDok is prefixed with "wflspid.", so a non-empty value must be a condition
                // that starts with a wflspid column name.
                if (FilterDok != string.Empty)
                {
                    whereBuilder.Add("wflspid." + FilterDok);
                }

                //Zneviditelnění písemností zaslaných neodborovým referendám
                if (ixsOd != SessionInfo.IxsFun)
                {
                    // Applied when ixsOd differs from the session's function, so documents sent to
                    // other functions are filtered by access rules.
                    PridejFiltrNaPristup(whereBuilder, c_VirtTableWflspid);
                }

                // The second argument is passed as false here and in both iRP lists.
                PridejFiltrNaIco(whereBuilder, false);

                // Runs the assembled SELECT with the builder's conditions and loads the result
                // into the typed NevyrizenePisemnosti table.
                FillDataTable(ds.NevyrizenePisemnosti, select, whereBuilder);

                //vlastnik
                Dictionary<GString, GString> ginsfunHash = CreateGinsfunHash();


                // The owner lookup dictionary is built once before the loop and reused for every
                // row.
                foreach (SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiRow row in ds.NevyrizenePisemnosti.Rows)
                {

                    // The indexer throws if a row's ixs_fun_akt has no entry in the dictionary;
                    // the general catch below then wraps that failure in a GWflServerException.
                    row["vlastnik"] = ginsfunHash[GString.Parse(row["ixs_fun_akt"])].ToString();
                    AddIkonaPisemnosti(row);
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonaTerminVyrizeni(row, SslUpTerDokDniPar);
                    AddIkonyWflClassic(row);

                    // The parameter is read again for each row and must match the check that added
                    // dat_dtermin to the SELECT, or the column lookup would fail.
                    if (Configuration.GetDatabaseParameter(GWflCommon.c_DatabaseParameter_ssl_term_pouz, 0) != 0)
                    {
                        // The term state is stored as an int here, while the iRP lists store the
                        // DilciTerminEnum value directly.
                        row["dilci_termin"] = (int)(GWflCommon.StavDilciTermin(GDateTime.Parse(row["dat_dtermin"])));
                    }
                    else
                    {
                        row["dilci_termin"] = 0;
                    }

                    // priz_kop is a count of copy links; any positive count, for example 2, marks
                    // the row with "K", and zero leaves the ' ' from the SELECT.
                    if (GInt32.Parse(row["priz_kop"]) > 0) row["priz_kopie"] = "K";
                    // Maps priz_cj to display text: 0 gives "", 1 gives "I", and any other value,
                    // for example 2, gives "V".
                    if (GInt16.Parse(row["priz_cj"]) == (short)0)
                        row["priz_cj_txt"] = "";
                    else if (GInt16.Parse(row["priz_cj"]) == (short)1)
                        row["priz_cj_txt"] = "I";
                    else
                        row["priz_cj_txt"] = "V";

                    // pzn is checked first, so rows are only inspected for a pzn column that was
                    // actually selected; a missing note becomes an empty GString instead of
                    // DBNull.
                    if (pzn && row["pzn"].Equals(System.DBNull.Value))
                    {
                        row["pzn"] = new GString("");
                    }

                    // Runs last for each row, after icons, term state and text columns have been
                    // set.
                    ZpracujSloupceEpk(row);

                }

                // Called once after all rows are processed, with the whole table and
                // EsuZmenaHistorie.ZobrazeniDokumentu. This list passes "misto_vzniku" as its last
                // column name, while both iRP lists pass an empty string.
                ZalogujGdpr(
                    ds.NevyrizenePisemnosti,
                    EsuZmenaHistorie.ZobrazeniDokumentu,
                    "",
                    "",
                    "",
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    "",
                    "AEJNP",
                    "misto_vzniku"
                );

                return ds.NevyrizenePisemnosti;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions are rethrown with their own code and stack.
                throw;
            }
            catch (Exception ePodkladDoKonferenceNevyrizenePisemnostiKeZpracovani)
            {
                // Any other failure, including SQL errors and missing keys, is wrapped with this
                // method's error codes and keeps the original as its inner exception.
                throw new GWflServerException(23400002, 23421164, ePodkladDoKonferenceNevyrizenePisemnostiKeZpracovani);
            }
            finally
            {
                // The disconnect is tied to the same flag as the reinit, so it runs on success and
                // on failure.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        #region SeznamPracovniStul

        /// <summary>
        /// Vráti pracovný stôl (neschválené písomnosti)
        /// </summary>
        /// <param name="ixsOd">Filtrovať od funkcie alebo subjektu</param>
        /// <param name="odType">Typ identifikácie ixsOd</param>
        /// <param name="from">Filtrovať od</param>
        /// <param name="to">Filtrovať do</param>
        /// <param name="zmenaNotPodani">Pokiaľ true filtrujese dátum poslednej zmeny, inak dátum poslednej zmeny</param>
        /// <param name="filters">Filtrovať podľa ďalších parametrov</param>
        /// <returns>SeznamPracovniStulDataSet.PracovniStulDataTable s položkami pracovného stola</returns>
        public SeznamPracovniStulDataSet SeznamPracovniStul(
            GString ixsOd,
            IxsType odType,
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            params GFilter<FilPracovniStul>[] filters
            )
        {
           // Starts its own transaction by passing newTransaction = true.
           return SeznamPracovniStul(ixsOd,odType,from, to,zmenaNotPodani,true,filters);
        }

        /// <summary>
        /// Vráti pracovný stôl (neschválené písomnosti)
        /// </summary>
        /// <param name="ixsOd">Filtrovať od funkcie alebo subjektu</param>
        /// <param name="odType">Typ identifikácie ixsOd</param>
        /// <param name="from">Filtrovať od</param>
        /// <param name="to">Filtrovať do</param>
        /// <param name="zmenaNotPodani">Pokiaľ true filtrujese dátum poslednej zmeny, inak dátum poslednej zmeny</param>
        /// <param name="newTransaction">Pokiaľ true, inicializuje sa server context a po vykonaní metódy sa zatvorí sql connection do databázy. Pokiaľ false, znovu sa neinicializuje server context ani sa nezatvorí sql connetion</param>
        /// <param name="filters">Filtrovať podľa ďalších parametrov</param>
        /// <returns>SeznamPracovniStulDataSet.PracovniStulDataTable s položkami pracovného stola</returns>
        public SeznamPracovniStulDataSet SeznamPracovniStul(
            GString ixsOd,
            IxsType odType,
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            bool newTransaction,
            params GFilter<FilPracovniStul>[] filters
        )
        {
            // Collects the user's list columns into a new WflListDto and passes them on to the
            // SeznamPracovniStul overload that takes a WflListDto.
            WflListDto _listDto = new WflListDto();
            _listDto.UserColumnsVlastnosti = UzivSloupceSeznamu();
            return SeznamPracovniStul(
                ixsOd,
                odType,
                from,
                to,
                zmenaNotPodani,
                _listDto,
                newTransaction,
                filters
            );
        }

        #endregion

        #region SeznamDokIrp

        /// <summary>
        /// Vrátí seznam podniků na iRP
        /// </summary>
        /// <param name="from">Filtrovat od</param>
        /// <param name="to">Filtrovat do</param>
        /// <param name="zmenaNotPodani">Pokud TRUE filtruje se datum posledni zmeny, jinak datum podani</param>
        /// <param name="filters">Navrch filtrovat podle dalších parametrů</param>
        /// <returns>Vrací SeznamDokIrpDataTable</returns>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrpPridelenaAZamitnuta(
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            WflListDto listDto,
            params GFilter<FilSeznamDokIrp>[] filters
        )
        {
            // Uses newTransaction = true, so the called overload reinitialises the context and
            // disconnects in finally.
            return SeznamDokIrpPridelenaAZamitnuta(
               from,
               to,
               zmenaNotPodani,
               listDto,
               true,
               filters
           );
        }
        /// <summary>
        /// Vrátí seznam podniků na iRP
        /// </summary>
        /// <param name="from">Filtrovat od</param>
        /// <param name="to">Filtrovat do</param>
        /// <param name="zmenaNotPodani">Pokud TRUE filtruje se datum posledni zmeny</param>
        /// <param name="newTransaction">Pokud TRUE, inicializuje se server context a po provedení metody se uzavře sql connection do databáze. Pokud FALSE, znovu se neincializuje server context ani se neuzavře sql connetion</param>
        /// <param name="filters">Navrch filtrovat podle dalších parametrů</param>
        /// <returns>Vrací SeznamDokIrpDataTable</returns>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrpPridelenaAZamitnuta(
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            WflListDto listDto,
            bool newTransaction,
            params GFilter<FilSeznamDokIrp>[] filters)
        {
            // The checks run before the try block, so these exceptions are not wrapped. Both
            // bounds are required even though the date range is only applied when zmenaNotPodani
            // is true.
            if ((from == null) || from.IsNull)
            {
                throw new GArgumentNullException(21900823, "from");
            }

            if ((to == null) || to.IsNull)
            {
                throw new GArgumentNullException(21900824, "to");
            }

            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GDateTime toBedna = IGWflCommon.ResolveDateTimeDo(to);
                // The term parameter is read once and reused for both the SELECT column and each
                // row, so the two stay consistent.
                int sslTermAktivit = Configuration.GetDatabaseParameter(GWflCommon.c_DatabaseParameter_ssl_term_pouz, 0);
                SeznamDokIrpDataSet retVal = new SeznamDokIrpDataSet();
                // These bitmap columns are added to the typed table before filling so the row loop
                // can assign row["doctype_bitmap"] and the icon helpers can write to the table.
                retVal.SeznamDokIrp.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
                retVal.SeznamDokIrp.Columns.Add("el_bitmap", typeof(PisemnostBitmap));

                string columns = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                columns = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
                String select;
                // Joins document rows with wflvpid. The function name columns are built as trimmed
                // nazev_ref + ", " + trimmed nazev using the SQL helpers. The skar_znak and
                // skar_lhuta subqueries take MAX over sslsspz rows matching spis_pl and spis_znak.
                select = "SELECT wflspid.ixp,wflvpid.duvod_txt,wflspid.nazev,wflspid.akt_znacka," + columns
                    + "wflspid.stav_dist,"
                    + "wflspid.stav_pis,wflspid.ixs_typ,wflspid.priz_spis,wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn,"
                    + "wflspid.s_prij, "
                    + "wflspid.puvod, "
                    + "wflspid.typ_spis, "
                    + "wflspid.s_odes,wflspid.priz_cj, wflspid.spis_pl,wflspid.spis_znak, "
                    + AddSloupceVecnaSkupina(false)
                    + "wflspid.typ_ag, wflspid.uzo, wflspid.ixp_spis_prir,wflspid.priz_view_ssl, wflspid.ixs_fun_akt, "
                    + "wflspid.ixs_su_akt,"
                    + "(SELECT " + SqlTrim("ginsfuni.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfuni.nazev") + " FROM vas.ginsfun ginsfuni WHERE ginsfuni.ixs_fun = wflvpid.ixs) AS ixs_nazev_rf, "
                    + "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik"
                    + ", wflspid.dat_pod, "
                    + AddSloupceEpk()
                    + "(select rpd2.dat_vyriz_do from vas.wflsdcj rpd2 where wflspid.ixs_cj = rpd2.ixs_cj ) as dat_vyriz_do,"
                    + "(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku,"
                    + "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak,"
                    + "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta,"
                    + "wflspid.skar_znak AS skar_znak2,"
                    + "wflspid.skar_lhuta AS skar_lhuta2,"
                    + "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, "
                    + "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, "
                    + "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis,"
                    + "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,"
                    + "wflvpid.aktivita as aktivita_irp,"
                    + "(SELECT gincakti.aktivita_txt FROM vas.gincakt gincakti WHERE gincakti.aktivita=wflvpid.aktivita) AS aktivita_irp_txt"
                    + ", (SELECT zp.nazev_rf FROM vas.ginszmp zp WHERE zp.ixs_zmp=wflvpid.zmenu_prov) zmenu_prov_irp_rf,  "
                    + UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // Adds dat_dtermin only when term tracking is on, which is the same value checked
                // in the row loop.
                if (sslTermAktivit != 0)
                {
                    select += " , (SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
                }


                select += " , wflspid.puvod ";

                // Two tables appear in FROM, so the join condition is added to the builder below
                // rather than written here.
                select += " FROM vas.wflspid wflspid, vas.wflvpid wflvpid"
                        + "  WHERE ";

                // After the caller's filters, the builder always adds the join condition, so the
                // trailing "WHERE " is never left empty.
                GWhereBuilder whereBuilder = PrepareSeznamDokIrpFilters(filters);
                whereBuilder.Add(c_VirtTableWflspid + ".ixp = " + c_VirtTableWflvpid + ".ixp");
                // Limits rows to wflvpid entries whose ixs is the session's function; the value is
                // passed as a bound parameter for the "?" placeholder.
                whereBuilder.Add("(" + c_VirtTableWflvpid + ".ixs = ?)", SessionInfo.IxsFun);
                whereBuilder.Add(c_VirtTableWflvpid + ".duvod_prist = 0");
                // Keeps only rows with one of the listed aktivita values and a non-null
                // ixs_fun_pri.
                whereBuilder.Add(c_VirtTableWflvpid + ".aktivita IN (100,300,500,600) AND NOT " + c_VirtTableWflvpid + ".ixs_fun_pri IS NULL");


                // There is no else branch here, so with zmenaNotPodani false neither dat_zmena nor
                // dat_pod limits the list.
                if (zmenaNotPodani)
                {
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, toBedna);
                }

                // As in the other lists, FilterDok must be a condition on a wflspid column, since
                // only the "wflspid." prefix is added.
                if (FilterDok != string.Empty)
                {
                    whereBuilder.Add("wflspid." + FilterDok);
                }

                // Unlike the other two lists, no PridejFiltrNaPristup call is made here; rows are
                // narrowed by the wflvpid.ixs match instead.
                PridejFiltrNaIco(whereBuilder, false);

                // Loads the query result into the typed table, including the two bitmap columns
                // added above.
                FillDataTable(retVal.SeznamDokIrp, select, whereBuilder);

                foreach (SeznamDokIrpDataSet.SeznamDokIrpRow row in retVal.SeznamDokIrp)
                {
                    // Replaces the activity text loaded from gincakt with the text that
                    // GetIrpAktivitaTxt gives for the row's aktivita_irp.
                    row.aktivita_irp_txt = IGWflCommon.GetIrpAktivitaTxt(row.aktivita_irp);
                    // The document-type icon is computed from the row's flags, the m_oUcelDist
                    // field and an empty last argument, then stored in the doctype_bitmap column
                    // added before the fill.
                    row["doctype_bitmap"] = IkonaTypPisemnosti(row.priz_spis, m_oUcelDist, row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, "");
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonaTerminVyrizeni(row);

                    // Uses the value read once before the query, so dat_dtermin is only parsed
                    // when it was selected.
                    if (sslTermAktivit != 0)
                    {
                        row["dilci_termin"] = GWflCommon.StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                    }
                    else
                    {
                        // Without term tracking, every row gets DilciTerminEnum.Bez.
                        row["dilci_termin"] = DilciTerminEnum.Bez;
                    }

                    AddIkonyWflClassic(row);

                    // SQL MAX over no matching sslsspz rows yields NULL; a row whose spis_pl and
                    // spis_znak match nothing therefore gets skar_lhuta 0 and skar_znak " ".
                    if (row.skar_lhuta.IsNull)
                        row.skar_lhuta = 0;

                    if (row.skar_znak.IsNull)
                        row.skar_znak = " ";

                    // Runs last for each row, after the icons, term state and filing defaults are
                    // set.
                    ZpracujSloupceEpk(row);

                }

                // Logs the whole table after row processing, with an empty string as the last
                // column name.
                ZalogujGdpr(
                    retVal.SeznamDokIrp,
                    EsuZmenaHistorie.ZobrazeniDokumentu,
                    "",
                    "",
                    "",
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    "",
                    "AEJNP",
                    (String.Empty)
                );

                return retVal.SeznamDokIrp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions bypass the wrapping below.
                throw;
            }
            catch (Exception ePodkladDoKonferenceSeznamDokIrp)
            {
                // Wraps other failures with this method's codes; the second code matches the one
                // used by SeznamDokIrp.
                throw new GWflServerException(21900822, 23421250, ePodkladDoKonferenceSeznamDokIrp);
            }
            finally
            {
                // Disconnects only when this call opened the transaction.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vrátí seznam podniků na iRP ve filtru od aktuálního uživatele
        /// </summary>
        /// <param name="from">Filtrovat od</param>
        /// <param name="to">Filtrovat do</param>
        /// <param name="zmenaNotPodani">Pokud TRUE filtruje se datum posledni zmeny, jinak datum podani</param>
        /// <param name="filters">Navrch filtrovat podle dalších parametrů</param>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrp(
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            bool podrizeneFun,
            WflListDto listDto,
            params GFilter<FilSeznamDokIrp>[] filters
         )
        {
            // Forwards with newTransaction = true, so the context is reinitialised and the
            // connection closed by the called overload.
            return SeznamDokIrp(
                from,
                to,
                zmenaNotPodani,
                podrizeneFun,
                listDto,
                true,
                filters
            );
        }

        /// <summary>
        /// Vrátí seznam podniků na iRP ve filtru od aktuálního uživatele
        /// </summary>
        /// <param name="from">Filtrovat od</param>
        /// <param name="to">Filtrovat do</param>
        /// <param name="zmenaNotPodani">Pokud TRUE filtruje se datum posledni zmeny, jinak datum podani</param>
        /// <param name="newTransaction">Pokud TRUE, inicializuje se server context a po provedení metody se uzavře sql connection do databáze. Pokud FALSE, znovu se neincializuje server context ani se neuzavře sql connetion</param>
        /// <param name="filters">Navrch filtrovat podle dalších parametrů</param>
        public SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrp(
            GDate from,
            GDate to,
            bool zmenaNotPodani,
            bool podrizeneFun,
            WflListDto listDto,
            bool newTransaction,
            params GFilter<FilSeznamDokIrp>[] filters)
        {
            // Both bounds are validated before the try, so null dates raise GArgumentNullException
            // directly without touching the server context.
            if ((from == null) || from.IsNull)
            {
                throw new GArgumentNullException(21900656, "from");
            }

            if ((to == null) || to.IsNull)
            {
                throw new GArgumentNullException(21900657, "to");
            }

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The function-list step runs inside the try, after any context reinit and before
                // ssltirp is queried below by the session's LogPorCislo; podrizeneFun selects
                // which variant runs, and false is passed to both.
                if (podrizeneFun)
                {
                    SeznamDokIrpFunN(false);
                }
                else
                {
                    SeznamDokIrpFun(false);
                }

                // Resolved once and used as the inclusive upper bound in both date branches.
                GDateTime toBedna = IGWflCommon.ResolveDateTimeDo(to);
                int sslTermAktivit = Configuration.GetDatabaseParameter(GWflCommon.c_DatabaseParameter_ssl_term_pouz, 0);

                SeznamDokIrpDataSet retVal = new SeznamDokIrpDataSet();
                retVal.SeznamDokIrp.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
                retVal.SeznamDokIrp.Columns.Add("el_bitmap", typeof(PisemnostBitmap));


                string columns = "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                columns = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);
                String select;
                // Joins documents with ssltirp instead of wflvpid. The dat_vyriz_do subquery
                // excludes rows with priz_spis = 1. zmenu_prov_irp_rf is matched through wflvpid
                // on ixp, ixs and duvod_prist taken from the ssltirp row.
                select = "SELECT wflspid.ixp,ssltirp.duvod_txt,wflspid.nazev,wflspid.akt_znacka," + columns
                    + "wflspid.stav_dist,"
                    + "wflspid.stav_pis,wflspid.ixs_typ,wflspid.priz_spis,wflspid.s_fyz,wflspid.s_ele,wflspid.s_sgn,"
                    + "wflspid.s_prij, "
                    + "wflspid.puvod, "
                    + "wflspid.typ_spis, "
                    + "wflspid.s_odes,wflspid.priz_cj, wflspid.spis_pl,wflspid.spis_znak, "
                    + AddSloupceVecnaSkupina(false)
                    + "wflspid.typ_ag, wflspid.uzo, wflspid.ixp_spis_prir,wflspid.priz_view_ssl, wflspid.ixs_fun_akt, "
                    + "wflspid.ixs_su_akt,"
                    + "(SELECT " + SqlTrim("ginsfuni.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfuni.nazev") + " FROM vas.ginsfun ginsfuni WHERE ginsfuni.ixs_fun = ssltirp.ixs) AS ixs_nazev_rf, "
                    + "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik"
                    + ", wflspid.dat_pod, "
                    + AddSloupceEpk()
                    + "(SELECT wflsdcj.dat_vyriz_do FROM vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND wflspid.priz_spis <> 1) AS dat_vyriz_do,"
                    + "(SELECT Count(*) FROM vas.spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1) priz_v_baliku,"
                    + "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak,"
                    + "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta,"
                    + "wflspid.skar_znak AS skar_znak2,"
                    + "wflspid.skar_lhuta AS skar_lhuta2,"
                    + "(SELECT Count(*) FROM vas.wflvkop wflvkop WHERE wflvkop.ixp_kop = wflspid.ixp) priz_kop, "
                    + "(SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag, "
                    + "(SELECT sslspid.cj_spis FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS cj_spis,"
                    + "(SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,"
                    + "(SELECT zi.nazev_rf FROM vas.ginszmp zi, vas.wflvpid wflvpid "
                    + " WHERE zi.ixs_zmp = wflvpid.zmenu_prov "
                    + " AND wflvpid.ixp=ssltirp.ixp "
                    + " AND wflvpid.ixs=ssltirp.ixs "
                    + " AND wflvpid.duvod_prist=ssltirp.duvod_prist "
                    + " ) zmenu_prov_irp_rf,  "
                    + UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

                // Adds dat_dtermin under the same parameter value checked for every row in the
                // loop.
                if (sslTermAktivit != 0)
                {
                    select += " , (SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
                }

                select += " , wflspid.puvod ";

                // The join with ssltirp is added as a builder condition below, which also keeps
                // the trailing "WHERE " from being empty.
                select += " FROM vas.wflspid wflspid, vas.ssltirp ssltirp"
                        + " WHERE ";

                GWhereBuilder whereBuilder = PrepareSeznamDokIrpFilters(filters);
                whereBuilder.Add(c_VirtTableWflspid + ".ixp = " + c_VirtTableSsltirp + ".ixp");
                // Only ssltirp rows carrying the session's LogPorCislo are listed.
                whereBuilder.Add(c_VirtTableSsltirp + ".log_por_cislo", OperatorEnum.Equals, ServerContext.GetSessionInfo().LogPorCislo);

                // Unlike the assigned/rejected variant, this list always applies a date range,
                // choosing dat_zmena or dat_pod.
                if (zmenaNotPodani)
                {
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                    whereBuilder.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, toBedna);
                }
                else
                {
                    whereBuilder.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                    whereBuilder.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, toBedna);
                }

                if (FilterDok != string.Empty)
                {
                    whereBuilder.Add("wflspid." + FilterDok);
                }

                // For subordinate functions, the access filter depends on the wfl_pristnadfuf
                // parameter: "0" (also the default when the parameter is absent) or "-1" applies
                // it, and any other value such as "1" skips it. Without podrizeneFun, the filter
                // is always applied.
                if (podrizeneFun)
                {
                    string pristNadFun = Configuration.GetDatabaseParameter(IGWflCommon.c_DatabaseParameter_wfl_pristnadfuf, "0");
                    if (pristNadFun == "0" || pristNadFun == "-1")
                    {
                        PridejFiltrNaPristup(whereBuilder, c_VirtTableWflspid);
                    }
                }
                else
                {
                    PridejFiltrNaPristup(whereBuilder, c_VirtTableWflspid);
                }

                // The second argument is passed as false, as in the other two lists.
                PridejFiltrNaIco(whereBuilder, false);

                // Fills the typed table, including the two bitmap columns added before.
                FillDataTable(retVal.SeznamDokIrp, select, whereBuilder);

                foreach (SeznamDokIrpDataSet.SeznamDokIrpRow row in retVal.SeznamDokIrp)
                {
                    // Stores the document-type icon in the doctype_bitmap column added before the
                    // fill, using the same arguments as the assigned/rejected list.
                    row["doctype_bitmap"] = IkonaTypPisemnosti(row.priz_spis, m_oUcelDist, row.typ_ag, row.s_fyz, row.s_ele, row.s_prij, row.puvod, row.typ_spis, "");
                    GWflCommon.AddIkonaElektronicka(row);
                    AddIkonaTerminVyrizeni(row);

                    // Uses the term parameter read once before the query, so dat_dtermin is parsed
                    // only when it was selected.
                    if (sslTermAktivit != 0)
                    {
                        row["dilci_termin"] = GWflCommon.StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                    }
                    else
                    {
                        row["dilci_termin"] = DilciTerminEnum.Bez;
                    }

                    AddIkonyWflClassic(row);

                    // Same defaults as the other iRP list: a NULL from the MAX subqueries becomes
                    // 0 and " ".
                    if (row.skar_lhuta.IsNull)
                        row.skar_lhuta = 0;

                    if (row.skar_znak.IsNull)
                        row.skar_znak = " ";

                    // Runs last for each row, after icons, term state and filing defaults.
                    ZpracujSloupceEpk(row);

                }

                // Logs the processed table with an empty last column name, as the other iRP list
                // does.
                ZalogujGdpr(
                    retVal.SeznamDokIrp,
                    EsuZmenaHistorie.ZobrazeniDokumentu,
                    "",
                    "",
                    "",
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    "",
                    "AEJNP",
                    (String.Empty)
                );


                return retVal.SeznamDokIrp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions are rethrown unchanged.
                throw;
            }
            catch (Exception ePodkladDoKonferenceSeznamDokIrp)
            {
                // Other failures are wrapped with this method's first code and the same second
                // code as the assigned/rejected variant.
                throw new GWflServerException(21900655, 23421250, ePodkladDoKonferenceSeznamDokIrp);
            }
            finally
            {
                // Closes the connection only when this call reinitialised the context.
                if (newTransaction)
                    CondDbDisconnect(); 
            }
        }
        #endregion

        #endregion



    }
}
