/*
 * Counts wflspid rows and related workflow records that belong to the session's IxsFun or IxsSu,
 * and copies the matching ixp keys into the block table vas.wfldblp. Each public count method
 * first resets the cached server time. It then builds one or more GWhereBuilder filters through
 * the protected Where... helpers, appends each to a fixed "SELECT Count(*) ... WHERE " prefix,
 * runs the count and releases the connection in finally. The Vloz...DoBloku methods reuse the same
 * filters inside INSERT ... SELECT statements, so a block is built from the conditions a count
 * used. Database parameters choose between deadline tables, add extra queries and narrow results
 * by agenda type, and the EleDistribuce subsystem layers its own conditions on top. The cached
 * time in m_oNow is shared by every date window built during one call.
 */
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Server-side implementation of IGWflDocumentCounts. Apart from the cached server time it
    /// keeps no state between calls, and every owner filter reads SessionInfo, so results always
    /// depend on the session the context was reinitialised for.
    /// </summary>
    public class GWflDocumentCounts : GAppLogic, IGWflDocumentCounts
    {
        #region promenne
        /// <summary>
        /// Cached server time; null means it has not been fetched yet. It is filled lazily by
        /// CurrentCachedServerTime and cleared by ResetCachedServerTime at the start of every count
        /// method, so all date windows built in one call share one instant.
        /// </summary>
        GDateTime m_oNow;
        #endregion

        #region Properties
        /// <summary>
        /// True only in the EleDistribuce subsystem; the count methods then apply the ...EKO
        /// condition sets on top of the common filters.
        /// </summary>
        private bool JeToEkoAgenda => ApplicationInfo.Subsystem == GCommon.Subsystem.EleDistribuce;
        #endregion

        #region Methods

        #region interface

        #region public

        /// <summary>
        /// Counts only rows already in distribution, because the distribution flag is passed as
        /// true. Files are counted first, then single items, both scoped to the session owner and
        /// optionally to the agenda. In EleDistribuce the item filter is rewritten by
        /// WherePocetPisemnostiKeZpracovaniRedistribuceEko, which swaps stav_dist &lt;&gt; 0 for
        /// stav_dist = 0 plus category conditions.
        /// </summary>
        public void GetKeZprDistribuceCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oPisKeZprRe, out GInt32 oSpisKeZprRe)
        {
            // The context must be reinitialised before any filter reads SessionInfo or
            // Configuration, and the time cache is cleared so that windows use this request's
            // server time.
            ReinitServerContext();
            ResetCachedServerTime();
            oPisKeZprRe = new GInt32();
            oSpisKeZprRe = new GInt32();

            try
            {
                // This first builder is only a placeholder: each helper returns a fresh builder,
                // so conditions never carry over from one count to the next.
                GWhereBuilder l_oWhere = new GWhereBuilder();

                // true adds stav_dist <> 0 through FiltrNaDokumentyVDistribuci.
                l_oWhere = WherePocetSpisuKeZpracovani(zaFunkci, true, ohlAgenda);
                // SelectCount runs the prefix plus the placeholder text WhereQM, with WhereValues
                // bound in the same order, and the result is narrowed to int.
                oSpisKeZprRe.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuKeZpracovani + l_oWhere.WhereQM, l_oWhere.WhereValues);

                l_oWhere = WherePocetPisemnostiKeZpracovani(zaFunkci, true, ohlAgenda);
                if (JeToEkoAgenda)
                {
                    // Modifies the builder in place. It keeps stav_pis 10 and stav_dist 0, limits
                    // typ_ag to agenda types with ktg_ag 10, and excludes every ktg_typ that
                    // vas.ginckat lists for typ_ag 70.
                    WherePocetPisemnostiKeZpracovaniRedistribuceEko(ref l_oWhere);
                }
                oPisKeZprRe.Value = (int)Database.SQL.SelectCount(SelectPocetPisemnostiKeZpracovani + l_oWhere.WhereQM, l_oWhere.WhereValues);
            }
            catch (Exception e)
            {
                // Any failure is wrapped with fixed message codes and keeps the original exception
                // as the inner one; the finally block still releases the connection.
                throw new GWflServerException(23400414, 23500001, e);
            }
            finally
            {
                // Runs on success and on failure alike, so no count method leaves a connection
                // held.
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Counts the owner's files and items whatever their distribution state. With the flag
        /// false, FiltrNaDokumentyVDistribuci adds no condition, so every stav_dist value is
        /// included unless the EKO extras below apply.
        /// </summary>
        public void GetKeZprCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oPisKeZpr, out GInt32 oSpisKeZpr)
        {
            ReinitServerContext();
            ResetCachedServerTime();
            oSpisKeZpr = new GInt32();
            oPisKeZpr = new GInt32();

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();

                l_oWhere = WherePocetSpisuKeZpracovani(zaFunkci, false, ohlAgenda);
                oSpisKeZpr.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuKeZpracovani + l_oWhere.WhereQM, l_oWhere.WhereValues);

                l_oWhere = WherePocetPisemnostiKeZpracovani(zaFunkci, false, ohlAgenda);


                if (JeToEkoAgenda)
                {
                    // In EleDistribuce only the item count is narrowed, to stav_pis 10, stav_dist
                    // 0 and agenda category 10; the file count above stays unchanged.
                    WherePocetPisemnostiKeZpracovaniEKO(ref l_oWhere);
                }
                oPisKeZpr.Value = (int)Database.SQL.SelectCount(SelectPocetPisemnostiKeZpracovani + l_oWhere.WhereQM, l_oWhere.WhereValues);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400411, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Returns three deadline counts: files whose deadline falls in a window starting today,
        /// overdue files and overdue items. ssl_term_pouz chooses the deadline source. Non-zero
        /// uses the per-file deadlines in vas.wflster, with the window length taken from a user
        /// setting; zero uses dat_vyriz_do in vas.sslsdcj, with the length taken from
        /// ssl_upoztermdni.
        /// </summary>
        public void GetTermCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oSpisPredTerm, out GInt32 oSpisPoTerm, out GInt32 oPisPoTerm)
        {
            ReinitServerContext();
            ResetCachedServerTime();
            oSpisPredTerm = new GInt32();
            oSpisPoTerm = new GInt32();
            oPisPoTerm = new GInt32();

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();
                if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
                {
                    // The window length comes from the user's own setting; a blank value or "0" is
                    // treated as 7 days.
                    string term_dni = UserSettings.GetUserSetting("000000N0BU9T").Trim();
                    if (term_dni == "" || term_dni == "0")
                        term_dni = "7";
                    // Int32.TryParse always assigns its out value: the parsed number, or 0 for
                    // text such as "abc". A setting of "-2" yields -2, which
                    // WherePocetSpisuPredDilcimTerminem then replaces with 5.
                    Int32 term_dni_num = 5;
                    Int32.TryParse(term_dni, out term_dni_num);

                    // With 7 days and a server time of day D 15:00, the window runs from D 00:00
                    // inclusive to D+7 00:00 exclusive.
                    l_oWhere = WherePocetSpisuPredDilcimTerminem(term_dni_num, zaFunkci, ohlAgenda);
                    oSpisPredTerm.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuPredDilcimTerminem + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    // Overdue here means an open file with a wflster deadline before today 00:00;
                    // the item count below applies the same rule with priz_spis = 0.
                    l_oWhere = WherePocetSpisuPoDilcimTerminu(zaFunkci, ohlAgenda);
                    oSpisPoTerm.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuPoDilcimTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    l_oWhere = WherePocetDokumentuPoDilcimTerminu(zaFunkci, ohlAgenda);
                    oPisPoTerm.Value = (int)Database.SQL.SelectCount(SelectPocetDokumentuPoDilcimTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);
                }
                else
                {
                    // Defaults to 7 when the parameter is missing; a negative value becomes 3
                    // inside WherePocetSpisuPredTerminem.
                    Int32 term_dni = Configuration.GetDatabaseParameter("ssl_upoztermdni", 7);

                    l_oWhere = WherePocetSpisuPredTerminem(term_dni, zaFunkci, ohlAgenda);
                    oSpisPredTerm.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuPredTerminem + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    l_oWhere = WherePocetSpisuPoTerminu(zaFunkci, ohlAgenda);
                    oSpisPoTerm.Value = (int)Database.SQL.SelectCount(SelectPocetSpisuPoTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    l_oWhere = WherePocetPisemnostiPoTerminu(zaFunkci, ohlAgenda);
                    oPisPoTerm.Value = (int)Database.SQL.SelectCount(SelectPocetPisemnostiPoTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);

                    // For any compatibility value other than "2005", items with priz_cj <> 0 are
                    // counted against their wflsdcj deadlines and added to the total. The first
                    // item filter requires priz_cj = 0, so the two sets are disjoint and no item
                    // is counted twice.
                    if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005")
                    {
                        l_oWhere = WherePocetPisemnostiPoTerminuSCj(zaFunkci, ohlAgenda);
                        oPisPoTerm.Value += (int)Database.SQL.SelectCount(SelectPocetPisemnostiPoTerminuSCj + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    }
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400412, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }


        /// <summary>
        /// Counts items whose deadline is approaching, using the same ssl_term_pouz switch as
        /// GetTermCounts. The window length is fixed at 7 days inside the item filters used here.
        /// </summary>
        public void GetTermCounts2(bool zaFunkci, bool ohlAgenda, out GInt32 oPisPredTerm)
        {
            ReinitServerContext();
            ResetCachedServerTime();
            oPisPredTerm = new GInt32();

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();
                if (Configuration.GetDatabaseParameter("ssl_term_pouz", 0) != 0)
                {
                    string term_dni = UserSettings.GetUserSetting("000000N0BU9T").Trim();
                    if (term_dni == "" || term_dni == "0")
                        term_dni = "7";
                    Int32 term_dni_num = 5;
                    Int32.TryParse(term_dni, out term_dni_num);

                    l_oWhere = WherePocetDokumentuPredDilcimTerminem(zaFunkci, ohlAgenda);
                    // SelectPocetDokumentuPoDilcimTerminu supplies the wflspid/wflster FROM clause
                    // that the approaching-deadline filter joins on; the prefix text does not
                    // depend on the direction of the window.
                    oPisPredTerm.Value = (int)Database.SQL.SelectCount(SelectPocetDokumentuPoDilcimTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);
                }
                else
                {
                    l_oWhere = WherePocetPisemnostiPredTerminem(zaFunkci, ohlAgenda);
                    // SelectPocetPisemnostiPoTerminu is the plain wflspid prefix, which fits the
                    // dat_pod window built by WherePocetPisemnostiPredTerminem.
                    oPisPredTerm.Value = (int)Database.SQL.SelectCount(SelectPocetPisemnostiPoTerminu + l_oWhere.WhereQM, l_oWhere.WhereValues);

                    if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005")
                    {
                        // Adds priz_cj <> 0 items whose wflsdcj deadline falls in the next 7 days;
                        // these are disjoint from the priz_cj = 0 count above.
                        l_oWhere = WherePocetPisemnostiPredTerminemSCj(zaFunkci, ohlAgenda);
                        oPisPredTerm.Value += (int)Database.SQL.SelectCount(SelectPocetPisemnostiPoTerminuSCj + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    }
                }
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900548, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }



        /// <summary>
        /// Counts wflstop hand-over rows joined to wflspid: rows the session currently holds and
        /// must hand over, and rows addressed to the session to take over. Both counts exclude
        /// stav_dist 30 unless EleDistribuce replaces that condition.
        /// </summary>
        public void GetKPreCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oDokKPredani, out GInt32 oDokKPrevzeti)
        {
            ReinitServerContext();
            ResetCachedServerTime();
            oDokKPredani = new GInt32();
            oDokKPrevzeti = new GInt32();

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();

                l_oWhere = WherePocetDokumentuKPredani(zaFunkci, ohlAgenda);
                if (this.JeToEkoAgenda)
                {
                    // Drops the stav_dist <> 30 condition and keeps only rows whose destination
                    // unit or destination function differs from the session's.
                    WherePocetDokumentuKPredaniEKO(ref l_oWhere);
                }
                // SelectImmediateInt32 takes the select prefix and the builder together, whereas
                // the SelectCount calls elsewhere receive the prefix and WhereQM already joined.
                oDokKPredani.Value = (int)SelectImmediateInt32(SelectPocetDokumentuKPredani, l_oWhere);

                l_oWhere = WherePocetDokumentuKPrevzeti(zaFunkci, ohlAgenda);
                if (this.JeToEkoAgenda)
                {
                    // Drops stav_dist <> 30 and additionally requires ixs_su_do to equal the
                    // session's IxsSu, on top of the owner condition already present.
                    WherePocetDokumentuKPrevzetiEKO(ref l_oWhere);
                }
                oDokKPrevzeti.Value = (int)SelectImmediateInt32(SelectPocetDokumentuKPrevzeti, l_oWhere);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400413, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Collects every overview count in one call, but with its own rules. The
        /// approaching-deadline window is fixed at 3 days on sslsdcj, the ssl_term_pouz switch and
        /// the EleDistribuce extras are not applied, and the "Vl" figures are derived by
        /// subtraction instead of being queried.
        /// </summary>
        public void GetDocumentsCount(bool zaFunkci, bool ohlAgenda,
            out GInt32 oPisKeZprVl, out GInt32 oPisKeZprRe,
            out GInt32 oSpisKeZprVl, out GInt32 oSpisKeZprRe,
            out GInt32 oSpisPredTerm, out GInt32 oSpisPoTerm, out GInt32 oPisPoTerm,
            out GInt32 oDokKPredani, out GInt32 oDokKPrevzeti)
        {
            ReinitServerContext();
            ResetCachedServerTime();
            oSpisPredTerm = new GInt32();
            oSpisPoTerm = new GInt32();
            oPisPoTerm = new GInt32();
            oSpisKeZprVl = new GInt32();
            oSpisKeZprRe = new GInt32();
            oPisKeZprVl = new GInt32();
            oPisKeZprRe = new GInt32();
            oDokKPredani = new GInt32();
            oDokKPrevzeti = new GInt32();

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();

                // With 3 days and a server time of D 09:00, the window runs from D 00:00 inclusive
                // to D+3 00:00 exclusive.
                l_oWhere = WherePocetSpisuPredTerminem(3, zaFunkci, ohlAgenda);
                oSpisPredTerm.Value = (int)SelectImmediateInt32(SelectPocetSpisuPredTerminem, l_oWhere);
                l_oWhere = WherePocetSpisuPoTerminu(zaFunkci, ohlAgenda);
                oSpisPoTerm.Value = (int)SelectImmediateInt32(SelectPocetSpisuPoTerminu, l_oWhere);
                l_oWhere = WherePocetPisemnostiPoTerminu(zaFunkci, ohlAgenda);
                oPisPoTerm.Value = (int)SelectImmediateInt32(SelectPocetPisemnostiPoTerminu, l_oWhere);
                // Same priz_cj <> 0 addition as in GetTermCounts, controlled by the same
                // compatibility parameter.
                if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005")
                {
                    l_oWhere = WherePocetPisemnostiPoTerminuSCj(zaFunkci, ohlAgenda);
                    oPisPoTerm.Value += (int)SelectImmediateInt32(SelectPocetPisemnostiPoTerminuSCj, l_oWhere);
                }

                // Vl is the total minus Re. The total has no distribution condition, and the Re
                // query adds stav_dist <> 0 to the same conditions. With 12 files in total and 5
                // in distribution, oSpisKeZprVl is 7.
                GInt32 spisKeZprVl = new GInt32();
                l_oWhere = WherePocetSpisuKeZpracovani(zaFunkci, false, ohlAgenda);
                spisKeZprVl.Value = (int)SelectImmediateInt32(SelectPocetSpisuKeZpracovani, l_oWhere);
                l_oWhere = WherePocetSpisuKeZpracovani(zaFunkci, true, ohlAgenda);
                oSpisKeZprRe.Value = (int)SelectImmediateInt32(SelectPocetSpisuKeZpracovani, l_oWhere);
                oSpisKeZprVl.Value = ((int)spisKeZprVl - (int)oSpisKeZprRe);

                GInt32 pisKeZprVl = new GInt32();
                l_oWhere = WherePocetPisemnostiKeZpracovani(zaFunkci, false, ohlAgenda);
                pisKeZprVl.Value = (int)SelectImmediateInt32(SelectPocetPisemnostiKeZpracovani, l_oWhere);
                l_oWhere = WherePocetPisemnostiKeZpracovani(zaFunkci, true, ohlAgenda);
                oPisKeZprRe.Value = (int)SelectImmediateInt32(SelectPocetPisemnostiKeZpracovani, l_oWhere);
                // The result becomes a new GInt32 through an explicit conversion, whereas
                // oSpisKeZprVl above is updated through Value; the arithmetic is the same
                // subtraction.
                oPisKeZprVl = (GInt32)((int)pisKeZprVl - (int)oPisKeZprRe);

                l_oWhere = WherePocetDokumentuKPredani(zaFunkci, ohlAgenda);
                oDokKPredani.Value = (int)SelectImmediateInt32(SelectPocetDokumentuKPredani, l_oWhere);
                l_oWhere = WherePocetDokumentuKPrevzeti(zaFunkci, ohlAgenda);
                oDokKPrevzeti.Value = (int)SelectImmediateInt32(SelectPocetDokumentuKPrevzeti, l_oWhere);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400406, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Runs one count for each uzo value from "1" to "5" on wflspid, with only the owner filter
        /// and the optional agenda filter. No stav_pis or distribution condition applies. uzo "1"
        /// fills oHighImportance, "2" the middle count, "3" the low count, "4" oPurpleImportance
        /// and "5" oYellowImportance.
        /// </summary>
        public void GetDocumentsImportanceCount(bool zaFunkci, bool ohlAgenda, out GInt32 oHighImportance, out GInt32 oMiddleImportance, out GInt32 oLowImportance, out GInt32 oPurpleImportance, out GInt32 oYellowImportance)
        {
            ReinitServerContext();

            ResetCachedServerTime();
            GInt32 vysoka = new GInt32();
            GInt32 nizka = new GInt32();
            GInt32 stredni = new GInt32();
            GInt32 zelena = new GInt32();
            GInt32 modra = new GInt32();
            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();

                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, "1");
                // The count is converted straight to GInt32, replacing the local created before
                // the try.
                vysoka = (GInt32)Database.SQL.SelectCount(SelectPocet + l_oWhere.WhereQM, l_oWhere.WhereValues);
                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, "2");
                stredni = (GInt32)Database.SQL.SelectCount(SelectPocet + l_oWhere.WhereQM, l_oWhere.WhereValues);

                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, "3");
                nizka = (GInt32)Database.SQL.SelectCount(SelectPocet + l_oWhere.WhereQM, l_oWhere.WhereValues);

                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, "4");
                modra = (GInt32)Database.SQL.SelectCount(SelectPocet + l_oWhere.WhereQM, l_oWhere.WhereValues);

                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, "5");
                zelena = (GInt32)Database.SQL.SelectCount(SelectPocet + l_oWhere.WhereQM, l_oWhere.WhereValues);

                // The outputs are assigned only after all five counts succeed; on a failure the
                // method throws, so the caller never sees a partial result.
                oHighImportance = vysoka;
                oMiddleImportance = stredni;
                oLowImportance = nizka;
                oPurpleImportance = modra;
                oYellowImportance = zelena;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900550, 23500001, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Runs up to two SQL count statements stored in database parameters, ssl_uziv_slpoa1..8
        /// and ssl_uziv_slpob1..8. When the assembled text is empty, that count is skipped and its
        /// output stays 0.
        /// </summary>
        public void GetDocumentsUserCount(bool zaFunkci, bool ohlAgenda, out GInt32 oUserA, out GInt32 oUserB)
        {
            ReinitServerContext();
            ResetCachedServerTime();

            oUserA = new GInt32(0);
            oUserB = new GInt32(0);

            try
            {
                // The start and end of each statement are logged; a statement that runs longer
                // than 30 seconds also has its full SQL text logged.
                Telvovio.Gin.Server.GWflLog log = new Telvovio.Gin.Server.GWflLog();

                // Each call to UzivatelskySelectCountZParametru reads all eight parameters again,
                // and the text is assembled anew for the test, the count and the slow-statement
                // log.
                if (UzivatelskySelectCountZParametru("ssl_uziv_slpoa").Trim() != String.Empty)
                {
                    DateTime start_cas = DateTime.Now;
                    log.Log(this, "Uživ. select count A - .ssl_uziv_slpoa start");
                    // The stored SQL runs with no bound values; session values reach it only
                    // through the @(...) text substitutions.
                    oUserA.Value = Database.SQL.SelectCount(UzivatelskySelectCountZParametru("ssl_uziv_slpoa"));
                    log.Log(this, "Uživ. select count A - .ssl_uziv_slpoa konec ");
                    DateTime konec_cas = DateTime.Now;
                    // Example: a statement started at 10:00:00 and finished at 10:00:31; the start
                    // plus 30 s is earlier than the end, so the SQL gets logged.
                    if (start_cas.AddSeconds(30) < konec_cas)
                        log.Log(this, "Uživ. select count A: " + UzivatelskySelectCountZParametru("ssl_uziv_slpoa"));
                }
                if (UzivatelskySelectCountZParametru("ssl_uziv_slpob").Trim() != String.Empty)
                {
                    DateTime start_cas = DateTime.Now;
                    log.Log(this, "Uživ. select count B - .ssl_uziv_slpob start");
                    oUserB.Value = Database.SQL.SelectCount(UzivatelskySelectCountZParametru("ssl_uziv_slpob"));
                    log.Log(this, "Uživ. select count B - .ssl_uziv_slpob konec");
                    DateTime konec_cas = DateTime.Now;
                    if (start_cas.AddSeconds(30) < konec_cas)
                        log.Log(this, "Uživ. select count B: " + UzivatelskySelectCountZParametru("ssl_uziv_slpob"));
                }
            }
            catch (Exception)
            {
                // A failure in either statement sets both outputs to -1, even when statement A had
                // already returned its count.
                oUserA.Value = -1;
                oUserB.Value = -1;
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Counts returned consignments, those with s_dor &gt;= 200, for the owner. When
        /// gin_ssl_datschr is exactly 1 it also counts faulty Isds consignments, as the sum of two
        /// mail-linked queries.
        /// </summary>
        public void GetZasilkyUserCount(bool zaFunkci, out GInt32 oVraceneZasilky, out GInt32 oChybneZasilkyIsds)
        {
            ReinitServerContext();
            ResetCachedServerTime();

            oVraceneZasilky = new GInt32(0);
            oChybneZasilkyIsds = new GInt32(0);

            try
            {
                GWhereBuilder l_oWhere = new GWhereBuilder();

                l_oWhere = WherePocetVracenychZasilek(zaFunkci);
                oVraceneZasilky.Value = (int)Database.SQL.SelectCount(SelectPocetZasilek + l_oWhere.WhereQM, l_oWhere.WhereValues);

                // Any other value, including the default 0, leaves oChybneZasilkyIsds at 0.
                if (Configuration.GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
                {
                    l_oWhere = WherePocetChybnychZasilekIsds(zaFunkci);
                    GWhereBuilder l_oWhere2 = WherePocetChybnychZasilekIsds2(zaFunkci);
                    // The first query matches linked mails whose id_dz is null or empty, the
                    // second those with stav_dz = 3; both join wfldprj to wfllmai on lic and
                    // por_cislo.
                    oChybneZasilkyIsds.Value = (int)Database.SQL.SelectCount(SelectPocetZasilekSPredpisemMailu + l_oWhere.WhereQM, l_oWhere.WhereValues) +
                        (int)Database.SQL.SelectCount(SelectPocetZasilekSPredpisemMailu + l_oWhere2.WhereQM, l_oWhere2.WhereValues);
                }
            }
            catch (Exception)
            {
                // A failure is reported as -1 in oVraceneZasilky instead of being thrown.
                oVraceneZasilky.Value = -1;
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zjistí počty pro jednotlivé dokumenty
        /// </summary>
        /// <param name="zaFunkci"></param>
        /// <param name="dokKVyrizeni">počet nezaevidovaných dokumentů příchozích a interních, úřad je jako původ nebo cíl</param>
        /// <param name="dokVracene">počet nezaevidovaných dokumentů vrácených, úřad je jako cíl</param>
        /// <param name="dokVyrizene">počet zaevidovaných ePKD dokumentů, úřad je jako původ</param> v historii není příznak
        public void GetEpkDocumentsCount(bool zaFunkci, out GInt32 dokKVyrizeni, out GInt32 dokVracene, out GInt32 dokVyrizene)
        {
            // All three counts filter only by the session's IxsFun: zpus_vyriz 0 gives
            // dokKVyrizeni, zpus_vyriz 2 gives dokVracene, and every history row gives
            // dokVyrizene.
            ReinitServerContext();
            ResetCachedServerTime();

            dokKVyrizeni = new GInt32(0);
            dokVracene = new GInt32(0);
            dokVyrizene = new GInt32(0);

            /*  select count(*) from vas.wflszps wflszps where ((wflszps.ixs_fun_komu = ?) and (wflszps.zpus_vyriz = ?) ) */
            /*  select count(*) from vas.wflhzps wflhzps where (wflhzps.ixs_fun_komu = ?) */

            GWhereBuilder Where = new GWhereBuilder();

            // Each count gets its own builder because conditions accumulate; reusing Where would
            // AND the two zpus_vyriz values together and match nothing.
            Where.Add("wflszps.ixs_fun_komu", OperatorEnum.Equals, SessionInfo.IxsFun);
            Where.Add("wflszps.zpus_vyriz", OperatorEnum.Equals, new GInt16(0));
            dokKVyrizeni.Value = (int)Database.SQL.SelectCount(SelectEpkPocetDokumentu + Where.WhereQM, Where.WhereValues);

            GWhereBuilder Where2 = new GWhereBuilder();

            Where2.Add("wflszps.ixs_fun_komu", OperatorEnum.Equals, SessionInfo.IxsFun);
            Where2.Add("wflszps.zpus_vyriz", OperatorEnum.Equals, new GInt16(2));
            dokVracene.Value = (int)Database.SQL.SelectCount(SelectEpkPocetDokumentu + Where2.WhereQM, Where2.WhereValues);

            // - 05.01.2012 - zde neresit Agendu - od 2.7.2012 se tato nerespektuje
            GWhereBuilder Where3 = new GWhereBuilder();

            Where3.Add("wflhzps.ixs_fun_komu", OperatorEnum.Equals, SessionInfo.IxsFun);
            // The history table has no zpus_vyriz condition, so every history row for the function
            // is counted.
            dokVyrizene.Value = (int)Database.SQL.SelectCount(SelectEpkHistPocetDokumentu + Where3.WhereQM, Where3.WhereValues);

            try
            {
            }
            finally
            {
                CondDbDisconnect();
            }
        }
        #endregion

        #region protected


        /// <summary>
        /// Prefix for both item and file counts. The WHERE is left open, so the appended builder
        /// must hold at least one condition, which every helper here ensures.
        /// </summary>
        protected string SelectPocetPisemnostiKeZpracovani
        {
            get
            {
                return "SELECT Count(*) FROM vas.wflspid wflspid WHERE ";
            }
        }

        /// <summary>
        /// Same text as SelectPocetPisemnostiKeZpracovani; it is paired with WherePocetDleUzo.
        /// </summary>
        protected string SelectPocet
        {
            get
            {
                return "SELECT Count(*) FROM vas.wflspid wflspid WHERE ";
            }
        }

        /// <summary>
        /// Runs a statement assembled from db_param1..8, after replacing replace_text with
        /// replace_hodnota, and reads its first two columns into infoCount and infoWarningText. If
        /// the assembled text is empty, nothing runs and infoCount stays 0.
        /// </summary>
        public void UzivatelskeUpozorneni(String db_param, String replace_text, String replace_hodnota, ref GInt32 infoCount, ref GString infoWarningText)
        {
            ReinitServerContext();

            // infoCount is replaced by a new object holding 0, so the instance the caller passed
            // in is not changed; infoWarningText is not replaced and only serves as a result
            // target.
            infoCount = new GInt32((Int16)0);

            try
            {
                String sSelectCount = UzivatelskySelectCountZParametru(db_param, replace_text, replace_hodnota);

                if (sSelectCount != String.Empty)
                {
                    // Result columns are bound in order: the first to infoCount, the second to
                    // infoWarningText.
                    Database.SQL.SelectImmediate(
                        sSelectCount,
                        new IGDbType[] { GString.Null },
                        new IGDbType[] { infoCount, infoWarningText }
                        );
                }
            }
            //U uzivatelskych sql muze byt spatna syntaxe, je proto vyfiltrovana
            catch (Exception)
            {
                infoCount.Value = -1;
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Shorthand with no extra substitution; the empty replace_text skips the optional replace
        /// step.
        /// </summary>
        protected string UzivatelskySelectCountZParametru(String db_param)
        {
            return this.UzivatelskySelectCountZParametru(db_param, "", "");
        }
        /// <summary>
        /// Builds SQL from the database parameters db_param1 to db_param8, each trimmed and joined
        /// with no separator, then substitutes session values. Because trimming removes edge
        /// spaces, a split must not fall where whitespace is needed: "...FROM" followed by
        /// "vas.wflspid" becomes "...FROMvas.wflspid". Missing parameters default to empty, so a
        /// fully empty result is String.Empty, which callers use to skip execution.
        /// </summary>
        protected string UzivatelskySelectCountZParametru(String db_param, String replace_text, String replace_hodnota)
        {
            String result;
            result = Configuration.GetDatabaseParameter((String)db_param + "1", "").Trim() + Configuration.GetDatabaseParameter((String)db_param + "2", "").Trim();
            result += Configuration.GetDatabaseParameter((String)db_param + "3", "").Trim() + Configuration.GetDatabaseParameter((String)db_param + "4", "").Trim();
            result += Configuration.GetDatabaseParameter((String)db_param + "5", "").Trim() + Configuration.GetDatabaseParameter((String)db_param + "6", "").Trim();
            result += Configuration.GetDatabaseParameter((String)db_param + "7", "").Trim() + Configuration.GetDatabaseParameter((String)db_param + "8", "").Trim();

            /* substituze */
            result = result.Replace("@(ixs_fun_akt)", (String)SessionInfo.IxsFun);
            // @(ixs_fun_akt), @(ixs_su_akt) and @(ixs_ref_akt) are replaced by the session's
            // IxsFun, IxsSu and IxsRef as plain text, so the stored SQL must supply any quotes
            // these values need.
            result = result.Replace("@(ixs_su_akt)", (String)SessionInfo.IxsSu);
            result = result.Replace("@(ixs_ref_akt)", (String)SessionInfo.IxsRef);

            // An empty replace_text skips this step, and String.Replace throws on an empty search
            // string, so the check is required.
            if (replace_text != "")
            {
                result = result.Replace(replace_text, replace_hodnota);
            }

            return result;
        }

        /// <summary>
        /// Base filter for open items: priz_spis = 0 and stav_pis below 20, then the optional
        /// distribution condition, the owner and the agenda, in that order.
        /// WherePocetPisemnostiKeZpracovaniRedistribuceEko depends on this order, because it
        /// removes the condition at index 2, which is the stav_dist &lt;&gt; 0 added when
        /// vDistribuciNeVlastnictvi is true.
        /// </summary>
        protected GWhereBuilder WherePocetPisemnostiKeZpracovani(bool proFunkciNeUzel, bool vDistribuciNeVlastnictvi, bool ohledNaAgendu)
        {
            // SELECT Count(*) FROM vas.wflspid WHERE priz_spis = 0  AND priz_cj = 0  AND (stav_pis <= 10 OR stav_pis = 20)  AND ixs_fun_akt = ?
            // nebo
            // SELECT Count(*) FROM vas.wflspid WHERE priz_spis = 0  AND stav_pis <= 10   AND ixs_fun_akt = ? AND typ_ag IN (?, ?)
            // nebo
            // SELECT Count(*) FROM vas.wflspid wflspid, vas.wflster wflster WHERE wflspid.ixp = wflster.ixp AND wflster.dat_termin = '2009/06/16 00:00:00:000' AND wflspid.priz_spis = 0 AND wflspid.stav_pis = 10 AND wflspid.ixs_fun_akt = ?

            GWhereBuilder Where = new GWhereBuilder();

            Where.Add("wflspid.priz_spis = 0");
            Where.Add("wflspid.stav_pis < 20");

            // Adds a condition only when vDistribuciNeVlastnictvi is true; false leaves the
            // distribution state unrestricted rather than requiring stav_dist = 0.
            FiltrNaDokumentyVDistribuci(vDistribuciNeVlastnictvi, ref Where);
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        /// <summary>
        /// Narrows an existing item filter in place. Combined with the stav_pis &lt; 20 already
        /// present, only stav_pis 10 remains, and stav_dist = 0 keeps only undistributed rows.
        /// </summary>
        protected void WherePocetPisemnostiKeZpracovaniEKO(ref GWhereBuilder l_oWhere)
        {
            //doplnit filtraci jen na stavu "Odeslané", pro předání se nepočítají (EKO_PoSKisDistribuce)
            l_oWhere.Add("wflspid.typ_ag IN ( SELECT typ_ag FROM vas.ginctag t WHERE t.ktg_ag = 10 )");
            l_oWhere.Add("wflspid.stav_pis = 10");
            l_oWhere.Add("wflspid.stav_dist = 0");
        }

        /// <summary>
        /// Expects a builder from WherePocetPisemnostiKeZpracovani with the distribution flag true.
        /// Removing index 2 drops its stav_dist &lt;&gt; 0, so the stav_dist = 0 added below is not
        /// cancelled by a contradictory condition.
        /// </summary>
        protected void WherePocetPisemnostiKeZpracovaniRedistribuceEko(ref GWhereBuilder l_oWhere)
        {
            //doplnit filtraci jen na stavu "Odeslané", pro předání se nepočítají (EKO_PoSKisDistribuce)
            //a odstranit nepotřebné filtrování (GWflCore_EKO_Na_GData_Common.EkoRedistribuceKategroieNaDokumenty)
            if (l_oWhere.Count > 1)
                l_oWhere.RemoveAt(2);
            l_oWhere.Add("wflspid.typ_ag IN ( SELECT typ_ag FROM vas.ginctag t WHERE t.ktg_ag = 10 )");
            l_oWhere.Add("wflspid.stav_pis = 10");
            l_oWhere.Add("wflspid.stav_dist = 0");
            // Additionally excludes every ktg_typ that vas.ginckat registers for typ_ag 70.
            l_oWhere.Add("wflspid.ktg_typ NOT IN (SELECT ktg_typ FROM vas.ginckat tg WHERE tg.typ_ag = 70)");
        }

        protected string SelectPocetSpisuKeZpracovani
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid WHERE "; }
        }

        /// <summary>
        /// Same structure as the item filter but with priz_spis = 1: stav_pis below 20, the
        /// optional stav_dist &lt;&gt; 0, the owner and the optional agenda, in that order.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuKeZpracovani(bool proFunkciNeUzel, bool vDistribuciNeVlastnictvi, bool ohledNaAgendu)
        {
            GWhereBuilder Where = new GWhereBuilder();

            Where.Add("wflspid.priz_spis = 1");
            Where.Add("wflspid.stav_pis < 20");

            FiltrNaDokumentyVDistribuci(vDistribuciNeVlastnictvi, ref Where);
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);
            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        /// <summary>
        /// Joins wflspid with sslsdcj; the matching join condition is the first clause added by
        /// WherePocetSpisuPredTerminem and WherePocetSpisuPoTerminu.
        /// </summary>
        protected string SelectPocetSpisuPredTerminem
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE "; }
        }

        /// <summary>
        /// Selects wflspid rows by uzo. "X" matches 1 to 3 and "ALL" matches 1 to 5, both compared
        /// after trimming. Any other text is bound untrimmed as an exact value, so "4" matches uzo
        /// 4 but " 4" is compared with its space.
        /// </summary>
        protected GWhereBuilder WherePocetDleUzo(bool proFunkciNeUzel, bool ohledNaAgendu, String uzo)
        {
            GWhereBuilder Where = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            if (uzo.Trim() == "X")
            {
                Where.Add("wflspid.uzo IN ('1','2','3')");
            }
            else if (uzo.Trim() == "ALL")
            {
                Where.Add("wflspid.uzo IN ('1','2','3','4','5')");
            }
            else
            {
                Where.Add("wflspid.uzo", OperatorEnum.Equals, new GString(uzo));
            }
            // No stav_pis or distribution condition is added, so rows in every state are counted.
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);
            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }
            return Where;
        }

        /// <summary>
        /// Builds the window for open files whose active sslsdcj row (priz_akt = 1) has
        /// dat_vyriz_do from today 00:00 up to, but not including, 00:00 of the day pocetDniPred
        /// days ahead. stav_pis must be exactly 10.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuPredTerminem(Int32 pocetDniPred, bool proFunkciNeUzel, bool ohledNaAgendu)
        {

            //SELECT Count(*) FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1 AND sslsdcj.dat_vyriz_do >= '2008/10/02 00:00:00:000' AND sslsdcj.dat_vyriz_do < '2008/10/05 00:00:00:000'  AND wflspid.priz_spis = 1  AND wflspid.stav_pis = 10   AND wflspid.ixs_fun_akt = ?

            GWhereBuilder Where = new GWhereBuilder();

            // Negative input falls back to 3. Zero is kept, and then both bounds are equal, so no
            // date satisfies both conditions.
            if (pocetDniPred < 0)
                pocetDniPred = 3;

            // The lower bound comes from a fresh GetServerDateTime, while the upper bound below
            // uses the cached time of the current call; both are truncated to midnight.
            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            // Example: a cached time of D 23:30 plus 7 days gives D+7 23:30, truncated to D+7
            // 00:00, so deadlines on days D through D+6 are counted.
            DateTime Datum_pred_Termin = CurrentCachedServerTime.Value + new TimeSpan(pocetDniPred, 0, 0, 0);

            DateTime Datum2_bez_Casu = new DateTime(Datum_pred_Termin.Year, Datum_pred_Termin.Month, Datum_pred_Termin.Day, 0, 0, 0);

            // Joins each file to its sslsdcj row through ixp_spis and keeps only the active row.
            Where.Add("wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1 ");
            Where.Add("sslsdcj.dat_vyriz_do", OperatorEnum.GreaterThanOrEquals, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("sslsdcj.dat_vyriz_do", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum2_bez_Casu));
            Where.Add("wflspid.priz_spis = 1");
            Where.Add("wflspid.stav_pis = 10");

            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        protected string SelectPocetSpisuPoTerminu
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE "; }
        }

        /// <summary>
        /// Overdue files: the active sslsdcj deadline lies before today 00:00, so a deadline
        /// falling today is not yet overdue. stav_pis must be 10, plus the owner filter and the
        /// optional agenda filter.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuPoTerminu(bool proFunkciNeUzel, bool ohledNaAgendu)
        {

            //SELECT Count(*)  FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj  WHERE wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1 
            //AND sslsdcj.dat_vyriz_do < '2008/10/02 00:00:00:000'  AND wflspid.priz_spis = 1  AND wflspid.stav_pis = 10  AND wflspid.ixs_fun_akt = ?

            GWhereBuilder Where = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            Where.Add("wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1 ");
            Where.Add("sslsdcj.dat_vyriz_do", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflspid.priz_spis = 1");
            Where.Add("wflspid.stav_pis = 10");

            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        /// <summary>
        /// Files with stav_pis 20, or 10 and 20 when vsechnyVyrizeneZadostiRak is set, and s_odes =
        /// 0, joined to their active sslsdcj row. The FROM clause used with this filter must list
        /// both wflspid and sslsdcj.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuNeuzavrenych(bool proFunkciNeUzel, bool ohledNaAgendu, bool vsechnyVyrizeneZadostiRak = false)
        {
            GWhereBuilder Where = new GWhereBuilder();

            Where.Add("wflspid.ixp = sslsdcj.ixp_spis AND sslsdcj.priz_akt = 1 ");
            Where.Add("wflspid.priz_spis = 1");
            if (vsechnyVyrizeneZadostiRak)
            {
                Where.Add("wflspid.stav_pis IN (10, 20)");
            }
            else
            {
                Where.Add("wflspid.stav_pis = 20");
            }
            Where.Add("wflspid.s_odes=0");

            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            // With the flag set, files are further limited to those with a linked ssldspi row of
            // aktivita 100 whose rakspid typ_ak is 10 to 50, 110 or 120. Files that also have such
            // a row with typ_ak 60, 70, 80, 90 or 100 are excluded.
            if (vsechnyVyrizeneZadostiRak)
            {
                // MSSQL gets the set difference written with EXCEPT; other databases get the same
                // condition written as NOT IN combined with IN.
                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                {
                    Where.Add("wflspid.ixp IN ( " +
                        " select d.ixp_spis  " +
                        " from vas.ssldspi d, vas.rakspid rr  " +
                        " where rr.ixp_vstup = d.ixp  " +
                        " and d.aktivita = 100  " +
                        " and rr.typ_ak  IN ( 10, 20, 30, 40, 50, 110, 120 ) " +
                        " EXCEPT " +
                        " select d.ixp_spis  " +
                        " from vas.ssldspi d, vas.rakspid r  " +
                        " where d.ixp_spis is NOT null  " +
                        " AND r.ixp_vstup = d.ixp  " +
                        " and d.aktivita = 100  " +
                        " and r.typ_ak IN (  60, 70, 80, 90, 100 ))");
                }
                else
                {
                    // The NOT IN subquery filters out null ixp_spis values, because a single null
                    // in a NOT IN list makes the test unknown for every row, which would exclude
                    // every file.
                    Where.Add("wflspid.ixp NOT IN " +
                        "(select d.ixp_spis" +
                        " from vas.ssldspi d, vas.rakspid r" +
                        " where d.ixp_spis is NOT null" +
                        " AND r.ixp_vstup = d.ixp" +
                        " and d.aktivita = 100" +
                        " and r.typ_ak IN (  60, 70, 80, 90, 100 )) " +
                        "AND wflspid.ixp " +
                        " IN (select d.ixp_spis" +
                        " from vas.ssldspi d, vas.rakspid rr" +
                        " where rr.ixp_vstup = d.ixp" +
                        " and d.aktivita = 100" +
                        " and rr.typ_ak  IN ( 10, 20, 30, 40,50,110,120 ))");
                }
            }

            return Where;
        }

        /// <summary>
        /// Plain wflspid prefix for item deadline counts; the deadline is the dat_pod column of the
        /// item itself.
        /// </summary>
        protected string SelectPocetPisemnostiPoTerminu
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid WHERE "; }
        }

        /// <summary>
        /// Ends with the wflsdcj join and a trailing AND, so the appended builder must hold at
        /// least one condition.
        /// </summary>
        protected string SelectPocetPisemnostiPoTerminuSCj
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND "; }
        }

        /// <summary>
        /// An item counts as overdue when its dat_pod lies before 23:59:59 of the day 31 days
        /// before the cached time. Example: a cached time of D 08:00 gives D-31 08:00, which
        /// becomes D-31 23:59:59; an item dated D-31 10:00 counts, one dated D-30 does not.
        /// </summary>
        protected GWhereBuilder WherePocetPisemnostiPoTerminu(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder Where = new GWhereBuilder();

            DateTime Datum_bez_Casu = CurrentCachedServerTime.Value + new TimeSpan(-(1 + 30), 0, 0, 0);

            Datum_bez_Casu = new DateTime(Datum_bez_Casu.Year, Datum_bez_Casu.Month, Datum_bez_Casu.Day, 23, 59, 59);

            Where.Add("wflspid.dat_pod", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflspid.priz_spis = 0");
            Where.Add("wflspid.stav_pis = 10");
            // priz_cj = 0 keeps these items apart from the priz_cj <> 0 items counted by
            // WherePocetPisemnostiPoTerminuSCj.
            Where.Add("wflspid.priz_cj = 0");
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);
            if (ohledNaAgendu)
                VemOhledNaAgendu(ref Where);
            return Where;
        }

        /// <summary>
        /// Approaching window for items: dat_pod strictly between D-31 23:59:59 and D-24 23:59:59
        /// for cached day D, which is the seven days right after the overdue cutoff of
        /// WherePocetPisemnostiPoTerminu. An item dated exactly at the cutoff falls in neither set.
        /// </summary>
        protected GWhereBuilder WherePocetPisemnostiPredTerminem(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder l_oWhere = new GWhereBuilder();

            DateTime Datum_bez_Casu = CurrentCachedServerTime.Value + new TimeSpan(-(1 + 30), 0, 0, 0);

            Datum_bez_Casu = new DateTime(Datum_bez_Casu.Year, Datum_bez_Casu.Month, Datum_bez_Casu.Day, 23, 59, 59);

            l_oWhere.Add("wflspid.dat_pod", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu.AddDays(7)));
            l_oWhere.Add("wflspid.dat_pod", OperatorEnum.GreaterThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            l_oWhere.Add("wflspid.priz_spis = 0");
            l_oWhere.Add("wflspid.stav_pis = 10");
            l_oWhere.Add("wflspid.priz_cj = 0");
            FiltrNaVlastnika(proFunkciNeUzel, ref l_oWhere);
            if (ohledNaAgendu)
                VemOhledNaAgendu(ref l_oWhere);
            return l_oWhere;
        }

        /// <summary>
        /// Selects items with priz_cj &lt;&gt; 0 whose wflsdcj row has stav_cj 10 and a
        /// dat_vyriz_do before today 00:00. The wflsdcj join lives in the prefix, not in this
        /// builder, so the builder fits only SelectPocetPisemnostiPoTerminuSCj or an INSERT with
        /// the same FROM clause and join.
        /// </summary>
        protected GWhereBuilder WherePocetPisemnostiPoTerminuSCj(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            /*
        SELECT Count(DISTINCT wflspid.ixp) FROM vas.wflspid wflspid, vas.wflsdcj wcj WHERE wflspid.ixs_cj = wcj.ixs_cj AND wcj.dat_vyriz_do < ? 
         AND wflspid.priz_spis = 0 AND wflspid.stav_pis = 10 AND wcj.stav_cj = 10 AND wflspid.priz_cj = 1  AND wflspid.ixs_fun_akt = ?
         */
            GWhereBuilder l_oWhere = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            l_oWhere.Add("wflsdcj.dat_vyriz_do", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            l_oWhere.Add("wflspid.priz_spis = 0");
            l_oWhere.Add("wflspid.stav_pis = 10");
            l_oWhere.Add("wflsdcj.stav_cj = 10");
            l_oWhere.Add("wflspid.priz_cj <> 0");
            FiltrNaVlastnika(proFunkciNeUzel, ref l_oWhere);
            if (ohledNaAgendu)
                VemOhledNaAgendu(ref l_oWhere);
            return l_oWhere;
        }

        /// <summary>
        /// Same as the overdue filter above, but dat_vyriz_do must lie strictly between today 00:00
        /// and today+7 00:00; a deadline at exactly today 00:00 falls in neither set.
        /// </summary>
        protected GWhereBuilder WherePocetPisemnostiPredTerminemSCj(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder l_oWhere = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            l_oWhere.Add("wflsdcj.dat_vyriz_do", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu.AddDays(7)));
            l_oWhere.Add("wflsdcj.dat_vyriz_do", OperatorEnum.GreaterThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            l_oWhere.Add("wflspid.priz_spis = 0");
            l_oWhere.Add("wflspid.stav_pis = 10");
            l_oWhere.Add("wflsdcj.stav_cj = 10");
            l_oWhere.Add("wflspid.priz_cj <> 0");
            FiltrNaVlastnika(proFunkciNeUzel, ref l_oWhere);
            if (ohledNaAgendu)
                VemOhledNaAgendu(ref l_oWhere);
            return l_oWhere;
        }

        protected string SelectPocetSpisuPredDilcimTerminem
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflster wflster WHERE "; }
        }
        /// <summary>
        /// Partial-deadline variant on vas.wflster: open files (stav_pis 10) with a dat_termin from
        /// today 00:00 up to 00:00 of the day pocetDniPred days ahead. Negative input becomes 5, as
        /// in the user-setting example in GetTermCounts.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuPredDilcimTerminem(Int32 pocetDniPred, bool proFunkciNeUzel, bool ohledNaAgendu)
        {

            //SELECT Count(DISTINCT wflspid.ixp) FROM vas.wflspid wflspid, vas.wflster wflster WHERE wflspid.ixp = wflster.ixp AND  wflster.dat_termin>='2008/10/02 00:00:00:000' AND wflster.dat_termin<'2008/10/05 00:00:00:000' AND wflspid.priz_spis = 1  AND wflspid.stav_pis = 10 AND wflspid.ixs_fun_akt = ?

            GWhereBuilder Where = new GWhereBuilder();

            if (pocetDniPred < 0)
                pocetDniPred = 5;

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            DateTime Datum_pred_Termin = CurrentCachedServerTime.Value + new TimeSpan(pocetDniPred, 0, 0, 0);

            DateTime Datum2_bez_Casu = new DateTime(Datum_pred_Termin.Year, Datum_pred_Termin.Month, Datum_pred_Termin.Day, 0, 0, 0);
            Where.Add("wflspid.ixp = wflster.ixp");


            Where.Add("wflster.dat_termin", OperatorEnum.GreaterThanOrEquals, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflster.dat_termin", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum2_bez_Casu));
            Where.Add("wflspid.priz_spis = 1");
            Where.Add("wflspid.stav_pis = 10");
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        protected string SelectPocetSpisuPoDilcimTerminu
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflster wflster WHERE "; }
        }
        /// <summary>
        /// Open files with a wflster deadline before today 00:00, on the same join as the
        /// approaching window.
        /// </summary>
        protected GWhereBuilder WherePocetSpisuPoDilcimTerminu(bool proFunkciNeUzel, bool ohledNaAgendu)
        {

            //SELECT Count(DISTINCT wflspid.ixp) FROM vas.wflspid wflspid, vas.wflster wflster WHERE wflspid.ixp = wflster.ixp AND wflster.dat_termin<'2008/10/02 00:00:00:000' AND wflspid.priz_spis = 1  AND wflspid.stav_pis = 10 AND wflspid.ixs_fun_akt = ?

            GWhereBuilder Where = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            Where.Add("wflspid.ixp = wflster.ixp");
            Where.Add("wflster.dat_termin", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflspid.priz_spis = 1");
            Where.Add("wflspid.stav_pis = 10");
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }
            return Where;
        }

        protected string SelectPocetDokumentuPoDilcimTerminu
        {
            get { return "SELECT Count(*) FROM vas.wflspid wflspid, vas.wflster wflster WHERE "; }
        }
        /// <summary>
        /// Item variant (priz_spis = 0) of the partial-deadline overdue filter; it pairs with
        /// SelectPocetDokumentuPoDilcimTerminu.
        /// </summary>
        protected GWhereBuilder WherePocetDokumentuPoDilcimTerminu(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder Where = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            Where.Add("wflspid.ixp = wflster.ixp");
            Where.Add("wflster.dat_termin", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflspid.priz_spis = 0");
            Where.Add("wflspid.stav_pis = 10");
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }
            return Where;
        }


        /// <summary>
        /// Items with a wflster deadline strictly after today 00:00 and before today+7 00:00, so a
        /// deadline at exactly today 00:00 is excluded.
        /// </summary>
        protected GWhereBuilder WherePocetDokumentuPredDilcimTerminem(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder Where = new GWhereBuilder();

            GDateTime dt = (GDateTime)GetServerDateTime();
            DateTime datum = dt.BaseValue;

            DateTime Datum_bez_Casu = new DateTime(datum.Year, datum.Month, datum.Day, 0, 0, 0);

            DateTime Datum2_bez_Casu = Datum_bez_Casu.AddDays(7);

            Where.Add("wflspid.ixp = wflster.ixp");
            Where.Add("wflster.dat_termin", OperatorEnum.GreaterThan, (IGDbType)new GDateTime(Datum_bez_Casu));
            Where.Add("wflster.dat_termin", OperatorEnum.LessThan, (IGDbType)new GDateTime(Datum2_bez_Casu));
            Where.Add("wflspid.priz_spis = 0");
            Where.Add("wflspid.stav_pis = 10");
            FiltrNaVlastnika(proFunkciNeUzel, ref Where);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }
            return Where;
        }

        protected string SelectPocetDokumentuKPredani
        {
            get { return "SELECT Count(*) FROM vas.wflstop wflstop, vas.wflspid wflspid WHERE "; }
        }
        /// <summary>
        /// Hand-over rows where the session is the current holder in wflstop: ixs_fun_akt for a
        /// function, ixs_su_akt otherwise. Rows with stav_dist 30 are excluded.
        /// </summary>
        protected GWhereBuilder WherePocetDokumentuKPredani(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            //SELECT Count(DISTINCT wflspid.ixp) FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE wflspid.ixp = wflstop.ixp AND wflspid.stav_dist <> 30 AND wflstop.ixs_su_akt = ?
            GWhereBuilder Where = new GWhereBuilder();

            Where.Add("wflspid.ixp = wflstop.ixp");
            Where.Add("wflspid.stav_dist <> 30");											// != Precteny
            if (proFunkciNeUzel)
                Where.Add("wflstop.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
            else
                Where.Add("wflstop.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        /// <summary>
        /// Expects the builder from WherePocetDokumentuKPredani, where index 1 holds stav_dist
        /// &lt;&gt; 30; that condition is dropped before the destination test is added.
        /// </summary>
        protected void WherePocetDokumentuKPredaniEKO(ref GWhereBuilder l_oWhere)
        {
            // výduky OK - kvůli větví VetevSStavDoc_Predani, co se nenarábí s pole SU_CIL
            if (l_oWhere.Count > 0)
                l_oWhere.RemoveAt(1);
            // Two values are bound in order, IxsSu for ixs_su_do and IxsFun for ixs_fun_cil. Only
            // rows where both destination fields equal the session values are dropped.
            l_oWhere.Add("(wflstop.ixs_su_do <> ? OR wflstop.ixs_fun_cil <> ?)", SessionInfo.IxsSu, SessionInfo.IxsFun);
        }

        protected string SelectPocetDokumentuKPrevzeti
        {
            get { return "SELECT Count(*) FROM vas.wflstop wflstop, vas.wflspid wflspid WHERE "; }
        }
        /// <summary>
        /// Mirror of the hand-over filter from the receiving side: ixs_fun_cil for a function,
        /// ixs_su_do otherwise, again excluding stav_dist 30.
        /// </summary>
        private GWhereBuilder WherePocetDokumentuKPrevzeti(bool proFunkciNeUzel, bool ohledNaAgendu)
        {
            GWhereBuilder Where = new GWhereBuilder();

            // Dokument, co dosel na vedlejsi uzel MUSI mit prirazeno alespon funkci

            Where.Add("wflspid.ixp = wflstop.ixp");
            Where.Add("wflspid.stav_dist <> 30");											// != Precteny

            if (proFunkciNeUzel)
                Where.Add("wflstop.ixs_fun_cil", OperatorEnum.Equals, SessionInfo.IxsFun);
            else
                Where.Add("wflstop.ixs_su_do", OperatorEnum.Equals, SessionInfo.IxsSu);

            if (ohledNaAgendu)
            {
                VemOhledNaAgendu(ref Where);
            }

            return Where;
        }

        /// <summary>
        /// Drops stav_dist &lt;&gt; 30 at index 1 and requires ixs_su_do to equal the session's
        /// IxsSu, so that a function-scoped count also checks the destination unit.
        /// </summary>
        protected void WherePocetDokumentuKPrevzetiEKO(ref GWhereBuilder l_oWhere)
        {
            //výduky OK - kvůli větví VetevSStavDoc_Predani, co se nenarábí s pole SU_CIL
            if (l_oWhere.Count > 0)
                l_oWhere.RemoveAt(1);
            //protože chybí kategorie v dotazu jdu na pole pod_uziv_fun_id, musím ověřit jestli je opravdu správný úřad jako cílový (může být tam takzvaný obálkový fiktůro)
            l_oWhere.Add("(wflstop.ixs_su_do = ?)", SessionInfo.IxsSu);
        }


        protected string SelectPocetZasilek
        {
            get { return "SELECT Count(*) FROM vas.wfldprj wfldprj WHERE "; }
        }
        /// <summary>
        /// Joins consignments to wfllmai; the join conditions on lic and por_cislo come from the
        /// Isds builders.
        /// </summary>
        protected string SelectPocetZasilekSPredpisemMailu
        {
            get { return "SELECT Count(*) FROM vas.wfldprj wfldprj, vas.wfllmai wfllmai WHERE "; }
        }

        /// <summary>
        /// Returned consignments are those with s_dor of 200 or more, scoped by start_ixs_fun or
        /// start_ixs_su.
        /// </summary>
        private GWhereBuilder WherePocetVracenychZasilek(bool proFunkciNeUzel)
        {
            // SELECT Count(*) FROM vas.wfldprj wfldprj
            // WHERE ((wfldprj.s_dor >= 200 ) AND (wfldprj.start_ixs_fun = ?) )

            GWhereBuilder Where = new GWhereBuilder();

            Where.Add("wfldprj.s_dor >= 200");
            FiltrNaVlastnikaZasilky(proFunkciNeUzel, ref Where);

            return Where;
        }

        /// <summary>
        /// Consignments with s_dor 20 or 30 and a delivery method in the listed categories, whose
        /// linked mail has no id_dz, scoped by start_ixs_su.
        /// </summary>
        private GWhereBuilder WherePocetChybnychZasilekIsds(bool proFunkciNeUzel)
        {
            // SELECT Count(*) FROM vas.wfldprj wfldprj
            //WHERE ((wfldprj.s_dor = 20 OR wfldprj.s_dor = 30)
            //AND wfldprj.zpusob_dor in (100,110,200,210)
            //AND wfldprj.lic_mail = wfllmai.lic
            //AND wfldprj.por_cislo_mail = wfllmai.por_cislo
            //AND (wfllmai.id_dz is null OR wfllmai.id_dz = '')
            //AND wfldprj.start_ixs_su = ?)

            GWhereBuilder Where = new GWhereBuilder();

            // Databases that pass TestMinDbVersion match zpusob_dor through its ktg_zp_dor
            // category in vas.wflczpd; other databases compare zpusob_dor directly with the same
            // numbers.
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
            {
                Where.Add("wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210))");
            }
            else
            {
                Where.Add("wfldprj.zpusob_dor in (100,110,200,210)");
            }
            Where.Add("wfldprj.s_dor in (20,30)");
            Where.Add("wfldprj.lic_mail = wfllmai.lic");
            Where.Add("wfldprj.por_cislo_mail = wfllmai.por_cislo");
            // A null id_dz and an empty id_dz are both matched.
            Where.Add("(wfllmai.id_dz is null OR wfllmai.id_dz = '')");
            Where.Add("wfldprj.start_ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);

            return Where;
        }

        /// <summary>
        /// Second half of the Isds count: the same consignment conditions, but the linked mail must
        /// have stav_dz = 3.
        /// </summary>
        private GWhereBuilder WherePocetChybnychZasilekIsds2(bool proFunkciNeUzel)
        {
            // SELECT Count(*) FROM vas.wfldprj wfldprj
            //WHERE ((
            //(wfllmai.stav_dz = 3)
            //AND wfldprj.s_dor in (20,30)
            //AND wfldprj.zpusob_dor IN (100,110,200,210)
            //AND wfldprj.lic_mail = wfllmai.lic
            //AND wfldprj.por_cislo_mail = wfllmai.por_cislo
            //AND wfldprj.start_ixs_su = ?)

            GWhereBuilder Where = new GWhereBuilder();

            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
            {
                Where.Add("wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210))");
            }
            else
            {
                Where.Add("wfldprj.zpusob_dor in (100,110,200,210)");
            }
            Where.Add("wfldprj.s_dor in (20,30)");
            Where.Add("wfldprj.lic_mail = wfllmai.lic");
            Where.Add("wfldprj.por_cislo_mail = wfllmai.por_cislo");
            Where.Add("(wfllmai.stav_dz = 3)");
            Where.Add("wfldprj.start_ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);

            return Where;
        }



        /// <summary>
        /// Prefixes for GetEpkDocumentsCount: current rows come from wflszps, history rows from
        /// wflhzps.
        /// </summary>
        protected string SelectEpkPocetDokumentu
        {
            get { return "SELECT Count(*) FROM vas.wflszps wflszps WHERE "; }
        }
        protected string SelectEpkHistPocetDokumentu
        {
            get { return "SELECT Count(*) FROM vas.wflhzps wflhzps WHERE "; }
        }
        #endregion

        #region private
        private void FiltrNaDokumentyVDistribuci(bool vDistribuciNeVlastnictvi, ref GWhereBuilder l_oWhere)
        {

            if (vDistribuciNeVlastnictvi)
            {
                l_oWhere.Add("wflspid.stav_dist <> 0 ");
            }
        }

        //Filtr na pisemnosti s vlastnikem = uzivatel nebo funkce
        private void FiltrNaVlastnika(bool proFunkciNeUzel, ref GWhereBuilder l_oWhere)
        {
            // A function-scoped count matches ixs_fun_akt against IxsFun, otherwise ixs_su_akt
            // against IxsSu; every wflspid filter here uses exactly one of the two.
            if (proFunkciNeUzel)
            {
                l_oWhere.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, SessionInfo.IxsFun);
            }
            else
            {
                l_oWhere.Add("wflspid.ixs_su_akt", OperatorEnum.Equals, SessionInfo.IxsSu);
            }
        }

        /// <summary>
        /// Same choice for consignments, using the start_ixs_fun and start_ixs_su columns of
        /// wfldprj.
        /// </summary>
        private void FiltrNaVlastnikaZasilky(bool proFunkciNeUzel, ref GWhereBuilder l_oWhere)
        {
            if (proFunkciNeUzel)
            {
                l_oWhere.Add("wfldprj.start_ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
            }
            else
            {
                l_oWhere.Add("wfldprj.start_ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);
            }

        }

        /// <summary>
        /// vložení filtru na MD podle konfigurace
        /// </summary>
        /// <param name="l_oWhere"></param>
        public void VemOhledNaAgendu(ref GWhereBuilder l_oWhere)
        {
            // ssl_filtr_dok "1" restricts typ_ag to 10, 20, 190 and 200, and "2" takes the list
            // from ssl_filtr_doksk. Any other value, blank included, adds no condition.
            String param = Configuration.GetDatabaseParameter("ssl_filtr_dok");

            if (param.Trim() != "")
            {
                if (param.Trim() == "1") //osobní
                {
                    l_oWhere.Add("wflspid.typ_ag IN (10, 20, 190, 200)");
                }
                else if (param.Trim() == "2") //sken/kniha
                {
                    // The list is inserted verbatim into the SQL text, so it must be a
                    // comma-separated list of typ_ag values. A trailing comma is removed only when
                    // it is the very last character, so "10,20," becomes wflspid.typ_ag IN
                    // (10,20). A blank list adds no condition.
                    String param2 = Configuration.GetDatabaseParameter("ssl_filtr_doksk");

                    //dáno filtrem formuláře
                    if (param2.EndsWith(","))
                        param2 = param2.Substring(0, param2.Length - 1);

                    if (param2.Trim() != "")
                        l_oWhere.Add("wflspid.typ_ag IN (" + param2 + ")");
                }
            }
        }

        #endregion
        #endregion

        #region Podpurne metody
        /// <summary>
        /// Fetches the server time once and returns that same value until ResetCachedServerTime
        /// clears it. Count methods reset it on entry; the Vloz methods do not, so they reuse a
        /// value cached earlier on this instance or fetch one on first use.
        /// </summary>
        private GDateTime CurrentCachedServerTime //zjišťuju čas na serveru aktuální okamžitě po volání a při následujících metodách v jednom požadavku vracím již dříve zjištěný cachovaný čas
        {
            get
            {
                if (this.m_oNow == null)
                {
                    this.m_oNow = (GDateTime)GetServerDateTime();
                }
                return this.m_oNow;
            }
        }

        private void ResetCachedServerTime()
        {
            this.m_oNow = null;
        }

        #endregion

        #region Vkladani do bloku

        /// <summary>
        /// Overload that owns its transaction; it passes newTransaction as true.
        /// </summary>
        public void VlozNevyrizeneDokumentyKeZpracovaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizeneDokumentyKeZpracovaniDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Doručené do DS neprecteno i Neodeslane z DS neprecteny"
        /// </summary>
        public void VlozNevyrizeneDokumentyKeZpracovaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            // With newTransaction false, the caller owns the context, the commit and the
            // connection, and this method only executes the insert; a failure still calls
            // Rollback.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Copies each matching ixp into block ixsBlp with poradi 0. The block id is
                // embedded as a literal through Quote, while the filter values stay bound.
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid WHERE ";
                // Uses the filter with no distribution condition and without the EleDistribuce
                // extras, so in that subsystem the block can hold more rows than GetKeZprCounts
                // reports.
                GWhereBuilder l_oWhere = WherePocetPisemnostiKeZpracovani(zaFunkci, false, ohlAgenda);		// TRUE neni konsistentni (vysvetleni vloha viz SQL 612)
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                // Rollback runs in both transaction modes, so a failure here also rolls back a
                // transaction the caller opened.
                Database.Rollback();
                throw new GWflServerException(26230052, 26235022, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNevyrizeneSpisyKeZpracovaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizeneSpisyKeZpracovaniDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }

        /// <summary>
        /// Zjišťuje počty pro agendu "Zadosti k doplneni nebo k autorizovani konverze"
        /// </summary>
        public void VlozNevyrizeneSpisyKeZpracovaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid WHERE ";
                // File counterpart of the item insert, using WherePocetSpisuKeZpracovani with the
                // distribution flag false.
                GWhereBuilder l_oWhere = WherePocetSpisuKeZpracovani(zaFunkci, false, ohlAgenda);		// TRUE neni konsistentni (vysvetleni vloha viz SQL 612)
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(26230051, 26235023, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNevyrizeneSpisyPredTerminemDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizeneSpisyPredTerminemDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }

        /// <summary>
        /// Zjišťuje počty pro agendu "Zadosti k doplneni nebo k autorizovani konverze blížíci se vyřízení v dohodnutém termínu"
        /// </summary>
        public void VlozNevyrizeneSpisyPredTerminemDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Picks the same deadline source as GetTermCounts so that the block follows the
                // count's rules. The FROM clause changes with it, because each filter joins a
                // different table.
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                String sWhere = "";
                GWhereBuilder l_oWhere = null;
                if (l_term_pouz != 0)
                {
                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflster wflster WHERE ";
                    // Same parsing as in GetTermCounts: blank or "0" gives 7, text that does not
                    // parse gives 0, and a negative number is replaced by 5 inside the filter.
                    String term_dni = UserSettings.GetUserSetting("000000N0BU9T").Trim();
                    if (term_dni == "" || term_dni == "0")
                        term_dni = "7";
                    Int32 term_dni_num = 5;
                    Int32.TryParse(term_dni, out term_dni_num);

                    l_oWhere = WherePocetSpisuPredDilcimTerminem(term_dni_num, zaFunkci, ohlAgenda);
                }
                else
                {
                    // Same default of 7, and the same fallback to 3 for negative values, as in the
                    // count.
                    Int32 term_dni = Configuration.GetDatabaseParameter("ssl_upoztermdni", 7);

                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE ";
                    l_oWhere = WherePocetSpisuPredTerminem(term_dni, zaFunkci, ohlAgenda);
                }

                // l_oWhere has been assigned by one of the two branches by this point.
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401726, 23421227, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNevyrizeneSpisyPoTerminuDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizeneSpisyPoTerminuDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Zadosti k doplneni nebo k autorizovani konverze s prekročeným termínem vyřízení"
        /// </summary>
        public void VlozNevyrizeneSpisyPoTerminuDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                String sWhere = "";
                GWhereBuilder l_oWhere = null;
                // Uses the wflster overdue filter with its matching FROM clause, otherwise the
                // sslsdcj overdue filter with its own.
                if (l_term_pouz != 0)
                {
                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflster wflster WHERE ";
                    l_oWhere = WherePocetSpisuPoDilcimTerminu(zaFunkci, ohlAgenda);
                }
                else
                {
                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE ";
                    l_oWhere = WherePocetSpisuPoTerminu(zaFunkci, ohlAgenda);
                }

                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401725, 23421228, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNeuzavreneDoBloku(
GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool vsechnyVyrizeneZadostiRak = false)
        {
            VlozNeuzavreneDoBloku(ixsBlp, zaFunkci, ohlAgenda, vsechnyVyrizeneZadostiRak, true);
        }

        public void VlozNeuzavreneDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool vsechnyVyrizeneZadostiRak, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                String sWhere = "";
                GWhereBuilder l_oWhere = null;

                // The FROM clause lists sslsdcj because the first clause of
                // WherePocetSpisuNeuzavrenych joins it.
                sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.sslsdcj sslsdcj WHERE ";
                l_oWhere = WherePocetSpisuNeuzavrenych(zaFunkci, ohlAgenda, vsechnyVyrizeneZadostiRak);

                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900409, 23421228, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNevyrizenePisemnostiPoTerminuDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizenePisemnostiPoTerminuDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Doručené na pozadavek s prekročeným termínem vyřízení i Odeslane pozadavek s prekročeným termínem vyřízení"
        /// </summary>
        public void VlozNevyrizenePisemnostiPoTerminuDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                // DISTINCT keeps one block row per ixp even when the wflster join finds several
                // matching deadlines.
                String sWhere = ("INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflster wflster WHERE ");
                GWhereBuilder l_oWhere = null;
                if (l_term_pouz != 0)
                {
                    l_oWhere = WherePocetDokumentuPoDilcimTerminu(zaFunkci, ohlAgenda);
                    Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                }
                else
                {
                    // Without partial deadlines, two inserts fill the same block: priz_cj = 0
                    // items by dat_pod, then priz_cj <> 0 items by wflsdcj deadline. The priz_cj
                    // conditions keep the two sets disjoint.
                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid WHERE ";
                    l_oWhere = WherePocetPisemnostiPoTerminu(zaFunkci, ohlAgenda);
                    Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);

                    if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005")
                    {
                        // This FROM clause already carries the wflsdcj join and a trailing AND,
                        // matching SelectPocetPisemnostiPoTerminuSCj.
                        sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND ";
                        l_oWhere = WherePocetPisemnostiPoTerminuSCj(zaFunkci, ohlAgenda);
                        Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    }
                }
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401724, 23421229, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozDoBlokuDleUzo(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, String uzo)
        {
            VlozDoBlokuDleUzo(ixsBlp, zaFunkci, ohlAgenda, uzo, true);
        }

        public void VlozDoBlokuDleUzo(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, String uzo, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                // Block counterpart of GetDocumentsImportanceCount; uzo accepts "X" and "ALL" as
                // well as a single value.
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid  WHERE ";
                GWhereBuilder l_oWhere = null;
                l_oWhere = WherePocetDleUzo(zaFunkci, ohlAgenda, uzo);
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900551, 23421229, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozNevyrizenePisemnostiPredTerminemDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozNevyrizenePisemnostiPredTerminemDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }

        /// <summary>
        /// Zjišťuje počty pro agendu "Doručené na pozadavek blížící se vyřízení v dohodnutém termínu i Odeslane pozadavek s blížícím se termínem vyřízení"
        /// </summary>
        public void VlozNevyrizenePisemnostiPredTerminemDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                Int32 l_term_pouz = Configuration.GetDatabaseParameter("ssl_term_pouz", 0);
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflster wflster WHERE ";
                GWhereBuilder l_oWhere = null;
                if (l_term_pouz != 0)
                {
                    // Approaching items on wflster, strictly after today 00:00 and before today+7
                    // 00:00.
                    l_oWhere = WherePocetDokumentuPredDilcimTerminem(zaFunkci, ohlAgenda);
                    Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                }
                else
                {
                    // This fallback mirrors GetTermCounts2: first the dat_pod window for priz_cj =
                    // 0, then the wflsdcj window for priz_cj <> 0 when ssl_ver_compat is not
                    // "2005".
                    sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid WHERE ";
                    l_oWhere = WherePocetPisemnostiPredTerminem(zaFunkci, ohlAgenda);
                    Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);

                    if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005")
                    {
                        sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT DISTINCT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflsdcj wflsdcj WHERE wflspid.ixs_cj = wflsdcj.ixs_cj AND ";
                        l_oWhere = WherePocetPisemnostiPredTerminemSCj(zaFunkci, ohlAgenda);
                        Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                    }
                }
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900549, 23421229, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozDokumentyKPredaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozDokumentyKPredaniDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Dokumenty k predani"
        /// </summary>
        public void VlozDokumentyKPredaniDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Same filter as the oDokKPredani count, but without the EleDistribuce
                // replacement.
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE ";
                GWhereBuilder l_oWhere = WherePocetDokumentuKPredani(zaFunkci, ohlAgenda);
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(26230029, 26235012, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        public void VlozDokumentyKPrevzetiDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda)
        {
            VlozDokumentyKPrevzetiDoBloku(ixsBlp, zaFunkci, ohlAgenda, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Dokumenty k prijeti"
        /// </summary>
        public void VlozDokumentyKPrevzetiDoBloku(
            GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Same filter as the oDokKPrevzeti count, but without the EleDistribuce
                // replacement.
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) SELECT " + Quote(ixsBlp) + ", wflspid.ixp,0 FROM vas.wflspid wflspid, vas.wflstop wflstop WHERE ";
                GWhereBuilder l_oWhere = WherePocetDokumentuKPrevzeti(zaFunkci, ohlAgenda);
                Database.SQL.Execute(sWhere + l_oWhere.WhereQM, l_oWhere.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(26230028, 26235010, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void VlozUzivDokumentySpisyDoBloku(GString ixsBlp,
            bool zaFunkci, bool ohlAgenda, bool uzivA)
        {
            VlozUzivDokumentySpisyDoBloku(ixsBlp, zaFunkci, ohlAgenda, uzivA, true);
        }
        /// <summary>
        /// Zjišťuje počty pro agendu "Uzivatelske sql"
        /// </summary>
        public void VlozUzivDokumentySpisyDoBloku(GString ixsBlp,
            bool zaFunkci, bool ohlAgenda, bool uzivA, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                String sInsert_sql;
                String sWhere = "INSERT INTO vas.wfldblp(ixs_blp,ixp,poradi) ";
                if (uzivA)
                {
                    // uzivA picks the ssl_uziv_slpoa parameters, otherwise ssl_uziv_slpob, the
                    // same pair that GetDocumentsUserCount counts.
                    sInsert_sql = UzivatelskySelectCountZParametru("ssl_uziv_slpoa");
                }
                else
                {
                    sInsert_sql = UzivatelskySelectCountZParametru("ssl_uziv_slpob");
                }
                // An empty statement executes nothing and commits nothing.
                if (sInsert_sql != String.Empty)
                {
                    // Turns the stored count statement into an INSERT ... SELECT by replacing
                    // Count(*) with the block id, wflspid.ixp and 0. The stored SQL must select
                    // from wflspid under the alias wflspid and spell Count(*) in one of the three
                    // casings handled here. Any other spelling leaves a single count column, which
                    // does not match the three target columns.
                    sInsert_sql = sInsert_sql.Replace("Count(*)", Quote(ixsBlp) + ", wflspid.ixp,0 ");
                    sInsert_sql = sInsert_sql.Replace("count(*)", Quote(ixsBlp) + ", wflspid.ixp,0 ");
                    sInsert_sql = sInsert_sql.Replace("COUNT(*)", Quote(ixsBlp) + ", wflspid.ixp,0 ");
                    // Executed with no bound values; session values were already substituted into
                    // the text.
                    Database.SQL.Execute(sWhere + sInsert_sql);
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23402033, 23421318, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
        #endregion

    }
}
