/*
 * Searches the content of electronic documents and returns the matching workflow documents or
 * their files as a GWflSearchDataSet. HledaniVObsahuElektronickychDokumentu reads a configuration
 * flag and either takes the Ele path or calls HledaniDleObsahuElDokPresMsSql. The Ele path runs an
 * Ele search that inserts hits under the session's LogPorCislo. It then builds SQL that joins
 * wflspid to this session's wfltdsr rows, adds filters and the And/Or criterion, and fills a typed
 * table. The newTransaction flag decides who reinitialises the server context, commits, rolls back
 * and disconnects, so inner calls get false. HledaniDleExternihoIdentifikatoru runs a separate
 * lookup by external identifier and merges two queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflSearch : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWflSearch
    {
        /// <summary>
        /// Builds the extra select-list columns for the ElSoubory result type; the text is inserted
        /// right after the base select and a comma. Each column is a correlated subquery over
        /// wflhixb rows sharing the outer wfltdsr row's ixs_ulo, and it is limited to the given
        /// logPorCislo. Max keeps each column to one value per result row even when several wflhixb
        /// rows match.
        /// </summary>
        private string PridavnaCastSelectuProElDokumenty(GInt32 logPorCislo)
        {
            // logPorCislo is written into the SQL text by ToString, not passed as a parameter.
            // Both popis and popis_dms are read from the same wflhixb.popis column. typ_elp is
            // taken from wflsepx rows of the same ixp whose ixb belongs to this ixs_ulo.
            return " wfltdsr.ixs_ulo ixs_ulo,  (SELECT Max(wflhixb1.ixb) FROM vas.wflhixb wflhixb1 WHERE wflhixb1.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + " ) ixb,  (SELECT Max(wflhixb2.soubor) FROM vas.wflhixb wflhixb2 WHERE wflhixb2.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") soubor,  (SELECT Max(wflhixb3.soubor_pri) FROM vas.wflhixb wflhixb3 WHERE wflhixb3.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") soubor_pri,  (SELECT Max(wflhixb4.popis) FROM vas.wflhixb wflhixb4 WHERE wflhixb4.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") popis,  (SELECT Max(wflhixb5.popis) FROM vas.wflhixb wflhixb5 WHERE wflhixb5.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") popis_dms,  (SELECT Max(wflhixb6.velikost) FROM vas.wflhixb wflhixb6 WHERE wflhixb6.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") velikost,  (SELECT Max(wflhixb7.priz_elp) FROM vas.wflhixb wflhixb7 WHERE wflhixb7.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") priz_elp,  (SELECT Max(wflsepx8.typ_elp) FROM vas.wflsepx wflsepx8 WHERE wflsepx8.ixp = wflspid.ixp AND wflsepx8.ixb IN (SELECT wflhixb8.ixb FROM vas.wflhixb wflhixb8 WHERE wflhixb8.ixs_ulo = wfltdsr.ixs_ulo AND wfltdsr.log_por_cislo = " + logPorCislo.ToString() + ") ) typ_elp ";
        }

        /// <summary>
        /// Main Ele-based content search; the other overloads end here. The Ele search first writes
        /// its hits into wfltdsr under SessionInfo.LogPorCislo. The SQL query then selects wflspid
        /// documents linked through wflsepx and wflhixb to those wfltdsr rows. typVysledkuHledani
        /// picks the filled table: WflElSoubory for ElSouboryWfl, WflDokumenty otherwise. An empty
        /// dataset is returned when Ele finds nothing.
        /// </summary>
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniDleObsahuElDokPomociEle(Telvovio.Wfl.Interface.TypDatabazeEnum typDb, Telvovio.Ele.Interface.GELEConst.SearchType oblast, Telvovio.Wfl.Interface.GSearchExpression obsahujeSlova, Telvovio.Wfl.Interface.GSearchExpression neobsahujeSlova, bool hledatDleExpression, GString expression, Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani, Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani, Telvovio.Wfl.Interface.WflctelEnum TypElpEnumValue, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost, Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext, bool newTransaction)
        {
            // Only a caller-owned transaction reinitialises the context here; nested calls pass
            // false and reuse the caller's context.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // This check runs before the try, so a null obsahujeSlova causes no rollback and no
            // cleanup of wfltdsr. neobsahujeSlova is dereferenced a few lines later without a
            // check.
            if (obsahujeSlova == null)
            {
                throw new GArgumentNullException(23402211, nameof(obsahujeSlova));
            }

            // The finally block calls WfltdsrVymaz(false) on this object after a normal return,
            // the early return on zero hits, and any exception.
            GWflEle wfltdsr = new GWflEle();

            try
            {
                Telvovio.Wfl.Interface.GWflSearchDataSet oWflSearchDataSet = new Telvovio.Wfl.Interface.GWflSearchDataSet();
                Telvovio.Ele.Server.GEle oEle = new Telvovio.Ele.Server.GEle();
                // Values is converted into plain string arrays because the Ele word search takes
                // string[] for the included and excluded terms.
                string[] arrayObsahuje = (string[])obsahujeSlova.Values.ToArray(typeof(string));
                string[] arrayNeobsahuje = (string[])neobsahujeSlova.Values.ToArray(typeof(string));

                Log.Debug("Wfl.S.GWflSearch:HledaniDleObsahuElDokVDms: {0}", obsahujeSlova);

                int pocetNalezenychZaznamu = 0;

                GServerContext sc = new GServerContext();

                // Expression mode passes the raw expression text and ignores both word arrays and
                // oblast. Word mode passes the included and excluded words and oblast converted to
                // GInt16.
                if (hledatDleExpression)
                {
                    // Both Ele calls receive SessionInfo.LogPorCislo. The SQL built below reads
                    // wfltdsr rows only for that number, so the hits stay tied to this session.
                    pocetNalezenychZaznamu = oEle.SearchExpressionAndInsertToTemp(sc, Database, sc.GetSessionInfo(), SessionInfo.LogPorCislo, GString.Null, (string)expression);
                }
                else
                {
                    // oblast is cast to int and wrapped in GInt16, so the enum's numeric value is
                    // what Ele receives.
                    pocetNalezenychZaznamu = oEle.SearchAndInsertToTempServer(sc, Database, sc.GetSessionInfo(), GString.Null, arrayObsahuje, arrayNeobsahuje, SessionInfo.LogPorCislo, new GInt16((int)oblast));
                }

                Log.Debug("nalezeno souboru: {0}", pocetNalezenychZaznamu);

                // Zero or a negative count skips building and running the SQL query entirely. The
                // caller gets a dataset with empty tables, and the finally block still runs.
                if (pocetNalezenychZaznamu <= 0)
                {
                    return oWflSearchDataSet;
                }

                // specialni dotaz pro rozliseni el podani z eGove a el dokumentu
                string typElp = "";
                // Adds a typ_elp condition to the wflsepx subquery below. Enum values not listed
                // leave typElp empty, so no typ_elp restriction applies.
                switch (TypElpEnumValue)
                {
                    case Telvovio.Wfl.Interface.WflctelEnum.Original:
                        typElp = " AND wflsepx.typ_elp = 0";
                        break;
                    case Telvovio.Wfl.Interface.WflctelEnum.Priloha:
                        typElp = " AND wflsepx.typ_elp = 20";
                        break;
                    case Telvovio.Wfl.Interface.WflctelEnum.OriginalNeboPriloha:
                        typElp = " AND (wflsepx.typ_elp = 0 OR wflsepx.typ_elp = 20)";
                        break;
                }

                // Vyrobime common where
                GWhereBuilder commonWhere = new GWhereBuilder();

                //  Filtry pisemnosti
                if (filtersPisemnost != null && filtersPisemnost.Length > 0)
                {
                    // When document filters are given, commonWhere is replaced by the builder from
                    // VytvorHledaniFilters. The fulltext filters are then appended to it by ref.
                    commonWhere = VytvorHledaniFilters(filtersPisemnost);
                }

                VytvorWhereHledani(ref commonWhere, filtersFulltext);

                // Limits documents to those with at least one wflsepx row whose wflhixb ixs_ulo
                // matches this session's wfltdsr rows. Rows with aktivita 900 are excluded, and
                // the typ_elp condition chosen above is applied.
                commonWhere.Add("wflspid.ixp IN ( SELECT DISTINCT wflsepx.ixp" +
                    " FROM" +
                    " vas.wflsepx wflsepx, vas.wflhixb wflhixb" +
                    " WHERE" +
                    " wflsepx.ixb = wflhixb.ixb" +
                    " AND wflhixb.ixs_ulo = wfltdsr.ixs_ulo" +
                    " AND wfltdsr.log_por_cislo = " + SessionInfo.LogPorCislo.ToString() +
                    typElp +
                    " AND wflsepx.aktivita != 900" +
                    ") ");

                // Kriterium obsahuje
                GWhereBuilder xantonBuilder2 = new GWhereBuilder();

                // And puts the criterion into commonWhere itself, so every condition must hold in
                // one query.
                if (kombinaceVysledkuHledani.Equals(KombinaceVysledkuHledaniEnum.And))
                {
                    commonWhere.Add(this.m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
                }

                // Or keeps the criterion in a separate builder. The query becomes a UNION of the
                // commonWhere half and a half carrying only this criterion.
                if (kombinaceVysledkuHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    xantonBuilder2 = new GWhereBuilder();
                    xantonBuilder2.Add(this.m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
                }

                // Both tables are listed with a comma and joined only by the WHERE conditions. The
                // wfltdsr.ixs_ulo and log_por_cislo conditions inside the subqueries tie wfltdsr
                // to the documents.
                string sqlSelectFrom = " vas.wflspid wflspid, vas.wfltdsr wfltdsr ";

                // For DokumentyWfl the base select gets true, otherwise false. Only ElSouboryWfl
                // appends the wflhixb/wflsepx columns, and every type adds wfltdsr.oblast, which
                // is read later to set oblast_txt.
                string sqlSelect = GetHledaciPsiSelect(typVysledkuHledani == Interface.TypVysledkuHledani.DokumentyWfl) +
                                   (typVysledkuHledani == Interface.TypVysledkuHledani.ElSouboryWfl ? ", " + this.PridavnaCastSelectuProElDokumenty(this.SessionInfo.LogPorCislo) : "") +
                                   " , wfltdsr.oblast oblast " +
                                   " FROM " + sqlSelectFrom + " WHERE ";

                DataTable oTable = oWflSearchDataSet.WflDokumenty;

                // Chooses the result table. It must match the select: ElSouboryWfl adds the file
                // columns that WflElSoubory expects.
                switch (typVysledkuHledani)
                {
                    case Interface.TypVysledkuHledani.DokumentyWfl:
                        oTable = oWflSearchDataSet.WflDokumenty;
                        break;
                    case Interface.TypVysledkuHledani.ElSouboryWfl:
                        oTable = oWflSearchDataSet.WflElSoubory;
                        break;
                    default:
                        oTable = oWflSearchDataSet.WflDokumenty;
                        break;
                }

                // The context is reinitialised again just before the query, after the Ele search
                // has inserted its hits.
                ReinitServerContext();

                // In the Or case the two halves share one parameter list:
                // commonWhere.WhereValuesUnion(xantonBuilder2) supplies values for the
                // placeholders of both WhereQM strings.
                if (kombinaceVysledkuHledani == KombinaceVysledkuHledaniEnum.Or)
                {
                    FillDataTableValuesDoctypeElBitmap(oTable,
                    sqlSelect + commonWhere.WhereQM + " UNION " + sqlSelect + xantonBuilder2.WhereQM,
                    commonWhere.WhereValuesUnion(xantonBuilder2));
                }
                else
                {
                    FillDataTableDoctypeElBitmap(typDb, oTable, sqlSelect, commonWhere);
                }

                // The commit happens here even when newTransaction is false, so a caller's
                // transaction is committed at this point too.
                Commit();

                // zde se doplni text k oblasti (kvuli stabilite nevytazeno z dat ale hardcoded)
                foreach (DataRow drRietekAktualizovanehoDokumentu in oTable.Rows)
                {
                    // Rows with a null or empty oblast keep oblast_txt untouched. A non-numeric
                    // value makes int.Parse throw, and the outer catch wraps it.
                    if (drRietekAktualizovanehoDokumentu["oblast"] != null && !string.IsNullOrEmpty(drRietekAktualizovanehoDokumentu["oblast"].ToString()))
                    {
                        // Only codes 3 to 6 get a text; any other number leaves oblast_txt as it
                        // was. For example, oblast "6" sets "Obsah el. dokumentu".
                        switch (int.Parse(drRietekAktualizovanehoDokumentu["oblast"].ToString()))
                        {
                            case 3: drRietekAktualizovanehoDokumentu["oblast_txt"] = "Název referenta"; break;
                            case 4: drRietekAktualizovanehoDokumentu["oblast_txt"] = "Popis"; break;
                            case 5: drRietekAktualizovanehoDokumentu["oblast_txt"] = "Titulek"; break;
                            case 6: drRietekAktualizovanehoDokumentu["oblast_txt"] = "Obsah el. dokumentu"; break;
                        }
                    }
                    // Icons are added to every row, including rows whose oblast did not match a
                    // case.
                    this.AddIkonyWflClassic(drRietekAktualizovanehoDokumentu);
                }

                return oWflSearchDataSet;
            }
            catch (GNonFatalException)
            {
                // Rollback runs only while the database is still connected. A GNonFatalException
                // is then rethrown unchanged.
                if (Database.Connected)
                {
                    Rollback();
                }

                throw;
            }
            catch (Exception oException)
            {
                if (Database.Connected)
                {
                    Rollback();
                }

                // Any other exception is wrapped in GWflServerException, with the method name
                // passed as the message argument.
                throw new GWflServerException(23402212, 23410001, oException, new string[] { MethodBase.GetCurrentMethod().Name });
            }
            finally
            {
                // Runs on every exit path. The CondDbDisconnect below happens only when this call
                // owns the transaction.
                wfltdsr.WfltdsrVymaz(false);

                // With newTransaction false the connection stays open for the caller.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("Použijte stejne pojmenovanou metodu s parametry hledatDleExpression a expression")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniDleObsahuElDokPomociEle(Telvovio.Wfl.Interface.TypDatabazeEnum typDb, Telvovio.Ele.Interface.GELEConst.SearchType oblast, Telvovio.Wfl.Interface.GSearchExpression obsahujeSlova, Telvovio.Wfl.Interface.GSearchExpression neobsahujeSlova, GString expression, Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani, Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani, Telvovio.Wfl.Interface.WflctelEnum TypElpEnumValue, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost, Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext, bool newTransaction)
        {
            // Forwards with hledatDleExpression false and newTransaction false. The word search is
            // used, and expression is passed through but not evaluated.
            return HledaniDleObsahuElDokPomociEle(typDb, oblast, obsahujeSlova, neobsahujeSlova, false, expression, kombinaceVysledkuHledani, typVysledkuHledani, TypElpEnumValue, filtersPisemnost, filtersFulltext, false);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("Použijte stejne pojmenovanou metodu s parametry hledatDleExpression a expression")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniDleObsahuElDokPomociEle(Telvovio.Wfl.Interface.TypDatabazeEnum typDb, Telvovio.Ele.Interface.GELEConst.SearchType oblast, Telvovio.Wfl.Interface.GSearchExpression obsahujeSlova, Telvovio.Wfl.Interface.GSearchExpression neobsahujeSlova, Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani, Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani, Telvovio.Wfl.Interface.WflctelEnum TypElpEnumValue, Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost, Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext)
        {
            // Forwards to the overload with an expression parameter, passing GString.Null, which
            // then uses the word search.
            return HledaniDleObsahuElDokPomociEle(typDb, oblast, obsahujeSlova, neobsahujeSlova, GString.Null, kombinaceVysledkuHledani, typVysledkuHledani, TypElpEnumValue, filtersPisemnost, filtersFulltext, false);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("NEPOUZIVAT)")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable HledaniDleObsahuElDokVDms(
                        Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
                        Telvovio.Ele.Interface.GELEConst.SearchType oblast,
                        GString hledanyText,
                        Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceHledani,
                        Telvovio.Wfl.Interface.WflctelEnum TypElpEnumValue,
                        params Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filters
                )
        {
            try
            {
                // Only initialised so the out argument has a value before the call;
                // SplitWordsInExpression always overwrites it.
                string[] arrayVynechane = new string[] { };

                // Array s hledanymi a vynechanymi vyrazy
                string[] arrayObsahujici = SplitWordsInExpression((string)hledanyText, out arrayVynechane);

                // If every word is shorter than 3 characters or the text is blank, nothing is left
                // to search for and GNonFatalException is thrown. The catch below wraps it in
                // GException.
                if (arrayObsahujici == null || arrayObsahujici.Length == 0)
                {
                    throw new GNonFatalException(29500485, 29550141);
                }

                // The short words are only logged. The exclusion expression passed on is built
                // empty.
                Log.Debug("Hledane vyrazy: {0}", string.Join(" ", arrayObsahujici));
                Log.Debug("Vynechane vyrazy: {0}", string.Join(" ", arrayVynechane));

                // The nine-argument call binds to the overload without expression, with the result
                // type fixed to DokumentyWfl and fulltext filters null. Only the WflDokumenty
                // table is returned.
                return this.HledaniDleObsahuElDokPomociEle(typDb, oblast,
                    new GSearchExpression(SearchOperatorEnum.And, arrayObsahujici), // obsahuje
                    new GSearchExpression(SearchOperatorEnum.And),                  // neobsahuje
                    kombinaceHledani, Interface.TypVysledkuHledani.DokumentyWfl, TypElpEnumValue, filters, null).WflDokumenty;

            }
            catch (Exception e)
            {
                throw new GException(29500484, 29550140, e);
            }
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("NEPOUZIVAT - Pouzit pretizeni s typem hledani, zde se pouziva natvrdo hledani uvnitr dokumentu")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable HledaniDleObsahuElDokVDms(
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            GInt16 oblast,
            GString hledanyText,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceHledani,
            Telvovio.Wfl.Interface.WflctelEnum TypElpEnumValue,
            params Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filters
        )
        {
            try
            {
                string[] arrayVynechane = new string[] { };

                // Array s hledanymi a vynechanymi vyrazy
                string[] arrayObsahujici = SplitWordsInExpression((string)hledanyText, out arrayVynechane);

                // Same check as in the other overload: an empty list of words of 3 or more
                // characters ends the search with a non-fatal exception.
                if (arrayObsahujici == null || arrayObsahujici.Length == 0)
                {
                    throw new GNonFatalException(29500481, 29550141);
                }

                Log.Debug("Hledane vyrazy: {0}", string.Join(" ", arrayObsahujici));
                Log.Debug("Vynechane vyrazy: {0}", string.Join(" ", arrayVynechane));

                // The search type is fixed to SearchType.Uplne whatever oblast holds.
                return this.HledaniDleObsahuElDokPomociEle(typDb, Ele.Interface.GELEConst.SearchType.Uplne,
                    new GSearchExpression(SearchOperatorEnum.And, arrayObsahujici), // obsahuje
                    new GSearchExpression(SearchOperatorEnum.And),                  // neobsahuje
                    kombinaceHledani, Interface.TypVysledkuHledani.DokumentyWfl, TypElpEnumValue, filters, null).WflDokumenty;

            }
            catch (Exception e)
            {
                throw new GException(29500480, 29550140, e);
            }
        }

        /// <summary>
        /// Metoda rozdeli retezec podle mezer na samostatne vyrazy, vyrazy kratsi nez 3 znaky vynecha
        /// </summary>
        /// <param name="expr">retezec spojeny mezerami</param>
        /// <param name="vynechane">vynechane neprazdne vyrazy kratsi nez 3 znaky</param>
        /// <returns>pole s rozdelenymy vyrazy</returns>
        private string[] SplitWordsInExpression(string expr, out string[] vynechane)
        {
            // Splits on the space character only. Consecutive spaces give empty entries, and tabs
            // stay inside words.
            List<string> wordsObsahuje = new List<string>();
            wordsObsahuje.AddRange(expr.Split(" ".ToCharArray()));
            List<string> wordsNeobsahuje = new List<string>();

            // Walks the list while removing from it. After each RemoveAt, i is decremented so the
            // entry that moves into slot i is checked next.
            for (int i = 0; i < (wordsObsahuje.Count); i++)
            {
                string word = wordsObsahuje[i].Trim();
                // The length test uses the trimmed word, but kept words are returned as split,
                // untrimmed. Example: "ab  smlouva x" gives ["smlouva"], and vynechane ["ab","x"].
                // The empty entry between the two spaces is dropped without being recorded.
                if (word.Length < 3)
                {
                    if (word.Trim().Length > 0)
                    {
                        wordsNeobsahuje.Add(word);
                    }

                    wordsObsahuje.RemoveAt(i);
                    i--;
                }
            }

            // vynechane keeps the order the short words had in the input.
            vynechane = wordsNeobsahuje.ToArray();

            return wordsObsahuje.ToArray();
        }

        /// <summary>
        /// Convenience overload that owns its transaction: it forwards with newTransaction true.
        /// </summary>
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(
            Telvovio.Wfl.Interface.GSearchExpression obsahuje,
            Telvovio.Wfl.Interface.GSearchExpression neobsahuje,
            bool hledatDleExpression,
            GString expression,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
            Telvovio.Wfl.Interface.WflctelEnum typDokumentu,
            Telvovio.Ele.Interface.GELEConst.SearchType oblast,
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext)
        {
            return HledaniVObsahuElektronickychDokumentu(obsahuje, neobsahuje, hledatDleExpression, expression, kombinaceVysledkuHledani, typDokumentu, oblast, typDb, typVysledkuHledani, filtersPisemnost, filtersFulltext, true);
        }

        /// <summary>
        /// Chooses the search path from the GGinscfd flag and logs the result for GDPR. When
        /// newTransaction is true it reinitialises, commits, rolls back and disconnects itself.
        /// Inner calls always get false so they do not manage the connection.
        /// </summary>
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(
            Telvovio.Wfl.Interface.GSearchExpression obsahuje,
            Telvovio.Wfl.Interface.GSearchExpression neobsahuje,
            bool hledatDleExpression,
            GString expression,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
            Telvovio.Wfl.Interface.WflctelEnum typDokumentu,
            Telvovio.Ele.Interface.GELEConst.SearchType oblast,
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext,
            bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Telvovio.Wfl.Interface.GWflSearchDataSet oWflSearchDataSet = new Telvovio.Wfl.Interface.GWflSearchDataSet();
                bool PrizFtx = false;
                // Only a non-null value equal to 1 selects the Ele path. Null or any other value
                // selects HledaniDleObsahuElDokPresMsSql.
                GInt16 prizFtxGinscfd = new Telvovio.Gin.Server.GGinscfd().GetPrizFtx();
                if (!prizFtxGinscfd.IsNull && prizFtxGinscfd == 1)
                {
                    PrizFtx = true;
                }
                else
                {
                    PrizFtx = false;
                }

                // The Ele path receives hledatDleExpression, expression and oblast. The other path
                // gets neither oblast nor the exclusion words.
                if (PrizFtx)
                {
                    // hledani pres fulltextovy index
                    oWflSearchDataSet = HledaniDleObsahuElDokPomociEle(typDb, oblast, obsahuje, neobsahuje, hledatDleExpression, expression, kombinaceVysledkuHledani, typVysledkuHledani, typDokumentu, filtersPisemnost, filtersFulltext, false);
                }
                else
                {
                    // hledani v MsSql abstraktni vrstve
                    oWflSearchDataSet = HledaniDleObsahuElDokPresMsSql(obsahuje, kombinaceVysledkuHledani, typVysledkuHledani, typDokumentu, typDb, filtersPisemnost, filtersFulltext, false);
                }

                // On the Ele path the inner method has already committed once, and this commit
                // follows it.
                if (newTransaction)
                {
                    Commit();
                }

                // loguju poctu dokumentu pro GDPR
                ZalogujGdpr(oWflSearchDataSet.WflDokumenty, EsuZmenaHistorie.NahledDokumentuEl, "", "", "", "lic_zast", "por_zast", "typ_zo",
                    "", // set spisu
                    "AEJNP",  // omezeni na vlastni,interni,odesilatel,neverejne, prijemce
                    "" // parametry
                );

                // ZalogujGdpr above always reads WflDokumenty. When the result type is
                // ElSouboryWfl and rows are in WflElSoubory, that table is not what gets logged.
                return oWflSearchDataSet;
            }
            catch (GNonFatalException)
            {
                // Rollback here is tied only to newTransaction, not to a connected check as in the
                // Ele method.
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }

                // Non-GNonFatalException failures, including the GException wrappers from nested
                // calls, are wrapped again here.
                throw new GException(29500479, 29550139, e);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("Použijte stejne pojmenovanou metodu s parametry hledatDleExpression a expression")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(
            Telvovio.Wfl.Interface.GSearchExpression obsahuje, Telvovio.Wfl.Interface.GSearchExpression neobsahuje,
            GString expression,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
            Telvovio.Wfl.Interface.WflctelEnum typDokumentu,
            Telvovio.Ele.Interface.GELEConst.SearchType oblast,
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext,
            bool newTransaction)
        {
            // Passes false for hledatDleExpression and keeps the caller's newTransaction.
            return HledaniVObsahuElektronickychDokumentu(obsahuje, neobsahuje, false, expression, kombinaceVysledkuHledani, typDokumentu, oblast, typDb, typVysledkuHledani, filtersPisemnost, filtersFulltext, newTransaction);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("Použijte stejne pojmenovanou metodu s parametry hledatDleExpression a expression")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(
            Telvovio.Wfl.Interface.GSearchExpression obsahuje, Telvovio.Wfl.Interface.GSearchExpression neobsahuje,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
            Telvovio.Wfl.Interface.WflctelEnum typDokumentu,
            Telvovio.Ele.Interface.GELEConst.SearchType oblast,
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext)
        {
            // Forwards with an empty expression and newTransaction true, so this call owns its
            // transaction.
            return HledaniVObsahuElektronickychDokumentu(obsahuje, neobsahuje, false, (GString)"", kombinaceVysledkuHledani, typDokumentu, oblast, typDb, typVysledkuHledani, filtersPisemnost, filtersFulltext, true);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech
        /// </summary>
        [Obsolete("Použijte stejne pojmenovanou metodu s parametrem expression")]
        public Telvovio.Wfl.Interface.GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(
            Telvovio.Wfl.Interface.GSearchExpression obsahuje,
            Telvovio.Wfl.Interface.GSearchExpression neobsahuje,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani,
            Telvovio.Wfl.Interface.WflctelEnum typDokumentu,
            Telvovio.Ele.Interface.GELEConst.SearchType oblast,
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            Telvovio.Wfl.Interface.TypVysledkuHledani typVysledkuHledani,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledani>[] filtersPisemnost,
            Telvovio.General.GFilter<Telvovio.Wfl.Interface.GHledaniFulltextFilterEnum>[] filtersFulltext,
            bool newTransaction)
        {
            // Passes GString.Null as expression to the obsolete overload with an expression
            // parameter. That overload keeps newTransaction and sets hledatDleExpression to false.
            return HledaniVObsahuElektronickychDokumentu(obsahuje, neobsahuje, GString.Null, kombinaceVysledkuHledani, typDokumentu, oblast, typDb, typVysledkuHledani, filtersPisemnost, filtersFulltext, newTransaction);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech a pisemnostech dle priznaku copy a externiho identifikatoru
        /// </summary>
        public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable HledaniDleExternihoIdentifikatoru(
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            GString id_ext,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceHledani,
            params Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledaniDleExternihoIdentifikatoru>[] filters)
        {
            // Fills the list DTO with the user's configured columns so that both queries select
            // the same column set.
            Telvovio.Wfl.Interface.Lists.WflListDto oListDto = new Telvovio.Wfl.Interface.Lists.WflListDto();
            oListDto.UserColumnsVlastnosti = (GString)UzivSloupceSeznamu();
            return HledaniDleExternihoIdentifikatoru(typDb, id_ext, kombinaceHledani, oListDto, filters);
        }

        /// <summary>
        /// Vyhleda v el. dokumentech a pisemnostech dle priznaku copy a externiho identifikatoru
        /// </summary>
        public Telvovio.Wfl.Interface.GWflSearchDataSet.WflDokumentyDataTable HledaniDleExternihoIdentifikatoru(
            Telvovio.Wfl.Interface.TypDatabazeEnum typDb,
            GString id_ext,
            Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceHledani,
            Telvovio.Wfl.Interface.Lists.WflListDto listDto,
            params Telvovio.General.GFilter<Telvovio.Wfl.Interface.ColHledaniDleExternihoIdentifikatoru>[] filters)
        {
            // A null reference and a GString holding null are both rejected before the try. In
            // that case no context is reinitialised and no disconnect is needed.
            if (id_ext == null || id_ext.IsNull)
            {
                throw new GArgumentNullException(29500466, nameof(id_ext));
            }

            try
            {
                this.ReinitServerContext(); // !!! using muze byt uvnitr insert/update

                // The first query matches id_ext on spivdok, the second on spivsps. Both join to
                // wflspid by ixp, and the two results are merged afterwards.
                string strMainTable = "vas.wflspid wflspid INNER JOIN vas.spivdok spivdok ON spivdok.ixp = wflspid.ixp ";
                string strPisOutTable = "vas.wflspid wflspid INNER JOIN vas.spivsps spivsps ON spivsps.ixp = wflspid.ixp ";

                //Vyrobime common where
                GWhereBuilder commonWhere = new GWhereBuilder();

                // filtr na prislusny pristup/skupinu funkci
                PridejFiltrNaPristup(commonWhere, "wflspid");

                // filtr na ic zastupce
                PridejFiltrNaIco(commonWhere, false);

                // filtr na skupinu funkci
                PridejFiltrNaSkupinuFunkci(commonWhere);

                // filtr na skupinu uzlu
                PridejFiltrNaSkupinuUzlu(commonWhere);

                // Kriterium na predvolene pracovni misto
                GWhereBuilder kriteriumOr = new GWhereBuilder();

                // And puts the criterion into commonWhere; Or keeps it for a UNION half, as in the
                // content search.
                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
                {
                    commonWhere.Add(this.m_sKriteriumAndWherePart, this.SessionInfo.LogPorCislo);
                }

                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    kriteriumOr = new GWhereBuilder();
                    kriteriumOr.Add(this.m_sKriteriumOrWherePart, this.SessionInfo.LogPorCislo);
                }

                // Kriterium na externi identifikator spisoveho uzlu
                GWhere gWhere = new GWhere("spivdok.id_ext", OperatorEnum.Equals, id_ext);

                // gWhere is kept in a variable because this exact instance is removed later. That
                // lets the second query reuse every other condition of commonWhere.
                commonWhere.Add(gWhere);

                // Added after the id_ext condition. It stays in commonWhere for the second query
                // as well.
                PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref commonWhere);

                // The select list comes from the DTO's user columns, so callers passing their own
                // listDto control which columns appear.
                string sqlSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + strMainTable + " WHERE ";

                Telvovio.Wfl.Interface.GWflSearchDataSet oWflSearchDataSet = new Telvovio.Wfl.Interface.GWflSearchDataSet();

                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    // The Or case sends a UNION of both halves with the combined parameter values,
                    // and fills the typed dataset by ref.
                    FillDataTableValuesDoctypeElBitmap(ref oWflSearchDataSet,
                        sqlSelect + commonWhere.WhereQM + " UNION " + sqlSelect + kriteriumOr.WhereQM, commonWhere.WhereValuesUnion(kriteriumOr));
                }
                else
                {
                    FillDataTableDoctypeElBitmap(typDb, ref oWflSearchDataSet, sqlSelect, commonWhere);
                }

                // Nahradime dotaz na spisovy uzel hledanymi pisemnostmi
                commonWhere.Remove(gWhere);
                // Replaces the identifier condition with one on spivsps. The access, ICO,
                // function-group, node-group and node filters stay in place.
                gWhere = new GWhere("spivsps.id_ext", OperatorEnum.Equals, id_ext);

                commonWhere.Add(gWhere);

                sqlSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + strPisOutTable + " WHERE ";

                // The second query fills a separate untyped table, which is then merged into
                // WflDokumenty.
                DataTable oWflSearchDataSet2 = new DataTable("GWflSearch.HledaniDleExternihoIdentifikatoru");

                if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
                {
                    FillDataTableValuesDoctypeElBitmap(ref oWflSearchDataSet2,
                        sqlSelect + commonWhere.WhereQM + " UNION " + sqlSelect + kriteriumOr.WhereQM, commonWhere.WhereValuesUnion(kriteriumOr));
                }
                else
                {
                    FillDataTableDoctypeElBitmap(typDb, ref oWflSearchDataSet2, sqlSelect, commonWhere);
                }

                // Propojeni vysledku obou dotazu
                oWflSearchDataSet.WflDokumenty.Merge(oWflSearchDataSet2);

                // These steps run on the merged table, so rows from both queries get the copy
                // flag, the GDPR sender handling and the access logging.
                this.NaplnSloupecPrizKopie(oWflSearchDataSet.WflDokumenty);
                this.OdstranOdesilateleUNeverejnychGdpr(oWflSearchDataSet, "misto_vzniku");
                this.ZalogujGdpr(oWflSearchDataSet.WflDokumenty, EsuZmenaHistorie.NahledDokumentuEl, "", "", "", "lic_zast", "por_zast", "typ_zo",
                    "", // set spisu,
                    "AEJNP", // omezeni na vlastni,interni,odesilatel,neverejne, prijemce
                    "misto_vzniku" // parametry
                );

                // Only the WflDokumenty table is returned, not the whole dataset.
                return oWflSearchDataSet.WflDokumenty;
            }
            catch (GNonFatalException oException)
            {
                throw oException;
            }
            catch (Exception oException)
            {
                // Unexpected exceptions are wrapped with the method name. GNonFatalException is
                // rethrown by the catch above.
                throw new GWflServerException(29500465, 23410001, oException, new string[] { MethodBase.GetCurrentMethod().Name });
            }
            finally
            {
                // Always disconnects, because this method always calls ReinitServerContext at the
                // start of its try.
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda pro hledani v obsahu primo v el. dokumentech DMS
        /// </summary>
        public System.Data.DataTable HledejVObsahuElektronickychDokumentu(Telvovio.Wfl.Interface.GSearchExpression search, Telvovio.Wfl.Interface.KombinaceVysledkuHledaniEnum kombinaceHledani, params GFilter<Telvovio.Wfl.Interface.ColHledaniVObsahuEle>[] filters)
        {
            // Reinitialises the context and forwards to SeznamPisemnostiSElektronickymiObrazy with
            // the third argument set to true.
            this.ReinitServerContext(); // !!! using muze byt uvnitr insert/update
            return SeznamPisemnostiSElektronickymiObrazy(search, kombinaceHledani, true, filters);
        }
    }
}
