/*
 * Builds redistribution lists and counts for the partial class GWflLists: entries from vas.wflspid
 * joined with vas.wflstop that are to be handed over or taken over, and items from vas.wfldprj.
 * Each list method follows the same path. It checks its required argument, calls
 * ReinitServerContext and turns the typed filters into a GWhereBuilder. It then adds its fixed
 * conditions, fills a typed DataTable, fills in icon columns per row, passes the table to
 * ZalogujGdpr and returns it. Errors are wrapped, and CondDbDisconnect runs in finally. The three
 * public item lists delegate to RedistribuceZasilkyInternal, and the counts repeat its conditions
 * in RedistribuceZasilkyPocet.
 */
using System;
using System.Data;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Metody vracejici seznamy.
    /// </summary>
    public partial class GWflLists
    {
        #region Redistribuce
        /// <summary>
        /// Metoda vrati seznam předaných, resp. převzatých zásilek, které mají být přesunuty na jiný útvar.
        /// </summary>
        /// <param name="ixsOd">Identifikátor zařazeného úřadu nebo funkce, v jejichž správě zásilky jsou.</param>
        /// <param name="odType">Typ identifikátoru ixsOd.</param>
        /// <param name="ixsSuDo">Nepovinný identifikátor správní jednotky, do jejíhož správy se zásilky předávají.
        /// <para>Pokud je prázdný, do správy je budou předávat všichni, kdo mají dané oprávnění.</para></param>
        /// <param name="ixsFunCil">Nepovinný identifikátor funkce, do jejíhož správy se zásilky předávají.</param>
        /// <param name="rozsirenySeznam">Indikuje, zda se má vracet rozšířený nebo klasický seznam zásilek.</param>
        /// <param name="orderBy">Typované třídění.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Seznam předaných, resp. převzatých zásilek, které mají být přesunuty na jiný útvar.</returns>
        public SeznamPredPrevZpracDataSet.PredPrevZpracDataTable RedistribuceKPredani(GString ixsOd, IxsType odType, GString ixsSuDo, GString ixsFunCil, 
            bool rozsirenySeznam, GOrderBy<ColRedistribuceKPredani>[] orderBy, params GFilter<ColRedistribuceKPredani>[] filters)
        {
            // The check sits before the try, so GArgumentNullException reaches the caller
            // unwrapped and no CondDbDisconnect runs for it.
            if (ixsOd == null || ixsOd.IsNullOrEmpty)
                throw new GArgumentNullException(23401610, "ixsOd");

            // Everything from here on runs inside the try. A failure in context setup, in building
            // the query or in filling rows is therefore wrapped below, and the finally block still
            // disconnects.
            try
            {
                ReinitServerContext();

                // The typed filters start the condition builder, and every later condition in this
                // method is appended to the same lWhere that is finally handed to the fill call.
                GWhereBuilder lWhere = PrepareRedistribuceKPredaniFilters(filters);

                string SelectField =
                    "wflspid.misto_vzniku," +
                    "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, " +
                    "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1," +
                    "vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";
                // The column list from GetSelectMistoVznikuAOdesilatel(true) replaces the string
                // assigned just above, and it is this result that is spliced into SelectString.
                SelectField = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

                // The SELECT text ends with "WHERE " and holds no conditions. The conditions come
                // from lWhere, which FillDataTableWithOrder receives separately. Every fragment
                // ends with a comma, so the next fragment can follow directly. In nazev_fun_akt,
                // SqlTrim and SqlConcat join the three trimmed name parts with ", ", for example
                // "Su, Ref, Name".
                string SelectString = "SELECT " +
                "   wflspid.ixp," +
                "   wflspid.dat_zmena," +
                "   wflspid.nazev," +
                "   wflspid.akt_znacka," +
                SelectField +
                "   wflstop.ucel_dist," +
                "   wflstop.ucel_dist_txt," +
                "   wflspid.stav_dist," +
                "   wflspid.priz_spis," +
                "   wflspid.stav_pis," +
                "   wflspid.typ_ag," +
                "   wflstop.ixs_fun_akt ixs_fun," +
                "   wflstop.ixs_fun_akt," +
                "   wflstop.nazev_su_cil," +
                "   wflstop.ixs_fun_cil," +
                "   wflspid.s_ele," +
                "   wflspid.s_fyz," +
                "   wflspid.s_prij," +
                "    wflspid.puvod," +
                "    wflspid.typ_spis," +
                "    wflspid.s_sgn," +
                "   wflspid.s_ssl," +
                "   wflspid.priz_cj," +
                "  (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt," +
                "  (SELECT MAX(epx.ixb) from vas.wflsepx epx WHERE wflspid.ixp = epx.ixp and epx.typ_elp = 0 and epx.aktivita = 100) ixb," +
                "  (SELECT sfun.nazev_rf FROM vas.ginsfun sfun WHERE sfun.ixs_fun = wflspid.ixs_fun_akt) nazev_rf," +
                "   (SELECT sfun.nazev_rf FROM vas.ginsfun sfun WHERE sfun.ixs_fun = wflstop.ixs_fun_cil) nazev_rf_cil," +
                "   (SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag," +
                "    wflspid.priz_view_ssl," +
                "  (SELECT " + SqlTrim("ginsfun.nazev_su") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt," +
                "   (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,";
            // The extended list adds dat_prij_pod, nazev_su_cil and ixs_typ. Each of these ends
            // with a comma, because the fixed tail below always follows.
            if (rozsirenySeznam)
                    SelectString += "   (SELECT wflspio.dat_prij_pod FROM vas.wflspio wflspio WHERE wflspio.ixp = wflspid.ixp) AS dat_prij_pod," +
                        "    wflstop.nazev_su_cil," +
                        "   wflspid.ixs_typ,";
                // The tail closes the column list with wflspid.dat_pod, which has no trailing
                // comma before FROM. It joins the two tables by a comma in the FROM clause, so the
                // join condition has to be supplied as a WHERE condition.
                SelectString +=
                    "   wflspid.uzo, wflspid.ixp_spis_prir," +
                    "   wflspid.dat_pod " +
                    " FROM vas.wflspid wflspid " +
                    " ,vas.wflstop wflstop" +
                    " WHERE ";

                // Without this condition the comma join in FROM would pair every wflspid row with
                // every wflstop row.
                lWhere.Add("wflstop.ixp = wflspid.ixp");

                // The target function filter is applied only when ixsFunCil is non-null and
                // non-empty. Otherwise rows for any target function are returned.
                if (ixsFunCil != null && !ixsFunCil.IsNullOrEmpty)
                    lWhere.Add("wflstop.ixs_fun_cil", OperatorEnum.Equals, ixsFunCil);

                // The stav_dist condition is added only when neither ixsSuDo nor ixsFunCil is
                // given. When ixsSuDo is given, only its equality is added. When only ixsFunCil is
                // given, no stav_dist condition is added.
                if (ixsSuDo != null && !ixsSuDo.IsNullOrEmpty)
                    lWhere.Add("wflstop.ixs_su_do", OperatorEnum.Equals, ixsSuDo);
                else if (ixsFunCil == null || ixsFunCil.IsNullOrEmpty)
                    lWhere.Add("wflspid.stav_dist <> 30"); // kdyz je nastaven cil na funkci pak je koncovy uzivatel urciteli a ten vidi vse

                // ixsOd is matched against the current unit (ixs_su_akt) or the current function
                // (ixs_fun_akt), depending on odType. Any other odType value adds no owner
                // condition, even though ixsOd was required above.
                if (odType == IxsType.IxsSu)
                    lWhere.Add("wflstop.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                else if (odType == IxsType.IxsFun)
                    lWhere.Add("wflstop.ixs_fun_akt", OperatorEnum.Equals, ixsOd);

                //FILTR dokumentu
                if (FilterDok != string.Empty)
                {
                    // Before every ")" in FilterDok, ", " and the session's TypAg are inserted,
                    // and the result is prefixed with "wflspid.". For example, "f(x)" with TypAg 3
                    // becomes "wflspid.f(x, 3)". RedistribuceKPrevzeti appends FilterDok without
                    // this insertion.
                    lWhere.Add("wflspid." + FilterDok.Replace(")", ", " + SessionInfo.TypAg.ToString() + ")"));
                }
                
                SeznamPredPrevZpracDataSet lResult = new SeznamPredPrevZpracDataSet();
                // orderBy is passed to PojmenujOrderByRedistribuceKPredani before the fill, and
                // the same array is then handed to FillDataTableWithOrder.
                PojmenujOrderByRedistribuceKPredani(orderBy);
                FillDataTableWithOrder(lResult.PredPrevZprac,
                    lSelect: SelectString, lWhere: lWhere, orderBy: orderBy);

                // The order column is added after the fill because it is not part of the SELECT.
                // Values are then set per row below, and only in the branch that does not use the
                // icon fond.
                lResult.PredPrevZprac.Columns.Add(IGWflCommon.ColumnNameTypEntityOrder);
                foreach (SeznamPredPrevZpracDataSet.PredPrevZpracRow lRow in lResult.PredPrevZprac.Rows)
                {
                    // With IsIconFondUsed, AddIkonyWflClassic fills the icon columns. Otherwise
                    // the doc-type and electronic bitmaps are computed here from the row's own
                    // flag columns.
                    if (IsIconFondUsed)
                    {
                        AddIkonyWflClassic(lRow);
                    }
                    else
                    {
                        // The doc-type icon comes from the typed row properties, with ucel_dist
                        // cast to GInt16. The same PisemnostBitmap value is stored both as an int
                        // and as a sort order through IGWflCommon.GetOrder.
                        PisemnostBitmap DocType = IkonaTypPisemnosti(lRow.priz_spis, (GInt16)lRow.ucel_dist, lRow.typ_ag, lRow.s_fyz, lRow.s_ele, lRow.s_prij, lRow.puvod, lRow.typ_spis, lRow.ixp_spis_prir);
                        lRow.doctype_bitmap = (int)DocType;
                        lRow[IGWflCommon.ColumnNameTypEntityOrder] = IGWflCommon.GetOrder(DocType);

                        // The electronic icon is derived from the raw s_ele, s_fyz and s_sgn
                        // values, each parsed with GInt16.Parse.
                        lRow.el_bitmap = (int) IkonaElektronicka(GInt16.Parse(lRow["s_ele"]),
                                    GInt16.Parse(lRow["s_fyz"]),
                                    GInt16.Parse(lRow["s_sgn"]));
                    }
                    // nova_redi_bitmap is filled only for the extended list. It depends only on
                    // ucel_dist.
                    if (rozsirenySeznam)
                    {
                        lRow["nova_redi_bitmap"] = IkonaNovaRediBitmap(GInt16.Parse(lRow["ucel_dist"]));
                    }
                }
                // ZalogujGdpr runs on the finished table after all rows are decorated and before
                // it is returned. It gets the column names lic_zast, por_zast and typ_zo and the
                // code string "AEJNP".
                ZalogujGdpr(lResult.PredPrevZprac, EsuZmenaHistorie.AplikaceWFL,
                    "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

                // Only the DataTable is returned. The SeznamPredPrevZpracDataSet created above is
                // not passed out.
                return lResult.PredPrevZprac;
            }
            catch (GNonFatalException ex)
            {
                // GNonFatalException instances are passed on without wrapping, so the caller sees
                // their own codes.
                throw ex;
            }
            catch (Exception ex)
            {
                // Any other exception is wrapped in GWflServerException with this method's own
                // pair of codes, and the original is kept as the inner exception.
                throw new GWflServerException(23400280, 23421193, ex);
            }
            finally
            {
                // The finally block runs after a return or after either catch, so CondDbDisconnect
                // is reached on every path that entered the try.
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda vrati seznam předaných, resp. převzatých zásilek, které mají být přesunuty na jiný útvar.
        /// </summary>
        /// <param name="ixsSuDo">Povinný identifikátor správní jednotky, do jejíhož správy se zásilky předávají.</param>
        /// <param name="ixsFunCil">Povinný identifikátor funkce, do jejíhož správy se zásilky předávají.</param>
        /// <param name="ixsSuOd">Identifikátor správní jednotky, v jejíhož správě zásilky jsou.</param>
        /// <param name="ixsFunOd">Povinný identifikátor funkce, v jejíchž správě zásilky jsou.</param>
        /// <param name="rozsirenySeznam">Indikuje, zda se má vracet rozšířený nebo klasický seznam zásilek.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Seznam předaných, resp. převzatých zásilek, které mají být přesunuty na jiný útvar.</returns>
        public SeznamPredPrevZpracDataSet.PredPrevZpracDataTable RedistribuceKPrevzeti(GString ixsSuDo, GString ixsFunCil, GString ixsSuOd,
                                                                                       GString ixsFunOd, bool rozsirenySeznam, params GFilter<ColRedistribuceKPrevzeti>[] filters)
        {
            // ixsSuDo is the only argument that is checked. ixsFunCil, ixsSuOd and ixsFunOd may be
            // null or empty and then simply add no condition.
            if (ixsSuDo == null || ixsSuDo.IsNullOrEmpty)
                throw new GArgumentNullException(23400587, "ixsSuDo");

            // Like RedistribuceKPredani, the rest of the method runs in a try that wraps errors
            // and always ends with CondDbDisconnect.
            try
            {
                ReinitServerContext();

                SeznamPredPrevZpracDataSet dataSet = new SeznamPredPrevZpracDataSet();

                string SelectField =
                    "wflspid.misto_vzniku," +
                    "(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, " +
                    "(SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1," +
                    "vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";

                // As in RedistribuceKPredani, the column list from
                // GetSelectMistoVznikuAOdesilatel(true) is what is spliced into the SELECT.
                SelectField = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

                // Unlike RedistribuceKPredani, uzo and ixp_spis_prir are in the fixed column list
                // here, so the tail below ends only with dat_pod. The ixp_spis_prir column is
                // needed by the doc-type icon call in the row loop.
                string SelectString =
                    "SELECT " +
                    "   wflspid.ixp," +
                    "   wflspid.dat_zmena," +
                    "   wflspid.nazev," +
                    "   wflspid.akt_znacka," +
                    SelectField +
                    "   wflstop.ucel_dist," +
                    "   wflstop.ucel_dist_txt," +
                    "   wflspid.stav_dist," +
                    "   wflspid.priz_spis," +
                    "   wflspid.stav_pis," +
                    "   wflspid.typ_ag," +
                    "   wflstop.ixs_fun_akt," +
                    "   wflstop.ixs_fun_akt ixs_fun," +
                    "   wflstop.ixs_fun_cil," +
                    "   wflspid.s_ele," +
                    "   wflspid.s_fyz," +
                    "   wflspid.s_prij," +
                    "    wflspid.puvod," +
                    "    wflspid.typ_spis," +
                    "    wflspid.s_sgn," +
                    "   wflspid.s_ssl," +
                    "   wflspid.priz_cj," +
                    "   wflspid.priz_view_ssl," +
                    "   wflspid.uzo,  wflspid.ixp_spis_prir," +
                    "  (SELECT MAX(epx.ixb) from vas.wflsepx epx WHERE wflspid.ixp = epx.ixp and epx.typ_elp = 0 and epx.aktivita = 100) ixb," +
                    "  (SELECT sfun.nazev_rf FROM vas.ginsfun sfun WHERE sfun.ixs_fun = wflspid.ixs_fun_akt) nazev_rf," +
                    "   (SELECT sfun.nazev_rf FROM vas.ginsfun sfun WHERE sfun.ixs_fun = wflstop.ixs_fun_cil) nazev_rf_cil," +
                    "   (SELECT ctag.zkr_ag FROM vas.ginctag ctag WHERE ctag.typ_ag = wflspid.typ_ag) zkr_ag," +
                    "   (SELECT " + SqlTrim("ginsfun.nazev_su") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_ref") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev") +
                                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS nazev_fun_akt," +
                    "   (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) AS ixs_typ_txt,";
                // The extended columns are appended before the tail. Each ends with a comma
                // because dat_pod follows.
                if (rozsirenySeznam)
                    SelectString +=
                        "   (SELECT wflspio.dat_prij_pod FROM vas.wflspio wflspio WHERE wflspio.ixp = wflspid.ixp) AS dat_prij_pod," +
                        "    wflstop.nazev_su_cil," +
                        "   wflspid.ixs_typ,";
                SelectString +=
                    "   wflspid.dat_pod " +
                    " FROM vas.wflspid wflspid " +
                    " ,vas.wflstop wflstop " +
                    " WHERE ";

                // Here the typed filters are turned into the builder only after the SELECT text is
                // built. All conditions below are appended to this builder.
                GWhereBuilder whereB = PrepareRedistribuceKPrevzetiFilters(filters);

                whereB.Add("wflstop.ixp = wflspid.ixp");

                // The target unit is always required, so every returned row is bound to ixsSuDo.
                whereB.Add("wflstop.ixs_su_do", OperatorEnum.Equals, ixsSuDo);

                // ixsFunCil is treated by its length. A 12-character value is matched exactly. For
                // a 13-character value, its first 12 characters select every function with the
                // same ixs_ref, and the target may be any of them. Any other length adds no target
                // function condition.
                if (ixsFunCil != null && !ixsFunCil.IsNullOrEmpty && ixsFunCil.ToString().Length == 12)
                    whereB.Add("wflstop.ixs_fun_cil", OperatorEnum.Equals, ixsFunCil);
                else if (ixsFunCil != null && !ixsFunCil.IsNullOrEmpty && ixsFunCil.ToString().Length == 13)
                {
                    // A plain DataTable collects the ixs_fun values of all functions that share
                    // the reference of the given function. The "?" placeholder is bound to the
                    // truncated id.
                    System.Data.DataTable dt = new DataTable();
                    FillDataTable(dt, "SELECT ixs_fun FROM vas.ginsfun WHERE ixs_ref = (SELECT ixs_ref FROM vas.ginsfun g WHERE g.ixs_fun = ?)", GString.Parse(ixsFunCil.ToString().Substring(0, 12)));

                    string funkce = "";

                    // Each id is quoted and followed by ", ". For example, rows A and B give "'A',
                    // 'B', ".
                    for (int i=0; i < dt.Rows.Count; i++)
                    {
                        funkce += "\'" + dt.Rows[i]["ixs_fun"].ToString() + "\', ";
                    }
                    
                    // The last two characters, the trailing ", ", are cut off, so A and B become
                    // "'A', 'B'" for the In operator. If the lookup finds no rows, no target
                    // function condition is added.
                    if (funkce.Length > 0)
                        whereB.Add("wflstop.ixs_fun_cil", OperatorEnum.In, GString.Parse(funkce.Substring(0, funkce.Length - 2)));
                }

                // The source function filter is independent of the source unit filter. When both
                // are given, both conditions are added.
                if (ixsFunOd != null && !ixsFunOd.IsNullOrEmpty)
                    whereB.Add("wflstop.ixs_fun_akt", OperatorEnum.Equals, ixsFunOd);

                // The stav_dist condition is considered only when neither ixsSuOd nor ixsFunOd is
                // given.
                if (ixsSuOd != null && !ixsSuOd.IsNullOrEmpty)
                    whereB.Add("wflstop.ixs_su_akt", OperatorEnum.Equals, ixsSuOd);
                else if (ixsFunOd == null || ixsFunOd.IsNullOrEmpty)
                {
                    // Even then it is added only when the database parameter gin_redis_pouz
                    // (default 0) equals 1 and the running subsystem is not ClientWF.
                    if (Configuration.GetDatabaseParameter("gin_redis_pouz", 0) == 1 && 
                        ApplicationInfo.Subsystem != GCommon.Subsystem.ClientWF)
                    { 
                        whereB.Add("wflspid.stav_dist <> 30"); // kdyz je nastaven cil na funkci pak je koncovy uzivatel urciteli a ten vidi vse
                    }
                }

                //FILTR dokumentu
                if (FilterDok != string.Empty)
                {
                    // FilterDok is appended with only the "wflspid." prefix. The TypAg insertion
                    // done in RedistribuceKPredani is not applied here.
                    whereB.Add("wflspid." + FilterDok);
                }

                // This list is filled without any ordering and without the order column that
                // RedistribuceKPredani adds.
                FillDataTable(dataSet.PredPrevZprac, SelectString, whereB);

                foreach (SeznamPredPrevZpracDataSet.PredPrevZpracRow lRow in dataSet.PredPrevZprac.Rows)
                {
                    if (IsIconFondUsed)
                    {
                        AddIkonyWflClassic(lRow);
                    }
                    else
                    {
                        // Unlike RedistribuceKPredani, every flag is read from the raw column and
                        // parsed with GInt16.Parse before the doc-type icon is computed. Only
                        // ixp_spis_prir is read through the typed property.
                        lRow["doctype_bitmap"] = (int)IkonaTypPisemnosti(GInt16.Parse(lRow["priz_spis"])
                                                           , GInt16.Parse(lRow["ucel_dist"])
                                                           , GInt16.Parse(lRow["typ_ag"])
                                                           , GInt16.Parse(lRow["s_fyz"])
                                                           , GInt16.Parse(lRow["s_ele"])
                                                           , GInt16.Parse(lRow["s_prij"])
                                                           , GInt16.Parse(lRow["puvod"])
                                                           , GInt16.Parse(lRow["typ_spis"])
                                                           , lRow.ixp_spis_prir);


                        lRow["el_bitmap"] = (int)IkonaElektronicka(GInt16.Parse(lRow["s_ele"]),
                                    GInt16.Parse(lRow["s_fyz"]),
                                    GInt16.Parse(lRow["s_sgn"]));
                    }

                    // As in the other list, nova_redi_bitmap is set only for the extended list and
                    // comes from ucel_dist alone.
                    if (rozsirenySeznam)
                    {
                        lRow["nova_redi_bitmap"] = IkonaNovaRediBitmap(GInt16.Parse(lRow["ucel_dist"]));
                    }
                }

                // ZalogujGdpr gets the same column names and the same "AEJNP" code as in
                // RedistribuceKPredani, after all rows are decorated.
                ZalogujGdpr(dataSet.PredPrevZprac, EsuZmenaHistorie.AplikaceWFL,
                    "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP");

                return dataSet.PredPrevZprac;
            }
            catch (GNonFatalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400282, 23421194, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda vrati seznam zásilek, které se předávají na jiní útvar.
        /// </summary>
        /// <param name="zaFunkci">Indikuje, zda chceme zasilky, ktere funkce ma predat na dany subjekt.</param>
        /// <param name="filterSdr">Filtr zásilek.</param>
        /// <param name="filterRed">Filtr zásilek.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Seznam předaných zásilek, které mají být přesunuty na jiný útvar.</returns>
        public GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkyKPredani(bool zaFunkci, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, 
                                                                                 params GFilter<ColRedistribuceZasilky>[] filters)
        {
            // zaFunkci chooses the session's function id with IxsFun, or otherwise the session's
            // unit id with IxsSu. The GString(12, true) passed as the envelope argument is not
            // read, because vlozene is false.
            if(zaFunkci)
                return RedistribuceZasilkyInternal(false, SessionInfo.IxsFun, IxsType.IxsFun, new GString(12, true), filterSdr,  filterRed, filters);

            return RedistribuceZasilkyInternal(false, SessionInfo.IxsSu, IxsType.IxsSu, new GString(12, true), filterSdr, filterRed, filters);
        }

        /// <summary>
        /// Metoda vrati seznam zásilek, které se předávají na jiní útvar.
        /// </summary>
        /// <param name="ixs">Identifikátor pro vyhledávání zásilek (funkce nebo SU).</param>
        /// <param name="type">Typ ixs.</param>
        /// <param name="filterSdr">Filtr zásilek.</param>
        /// <param name="filterRed">Filtr zásilek.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Seznam předaných zásilek, které mají být přesunuty na jiný útvar.</returns>
        public GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkyKPrevzeti(GString ixs, IxsType type, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, 
                                                                                  params GFilter<ColRedistribuceZasilky>[] filters)
        {
            // The caller's ixs and type are passed through unchanged. Because vlozene is false,
            // the items are those outside combining envelopes, and the envelope argument is not
            // read.
            return RedistribuceZasilkyInternal(false, ixs, type, new GString(12, true), filterSdr, filterRed, filters);
        }

        /// <summary>
        /// Transakce - Metoda vrati pocty vsechch zasilek, zasilek k prevzeti a zastavenych na SU nebo Funkci u ktere jsou pravo spoustet. Jde o provedeni 3 pocitani v ramci jedno transakce.
        /// </summary>
        /// <param name="ixs">Identifikátor pro vyhledávání zásilek (funkce nebo SU).</param>
        /// <param name="type">Typ ixs.</param>
        /// <param name="_vsechny">Vystupni parametr pocet vsech zasilek v seznamu RedistribuceZasilky.</param>
        /// <param name="_kPrevzeti">Vystupni parametr pocet zasilek v seznamu RedistribuceZasilky, ktere jsou k prevzeti.</param>
        /// <param name="_kZastavene">Vystupni parametr pocet zasilek v seznamu RedistribuceZasilky, ktere jsou zastaveny.</param>
        /// <param name="filters">Typované filtry.</param>        
        [GTransactionException(23900309, 23920005)]// Chyba transakce uzivatele.
        private void Trans_RedistribuceZasilkyKPrevzetiPocty(GString ixs, IxsType type, out int _vsechny, out int _kPrevzeti, out int _kZastavene, 
                                                             params GFilter<ColRedistribuceZasilky>[] filters)
        {
            // All three counts use the same ixs, type and typed filters, and they differ only in
            // filterRed. FiltrovaniVypnuto adds no priz_red condition, SRedistribuci adds priz_red
            // = 10, and BezRedistribuce adds priz_red = 0.
            _vsechny = RedistribuceZasilkyPocet(false, ixs, type, new GString(12, true), ZasilkyFilterSdr.Vsechny, ZasilkyFilterRed.FiltrovaniVypnuto, filters);
            _kPrevzeti = RedistribuceZasilkyPocet(false, ixs, type, new GString(12, true), ZasilkyFilterSdr.Vsechny, ZasilkyFilterRed.SRedistribuci, filters);
            _kZastavene = RedistribuceZasilkyPocet(false, ixs, type, new GString(12, true), ZasilkyFilterSdr.Vsechny, ZasilkyFilterRed.BezRedistribuce, filters);
        }

        /// <summary>
        /// Metoda vrati seznam zásilek ve sdružujících obálkách.
        /// </summary>
        /// <param name="sxsSdruzujiciObalky">Řetězec pro vyhledávání v sdružujících obálkách.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Seznam předaných zásilek, které mají být přesunuty na jiný útvar.</returns>
        public GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkySdruzene(GString sxsSdruzujiciObalky, 
                                                                                 params GFilter<ColRedistribuceZasilky>[] filters)
        {
            // With vlozene true, only priz_obal = 20 and the given sxs_obal are applied together
            // with the typed filters. The blank GString(12, true) and IxsType.IxsSu arguments,
            // filterSdr and filterRed have no effect.
            return RedistribuceZasilkyInternal(true, new GString(12, true), IxsType.IxsSu, sxsSdruzujiciObalky, 
                ZasilkyFilterSdr.Vsechny, ZasilkyFilterRed.FiltrovaniVypnuto, filters);
        }

        /// <summary>
        /// Metoda zpracovava data pro seznam RedistribuceZasilkyKPredani. Vraci zaznamy zasilek ve sdruzujících obalkách/které nejsou ve sdružujících obalkách nebo které nejsou k předání / k prevzeti.
        /// </summary>
        /// <param name="vlozene">Identifikator pro ktery z pripadu se seznam generuje.</param>
        /// <param name="ixs">Identifikátor pro vyhledávání zásilek (funkce nebo SU).</param>
        /// <param name="type">Typ ixs.</param>
        /// <param name="sxsObal">Řetězec pro vyhledávání v sdružujících obálkách.</param>
        /// <param name="filterSdr">Filtr zásilek.</param>
        /// <param name="filterRed">Filtr zásilek.</param>
        /// <param name="filters">Typované filtry.</param>
        /// <returns>Data pro seznam RedistribuceZasilkyKPredani.</returns>
        private GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkyInternal(bool vlozene, GString ixs, IxsType type, GString sxsObal,
                                                                                  ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed,
                                                                                  params GFilter<ColRedistribuceZasilky>[] filters)
        {
            try
            {
                ReinitServerContext();

                // Turning off EnforceConstraints lets rows load into the typed dataset even where
                // they would break its declared constraints.
                GSeznamZasilekDataSet lDataSet = new GSeznamZasilekDataSet() { EnforceConstraints = false };

                // The alias "wfldprj" is passed to the GetSelectField... helpers so that the
                // columns they produce refer to the same table alias as the rest of the SELECT.
                string ZkratkaKody = "wfldprj";
                string selectString = "SELECT " +
                   "   wfldprj.ixp," +
                   "   wfldprj.lic," +
                   "   wfldprj.por_cislo," + GetSelectFieldZpusobDorTxt(ZkratkaKody) + GetSelectFieldDruhZasTxt(ZkratkaKody) +
                   GetSelectFieldDruhZasZachTxt(ZkratkaKody) +
                   "   wfldprj.id_dorucenky," +
                   "   wfldprj.ixs_esu," +
                   "   (SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, " +
                   "   wfldprj.lic_zast," +
                   "   wfldprj.por_zast," +
                   "   (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, " +
                   "   (SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu AND gdpr_gindesu.lic = wfldprj.lic_zast AND gdpr_gindesu.por_zast = wfldprj.por_zast ) as zast_txt, " +
                   "   wfldprj.akt_ixs_su," +
                   "   ginsfun.nazev_rf," +
                   "   ginsfun.nazev_su," +
                   "   wfldprj.sxs_obal," +
                   "   wfldprj.priz_obal," +
                   "   wfldprj.s_orig," +
                   "   wfldprj.zpusob_dor," +
                   "   wfldprj.pod_cislo," +
                   "   wfldprj.st0," +
                   "   wfldprj.st1," +
                   "   wfldprj.st2," +
                   "   wfldprj.st3," +
                   "   wfldprj.st4," +
                   "   wfldprj.st5," +
                   "   wfldprj.st6," +
                   "   wfldprj.st7," +
                   "   wfldprj.typ_obs_ob," +
                   "   wfldprj.poznamka," +
                   "   wfldprj.trid_vyp," +
                   "   wfldprj.k_v," +
                   "   wfldprj.cj," +
                   "   wfldprj.dat_pod," +
                   "   wfldprj.dat_zmena," +
                   "   wfldprj.priz_red,"
                  + " (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = wfldprj.ixp) AS ixs_typ_txt, "+
                   "   wfldprj.priz_hro_sdr, " +
                   "   wfldprj.komb_sluzeb, "+
                   "   wfldprj.komb_sluzeb_txt, "+
                   "   wfldprj.priz_doruc, "+
                   "(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = wfldprj.druh_zas AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb) as soubor_obr_m ";
                // FROM lists wfldprj and ginsfun separated by a comma. They are joined only by the
                // start_ixs_fun condition added below.
                string from = " FROM vas.wfldprj wfldprj, vas.ginsfun ginsfun "
                    + " WHERE ";

                GWhereBuilder whereB = PrepareRedistribuceZasilkyFilters(filters);

                // This join condition supplies nazev_rf and nazev_su from the item's starting
                // function. It also drops items whose start_ixs_fun has no ginsfun row.
                whereB.Add("wfldprj.start_ixs_fun = ginsfun.ixs_fun");

                // In the enclosed case, the items in one combining envelope are matched only by
                // sxs_obal, and owner and flag filters are not used. Otherwise the items must have
                // s_dor = 10, lie outside such envelopes and belong to the current owner.
                if (vlozene)
                {
                    whereB.Add("wfldprj.priz_obal = 20");
                    whereB.Add("wfldprj.sxs_obal", OperatorEnum.Equals, sxsObal);
                }
                else
                {
                    whereB.Add("wfldprj.s_dor = 10");
                    whereB.Add("wfldprj.priz_obal <> 20");

                    // ixs is matched against the current unit or the current function (akt_ixs_su
                    // or akt_ixs_fun). Any other type adds no owner condition.
                    if (type == IxsType.IxsSu)
                        whereB.Add("wfldprj.akt_ixs_su", OperatorEnum.Equals, ixs);
                    else if (type == IxsType.IxsFun)
                        whereB.Add("wfldprj.akt_ixs_fun", OperatorEnum.Equals, ixs);

                    // Only the two named filterSdr values add a priz_hro_sdr condition. Any other
                    // value, such as Vsechny, leaves it out.
                    if (filterSdr == ZasilkyFilterSdr.ZasilkyVeSdruzujicichObalkach)
                        whereB.Add("wfldprj.priz_hro_sdr = 1 ");
                    else if (filterSdr == ZasilkyFilterSdr.BezZasilekVeSdruzujicichObalkach)
                        whereB.Add("wfldprj.priz_hro_sdr = 0 ");

                    // Only SRedistribuci and BezRedistribuce add a priz_red condition.
                    // FiltrovaniVypnuto leaves it out, which is how the total count in
                    // Trans_RedistribuceZasilkyKPrevzetiPocty is obtained.
                    if (filterRed == ZasilkyFilterRed.SRedistribuci)
                        whereB.Add("wfldprj.priz_red = 10 ");
                    else if (filterRed == ZasilkyFilterRed.BezRedistribuce)
                        whereB.Add("wfldprj.priz_red = 0");
                }

                FillDataTable(lDataSet.Seznam, selectString + from, whereB);

                foreach (GSeznamZasilekDataSet.SeznamRow lRow in lDataSet.Seznam.Rows)
                {
                    // The item icon is computed from priz_red and from priz_obal, which is parsed
                    // with GInt16.Parse.
                    lRow.doctype_bitmap = (int) (IkonaZasilky((int)lRow.priz_red, (int)GInt16.Parse(lRow.priz_obal)));

                    GWflCommon.AddSxs(lRow);

                    // The combined name is the trimmed nazev_rf plus ", " plus the trimmed
                    // nazev_su. For example, "Ref  " and " Su" give "Ref, Su".
                    lRow.nazev_rf_su = GString.Parse(lRow["nazev_rf"]).Trimmed + (GString)", " + GString.Parse(lRow["nazev_su"]).Trimmed;
                    // The addressee name and postal columns are filled by GWflCommon helpers from
                    // the same row, after its other derived columns are set.
                    GWflCommon.SetAdresatJmeno(lRow);
                    GWflCommon.SetAdresatPosta(lRow);
                }
                // The item list is passed to ZalogujGdpr with the code string "AEJNPH", unlike the
                // "AEJNP" used for the two entity lists.
                ZalogujGdpr(lDataSet.Seznam, EsuZmenaHistorie.AplikaceWFL,
                    "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNPH");

                return lDataSet.Seznam;
            }
            catch (GNonFatalException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400283, 23421196, ex);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda vraci pocet zasilek na dany subjekt za danych podminek.
        /// </summary>
        /// <param name="vlozene">Rozlisovani, jestli pocitame zasilky v obalkach nebo zasilky mimo obalky</param>
        /// <param name="ixs">Ixs aktualni funkce/su.</param>
        /// <param name="type">Typ ixs.</param>
        /// <param name="sxsObal">Sxs sdruzujiciho obalu.</param>
        /// <param name="filterSdr">Filtr zasilek.</param>
        /// <param name="filterRed">Filtr zasilek.</param>
        /// <param name="filters">Typovane filtry.</param>
        /// <returns>Pocet zasilek za danych podminek.</returns>
        private int RedistribuceZasilkyPocet(bool vlozene, GString ixs, IxsType type, GString sxsObal, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed,
                                             params GFilter<ColRedistribuceZasilky>[] filters)
        {
            // The item conditions of RedistribuceZasilkyInternal are repeated here step by step,
            // but the count reads wfldprj alone, without the ginsfun join or its start_ixs_fun
            // condition. This method does not call ReinitServerContext or CondDbDisconnect itself.
            GWhereBuilder whereB = PrepareRedistribuceZasilkyFilters(filters);

            if (vlozene)
            {
                whereB.Add("wfldprj.priz_obal = 20");
                whereB.Add("wfldprj.sxs_obal", OperatorEnum.Equals, sxsObal);
            }
            else
            {
                whereB.Add("wfldprj.s_dor = 10");
                whereB.Add("wfldprj.priz_obal <> 20");

                if (type == IxsType.IxsSu)
                    whereB.Add("wfldprj.akt_ixs_su", OperatorEnum.Equals, ixs);
                else if (type == IxsType.IxsFun)
                    whereB.Add("wfldprj.akt_ixs_fun", OperatorEnum.Equals, ixs);

                if (filterSdr == ZasilkyFilterSdr.ZasilkyVeSdruzujicichObalkach)
                    whereB.Add("wfldprj.priz_hro_sdr = 1 ");
                else if (filterSdr == ZasilkyFilterSdr.BezZasilekVeSdruzujicichObalkach)
                    whereB.Add("wfldprj.priz_hro_sdr = 0 ");

                if (filterRed == ZasilkyFilterRed.SRedistribuci)
                    whereB.Add("wfldprj.priz_red = 10 ");
                else if (filterRed == ZasilkyFilterRed.BezRedistribuce)
                    whereB.Add("wfldprj.priz_red = 0");
            }

            // The builder provides the condition text with placeholders (WhereQM) and the matching
            // values (WhereValues) separately, and these go straight to Database.SQL.SelectCount.
            return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldprj wfldprj WHERE " + whereB.WhereQM, whereB.WhereValues);
        }

        /// <summary>
        /// Metoda vraci pocet zasilek na dany subjekt za predem danych podminek.
        /// </summary>
        /// <param name="ixs">Ixs aktualni funkce/su.</param>
        /// <param name="type">Typ ixs.</param>        
        /// <returns>Pocet zasilek za danych podminek.</returns>
        [GTransactionException(23900542, 23920005)]// Chyba transakce uzivatele.
        private int Trans_GetPocetZasilek(GString ixs, IxsType type)
        {
            // A fresh builder is used with no typed filters. Items are counted by their starting
            // unit or function (start_ixs_su or start_ixs_fun), not by the current owner used in
            // the lists.
            GWhereBuilder whereB = new GWhereBuilder();

            if (type == IxsType.IxsSu)
                whereB.Add("wfldprj.start_ixs_su", OperatorEnum.Equals, ixs);
            else if (type == IxsType.IxsFun)
                whereB.Add("wfldprj.start_ixs_fun", OperatorEnum.Equals, ixs);

            return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldprj wfldprj WHERE " + whereB.WhereQM, whereB.WhereValues);
        }

        /// <summary>
        /// Metoda vraci pocet zasilek na dany entity za predem danych podminek.
        /// </summary>
        /// <param name="_ixp">identifikator entity</param>
        /// <param name="_stav">stav</param>
        /// <returns>Pocet zasilek za danych podminek.</returns>
        [GTransactionException(23900744, 23920005)]// Chyba transakce uzivatele.
        private int Trans_GetPocetZasilekEntity(GString _ixp, StavZasilkyEnum _stav)
        {
            // An empty or null ixp is rejected before any query is built.
            if (_ixp == null || _ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23900746, "ixp");
            

            GWhereBuilder whereB = new GWhereBuilder();

            // The delivery state is compared through the short value of StavZasilkyEnum. Items
            // with priz_obal 20, the value the enclosed branch of the list uses, are excluded,
            // just as in the non-enclosed branch of RedistribuceZasilkyInternal.
            whereB.Add("wfldprj.s_dor", OperatorEnum.Equals, new GInt16((short)_stav));
            whereB.Add("wfldprj.priz_obal", OperatorEnum.Different, new GInt16(20));
            whereB.Add("wfldprj.ixp", OperatorEnum.Equals, _ixp);

            // The three conditions are combined into one COUNT over wfldprj for the single entity
            // _ixp.
            return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldprj wfldprj WHERE " + whereB.WhereQM, whereB.WhereValues);
        }

        #endregion
    }
}
