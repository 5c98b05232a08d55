/*
 * Builds list queries over vas.wflspid records, fills typed data tables from them, adds icon and
 * status values to each row, and logs the displayed rows through ZalogujGdpr before returning.
 * Each list has short overloads that pass newTransaction as true, and the spisy lists build a
 * WflListDto from UzivSloupceSeznamu(); the longest overload does the work. That overload runs in
 * a fixed order: optional ReinitServerContext, extra columns, SELECT text ending in " WHERE ",
 * conditions collected in a builder, FillDataTable, per-row decoration, logging. When
 * newTransaction is true, the finally block calls CondDbDisconnect whether the query succeeded or
 * threw. GNonFatalException passes through, and any other exception is wrapped in
 * GWflServerException with codes specific to the method.
 */
using System;
using System.Data;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Tools;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
using IxsType = Telvovio.Wfl.Interface.IxsType;

namespace Telvovio.Wfl.Server;

public partial class GWflLists
{
    #region Nevyriezene Nerozdelene

    /// <summary>
    /// Passes newTransaction as true, so the method reinitialises the server context itself and
    /// disconnects when it finishes.
    /// </summary>
    public SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable NevyrizeneNerozdelene(
        WflListDto listDto, params GFilter<ColNevyrizeneNerozdelene>[] filters)
    {
        return NevyrizeneNerozdelene(listDto, true, filters);
    }

    /// <summary>
    /// Returns rows whose wflstop record has both ixs_su_do and ixs_su_akt equal to the session
    /// IxsSu, narrowed further by the caller's filters and the session-based filters added below.
    /// </summary>
    public SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable NevyrizeneNerozdelene(
        WflListDto listDto, bool newTransaction, params GFilter<ColNevyrizeneNerozdelene>[] filters)
    {
        try
        {
            // With false, the caller owns the context: this method neither reinitialises nor
            // disconnects, so it can run inside the caller's work.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            var data = new SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable();

            var misto =
                "wflspid.misto_vzniku,(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu, ";

            // The fragment comes from GWflSearch and must end with its own comma separator,
            // because the next literal starts directly with wflstop.ucel_dist.
            misto = new GWflSearch().GetSelectMistoVznikuAOdesilatel(true);

            // The text stops at " WHERE " with no condition; the conditions collected in
            // whereBuilder complete it when both are passed to FillDataTable. The vlastnik
            // subquery joins the trimmed nazev_ref and nazev of the function in ixs_fun_akt with a
            // comma and a space.
            var sql =
                "SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.nazev,wflspid.akt_znacka," + misto +
                "wflstop.ucel_dist,wflspid.stav_dist,wflspid.priz_spis,wflspid.typ_spis,wflspid.s_odes,wflspid.stav_pis,wflspid.typ_ag,wflstop.ixs_fun_akt,wflstop.ixs_fun_cil," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " +
                SqlConcat + SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.puvod, " +
                "wflspid.priz_view_ssl,wflspid.uzo,wflspid.ixp_spis_prir,wflspid.dat_pod, " +
                AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) +
                UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                " FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE ";
            // Caller filters are turned into conditions first, and the fixed conditions below are
            // added to the same builder.
            var whereBuilder = PrepareNevyrizeneNerozdeleneFilters(filters);
            // Join condition between the two tables in the FROM list. Without it, every wflspid
            // row would pair with every wflstop row.
            whereBuilder.Add("wflstop.ixp = wflspid.ixp");
            // Both the target unit and the current unit must be the session unit, so records that
            // were sent elsewhere or have not yet arrived are excluded.
            whereBuilder.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);
            whereBuilder.Add("wflstop.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
            // FilterDok is added as raw text prefixed with "wflspid.", so it must start with a
            // column of that table. An empty value adds no condition.
            if (FilterDok != string.Empty)
            {
                whereBuilder.Add("wflspid." + FilterDok);
            }

            // Session-based access, ico and group restrictions narrow the result further before
            // the query runs.
            PridejFiltrNaPristup(whereBuilder, "wflspid");
            PridejFiltrNaIco(whereBuilder);
            PridejFiltrNaSkupinuFunkci(whereBuilder);
            PridejFiltrNaSkupinuUzlu(whereBuilder);
            FillDataTable(data, sql, whereBuilder);

            // Runs after the table is filled and before the per-row icon loop.
            CreateGinsfunHash();
            AddImageColumnsDokSpis(data);
            foreach (DataRow row in data.Rows)
            {
                AddIkonyWflClassic(row);
            }

            // Logs one view event, EsuZmenaHistorie.Nahled, for the returned rows. The string
            // arguments name the columns lic_zast, por_zast and typ_zo and pass the code "AEJNP".
            ZalogujGdpr(data, EsuZmenaHistorie.Nahled, "", "", "", "lic_zast", "por_zast", "typ_zo",
                "", "AEJNP");

            return data;
        }
        catch (GNonFatalException ex)
        {
            throw ex;
        }
        catch (Exception ex2)
        {
            // Any unexpected error becomes a GWflServerException that carries the two numeric
            // codes and the original exception as its cause.
            throw new GWflServerException(23400284, 23421165, ex2);
        }
        finally
        {
            // Runs on success and on every exception path, so a context opened by
            // ReinitServerContext above is always paired with CondDbDisconnect.
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }
    #endregion

    #region NevyrizeneSpisyKeZpracovani

    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd,
        IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        return NevyrizeneSpisyKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, true, filters);
    }

    /// <summary>
    /// Fills the user column definition from UzivSloupceSeznamu() when the caller supplies no
    /// WflListDto.
    /// </summary>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd,
        IxsType odType, GDate from, GDate to, bool zmenaNotPodani, bool newTransaction, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        var lDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
        return NevyrizeneSpisyKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, lDto, newTransaction, filters);
    }

    /// <summary>
    /// Same as the worker overload, with newTransaction defaulting to true.
    /// </summary>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd,
        IxsType odType, GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        return NevyrizeneSpisyKeZpracovani(ixsOd, odType, from, to, zmenaNotPodani, listDto, true, filters);
    }

    /// <summary>
    /// Vrati pro zobrazeni nevyrizene spisy na pracovni plose
    /// </summary>
    /// <param name="ixsOd">ixs funkce ci uzlu</param>
    /// <param name="odType">0-funkce, 1- uzel</param>
    /// <param name="zmenaNotPodani">Datum byl zmena nebo podani</param>
    /// <param name="filters">Firltry</param>
    /// <returns>data</returns>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd,
        IxsType odType, GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, bool newTransaction,
        params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        // The checks run before the try block, so GArgumentNullException reaches the caller
        // unwrapped, and no context is reinitialised or disconnected.
        if (ixsOd == null || ixsOd.IsNull)
        {
            throw new GArgumentNullException(23401497, "ixsOd");
        }

        if (from == null || from.IsNull)
        {
            throw new GArgumentNullException(23401498, "from");
        }

        if (to == null || to.IsNull)
        {
            throw new GArgumentNullException(23401499, "to");
        }

        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // td is the value resolved from "to" and serves as the inclusive upper bound of the
            // date range, while "from" is used unchanged as the lower bound.
            var td = IGWflCommon.ResolveDateTimeDo(to);

            var data = new SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable();
            // These columns are created before the fill so that the row loop can write icons and
            // the DilciTerminEnum value into every row.
            AddColumnDoctypeBitmap(data);
            AddColumnElBitmap(data);
            AddColumnImgVyr(data);
            data.Columns.Add("dilci_termin", typeof(DilciTerminEnum));
            AddColumnTypEntityIco(data);
            AddColumnTechnickeVlastnostiIco(data);
            AddColumnStavZpracovaniIco(data);

            var selTermin = "";
            var selPoznamka = "";
            // When ssl_term_pouz is non-zero (default 0), a dat_dtermin column is selected. The
            // row loop checks the same parameter before reading that column, so both checks must
            // agree or the read would throw.
            if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
            {
                selTermin =
                    ",(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
            }

            var projitDetailPoz = false;
            // The note column is added only when ssl_sez_pozn is non-zero and the list is for the
            // session's own function. The note is matched on the session IxsSu, quoted through
            // ZdvojApostrofy.
            if (Configuration.GetDatabaseParameter("ssl_sez_pozn", 0) != 0 && ixsOd == SessionInfo.IxsFun)
            {
                selPoznamka +=
                    ",(select pzn.poznamka from vas.wfldpzn pzn where pzn.ixp = wflspid.ixp and pzn.ixs = '" +
                    ZdvojApostrofy((string)SessionInfo.IxsSu) +
                    "') AS pzn";
                // Records that the pzn column exists, so the row loop can replace its DBNull
                // values.
                projitDetailPoz = true;
            }

            // The alias passed here must match the LEFT OUTER JOIN alias declared in the FROM
            // clause below, or the generated columns would refer to an unknown table.
            var misto = GetSelectMistoVznikuAOdesilatelProSpisyPriOuterJoinu("wflspio_sslsdcj");

            // The INNER JOIN keeps only records that have an sslsdcj row. The outer join on
            // ixp_init keeps records whose initial item has no wflspio row, leaving ixs_esu null
            // for them. dat_pod_init is the dat_pod of the record named by sslsdcj.ixp_init.
            var sql =
                "SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.nazev,wflspid.akt_znacka," + misto +
                "wflspid.stav_pis,wflspid.typ_ag,wflspid.ixs_fun_akt,wflspid.ixs_su_akt," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " +
                SqlConcat + SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, wflspid.s_ele,wflspid.s_fyz,wflspid.s_sgn,wflspid.s_prij, wflspid.puvod, wflspid.s_odes,wflspid.typ_spis, wflspid.priz_view_ssl,wflspid.uzo,wflspid.ixp_spis_prir,wflspid.dat_pod," +
                "sslsdcj.dat_vyriz_do, (SELECT i.dat_pod FROM vas.wflspid i WHERE i.ixp = sslsdcj.ixp_init) AS dat_pod_init,wflspid.spis_pl,wflspid.spis_znak," +
                AddSloupceVecnaSkupina(false) +
                "wflspid.priz_spis,(SELECT sslspid.dat_pr_moc FROM vas.sslspid sslspid WHERE wflspid.ixp = sslspid.ixp) AS dat_pr_moc," +
                AddSloupceEpk() +
                AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) +
                UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                selTermin + selPoznamka +
                " FROM vas.wflspid wflspid " +
                " INNER JOIN vas.sslsdcj sslsdcj ON sslsdcj.ixp_spis = wflspid.ixp " +
                " LEFT OUTER JOIN vas.wflspio wflspio_sslsdcj ON wflspio_sslsdcj.ixp = sslsdcj.ixp_init" +
                " WHERE ";

            // The filter helper sets projitFilters through ref and decides whether the default
            // status restriction below is applied.
            var projitFilters = false;
            var where = PrepareNevyrizeneSpisyKeZpracovaniFilters(ref projitFilters, filters);

            where.Add("wflspid.ixp = sslsdcj.ixp_spis");
            where.Add("sslsdcj.priz_akt = 1");

            // When the helper leaves projitFilters false, only records with stav_pis 10 are
            // listed.
            if (!projitFilters)
            {
                where.Add(
                    "wflspid.stav_pis = 10");
            }

            where.Add("wflspid.stav_dist = 0");

            // For IxsType.IxsSu the owner is matched on ixs_su_akt and group and access filters
            // are added. For IxsFun the owner is matched only on ixs_fun_akt. Any other value adds
            // no owner condition.
            if (odType == IxsType.IxsSu)
            {
                where.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                PridejFiltrNaSkupinuFunkci(where);
                PridejFiltrNaPristup(where, "wflspid");
            }
            else if (odType == IxsType.IxsFun)
            {
                where.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
            }

            // zmenaNotPodani selects which date column the range applies to: true uses dat_zmena,
            // false uses dat_pod. Both bounds are inclusive.
            if (zmenaNotPodani)
            {
                where.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                where.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, td);
            }
            else
            {
                where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, td);
            }

            if (FilterDok != string.Empty)
            {
                where.Add("wflspid." + FilterDok);
            }

            // Adds the access restriction whenever the requested owner is not the session's own
            // function.
            if (ixsOd != SessionInfo.IxsFun)
            {
                PridejFiltrNaPristup(where, "wflspid");
            }

            PridejFiltrNaIco(where);

            FillDataTable(data, sql, where);

            // The helper returns a DataTable that is cast back to the typed table and replaces
            // data, so the rows below come from the returned table.
            data = (SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable)AddColumnsTypEntityOrder2(data);

            foreach (SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyRow row in data.Rows)
            {
                // Computes the icon from the constant 1, the m_oUcelDist field and the row's
                // numeric columns, each parsed with GInt16.Parse.
                var typeBitmapZpracSpisu = IkonaTypPisemnosti(GInt16.Parse(1), m_oUcelDist,
                    GInt16.Parse(row["typ_ag"]), GInt16.Parse(row["s_fyz"]), GInt16.Parse(row["s_ele"]),
                    GInt16.Parse(row["s_prij"]), GInt16.Parse(row["puvod"]), GInt16.Parse(row["typ_spis"]),
                    (string)row.ixp_spis_prir);
                SetColumnDoctypeBitmap(row, typeBitmapZpracSpisu);
                row["doctype_bitmap"] = typeBitmapZpracSpisu;
                AddIkonaElektronicka(row);
                AddIkonaTerminVyrizeni(row);
                if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
                {
                    // Derives the partial-deadline state from dat_dtermin, which exists only when
                    // the same parameter added it to the SELECT.
                    row["dilci_termin"] = StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                }
                else
                {
                    // Without the parameter, every row gets StavNemaTermin.
                    row["dilci_termin"] = DilciTerminEnum.StavNemaTermin;
                }

                // A record with no note would otherwise keep DBNull in pzn, so an empty GString is
                // stored instead.
                if (projitDetailPoz && row["pzn"].Equals(DBNull.Value))
                {
                    row["pzn"] = new GString("");
                }

                AddIkonyWflClassic(row);
                // Processes the columns that AddSloupceEpk added to the SELECT.
                ZpracujSloupceEpk(row);
            }

            //gdpr logovani zobrazeni pisemnosti 
            ZalogujGdpr(data, EsuZmenaHistorie.Nahled, "", "", "", "lic_zast", "por_zast", "typ_zo",
                "", "AEJNP");

            return data;
        }
        catch (GNonFatalException)
        {
            // A bare throw rethrows the exception unchanged, with its stack trace kept, so
            // non-fatal errors reach the caller unwrapped.
            throw;
        }
        catch (Exception ex2)
        {
            throw new GWflServerException(23400285, 23421166, ex2);
        }
        finally
        {
            // Pairs with the ReinitServerContext call at the start of the try block.
            if (newTransaction) CondDbDisconnect();
        }
    }

    /// <summary>
    /// Vrati spolecnou cast selectu sloupcu mist vzniku a se odesilatele
    /// </summary>
    /// <param name="aliasWflspio">alias wflspio</param>
    /// <returns></returns>
    public string GetSelectMistoVznikuAOdesilatelProSpisyPriOuterJoinu(string aliasWflspio)
    {
        // typDb is read from GEsuCommon.gin_rad_esusap and passed to the database function as a
        // quoted string.
        var typDb = new Esu.Server.GEsuCommon().gin_rad_esusap;

        // Database parameters are read as strings, with defaults "1" and "0" when they are not
        // set.
        string gin_nsez_gdpr = Configuration.GetDatabaseParameter("gin_nsez_gdpr", "1");
        string ssl_hled_zod = Configuration.GetDatabaseParameter("ssl_hled_zodes", "0");

        // Builds a call to vas.fn_esu_get_mistov with the given alias's ixs_esu, wflspid.ixp, the
        // session unit and function, typDb and the two parameters, each quoted by ZdvojApostrofy.
        // The query must therefore use the alias wflspid.
        string selectMista =
            "vas.fn_esu_get_mistov(" + aliasWflspio + ".ixs_esu, wflspid.ixp,'" +
            ZdvojApostrofy((string)ServerContext.GetSessionInfo().IxsSu) +
            "','" +
            ZdvojApostrofy((string)ServerContext.GetSessionInfo().IxsFun) + "','" + ZdvojApostrofy(typDb) + "'," +
            "'" + ZdvojApostrofy(gin_nsez_gdpr) + "','" + ZdvojApostrofy(ssl_hled_zod) + "') as misto_vzniku,";

        // Adds ixs_esu and a typ_esu subquery from ginsesu. The fragment ends with a comma and
        // space, so the caller appends the next column directly.
        selectMista += aliasWflspio +
                       ".ixs_esu as ixs_esu, " +
                       " (SELECT ginsesu_gdpr.typ_esu FROM vas.ginsesu ginsesu_gdpr ";
        selectMista += "WHERE " + aliasWflspio + ".ixs_esu = ginsesu_gdpr.ixs_esu) as typ_esu, ";

        return selectMista;
    }

    /// <summary>
    /// Doubles every single quote so the value stays inside an SQL string literal, for example
    /// O'Hara becomes O''Hara. A null value returns null, which string concatenation turns into
    /// empty text.
    /// </summary>
    private static string ZdvojApostrofy(string value)
    {
        return value?.Replace("'", "''");
    }
    #endregion

    #region TypoveSpisy

    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType,
        GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        return TypoveSpisy(ixsOd, odType, from, to, zmenaNotPodani, true, filters);
    }

    /// <summary>
    /// Fills the user column definition from UzivSloupceSeznamu() when the caller supplies no
    /// WflListDto.
    /// </summary>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType,
        GDate from, GDate to, bool zmenaNotPodani, bool newTransaction, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        var lDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
        return TypoveSpisy(ixsOd, odType, from, to, zmenaNotPodani, lDto, newTransaction, filters);
    }

    /// <summary>
    /// Same as the worker overload, with newTransaction defaulting to true.
    /// </summary>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType,
        GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        return TypoveSpisy(ixsOd, odType, from, to, zmenaNotPodani, listDto, true, filters);
    }

    /// <summary>
    /// Vrati pro zobrazeni nevyrizene spisy na pracovni plose
    /// </summary>
    /// <param name="ixsOd">ixs funkce ci uzlu</param>
    /// <param name="odType">0-funkce, 1- uzel</param>
    /// <param name="zmenaNotPodani">Datum byl zmena nebo podani</param>
    /// <param name="filters">Firltry</param>
    /// <returns>data</returns>
    public SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType,
        GDate from, GDate to, bool zmenaNotPodani, WflListDto listDto, bool newTransaction,
        params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters)
    {
        // Validation runs before the try block, so these exceptions are not wrapped or followed by
        // a disconnect.
        if (ixsOd == null || ixsOd.IsNull)
        {
            throw new GArgumentNullException(21900280, "ixsOd");
        }

        if (from == null || from.IsNull)
        {
            throw new GArgumentNullException(21900281, "from");
        }

        if (to == null || to.IsNull)
        {
            throw new GArgumentNullException(21900282, "to");
        }

        try
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            var td = IGWflCommon.ResolveDateTimeDo(to);

            var data = new SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable();
            AddColumnDoctypeBitmap(data);
            AddColumnElBitmap(data);
            AddColumnImgVyr(data);
            data.Columns.Add("dilci_termin", typeof(DilciTerminEnum));
            AddColumnTypEntityIco(data);
            AddColumnTechnickeVlastnostiIco(data);
            AddColumnStavZpracovaniIco(data);

            var selTermin = "";

            if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
            {
                selTermin =
                    ",(SELECT wflster.dat_termin FROM vas.wflster wflster WHERE wflster.ixp = wflspid.ixp) AS dat_dtermin";
            }

            // Lists records joined to ginsvsk through ixs_vsk, adding AddNazevTypSpis columns and
            // AddSloupceVecnaSkupina(true). There is no sslsdcj join and no stav_dist condition,
            // unlike NevyrizeneSpisyKeZpracovani.
            var sql =
                "SELECT wflspid.ixp,wflspid.dat_zmena,wflspid.nazev,wflspid.akt_znacka,wflspid.stav_pis,wflspid.priz_spis,wflspid.typ_ag,wflspid.ixs_fun_akt,wflspid.ixs_su_akt," +
                "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " +
                SqlConcat + SqlTrim("ginsfun.nazev") +
                " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, wflspid.s_ele,wflspid.s_fyz,wflspid.s_sgn,wflspid.s_prij, wflspid.puvod, wflspid.s_odes,wflspid.typ_spis, wflspid.priz_view_ssl,wflspid.uzo,wflspid.ixp_spis_prir,wflspid.dat_pod," +
                AddNazevTypSpis() +
                AddSloupceVecnaSkupina(true) +
                AddUzivatelskeSloupce((string)listDto.UserColumnsVlastnosti) +
                UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                selTermin +
                " FROM vas.wflspid wflspid, vas.ginsvsk ginsvsk " +
                " WHERE ";

            var projitFilters = false;
            var where = PrepareNevyrizeneSpisyKeZpracovaniFilters(ref projitFilters, filters);

            where.Add("wflspid.ixs_vsk = ginsvsk.ixs_vsk");
            // Owner selection works as in NevyrizeneSpisyKeZpracovani: unit, function, or no owner
            // condition for any other IxsType.
            if (odType == IxsType.IxsSu)
            {
                where.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, ixsOd);
                PridejFiltrNaSkupinuFunkci(where);
                PridejFiltrNaPristup(where, "wflspid");
            }
            else if (odType == IxsType.IxsFun)
            {
                where.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsOd);
            }

            // true filters on dat_zmena and false on dat_pod, from "from" to td inclusive.
            if (zmenaNotPodani)
            {
                where.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
                where.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, td);
            }
            else
            {
                where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, td);
            }

            if (FilterDok != string.Empty)
            {
                where.Add("wflspid." + FilterDok);
            }

            // Adds the access restriction whenever the requested owner is not the session's own
            // function.
            if (ixsOd != SessionInfo.IxsFun)
            {
                PridejFiltrNaPristup(where, "wflspid");
            }

            FillDataTable(data, sql, where);

            // Each row gets its document icon from AddIkonaPisemnosti, rather than the
            // IkonaTypPisemnosti call used in NevyrizeneSpisyKeZpracovani.
            foreach (SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyRow row in data.Rows)
            {
                AddIkonaPisemnosti(row);
                AddIkonaElektronicka(row);
                AddIkonaTerminVyrizeni(row);
                // dat_dtermin is read only under the same parameter check that added it to the
                // SELECT.
                if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
                {
                    row["dilci_termin"] = StavDilciTermin(GDateTime.Parse(row["dat_dtermin"]));
                }
                else
                {
                    row["dilci_termin"] = DilciTerminEnum.StavNemaTermin;
                }

                AddIkonyWflClassic(row);
            }

            //gdpr logovani zobrazeni pisemnosti 
            ZalogujGdpr(data, EsuZmenaHistorie.Nahled, "", "", "", "lic_zast", "por_zast", "typ_zo",
                "", "AEJNP");

            return data;
        }
        catch (GNonFatalException)
        {
            throw;
        }
        catch (Exception ex2)
        {
            // Wraps any unexpected error in GWflServerException with this method's codes and the
            // original exception as its cause.
            throw new GWflServerException(21900283, 23421166, ex2);
        }
        finally
        {
            // Disconnects only when this call opened the context itself.
            if (newTransaction)
            {
                CondDbDisconnect();
            }
        }
    }
    #endregion
}
