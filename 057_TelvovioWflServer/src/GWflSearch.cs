/*
 * Runs server-side searches over workflow documents (`vas.wflspid`) and returns typed
 * `GWflSearchDataSet` tables. Each search starts a FROM clause at `wflspid` and builds a
 * `GWhereBuilder` from the caller's filters. It then adds function-group, node-group, access, ICO,
 * date-range, search-area, agenda and cost-centre restrictions before filling the table. The
 * And/Or setting either adds one session-bound criterion to the main condition or runs a second
 * condition set joined by UNION. The filled rows then get the copy marker and GDPR processing,
 * including logging of the export. Where a method reinitialises the server context, it also calls
 * `CondDbDisconnect` in its `finally` block, so the two calls stay paired.
 */
using Telvovio.General.ApplicationInterface;
#pragma warning disable 1591

namespace Telvovio.Wfl.Server {
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;
    using System.Reflection;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	using Telvovio.Ele.Server;
	using Telvovio.Esu.Interface;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.ControlsLogic.Server;
	using Telvovio.Wfl.Interface;
    using Telvovio.Wfl.Interface.Lists;

	public partial class GWflSearch : Telvovio.Wfl.Server.GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflSearch {

		/// <summary>
		/// Interface entry point. It always runs as its own unit of work: it reinitialises the
		/// context first and disconnects when done.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900009, 23920005, typeof(GException))]
		GSeznamBalikuDataSet.SeznamDataTable IGWflSearch.HledaniBaliku (bool _nonCaseSensitive, bool hledatIVeVnorenychULM, TypOblastHledani oblastHledani, GString ixsSpiAkt, GFilter<ColHledaniBaliku>[] filters)
		{
			// Passing true makes the public overload own the context, so it reinitialises before
			// the search and disconnects afterwards.
			return HledaniBaliku(_nonCaseSensitive, hledatIVeVnorenychULM, oblastHledani, ixsSpiAkt, filters, true);
		}

		/// <summary>
		/// In-process callers get the default false, so they keep the current server context and
		/// connection and can run this search inside their own work without it being reset or
		/// closed.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900009, 23920005, typeof(GException))]
        public GSeznamBalikuDataSet.SeznamDataTable HledaniBaliku(bool _nonCaseSensitive, bool hledatIVeVnorenychULM, TypOblastHledani oblastHledani, GString ixsSpiAkt, GFilter<ColHledaniBaliku>[] filters, bool newTransaction = false)
		{
			// Any non-`GException` failure is wrapped with the same two codes declared in the
			// `GTransactionException` attribute above.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
			
				return Trans_HledaniBaliku(_nonCaseSensitive, hledatIVeVnorenychULM, oblastHledani, ixsSpiAkt, filters);
			}
			catch (GException)
			{
				// A `GException` already carries its own codes, so it passes through unchanged
				// instead of being wrapped a second time.
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900009, 23920005, ex);
			}
			finally
			{
				if (newTransaction)
				{
					// Disconnects only when this call did the reinitialisation, so a caller's
					// shared connection stays open.
					CondDbDisconnect();
				}
			}
        }


		/// <summary>
		/// Interface entry point with the same own-context pattern as `HledaniBaliku`, using this
		/// method's error code.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900404, 23920005, typeof(GException))]
		GSeznamBalikuDataSet.SeznamDataTable IGWflSearch.SeznamBalikuKVlozeni (TypOblastHledani _oblastHledani, GFilter<ColHledaniBaliku>[] filters)
		{
			// True makes this call reinitialise the context and disconnect in `finally`.
			return SeznamBalikuKVlozeni(_oblastHledani, filters, true);
		}

		/// <summary>
		/// With the default false the caller's context and connection are reused and left open.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900404, 23920005, typeof(GException))]
        public GSeznamBalikuDataSet.SeznamDataTable SeznamBalikuKVlozeni(TypOblastHledani _oblastHledani, GFilter<ColHledaniBaliku>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
			
				// `GException` is rethrown as is below; every other exception becomes a
				// `GException` with 23900404/23920005.
				return Trans_SeznamBalikuKVlozeni(_oblastHledani, filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900404, 23920005, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

        /// <summary>
        /// Builds a SELECT-list fragment with exactly four aliased columns, `uziv_sl_1` to
        /// `uziv_sl_4`. Each column's expression comes from database parameters, and a missing
        /// expression becomes an empty string literal.
        /// </summary>
        public string UzivatelskeSloupceZParametruProHledacky
        {
            get
            {
                // Each expression is two trimmed parameters joined together. A missing parameter
                // defaults to "" and so adds nothing.
                string sCol1;
                string sCol2;
                string sCol3;
                string sCol4;
                string sUziv_sl = "";

                // Example: if `ssl_uziv_sl_c1` is "a.x" and `ssl_uziv_sl_c2` is missing, `sCol1`
                // is "a.x" and the fragment starts "a.x AS uziv_sl_1,".
                sCol1 = Configuration.GetDatabaseParameter("ssl_uziv_sl_c1", "").Trim() + Configuration.GetDatabaseParameter("ssl_uziv_sl_c2", "").Trim();
                sCol2 = Configuration.GetDatabaseParameter("ssl_uziv_sl_d1", "").Trim() + Configuration.GetDatabaseParameter("ssl_uziv_sl_d2", "").Trim();
                sCol3 = Configuration.GetDatabaseParameter("ssl_uziv_slc21", "").Trim() + Configuration.GetDatabaseParameter("ssl_uziv_slc22", "").Trim();
                sCol4 = Configuration.GetDatabaseParameter("ssl_uziv_sld21", "").Trim() + Configuration.GetDatabaseParameter("ssl_uziv_sld22", "").Trim();

                // With all eight parameters empty the result is "'' AS uziv_sl_1,'' AS
                // uziv_sl_2,'' AS uziv_sl_3,'' AS uziv_sl_4". The column count stays fixed, so the
                // result table shape does not depend on configuration.
                if (sCol1 != string.Empty)
                    sUziv_sl += sCol1 + " AS uziv_sl_1,";
                else
                    sUziv_sl += "'' AS uziv_sl_1,";
                if (sCol2 != string.Empty)
                    sUziv_sl += sCol2 + " AS uziv_sl_2 ,";
                else
                    sUziv_sl += "'' AS uziv_sl_2,";
                if (sCol3 != string.Empty)
                    sUziv_sl += sCol3 + " AS uziv_sl_3,";
                else
                    sUziv_sl += "'' AS uziv_sl_3,";
                // The fourth column has no trailing comma, so the fragment can end a select list.
                if (sCol4 != string.Empty)
                    sUziv_sl += sCol4 + " AS uziv_sl_4 ";
                else
                    sUziv_sl += "'' AS uziv_sl_4";

                return sUziv_sl;
            }
        }

        /// <summary>
        /// Limits `wflspid.typ_ag` to the list held in `ssl_filtr_doksh`. The list text is placed
        /// inside IN (...) exactly as stored. If the parameter is blank or whitespace, no condition
        /// is added and all agendas remain.
        /// </summary>
        public void VemOhledNaAgenduHledani(ref GWhereBuilder l_oWhere)
        {
            string l_sHledatOvAgendach = Configuration.GetDatabaseParameter("ssl_filtr_doksh");
            if (l_sHledatOvAgendach.Trim() != "")
            {                
                // Drops one trailing comma: "1,2," becomes the condition "wflspid.typ_ag IN
                // (1,2)".
                if (l_sHledatOvAgendach.EndsWith(","))
                    l_sHledatOvAgendach = l_sHledatOvAgendach.Substring(0, l_sHledatOvAgendach.Length - 1);

                l_oWhere.Add("wflspid.typ_ag IN (" + l_sHledatOvAgendach + ")");
            }
        }

		#region Hledani obecne Elektronicka podatelna

        /// <summary>
        /// Convenience overload: takes the list columns from `UzivSloupceSeznamu()` and runs the
        /// search as its own unit of work (`newTransaction` true).
        /// </summary>
        public GWflSearchDataSet.WflDokumentyDataTable ObecneHledani(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GObecneHledaniFilter[] filters)
        {
            WflListDto listDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
            return ObecneHledani(typDb, from, to, true, kombinaceHledani, oblastHledani, listDto, filters);
        }

        /// <summary>
        /// Same as above but with a caller-supplied `listDto`. `newTransaction` is still forced to
        /// true.
        /// </summary>
        public GWflSearchDataSet.WflDokumentyDataTable ObecneHledani(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GObecneHledaniFilter[] filters)
        {
            return ObecneHledani(typDb, from, to, true, kombinaceHledani, oblastHledani, listDto, filters);
        }

		/// <summary>
		/// General search. Date checks run before the try block, so a missing date throws without
		/// touching the context or the temp table.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable ObecneHledani(TypDatabazeEnum typDb, GDate from, GDate to, bool newTransaction, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GObecneHledaniFilter[] filters)
        {
            if (from == null || from.IsNull)
                throw new GArgumentNullException(23400729, "from"); //od
            if (to == null || to.IsNull)
                throw new GArgumentNullException(23401588, "to"); //do

            // Created before the try so the `finally` block can clear the temp table through
            // `gwflEle`.
            GEle ele = new GEle();
            GWflEle gwflEle = new GWflEle();
            bool bIsTempUsed = false;
            try
            {
                Log.Debug("ObecneHledani:ObecneHledani 23900286 START");
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Converts the end date into the date-time used as the inclusive upper bound on
                // `dat_pod` below.
                GDateTime toWithTime = IGWflCommon.ResolveDateTimeDo(to);

                // Starts the FROM clause at the `wflspid` alias. The filter builder and
                // `AddFiltrOblastHledani` may append joins to it through ref.
                string sFromJoin = "vas.wflspid wflspid";
                string spisovy_znak = ""; // priznakSpisZnaku (filtr-pouzije se jen v připadě hledání podle spisoveho znaku)
                int ginsvlaUroven = -1;
                // Besides the conditions, the filter builder reports whether the temp table is
                // needed. It also reports the `ginsvla` level for extra columns (-1 means none)
                // and the file-sign search text.
                GWhereBuilder l_where = VytvorObecneHledaniFilters(ref sFromJoin, ref bIsTempUsed, ref ginsvlaUroven, ref spisovy_znak, filters);

                // For a file-sign search, the text is split into masks, and matching entries are
                // inserted into the temp table that the built FROM/WHERE refer to. The table is
                // cleared first so rows from an earlier search cannot mix in.
                if (bIsTempUsed)
                {
                    GSearchExpression _searchExpr = new GSearchExpression(spisovy_znak);
                    string[] sslmasklist = (string[])_searchExpr.Values.ToArray(typeof(string));
                    string[] translationList = new string[0];
                    int pocetnalezenychsouboru = 0;
                    GServerContext l_mis = new GServerContext();
                    int iCitlivostNaSzn = 6;
                    gwflEle.WfltdsrVymaz();
                    pocetnalezenychsouboru = ele.SearchAndInsertToTempServer(l_mis, Database, l_mis.GetSessionInfo(), GString.Null, sslmasklist, translationList, SessionInfo.LogPorCislo, new GInt16(iCitlivostNaSzn));
                    // Commits the inserted rows only when this call owns the work. Otherwise the
                    // caller's transaction decides.
                    if (newTransaction) Database.Commit();
                    Log.Debug("nalezeno souboru: {0}", pocetnalezenychsouboru);
                }

                // Access-restricting conditions are always added, whatever filters the caller
                // passed.
                PridejFiltrNaSkupinuFunkci(l_where);
                PridejFiltrNaSkupinuUzlu(l_where);
                PridejFiltrNaPristup(l_where, "wflspid");
                PridejFiltrNaIco(l_where, false);

                // Both bounds are inclusive, so a document filed on the `to` date is included.
                l_where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                l_where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, toWithTime);

                AddFiltrOblastHledani(oblastHledani, ref sFromJoin, ref l_where); //Vrcholovy vs registraturni
                VemOhledNaAgenduHledani(ref l_where); // Typ Agendy

                GWhereBuilder l_wherePriznakKopie = new GWhereBuilder();
                // And adds the session-bound criterion to the main condition. Or leaves the main
                // condition alone and puts the criterion in a second builder for the UNION below.
                // For any other value, neither is added.
                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
                {
                    l_where.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
                }

                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    l_wherePriznakKopie = new GWhereBuilder();
                    l_wherePriznakKopie.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
                }
                // nacteni ginsvla
                string sSprava_x = String.Empty;
                // When a level was requested, each active `ginsvla` row at that level becomes a
                // correlated subselect column `vla_ginvvla<ixs_vla>`. The subselect takes
                // Max(`hovla_txt`) so it returns a single value per document.
                if (ginsvlaUroven > -1)
                {
                    GFilter<FilterGinsvla> fltr = new GFilter<FilterGinsvla>(FilterGinsvla.uroven_vla, OperatorEnum.Equals, new GInt16(ginsvlaUroven));
                    GGinsvlaDataSet.SeznamDataTable seznam = new GGinsvla().GetData(new GFilter<FilterGinsvla>[] { fltr }, true);
                    int pocetvla = 1;
                    // The counter starts at 1 and each added column increments it. After the tenth
                    // column it reaches 11, which exceeds 10 and stops both loops, so at most ten
                    // columns are added.
                    int pocetVlaMax = 10;
                    foreach (GGinsvlaDataSet.SeznamRow rw in seznam.Rows)
                    {
                        if ((rw.s_view_detail != null) && (rw.s_view_detail != 0) && (rw.uroven_vla == ginsvlaUroven))
                        {
                            string sTblalias = "ginvvla" + rw.ixs_vla.ToString();
                            sSprava_x += ", (SELECT Max(" + sTblalias + ".hovla_txt)" + " FROM vas.ginvvla " + sTblalias + " WHERE " + sTblalias + ".ixx = wflspid.ixp"
                                       + " AND " + sTblalias + ".ixs_vla='" + rw.ixs_vla + "'"
                                       + " ) AS vla_" + sTblalias + " ";
                            pocetvla++;
                        }
                        if (pocetvla > pocetVlaMax) break;
                    }
                    // At level 60 only, a second pass also adds rows with `s_view_detail` = 0,
                    // after the detail rows and under the same ten-column cap.
                    if (ginsvlaUroven == 60)
                    {
                        foreach (GGinsvlaDataSet.SeznamRow rw in seznam.Rows)
                        {
                            if (pocetvla > pocetVlaMax) break;
                            if ((rw.s_view_detail != null) && (rw.s_view_detail == 0) && (rw.uroven_vla == ginsvlaUroven))
                            {
                                string sTblalias = "ginvvla" + rw.ixs_vla.ToString();
                                sSprava_x += ", (SELECT Max(" + sTblalias + ".hovla_txt)" + " FROM vas.ginvvla " + sTblalias + " WHERE " + sTblalias + ".ixx = wflspid.ixp"
                                           + " AND " + sTblalias + ".ixs_vla='" + rw.ixs_vla + "'"
                                           + " ) AS vla_" + sTblalias + " ";
                                pocetvla++;
                            }
                        }
                    }
                }


                // `sSprava_x` is empty or begins with a comma, so it appends directly after the
                // standard select list. The WHERE text is attached later when the table is filled.
                var sSQLSelect = HledaciPsiSelect(listDto.UserColumnsVlastnosti) + sSprava_x
                                + " FROM " + sFromJoin + " WHERE ";

                GWflSearchDataSet l_oResult = new GWflSearchDataSet();

                // Added after the select is built but before the condition text is read, so it
                // still applies to the query.
                PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref l_where);

                foreach (Object crit in l_where)
                {
                    Log.Debug("ObecneHledani:ObecneHledani 23900285 Where: {0}", crit);
                }

                // Or runs two selects joined by UNION, with parameter values merged in the same
                // order as the two condition texts. This branch has no ORDER BY and does not pass
                // `typDb`. Otherwise one query is run, ordered by `ixp`.
                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    FillDataTableValuesDoctypeElBitmap(ref l_oResult, sSQLSelect + l_where.WhereQM + " UNION " + sSQLSelect + l_wherePriznakKopie.WhereQM, l_where.WhereValuesUnion(l_wherePriznakKopie));
                }
                else
                { FillDataTableDoctypeElBitmap(typDb, ref l_oResult, sSQLSelect, l_where, " ORDER BY wflspid.ixp ASC"); }

                // Post-processing runs on the filled rows before they are returned.
                NaplnSloupecPrizKopie(l_oResult.WflDokumenty);
                OdstranOdesilateleUNeverejnychGdpr(l_oResult, ColWflSpi.misto_vzniku.Name);
                // Adds icon data to each row from the raw select's columns.
                foreach (DataRow l_drInput in l_oResult.WflDokumenty.Rows)
                {
                    AddIkonyWflClassic(l_drInput); // pridano pro enom, kdyz surovy select pouziva ixs_eldiry
                }
                // Records the returned rows as a data export for GDPR purposes.
                ZalogujGdpr(l_oResult.WflDokumenty, EsuZmenaHistorie.ExportDat,"","","", ColWflSpi.lic_zast.Name, ColWflSpi.por_zast.Name,
                    ColWflSpi.typ_zo.Name, "", "AEJNP", ColWflSpi.misto_vzniku.Name);
                return l_oResult.WflDokumenty;
            }
            catch (GNonFatalException ex)
            {
                // A non-fatal error is re-raised with only its short message.
                throw new GNonFatalException(ex.ShortMessage);
            }
            catch (Exception ex)
            {
                // Every other failure is logged by type and wrapped in a `GWflServerException`
                // naming this method.
                Log.Debug("ObecneHledani:Výjimka {0}", ex.GetType().Name);				
                throw new GWflServerException(23400287, 23410001, ex, "GWflSearch.ObecneHledani");
            }
            finally
            {
                // Clears the temp table on every exit path, including failures, and then
                // disconnects if this call owns the context.
                if (bIsTempUsed) gwflEle.WfltdsrVymaz();
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Sets `priz_kopie` to "K" in each row whose `priz_kop` is above zero; for example, 2
        /// gives "K" and 0 leaves the value as is. Nothing happens unless both columns exist.
        /// </summary>
        private void NaplnSloupecPrizKopie(DataTable l_oResult)
        {
            if (l_oResult != null && l_oResult.Columns != null && l_oResult.Columns.IndexOf("priz_kop") != -1 && l_oResult.Columns.IndexOf(ColWflSpi.priz_kopie.Name) != -1)
            {
                foreach (DataRow row in l_oResult.Rows)
                {
                    if (GInt32.Parse(row["priz_kop"]) > 0)
                        row[ColWflSpi.priz_kopie.Name] = "K";
                }
            }
        }

        /// <summary>
        /// Typed overload with identical logic. The searches in this class call this one because
        /// they pass `WflDokumentyDataTable`.
        /// </summary>
        private void NaplnSloupecPrizKopie(GWflSearchDataSet.WflDokumentyDataTable l_oResult)
        {
            if (l_oResult != null && l_oResult.Columns != null && l_oResult.Columns.IndexOf("priz_kop") != -1 && l_oResult.Columns.IndexOf(ColWflSpi.priz_kopie.Name) != -1)
            {
                foreach (DataRow row in l_oResult.Rows)
                {
                    if (GInt32.Parse(row["priz_kop"]) > 0)
                        row[ColWflSpi.priz_kopie.Name] = "K";
                }
            }
        }

        #endregion

        #region Hledání dle profilu doručení

        /// <summary>
        /// Convenience overload that supplies the default list columns.
        /// </summary>
        public GWflSearchDataSet.WflDokumentyDataTable HledaniDleProfiluDoruceni(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledaniDleProfiluDoruceni>[] filters)
        {
            WflListDto listDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
            return HledaniDleProfiluDoruceni(typDb, from, to, kombinaceHledani, oblastHledani, listDto, filters);
        }

        /// <summary>
        /// Unlike `ObecneHledani`, this search has no `newTransaction` switch. It always
        /// reinitialises the context and always disconnects in `finally`.
        /// </summary>
        public GWflSearchDataSet.WflDokumentyDataTable HledaniDleProfiluDoruceni(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledaniDleProfiluDoruceni>[] filters)
        {
            if (from == null || from.IsNull)
                throw new GArgumentNullException(23401744, "from"); //od
            if (to == null || to.IsNull)
                throw new GArgumentNullException(23400730, "to"); //do

            try
            {
                ReinitServerContext();

                GDateTime toWithTime = IGWflCommon.ResolveDateTimeDo(to);

                string sFromJoin = "vas.wflspid wflspid";
                // Builds conditions from the delivery-profile filters. Joins they need are
                // appended to `sFromJoin`.
                var l_where = VytvorHledaniDleProfiluDoruceniFilters(ref sFromJoin, filters);

                PridejFiltrNaSkupinuFunkci(l_where);
                PridejFiltrNaSkupinuUzlu(l_where);
                PridejFiltrNaPristup(l_where, "wflspid");
                PridejFiltrNaIco(l_where, false);

                // Necháme pouze příchozí 1
                l_where.Add("wflspid.s_prij", OperatorEnum.Equals, new GInt16(1));

                l_where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
                l_where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, toWithTime);

                AddFiltrOblastHledani(oblastHledani, ref sFromJoin, ref l_where); //Vrcholovy vs registraturni
                VemOhledNaAgenduHledani(ref l_where); // Typ Agendy

                GWhereBuilder l_wherePriznakKopie = new GWhereBuilder();
                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
                {
                    l_where.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
                }

                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    l_wherePriznakKopie = new GWhereBuilder();
                    l_wherePriznakKopie.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
                }

                // Here the cost-centre filter is added before the select text is built. Only its
                // position in the condition list differs.
                PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref l_where);

                // No `ginsvla` columns are added in this search, only the standard list and user
                // columns.
                var sSQLSelect = HledaciPsiSelect(listDto.UserColumnsVlastnosti)
                               + " FROM " + sFromJoin + " WHERE ";

                var l_oResult = new GWflSearchDataSet();
                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    FillDataTableValuesDoctypeElBitmap(ref l_oResult, sSQLSelect + l_where.WhereQM + " UNION " + sSQLSelect + l_wherePriznakKopie.WhereQM, l_where.WhereValuesUnion(l_wherePriznakKopie));
                }
                else
                { FillDataTableDoctypeElBitmap(typDb, ref l_oResult, sSQLSelect, l_where, " ORDER BY wflspid.ixp ASC"); }

                NaplnSloupecPrizKopie(l_oResult.WflDokumenty);
                OdstranOdesilateleUNeverejnychGdpr(l_oResult, ColWflSpi.misto_vzniku.Name);
                ZalogujGdpr(l_oResult.WflDokumenty, EsuZmenaHistorie.ExportDat, "", "", "", ColWflSpi.lic_zast.Name, ColWflSpi.por_zast.Name,
                    ColWflSpi.typ_zo.Name, "", "AEJNP", ColWflSpi.misto_vzniku.Name);

                return l_oResult.WflDokumenty;
            }
            catch (GNonFatalException ex)
            {
                // Non-fatal errors pass through to the caller, and all other errors are wrapped
                // with this method's name.
                throw ex;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400288, 23410001, ex, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Always runs, matching the unconditional reinitialisation at the start.
                CondDbDisconnect();
            }
        }

		#endregion

		#region Hledaní spisu

		/// <summary>
		/// Convenience overload that supplies the default list columns.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniSpisu(TypDatabazeEnum typDb, GString denik, GInt16 rok, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledaniSpisu>[] filters)
        {
            WflListDto listDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
            return HledaniSpisu(typDb, denik, rok, kombinaceHledani, oblastHledani, listDto, filters);
        }

		/// <summary>
		/// When `gdu_typ_inst` is 0 or missing (default 0), a journal `denik` is required and
		/// filtered on. For other values `denik` is not checked and is ignored. `rok` is always
		/// required.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniSpisu(TypDatabazeEnum typDb, GString denik, GInt16 rok, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledaniSpisu>[] filters)
		{
			bool isEmmSpvVersion = Configuration.GetDatabaseParameter("gdu_typ_inst", 0) == 0;
            if (isEmmSpvVersion)
                if (denik == null || denik.IsNull)
				    throw new GArgumentNullException(23401745, "denik"); //denik
			
			if (rok == null || rok.IsNull)
				throw new GArgumentNullException(23400732, "rok"); //rok
			
			try
			{
				ReinitServerContext();

                string sFromJoin = "vas.wflspid wflspid";
                var l_where = VytvorHledaniSpisuFilters(ref sFromJoin, filters);               
                // Adds `sslsdcj` to the FROM clause via `ixp_spis`, so the `sslden` and `rok`
                // conditions below can refer to it.
                AddFromJoin("sslsdcj", "ixp_spis", ref sFromJoin, l_where);
                if (isEmmSpvVersion)
                    l_where.Add("sslsdcj.sslden", OperatorEnum.Equals, denik);
				
				// The year condition applies in both installation types.
				l_where.Add("sslsdcj.rok", OperatorEnum.Equals, rok);

				PridejFiltrNaSkupinuFunkci(l_where);
				PridejFiltrNaSkupinuUzlu(l_where);
				PridejFiltrNaPristup(l_where, "wflspid");
                PridejFiltrNaIco(l_where, false);

                AddFiltrOblastHledani(oblastHledani, ref sFromJoin, ref l_where); //Vrcholovy vs registraturni
                VemOhledNaAgenduHledani(ref l_where); // Typ Agendy
                // The same And/Or handling as in the other searches follows.
                GWhereBuilder l_wherePriznakKopie = new GWhereBuilder();
				
                if(kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					l_where.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				if(kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					l_wherePriznakKopie = new GWhereBuilder();
					l_wherePriznakKopie.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

                PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref l_where);
				
                var sSQLSelect = HledaciPsiSelect(listDto.UserColumnsVlastnosti)
                               + " FROM " + sFromJoin + " WHERE ";

				var l_oResult = new GWflSearchDataSet();
				if(kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					FillDataTableValuesDoctypeElBitmap(ref l_oResult, sSQLSelect + l_where.WhereQM + " UNION " + sSQLSelect + l_wherePriznakKopie.WhereQM, l_where.WhereValuesUnion(l_wherePriznakKopie));
				}
				else
				{ FillDataTableDoctypeElBitmap(typDb, ref l_oResult, sSQLSelect, l_where, " ORDER BY wflspid.ixp ASC"); }

                NaplnSloupecPrizKopie(l_oResult.WflDokumenty);
                OdstranOdesilateleUNeverejnychGdpr(l_oResult, ColWflSpi.misto_vzniku.Name);
                ZalogujGdpr(l_oResult.WflDokumenty, EsuZmenaHistorie.ExportDat, "", "", "", ColWflSpi.lic_zast.Name, ColWflSpi.por_zast.Name,
                    ColWflSpi.typ_zo.Name, "", "AEJNP", ColWflSpi.misto_vzniku.Name);

                return l_oResult.WflDokumenty;
			}
            catch (GNonFatalException ex)
            {
                throw ex;
            }
			catch (Exception ex)
			{
				// Wrapped with this method's own error code and its name taken through reflection.
				throw new GWflServerException(23401450, 23410001, ex, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Always disconnects, matching the unconditional reinitialisation at the start.
				CondDbDisconnect();
			}
		}

		#endregion

		#region Hledání dle věci

		/// <summary>
		/// Convenience overload: supplies the default list columns and forwards
		/// `OperatorEnum.Between` as the operator for `datumPodaniOd` and `datumPodaniDo`. All
		/// other arguments are forwarded unchanged.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleVeci(TypDatabazeEnum typDb, GString vec, bool hledatVeVeciPodrobne,
																		bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky,
																		GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters)
        {        
            WflListDto listDto = new WflListDto { UserColumnsVlastnosti = UzivSloupceSeznamu() };
            return HledaniDleVeci( typDb,  vec,  hledatVeVeciPodrobne,
                                                  caseSensitive,  ixsSu,  ixsFun,  vlastnikIHistoricky,
                                                  OperatorEnum.Between,  datumPodaniOd,  datumPodaniDo,  kombinaceHledani,  oblastHledani,  listDto,  filters);
        }
		#endregion
	}
}

#pragma warning restore 1591
