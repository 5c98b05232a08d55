/*
 * Reads dispatched consignments from the wfldprj table for one unit and a dispatch date range. The
 * first method returns one summary row per dispatch run. The two list methods share one internal
 * body: it either lists dispatched items by unit and date, or lists the items packed in one
 * grouping envelope. Every query is built as text plus a GWhereBuilder that merges the caller's
 * filters with fixed conditions. The query is then doubled with UNION over a second table name.
 * The result fills a typed table, which is afterwards post-processed row by row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.Report;
using Telvovio.Wfl.Interface;
//using Microsoft.ML;
//using Microsoft.ML.Data;

namespace Telvovio.Wfl.Server
{
    public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
    {
        /// <summary>
        /// Metoda vrací seznam provedených vypravení zásilek ve formě DataSetu.
        /// </summary>
        /// <param name="ixsSu">Identifikátor pracovního místa</param>
        /// <param name="datumOd">Datum od</param>
        /// <param name="datumDo">Datum do</param>
        /// <param name="filters">Filtr.</param>
        /// <returns>
        /// DataSet
        /// </returns>
        [GTransactionException(
            (int)ServerException.WflListsProvedenaVypraveniZasilekVDobeException,
            (int)ClientException.WflZasilky,
            typeof(GException))]
        private SeznamProvedenychVypraveniZasilekDataSet Trans_ProvedenaVypraveniZasilekVDobe(GString ixsSu,
            GDate datumOd, GDate datumDo, bool vlastni, params GFilter<ColWfldprj>[] filters)
        {
            // Each check accepts either a C# null or a null/empty wrapped value, and each raises
            // its own server and client error code, so the caller can tell which argument was
            // missing.
            if ((ixsSu == null) || ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentException(
                    (int)ServerException.WflListsProvedenaVypraveniZasilekVDobeIxsSu,
                    (int)ClientException.WflZasilkyIxsSu,
                    "ixsSu");
            }
            if ((datumOd == null) || datumOd.IsNull)
            {
                throw new GArgumentException(
                    (int)ServerException.WflListsProvedenaVypraveniZasilekVDobeDatumOd,
                    (int)ClientException.WflZasilkyDatumOd,
                    "datumOd");
            }
            if ((datumDo == null) || datumDo.IsNull)
            {
                throw new GArgumentException(
                    (int)ServerException.WflListsProvedenaVypraveniZasilekVDobeDatumDo,
                    (int)ClientException.WflZasilkyDatumDo,
                    "datumDo");
            }

            // The dispatch date is bounded above by this resolved date-time, not by datumDo
            // itself, and the comparison is inclusive.
            GDateTime datumDoLocal = IGWflCommon.ResolveDateTimeDo(datumDo);

            const string wfldprj = "wfldprj";
            // Caller filters are turned into conditions first, so every fixed condition added
            // below is appended to whatever they produced.
            GWhereBuilder whereBuilder = PrepareWfldprjFilters(filters);

            // GetSelectFieldZpusobDorTxt is spliced between two items, so for valid SQL it must
            // yield nothing or an item ending in a comma. Column order matters because the ORDER
            // BY 1 below refers to dat_odes, the first column.
            string query = "SELECT DISTINCT " +
                $"{wfldprj}.dat_odes," +
                $"{wfldprj}.trid_vyp," +
                GetSelectFieldZpusobDorTxt(wfldprj) +
                $"{wfldprj}.zpusob_dor," +
                "  (SELECT ginspsc.posta FROM vas.ginspsc ginspsc WHERE " +
                $"{wfldprj}.stat = ginspsc.stat " +
                $"AND {wfldprj}.psc = ginspsc.psc) posta" +
                $",(SELECT {SqlTrim("aa.nazev_su")} {SqlConcat} ', ' {SqlConcat} " +
                $"aa.nazev_rf FROM vas.ginsfun aa WHERE aa.ixs_fun = " +
                $"{wfldprj}.akt_ixs_fun) nazev_akt_su," +
                $"(SELECT wflsdos.nazev FROM vas.wflsdos wflsdos WHERE wflsdos.dor_sluzba = {wfldprj}.dor_sluzba) as dor_sluzba_txt," +
                $"(SELECT {SqlTrim("ginszmp.nazev_rf")} FROM vas.ginszmp ginszmp " +
                $"WHERE ginszmp.ixs_zmp = {wfldprj}.zmenu_prov) AS nazev_fun_zmenuprov, " +
                $"(SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE " +
                $"wflsssl.druh_zas = {wfldprj}.druh_zas " +
                $"AND wflsssl.sablona_sluzeb = {wfldprj}.komb_sluzeb) as soubor_obr_m ";

            // The text ends with WHERE, and the builder's WhereQM text is appended straight after
            // it.
            query += " FROM vas.wfldprj wfldprj WHERE ";

            // Keeps, for each trid_vyp and zpusob_dor pair, only the row whose k_v is the smallest
            // among qualifying rows of the same unit, and of the session function when vlastni is
            // set. Rows with null k_v never qualify, and DISTINCT folds rows that tie. The unit
            // and function are inlined as literals with single quotes doubled, so O'X becomes
            // 'O''X'.
            whereBuilder.Add($"{wfldprj}.k_v = " +
                             "(SELECT Min(b.k_v) FROM vas.wfldprj b WHERE b.akt_ixs_su = '" +
                             ixsSu.ToString().Replace("'", "''") + "' " +
                             (vlastni ? " and b.akt_ixs_fun = '" + SessionInfo.IxsFun.ToString().Replace("'", "''") + "' " : "") +
                             " AND Not (b.k_v is null) AND b.priz_obal in (0,10) AND b.s_dor > 10 AND wfldprj.trid_vyp = b.trid_vyp AND wfldprj.zpusob_dor = b.zpusob_dor)");

            // The outer row must meet the same unit, s_dor and envelope rules as the subquery, not
            // only match its minimum k_v.
            whereBuilder.Add($"{wfldprj}.akt_ixs_su", OperatorEnum.Equals, ixsSu);
            whereBuilder.Add($"{wfldprj}.s_dor > 10");
            // With vlastni set, both the outer rows and the min-k_v subquery are restricted to
            // SessionInfo.IxsFun.
            if (vlastni)
            {
                whereBuilder.Add($"{wfldprj}.akt_ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
            }

            whereBuilder.Add($"{wfldprj}.priz_obal in (0, 10)");
            whereBuilder.Add($"{wfldprj}.dat_odes", OperatorEnum.GreaterThanOrEquals, datumOd);
            // Both bounds are inclusive: a row whose dat_odes equals datumOd or the resolved end
            // value is kept.
            whereBuilder.Add($"{wfldprj}.dat_odes", OperatorEnum.EqualsOrLessThan, datumDoLocal);

            // trikem s unionem obcházím výkonnostní chyby v DB engine
            string localQuery = string.Empty;
            IGDbType[] localWhereValues = null;

            string query2 = query;
            // Replace renames every occurrence of the text wfldprj, including the table names
            // vas.wfldprj in FROM and in the subquery, so the second UNION branch reads
            // vas.wfldprjxx under the alias wfldprjxx.
            query2 = query2.Replace("wfldprj", "wfldprjxx");
            // The builder is cloned before renaming so the first branch keeps its original column
            // names, while both builders keep their parameter values.
            GWhereBuilder whereBuilder2 = (GWhereBuilder)whereBuilder.Clone();
            whereBuilder2.Replace("wfldprj", "wfldprjxx");
            localQuery = query + whereBuilder.WhereQM + " UNION " + query2 + whereBuilder.WhereQM.Replace("wfldprj", "wfldprjxx");
            // WhereValuesUnion gives the parameter values for the placeholders of both branches of
            // localQuery.
            localWhereValues = whereBuilder.WhereValuesUnion(whereBuilder2);

            // UNION drops rows repeated across the branches, and ORDER BY 1 DESC then lists the
            // newest dat_odes first.
            localQuery += " ORDER BY 1 DESC";
            SeznamProvedenychVypraveniZasilekDataSet dataSet = new SeznamProvedenychVypraveniZasilekDataSet();
            // Constraints are switched off before filling so the typed table's key and column
            // rules cannot reject result rows.
            dataSet.EnforceConstraints = false;

            FillDataTable(dataSet.SeznamProvedenychVypraveniZasilek, localQuery, localWhereValues);

            return dataSet;
        }

        /// <param name="ixsSu">Identifikátor uživatelského střediska</param>
        /// <param name="datumOd">Datum od</param>
        /// <param name="datumDo">Datum do</param>
        /// <param name="filters">Filtr,.</param>
        public GSeznamZasilekDataSet.SeznamDataTable ZasilkyVypraveneVZadanemObdobi(GString ixsSu, GDate datumOd,
            GDate datumDo, params GFilter<ColWfldprj>[] filters)
        {
            // Unit mode: the envelope id is null, so the internal body validates ixsSu and both
            // dates and filters by unit, status and dispatch date.
            return ZasilkyVypraveneVZadanemObdobiInternal(false, GString.Null, ixsSu, datumOd, datumDo, filters);
        }

        /// <param name="sxsObal">Identifikátor sdružovacího obalu</param>
        /// <param name="filters"> filtr</param>
        public GSeznamZasilekDataSet.SeznamDataTable ZasilkyVypraveneVZadanemObdobiSdruzene(GString sxsObal,
            params GFilter<ColWfldprj>[] filters)
        {
            // Envelope mode: unit and dates are passed as null values, the internal body skips
            // their checks, and it selects only items packed in sxsObal.
            return ZasilkyVypraveneVZadanemObdobiInternal(true, sxsObal, GString.Null, GDate.Null, GDate.Null, filters);
        }

        /// <summary>
        /// vlozene chooses between the envelope conditions and the unit/date conditions. The select
        /// list, UNION doubling, icon post-processing and GDPR logging are common to both modes.
        /// </summary>
        private GSeznamZasilekDataSet.SeznamDataTable ZasilkyVypraveneVZadanemObdobiInternal(bool vlozene,
            GString sxsObal, GString ixsSu, GDate datumOd, GDate datumDo, params GFilter<ColWfldprj>[] filters)
        {
            // Validation sits before the try block, so these argument errors reach the caller
            // unwrapped, and CondDbDisconnect does not run for them.
            if (!vlozene)
            {
                if (ixsSu.IsNullOrEmpty)
                {
                    throw new GArgumentException(
                        (int)ServerException.WflListsZasilkyVypraveneVZadanemObdobiIxsSu,
                        (int)ClientException.WflZasilkyIxsSu);
                }

                if (datumOd.IsNull)
                {
                    throw new GArgumentException(
                        (int)ServerException.WflListsZasilkyVypraveneVZadanemObdobiDatumOd,
                        (int)ClientException.WflZasilkyDatumOd);
                }

                if (datumDo.IsNull)
                {
                    throw new GArgumentException(
                        (int)ServerException.WflListsZasilkyVypraveneVZadanemObdobiDatumDo,
                        (int)ClientException.WflZasilkyDatumDo);
                }
            }

            try
            {
                // The resolved end value is used only in the unit/date branch below.
                GDateTime datumDoLocal = IGWflCommon.ResolveDateTimeDo(datumDo);

                // This runs inside the try, so the finally block's CondDbDisconnect also follows a
                // failure here.
                ReinitServerContext();

                const string wfldprj = "wfldprj";
                GWhereBuilder whereBuilder = PrepareWfldprjFilters(filters);

                // There is no DISTINCT here, so repeated rows are removed only by the UNION. Each
                // spliced Get...Txt helper must end with a comma for the next column to follow.
                string query = "SELECT wfldprj.ixp, wfldprj.lic, wfldprj.por_cislo, wfldprj.vyp_cislo, wfldprj.id_dorucenky, wfldprj.zpusob_dor, " +
                               GetSelectFieldZpusobDorTxt(wfldprj) + GetSelectFieldDruhZasTxt(wfldprj) + GetSelectFieldDruhZasZachTxt(wfldprj) +
                               "wfldprj.ixs_esu, " +
                               "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as typ_esu, " +
                               "(SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = wfldprj.ixs_esu) as esu_txt, " +
                               "(SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = wfldprj.ixs_esu" +
                               " AND gdpr_gindesu.lic = wfldprj.lic_zast" +
                               " AND gdpr_gindesu.por_zast = wfldprj.por_zast" +
                               " ) as zast_txt, " +
                               GetSelectFieldSDorTxt(wfldprj) +

                               " wfldprj.dat_odes,  " +
                               "wfldprj.dat_prevz,  wfldprj.dat_potvrz, wfldprj.priz_obal, wfldprj.priz_red, " +
                               "wfldprj.sxs_obal, wfldprj.cj, " +
                               "wfldprj.pod_cislo, wfldprj.nazev, " +
                               $"(SELECT {SqlTrim("aa.nazev_ref ")} {SqlConcat} ', ' {SqlConcat} {SqlTrim("aa.nazev")} FROM vas.ginsfun aa WHERE aa.ixs_fun = " +
                               $"wfldprj.akt_ixs_fun) AS vlastnik, " +
                               $"(SELECT {SqlTrim("aa.nazev_su")} {SqlConcat} ', ' {SqlConcat} aa.nazev_rf FROM vas.ginsfun aa WHERE aa.ixs_fun = " +
                               $"wfldprj.akt_ixs_fun) nazev_akt_su," +
                               $"(SELECT {SqlTrim("bb.nazev_su")} {SqlConcat} ', ' {SqlConcat} bb.nazev_rf FROM vas.ginsfun bb WHERE bb.ixs_fun = " +
                               $"wfldprj.start_ixs_fun) odesilajici, " +
                               "wfldprj.komb_sluzeb as komb_sluzeb, wfldprj.komb_sluzeb_txt as komb_sluzeb_txt, " +
                               "wfldprj.priz_doruc as priz_doruc, " + GetSelectFieldPrizDorucTxt(wfldprj) +
                               " (SELECT  wflsssl.soubor_obr_m  FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = wfldprj.druh_zas " +
                               "AND wflsssl.sablona_sluzeb = wfldprj.komb_sluzeb) as soubor_obr_m "; //IKONA ZASILKY

                query += "FROM  vas.wfldprj wfldprj WHERE ";
                if (vlozene)
                {
                    // In envelope mode, priz_obal 20 together with the envelope id are the only
                    // fixed conditions; no unit, status or date test applies.
                    whereBuilder.Add("wfldprj.priz_obal = 20");
                    whereBuilder.Add($"wfldprj.sxs_obal", OperatorEnum.Equals, sxsObal);
                }
                else
                {
                    whereBuilder.Add($"wfldprj.akt_ixs_su", OperatorEnum.Equals, ixsSu);
                    // Only the listed s_dor codes count here, stricter than the s_dor > 10 test of
                    // the first method. For example, s_dor 90 passes that test but not this list.
                    whereBuilder.Add($"wfldprj.s_dor in (20,30,40,41,50,51,60,61,70,80,100)");
                    whereBuilder.Add($"wfldprj.priz_obal in (0, 10)");
                    whereBuilder.Add($"wfldprj.dat_odes", OperatorEnum.GreaterThanOrEquals, datumOd);
                    whereBuilder.Add($"wfldprj.dat_odes", OperatorEnum.EqualsOrLessThan, datumDoLocal);
                }

                // trikem s unionem obcházím výkonnostní chyby v DB engine
                string localQuery = string.Empty;
                IGDbType[] localWhereValues = null;
                string query2 = query;
                // As in the first method, renaming also changes the table name, so the second
                // branch reads vas.wfldprjxx.
                query2 = query2.Replace("wfldprj", "wfldprjxx");
                GWhereBuilder whereBuilder2 = (GWhereBuilder)whereBuilder.Clone();
                whereBuilder2.Replace("wfldprj", "wfldprjxx");
                localQuery = query + whereBuilder.WhereQM + " UNION " + query2 + whereBuilder2.WhereQM;
                localWhereValues = whereBuilder.WhereValuesUnion(whereBuilder2);

                GSeznamZasilekDataSet dataSet = new GSeznamZasilekDataSet();
                GSeznamZasilekDataSet.SeznamDataTable seznamTable = dataSet.Seznam;
                // Constraints are switched off before filling so the typed table's rules cannot
                // reject result rows.
                dataSet.EnforceConstraints = false;

                if (!vlozene)
                {
                    FillDataTable(seznamTable, localQuery, localWhereValues);
                }
                else
                {
                    FillDataTable(seznamTable, localQuery, localWhereValues);
                }

                foreach (GSeznamZasilekDataSet.SeznamRow curRow in seznamTable)
                {
                    // IkonaZasilky maps each row's priz_obal to an icon value, which is cast
                    // through int to fit the GInt32 column. AddSxs then updates the same row.
                    curRow.doctype_bitmap = (GInt32)(int)IkonaZasilky((int)curRow.priz_obal);
                    AddSxs(curRow);
                }

                // Loguj GDPR.
                ZalogujGdpr(
                    seznamTable,
                    EsuZmenaHistorie.Zobrazeni_dat,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    "lic_zast",
                    "por_zast",
                    "typ_zo",
                    string.Empty,
                    "AEJNP",
                    string.Empty);

                // Only the table is returned. The GDPR view logging above sits inside the try, so
                // a logging failure is wrapped like a query failure.
                return seznamTable;
            }
            catch (GNonFatalException dax)
            {
                // Non-fatal errors pass through as they are; any other exception is wrapped with
                // this list's server and client codes.
                throw dax;
            }
            catch (Exception daa)
            {
                throw new GWflServerException(
                    (int)ServerException.WflListsZasilkyVypraveneVZadanemObdobi,
                    (int)ClientException.WflZasilky,
                    daa,
                    "GWflLists.ZasilkyVypraveneVZadanemObdobi");
            }
            finally
            {
                // Runs on success and on failure, after the table is filled or the error is
                // raised.
                CondDbDisconnect();
            }
        }
    }
}
