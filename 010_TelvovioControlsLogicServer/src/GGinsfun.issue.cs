/*
 * Translates an array of GFilter<FilterGinsfun> values into SQL conditions over the ginsfun table,
 * and grows the caller's select and from strings in place. VytvorFiltry walks the filters once.
 * Most filters become a column condition or a ready-made condition in a GWhere, while others only
 * set local flags, capture a filter for later, or collect conditions into a separate builder.
 * After the loop, those flags and captured filters add joined tables and join conditions, so one
 * filter's effect can depend on other filters anywhere in the array. Some cases also run database
 * lookups while the conditions are being built, and EscapeSqlText prepares text that is spliced
 * into literal SQL.
 */
using System;
using System.Text.RegularExpressions;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
//using Telvovio.General.Extensions; // namespace declared by no part
//using RSV = Telvovio.ControlsLogic.Interface.RESOURCESSERVERCONTROLLOGIC; // declared by no part, not used

namespace Telvovio.ControlsLogic.Server
{
    public partial class GGinsfun
    {
        /// <summary>
        /// Returns the condition builder. Both select and from are extended with comma-prefixed
        /// fragments, so callers must pass a select that already lists columns and a from that
        /// already names the base table. A filter that adds nothing inside the loop can still
        /// change the result after it.
        /// </summary>
        internal GWhereBuilder VytvorFiltry(GFilter<FilterGinsfun>[] filters, ref string select, ref string from)
        {
            GWhereBuilder retval = new GWhereBuilder();
            // Set by the user-name and user-phase filters. It makes the code after the loop add
            // the ginvusr, ginvinu and ginsins tables once, however many of those filters appear.
            bool jeBydlisteOrOpravnen = false;
            bool zmenaFE = false;
            bool prijmenPrimar = false;
            // Held until after the loop, where a non-empty value restricts ginspod.ixs_tre.
            GFilter<FilterGinsfun> RefStRoz = null;
            bool jeSFE = false;
            bool jeInvestici = false;
            // Collects the wflvsrf conditions. They are applied after the loop, or dropped when
            // the optional ixs_sro fallback is taken.
            GWhereBuilder gWhereVpp = new GWhereBuilder();
            GWhere gWhereSROptional = null;
            bool addZavazneParams = false;
            // Table-name prefix for the vrfu table. It is taken from the RefFunkce filter or, when
            // that is absent, looked up after the loop.
            string ssl_oblast = null;
            // Captured Eko filters. The Eko cases below also search the whole array when a capture
            // is still null, so they work in whichever order the filters arrive.
            GFilter<FilterGinsfun> gFilterIco = null;
            GFilter<FilterGinsfun> gFilterRok = null;
            GFilter<FilterGinsfun> gFilterNitemLevel2 = null;
            bool jePredpis = false;
            foreach (GFilter<FilterGinsfun> filter in filters)
            {
                // Each filter starts as a condition on its own value. Its case then renames the
                // column, replaces the condition, or disables it so that the check at the end of
                // the loop skips it.
                GWhere gWhere = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterGinsfun.UzivateleFaze:
                    case FilterGinsfun.UzivatelLicence:
                        // Only a non-empty value joins the user tables, and the value is then
                        // compared against ginsins.faze. The tables themselves are added to from
                        // after the loop.
                        if (!gWhere.IsEmpty)
                        {
                            jeBydlisteOrOpravnen = true;
                            retval.Add("ginsfun.ixs_fun = ginvusr.ixs_fun");
                            retval.Add("ginvusr.ixs_usr = ginvinu.ixs_usr");
                            retval.Add("ginvinu.ixs_ins = ginsins.ixs_ins");
                            retval.Add("ginvusr.aktivita = 100");
                            retval.Add("ginvinu.aktivita = 100");
                            // The session's licence value is embedded directly in the condition
                            // text.
                            retval.Add("(ginvinu.lic = '0000' OR ginvinu.lic='" + SessionInfo.LicAdr + "')");
                            retval.Add("ginsins.aktivita = 100");
                            gWhere.Column = "ginsins.faze";
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }

                        break;
                    case FilterGinsfun.UzivatelJmeno:
                        // Same join chain as the cases above, but the value is matched against
                        // ginsins.nazev.
                        if (!gWhere.IsEmpty)
                        {
                            jeBydlisteOrOpravnen = true;
                            retval.Add("ginsfun.ixs_fun = ginvusr.ixs_fun");
                            retval.Add("ginvusr.ixs_usr = ginvinu.ixs_usr");
                            retval.Add("ginvinu.ixs_ins = ginsins.ixs_ins");
                            retval.Add("(ginvinu.lic = '0000' OR ginvinu.lic='" + SessionInfo.LicAdr + "')");
                            retval.Add("ginvusr.aktivita = 100");
                            retval.Add("ginvinu.aktivita = 100");
                            retval.Add("ginsins.aktivita = 100");
                            gWhere.Column = "ginsins.nazev";
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.RefFunkce:
                        // The value is not used as a condition. It only names the vrfu table
                        // prefix used after the loop.
                        ssl_oblast = filter.Value.ToString();
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.VrfuAktivita:
                        // Each of the three vrfu filters sets jeSFE, so that the vrfu table is
                        // joined after the loop.
                        jeSFE = true;
                        gWhere.Column = "vrfu.aktivita";
                        break;
                    case FilterGinsfun.ReferentAktivita:
                        // Causes the ginsref join through ApplyGinsRef at the end.
                        jePredpis = true;
                        gWhere.Column = "ginsref.aktivita";
                        break;
                    case FilterGinsfun.GinvreuStUtajId:
                        // Causes the ginvreu table and its join to be added after the loop.
                        jeInvestici = true;
                        gWhere.Column = "ginvreu.st_utaj_id";
                        break;
                    case FilterGinsfun.VrfuIxpDen:
                        jeSFE = true;
                        gWhere.Column = "vrfu.ixp_den";
                        break;
                    case FilterGinsfun.VrfuSubrada:
                        jeSFE = true;
                        gWhere.Column = "vrfu.subrada";
                        break;
                    case FilterGinsfun.AktivniFaze:
                        // Only a non-empty true value applies, as an EXISTS test for an sslvrfu
                        // row of this function with aktivita 100. A false or empty value adds
                        // nothing.
                        if (!gWhere.IsEmpty && ((GBoolean)gWhere.FirstOperatorValue.Value).BaseValue)
                        {
                            gWhere.SetTextWhere(" EXISTS( SELECT ixs_fun FROM vas.sslvrfu sslvrfu WHERE sslvrfu.ixs_fun = ginsfun.ixs_fun AND sslvrfu.aktivita = 100)");
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }

                        break;
                    case FilterGinsfun.ChangeSFE:
                        if (!gWhere.IsEmpty)
                        {
                            // This case and the next two only record a flag from the value. The
                            // real conditions are built after the loop, and the filter itself
                            // never becomes a condition.
                            zmenaFE = (bool)(GBoolean)filter.Value;
                        }
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.PrijmenPrimar:
                        if (!gWhere.IsEmpty)
                        {
                            prijmenPrimar = (bool)(GBoolean)filter.Value;
                        }
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.IxsTre:
                        if (!gWhere.IsEmpty)
                        {
                            addZavazneParams = (bool)(GBoolean)filter.Value;
                        }
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.RefStRozFilter:
                        if (!gWhere.IsEmpty)
                        {
                            RefStRoz = filter;
                        }
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.ActiveFunctionsOnly:
                        // The sense is inverted. An empty or non-true value restricts rows to
                        // ginsfun.priz_servis = 0, while true removes the restriction.
                        if (gWhere.IsEmpty || ((GBoolean)gWhere.FirstOperatorValue.Value) != true)
                        {
                            gWhere.Enabled = true;
                            gWhere = new GWhere("ginsfun.priz_servis", OperatorEnum.Equals, new GInt16(0));
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.ZdrojeFinanci:
                        // Only a true value applies, restricting ixs_su to values found in
                        // spisspi.
                        if (!gWhere.IsEmpty && ((GBoolean)gWhere.FirstOperatorValue.Value) == true)
                        {
                            gWhere.SetInSubselect("ginsfun.ixs_su", "SELECT spisspi.ixs_su FROM vas.spisspi spisspi");
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.LinkedPredpisy:
                        // Adds the linked spivspi id and its name to the selected columns, joins
                        // spivspi, and moves the filter's operators onto spivspi.ixs_spi.
                        if (!gWhere.IsEmpty)
                        {
                            gWhere.Enabled = true;
                            select += ", spivspi.ixs_spi, (SELECT nazev FROM vas.spisspi WHERE ixs_spi = spivspi.ixs_spi) as nazev_spi ";
                            from += ", vas.spivspi spivspi ";
                            retval.Add("spivspi.ixs_fun = ginsfun.ixs_fun");
                            retval.Add("spivspi.aktivita = 100");
                            gWhere = new GWhere("spivspi.ixs_spi", gWhere.OperatorValueList);
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.WflvsrfFilterIxsSro:
                        // The four wflvsrf filters only collect conditions into gWhereVpp. Whether
                        // those conditions are applied, or replaced by the wflvsfu fallback, is
                        // decided after the loop.
                        gWhereVpp.Add(new GWhere("wflvsrf.ixs_sro", gWhere.OperatorValueList));
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.WflvsrfFilterIxsSsa:
                        gWhereVpp.Add(new GWhere("wflvsrf.ixs_ssa", gWhere.OperatorValueList));
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.WflvsrfFilterDatOd:
                        gWhereVpp.Add(new GWhere("wflvsrf.dat_od", gWhere.OperatorValueList));
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.WflvsrfFilterDatDo:
                        gWhereVpp.Add(new GWhere("wflvsrf.dat_do", gWhere.OperatorValueList));
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.OptionalSrFilterIxsSro:
                        if (!gWhere.IsEmpty)
                        {
                            gWhereSROptional = gWhere;
                        }
                        gWhere.Enabled = false;
                        break;

                    case FilterGinsfun.ServisniFunkce:
                        // Same inverted sense as ActiveFunctionsOnly: unless the value is true,
                        // the single function id given by the literal is excluded.
                        if (gWhere.IsEmpty || ((GBoolean)gWhere.FirstOperatorValue.Value) != true)
                        {
                            gWhere.Enabled = true;
                            gWhere = new GWhere("ginsfun.ixs_fun", OperatorEnum.Different, new GString("0000SF00000Z"));
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.EnabledUcetCerpLikv:
                        // Only a true value applies, keeping functions that have a ddpvtpp row
                        // with aktivita 100.
                        if (!gWhere.IsEmpty && ((GBoolean)gWhere.FirstOperatorValue.Value) == true)
                        {
                            gWhere.Enabled = true;
                            gWhere = new GWhere("ginsfun.ixs_fun in (select ixs_fun from vas.ddpvtpp where aktivita =100)");
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;
                    case FilterGinsfun.EkoIco:
                        // Ico and Rok are only captured for use by other cases. On their own they
                        // add no condition.
                        gFilterIco = filter;
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.EkoRok:
                        gFilterRok = filter;
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.EkoUcs:
                        // Joins ekovfns, restricts its ico by the EkoIco filter when one exists,
                        // and applies this filter's value to ekovfns.ucs. The filter is remembered
                        // so that a later EkoUus can use it.
                        gFilterNitemLevel2 = filter;
                        from += ", vas.ekovfns ekovfns ";
                        retval.Add("ekovfns.ixs_fun=ginsfun.ixs_fun");
                        retval.Add("ekovfns.aktivita=100");
                        if (gFilterIco == null)
                        {
                            // EkoIco may come later in the array, so it is searched for when it
                            // has not been seen yet.
                            gFilterIco = filters.Find(FilterGinsfun.EkoIco);
                        }
                        if (gFilterIco != null)
                        {
                            retval.Add(new GWhere("ekovfns.ico", gFilterIco));
                        }
                        gWhere.Column = "ekovfns.ucs";
                        break;
                    case FilterGinsfun.EkoNks:
                        // Same pattern as EkoUcs, using ekovfte and its nks column.
                        from += ", vas.ekovfte ekovfte ";
                        retval.Add("ekovfte.ixs_fun=ginsfun.ixs_fun");
                        retval.Add("ekovfte.aktivita=100");
                        if (gFilterIco == null)
                        {
                            gFilterIco = filters.Find(FilterGinsfun.EkoIco);
                        }
                        if (gFilterIco != null)
                        {
                            retval.Add(new GWhere("ekovfte.ico", gFilterIco));
                        }
                        gWhere.Column = "ekovfte.nks";
                        break;
                    case FilterGinsfun.EkoUus:
                        from += ", vas.ekovfus ekovfus ";
                        retval.Add("ekovfus.ixs_fun=ginsfun.ixs_fun");
                        retval.Add("ekovfus.aktivita=100");
                        if (gFilterIco == null)
                        {
                            gFilterIco = filters.Find(FilterGinsfun.EkoIco);
                        }
                        if (gFilterIco != null)
                        {
                            retval.Add(new GWhere("ekovfus.ico", gFilterIco));
                        }
                        // EkoUus also restricts ekovfus.ucs by the EkoUcs filter, taken from the
                        // earlier capture or found in the array.
                        if (gFilterNitemLevel2 == null)
                        {
                            gFilterNitemLevel2 = filters.Find(FilterGinsfun.EkoUcs);
                        }
                        if (gFilterNitemLevel2 != null)
                        {
                            retval.Add(new GWhere("ekovfus.ucs", gFilterNitemLevel2));
                        }
                        gWhere.Column = "ekovfus.uus";
                        break;
                    case FilterGinsfun.XchgPortEpOrgEtapId:
                        // Only the FCE_NS_REA value triggers the lookup chain below. Any other
                        // value drops the filter.
                        if (GString.Parse(filter.Value).BaseValueTrimmed == "FCE_NS_REA")
                        {
                            try
                            {
                                // The chain takes the id from the companion XchgPortEpFceReaId
                                // filter and maps it through wflvpis to ixp_1, falling back to the
                                // id itself when no row is found. It then reads cis_real from the
                                // spid table and, finally, nks_vl from ekodrea for the ico,
                                // cis_real and year.
                                GString ixp2 = filters.Find(FilterGinsfun.XchgPortEpFceReaId).Value as GString;
                                GString ixp1Ieaf = SelectImmediateString("SELECT ixp_1 FROM vas.wflvpis WHERE ixp_2=? AND typ_vpp=310", ixp2);
                                if (ixp1Ieaf == null)
                                    ixp1Ieaf = ixp2;

                                // The spid table name is built from the first three characters of
                                // the application's short name, lower-cased.
                                string podSysId = ApplicationInfo.ShortName.BaseValue.Substring(0, 3).ToLowerInvariant();
                                GString idCisJedn = SelectImmediateString(
                                    "SELECT cis_real FROM " + podSysId + "spid WHERE ixp=?",
                                    ixp1Ieaf);

                                if (gFilterIco == null)
                                    gFilterIco = filters.Find(FilterGinsfun.EkoIco);
                                if (gFilterRok == null)
                                    gFilterRok = filters.Find(FilterGinsfun.EkoRok);

                                // The ico comes from the EkoIco filter when present, otherwise
                                // from the spid row. The year comes from EkoRok when present,
                                // otherwise from EkoParams.Rok.
                                IGDbType ico = ((object)gFilterIco != null) ? gFilterIco.Value
                                    : SelectImmediateString("SELECT ico FROM " + podSysId + "spid WHERE ixp=?", ixp1Ieaf);
                                IGDbType rok = ((object)gFilterRok != null) ? gFilterRok.Value : EkoParams.Rok;
                                GString nk_sve = SelectImmediateString("SELECT nks_vl FROM ekodrea WHERE ico=? AND cis_real=? AND rok=?", ico, idCisJedn, rok);

                                // Final condition: ixs_fun must be among the ekovfte rows with
                                // aktivita 100 for that ico and the found nks value.
                                gWhere.SetInSubselect("ginsfun.ixs_fun", "SELECT ixs_fun FROM ekovfte WHERE ico=? AND nks=? AND aktivita=100", ico, nk_sve);
                            }
                            catch (Exception ex)
                            {
                                // Any exception anywhere in the chain is logged and the filter is
                                // dropped, so the query runs without this restriction instead of
                                // failing.
                                Log.Error(ex, "");
                                gWhere.Enabled = false;
                            }
                        }
                        else
                            gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.XchgPortEpFceReaId:
                        // Read only through Find by the case above; it never becomes a condition
                        // itself.
                        gWhere.Enabled = false;
                        break;
                    case FilterGinsfun.gplus:
                        {
                            // A gplus filter adds no WHERE condition. Instead it adds a computed
                            // gplus_poradi column, which _GetData sorts by in descending order.
                            GPlusFilter<FilterGinsfun> gPlusFilter = filter as GPlusFilter<FilterGinsfun>;
                            string gPlusFilterSQL = null;
                            // Predani sums wflaupi rows with typ_pohybu_dok 0 and Prideleni those
                            // with 10, in both cases from the given ixs_fun_od to each listed
                            // function. Kind 1 counts all types, Kind 2 only ixs_typ, and any
                            // other Kind leaves the SQL null, so no column is added.
                            if (gPlusFilter is GPlusGinsfunPredani plusPredani)
                            {
                                switch (gPlusFilter.Kind)
                                {
                                    case 1:
                                        // Text values are spliced into the SQL literal through
                                        // EscapeSqlText.
                                        gPlusFilterSQL = "SELECT " + DbFunctions.Nvl("sum(wflaupi.cetnost)", "0") + " FROM vas.wflaupi wflaupi WHERE typ_pohybu_dok=0"
                                            + " AND wflaupi.ixs_fun_od='" + EscapeSqlText(((GPlusGinsfunPredani)gPlusFilter).ixs_fun_od.BaseValue) + "' AND wflaupi.ixs_fun_do=ginsfun.ixs_fun";
                                        break;
                                    case 2:
                                        gPlusFilterSQL = "SELECT " + DbFunctions.Nvl("sum(wflaupi.cetnost)", "0") + " FROM vas.wflaupi wflaupi WHERE typ_pohybu_dok=0"
                                            + " AND wflaupi.ixs_fun_od='" + EscapeSqlText(((GPlusGinsfunPredani)gPlusFilter).ixs_fun_od.BaseValue) + "' AND wflaupi.ixs_typ='" + EscapeSqlText(plusPredani.ixs_typ?.BaseValue)
                                            + "' AND wflaupi.ixs_fun_do=ginsfun.ixs_fun";
                                        break;
                                }
                            }

                            if (filter is GPlusGinsfunPrideleni plusPrideleni)
                            {
                                switch (gPlusFilter.Kind)
                                {
                                    case 1:
                                        gPlusFilterSQL = "SELECT " + DbFunctions.Nvl("sum(wflaupi.cetnost)", "0") + " FROM vas.wflaupi wflaupi WHERE typ_pohybu_dok=10"
                                            + " AND wflaupi.ixs_fun_od='" + EscapeSqlText(((GPlusGinsfunPrideleni)gPlusFilter).ixs_fun_od.BaseValue) + "' AND wflaupi.ixs_fun_do=ginsfun.ixs_fun";
                                        break;
                                    case 2:
                                        gPlusFilterSQL = "SELECT " + DbFunctions.Nvl("sum(wflaupi.cetnost)", "0") + " FROM vas.wflaupi wflaupi WHERE typ_pohybu_dok=10"
                                            + " AND wflaupi.ixs_fun_od='" + EscapeSqlText(((GPlusGinsfunPrideleni)gPlusFilter).ixs_fun_od.BaseValue) + "' AND wflaupi.ixs_typ='" + EscapeSqlText(plusPrideleni.ixs_typ?.BaseValue)
                                            + "' AND wflaupi.ixs_fun_do=ginsfun.ixs_fun";
                                        break;
                                }
                            }

                            if (gPlusFilterSQL != null)
                            {
                                // CasoveRozliseni chooses which counter is summed by replacing
                                // wflaupi.cetnost in the built text. A value of 20 sums months 1
                                // to 2, 30 sums months 1 to 3, 50 sums months 1 to 12, and any
                                // other value keeps cetnost. Example: 30 gives
                                // sum(wflaupi.cetnost_mesic1+wflaupi.cetnost_mesic2+wflaupi.cetnost_mesic3).
                                switch (gPlusFilter.CasoveRozliseni.BaseValue)
                                {
                                    case 20:
                                        gPlusFilterSQL = gPlusFilterSQL.Replace("wflaupi.cetnost", "wflaupi.cetnost_mesic1+wflaupi.cetnost_mesic2");
                                        break;
                                    case 30:
                                        gPlusFilterSQL = gPlusFilterSQL.Replace("wflaupi.cetnost", "wflaupi.cetnost_mesic1+wflaupi.cetnost_mesic2+wflaupi.cetnost_mesic3");
                                        break;
                                    case 50:
                                        gPlusFilterSQL = gPlusFilterSQL.Replace("wflaupi.cetnost",  "wflaupi.cetnost_mesic1+wflaupi.cetnost_mesic2+wflaupi.cetnost_mesic3+wflaupi.cetnost_mesic4" +
                                            "+wflaupi.cetnost_mesic5+wflaupi.cetnost_mesic6+wflaupi.cetnost_mesic7+wflaupi.cetnost_mesic8+wflaupi.cetnost_mesic9+wflaupi.cetnost_mesic10+wflaupi.cetnost_mesic11" +
                                            "+wflaupi.cetnost_mesic12");
                                        break;
                                }
                                select += ", (" + gPlusFilterSQL + ") as gplus_poradi ";
                            }
                            gWhere.Enabled = false;
                        }
                        break;

                    case FilterGinsfun.GpcIcoOrSharedIco:
                        {
                            // When the value is true, ico must be either the literal value in the
                            // text or GpcIco.
                            if (!gWhere.IsEmpty && ((GBoolean)gWhere.FirstOperatorValue.Value) == true)
                            {
                                gWhere.Enabled = true;
                                gWhere = new GWhere("ginsfun.ico IN ( '00000000', ? )", new GString(GpcIco));
                            }
                            else
                            {
                                gWhere.Enabled = false;
                            }
                        }
                        break;

                    case FilterGinsfun.IcoOrSharedIco:
                        // Same IN test using the given ico. A value that is not a GString drops
                        // the filter.
                        if (!gWhere.IsEmpty && gWhere.FirstOperatorValue.Value is GString orgIco)
                        {
                            gWhere.Enabled = true;
                            gWhere = new GWhere("ginsfun.ico IN ( '00000000', ? )", orgIco);
                        }
                        else
                        {
                            gWhere.Enabled = false;
                        }
                        break;

                    case FilterGinsfun.PercPrac:
                        {
                            // Only a GString value applies, and it is matched against
                            // PAMVPRF.ixs_pra.
                            if (!gWhere.IsEmpty && gWhere.FirstOperatorValue.Value is GString levyUcet)
                            {
                                gWhere.Enabled = true;
                                // date_do is the last day of the EkoParams month, computed as the
                                // first day of that month plus one month minus one day. Example:
                                // month 4 gives day 30, and month 2 gives day 28 or 29 depending
                                // on the year.
                                DateTime date = new DateTime((int)EkoParams.Rok, (int)EkoParams.Mesic, 1);
                                date = date.AddMonths(1);
                                GDate date_do = date.AddDays(-1);

                                // The filter's own condition is not added. Its value works only
                                // through the conditions below, which join pamspra and pamvprf and
                                // require both the PAMVPRF row and the function to be valid on
                                // date_do.
                                gWhere.Enabled = false;
                                from += ", vas.pamspra PAMSPRA, vas.pamvprf PAMVPRF ";
                                retval.Add("PAMVPRF.ixs_pra", OperatorEnum.Equals, levyUcet);
                                retval.Add("PAMVPRF.ixs_pra = PAMSPRA.ixs_pra");
                                retval.Add("PAMVPRF.aktivita = 100");
                                retval.Add(new GWhere(" ? BETWEEN PAMVPRF.dat_od AND PAMVPRF.dat_do", date_do));
                                retval.Add("PAMSPRA.aktivita = 100");
                                retval.Add("GINSFUN.ixs_fun = PAMVPRF.ixs_fun");
                                retval.Add(new GWhere(" ? BETWEEN GINSFUN.dat_od AND GINSFUN.dat_do", date_do));
                                retval.Add("GINSFUN.aktivita = 100");
                            }
                            else
                            {
                                gWhere.Enabled = false;
                            }
                        }
                        break;

                    default:
                        // A filter without its own case is applied to the ginsfun column that
                        // carries the enum member's name.
                        gWhere.Column = "ginsfun." + filter.FilterId.ToString();
                        break;

                }
                // Only enabled conditions are added to the result.
                if (gWhere.Enabled)
                {
                    retval.Add(gWhere);
                }
            }
            // From here on, the flags and captured filters set in the loop add tables and
            // conditions. Doing this after the loop adds each table once, whatever the order of
            // the filters.
            if (jeInvestici)
            {
                from += ", vas.ginvreu ginvreu ";
                retval.Add("ginvreu.ixs_ref = ginsfun.ixs_ref");
                retval.Add("ginvreu.aktivita = 100");
            }

            if (jeSFE)
            {
                // Without a RefFunkce value, the prefix is looked up by the session's TypAg.
                if (ssl_oblast == null)
                    ssl_oblast = (string)SelectImmediateString("SELECT ginctag.zkr_ag FROM vas.ginctag ginctag WHERE ginctag.typ_ag = ? ",
                        SessionInfo.TypAg);
                // The prefix becomes part of a table name, so every character other than a letter,
                // digit or underscore is stripped. Example: ab-c gives vas.abcvrfu, and a null
                // prefix gives vas.vrfu.
                if (ssl_oblast != null)
                    ssl_oblast = Regex.Replace(ssl_oblast, "[^A-Za-z0-9_]", "");
                from += $", vas.{ssl_oblast}vrfu vrfu ";
                retval.Add("vrfu.ixs_fun = ginsfun.ixs_fun");
            }
            // Records whether the user tables are already in from, so that the zmenaFE block does
            // not add them a second time.
            bool uziviloJine = false;
            if (jeBydlisteOrOpravnen)
            {
                uziviloJine = true;
                from += ", vas.ginvusr ginvusr, vas.ginvinu ginvinu, vas.ginsins ginsins ";
            }
            if (zmenaFE)
            {
                // The typ_ag list defaults to the session's TypAg. The ssl_pripreomtag database
                // parameter replaces it when the parameter is non-empty or the subsystem is
                // Validace; in the Validace case, an empty parameter leaves the list empty and
                // nothing is added.
                int typ = SessionInfo.TypAg.Value;
                string zmenaFEs = typ.ToString();
                var omTags = Configuration.GetDatabaseParameter("ssl_pripreomtag", string.Empty);
                if ((ApplicationInfo.Subsystem == GCommon.Subsystem.Validace) || (omTags != string.Empty))
                {
                    zmenaFEs = omTags;
                }
                // An empty list, or a parameter that is only a comma, skips the join. Otherwise
                // the user chain is extended through ginsusr and gincfaz, and gincfaz.typ_ag must
                // be in the list, which is spliced in as raw text.
                if ((zmenaFEs != string.Empty) && (omTags.Trim() != ","))
                {
                    if (uziviloJine)
                    {
                        from += ", vas.ginsusr ginsusr, vas.gincfaz gincfaz ";
                    }
                    else
                    {
                        from += ", vas.ginvusr ginvusr, vas.ginvinu ginvinu, vas.ginsins ginsins, vas.ginsusr ginsusr, vas.gincfaz gincfaz ";
                    }
                    retval.Add("ginsfun.ixs_fun = ginvusr.ixs_fun");
                    retval.Add("ginvusr.aktivita = 100");
                    retval.Add("ginvusr.ixs_usr = ginsusr.ixs_usr");
                    retval.Add("ginsusr.aktivita = 100");
                    retval.Add("ginsusr.ixs_usr = ginvinu.ixs_usr");
                    retval.Add("ginvinu.aktivita = 100");
                    retval.Add("ginvinu.ixs_ins = ginsins.ixs_ins");
                    retval.Add("(ginvinu.lic = '0000' OR ginvinu.lic='" + SessionInfo.LicAdr + "')");
                    retval.Add("ginsins.aktivita = 100");
                    retval.Add("ginsins.faze = gincfaz.faze");
                    retval.Add("gincfaz.typ_ag IN (" + zmenaFEs + ")");
                }
            }
            // These three blocks share the ginspod table, so each one adds it only when from does
            // not already contain it.
            if (prijmenPrimar)
            {
                if (from.IndexOf("vas.ginspod ginspod") == -1)
                {
                    from += ", vas.ginspod ginspod ";
                }
                retval.Add("ginsfun.ixs_su = ginspod.ixs_su");
                // Keeps functions whose ginspod.ixs_tre equals that of the session's ixs_su.
                retval.Add("ginspod.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?)", SessionInfo.IxsSu);
            }
            if (addZavazneParams)
            {
                if (from.IndexOf("vas.ginspod ginspod") == -1)
                {
                    from += ", vas.ginspod ginspod ";
                }
                retval.Add("ginsfun.ixs_su = ginspod.ixs_su");
                // Excludes functions whose ixs_tre equals Configuration.IxsTre.
                retval.Add("ginspod.ixs_tre <> ?", GString.Parse(Configuration.IxsTre));
            }
            if (RefStRoz != null)
            {
                if (RefStRoz.NotEmpty)
                {
                    if (from.IndexOf("vas.ginspod ginspod") == -1)
                    {
                        from += ", vas.ginspod ginspod ";
                    }
                    retval.Add("ginsfun.ixs_su = ginspod.ixs_su");
                    // Requires ixs_tre to equal Configuration.IxsTre and also to satisfy the
                    // RefStRoz filter's operators.
                    retval.Add("ginspod.ixs_tre = ?", GString.Parse(Configuration.IxsTre));
                    retval.Add("ginspod.ixs_tre", RefStRoz);
                }
            }
            // Fallback: when the optional ixs_sro filter is given and no wflvsrf row with aktivita
            // 100 matches the collected conditions, functions are matched through wflvsfu by that
            // ixs_sro instead. The collected conditions are then cleared, so the next block adds
            // nothing.
            if ((gWhereSROptional != null) && (SelectImmediateInt32("SELECT 1 FROM vas.wflvsrf wflvsrf WHERE wflvsrf.aktivita=100 AND ", gWhereVpp) == null))
            {
                from += ", vas.wflvsfu wflvsfu ";
                retval.Add("wflvsfu.ixs_fun=ginsfun.ixs_fun");
                retval.Add(new GWhere("wflvsfu.ixs_sro", gWhereSROptional.OperatorValueList));
                retval.Add("wflvsfu.aktivita=100");
                gWhereVpp.Clear();
            }
            // Otherwise, any collected wflvsrf conditions join wflvsrf to ginsfun and are merged
            // into the result.
            if (gWhereVpp.Count > 0)
            {
                from += ", vas.wflvsrf wflvsrf ";
                retval.Add("wflvsrf.ixs_fun=ginsfun.ixs_fun");
                retval.UnionWithBuilder(gWhereVpp);
                retval.Add("wflvsrf.aktivita=100");
            }

            // The ginsref join is added when the referent filter was used, or when an earlier step
            // already put vas.ginsref into from.
            if ((jePredpis) || (from.Contains("vas.ginsref")))
                ApplyGinsRef(ref select, ref from, ref retval);

            return retval;
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal. A null value
        /// stays null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
