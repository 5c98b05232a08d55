/*
 * Serves the controls-system workplace: it reads single control results, lists current results and
 * their history, counts results and records acceptance of results. Every public data method first
 * checks a licence certificate and throws GNonFatalException if it is absent. Single reads, plain
 * history, counts and acceptance go through a GControlsSystem server object. The list methods
 * build their own SQL with Select or SelectFull, keep only the newest currently valid record per
 * control group, add the caller's filters from ConstructControlsResultsFilter, run the request and
 * then merge each row's three text fragments with JoinControlsResultsTexts. List and
 * List_FullControlsResults wrap the Trans_ methods with context setup, exception translation and
 * disconnection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using System.Data;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Poskytuje service související s UI pracoviště kontrol systému
    /// </summary>
    public class GControlsSystemService : GAppLogicService<GControlsSystemDto, GControlsSystemCommon.GControlsResultsFilter>, IGGControlsSystem, IGAppLogic, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Returns the single control result whose por_cis_dkon the caller put into rq.Data, as
        /// loaded by the GControlsSystem server.
        /// </summary>
        public GServiceReadResponse<GControlsSystemDto> Read(GServiceReadRequest<GControlsSystemDto> rq)
        {
            // The licence check runs before any server object is created, so an unlicensed call
            // reaches no data.
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650007, 33600007);

            var server = CreateServer<GControlsSystem>();

            // This fetch sits outside the try block, so its exceptions propagate unchanged; only a
            // failure while converting the row below is turned into the non-fatal error.
            GControlsSystemDataSet.ControlsResultsRow controlsResultsRow = server.GetControlsResult(rq.Data.por_cis_dkon, /*fromApp*/true);

            try
            {
                return GDtoConverter.ToDto<GControlsSystemDto>(controlsResultsRow);                
            }
            catch (Exception)
            {
                throw new GNonFatalException(33650006, 33600006);
            }
        }     
   
        /// <summary>
        /// Lists current control results with lookup texts taken from correlated subqueries, so a
        /// result stays in the list even when a lookup row is missing.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> Trans_List(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650008, 33600007);

            // Konstrukce filtru
            GWhereBuilder where = ConstructControlsResultsFilter(rq.Filters);            

            // The subquery keeps one record per group of check type, object type, control type,
            // ixx_1 to ixx_3 and active function: the highest por_cis_dkon among records with
            // dat_od <= now < dat_do. For example, if one group has valid records 41 and 57, only
            // 57 is listed; once 57's dat_do has passed, 41 is listed instead. The joins to
            // ginlkon and ginctob also drop records without a matching row there.
            GSelectBuilder builder = Select()
                .Where("gindkon.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) " +
                                                "FROM vas.gindkon a,vas.ginlkon b,vas.ginctob c " +
                                                "WHERE b.por_cis_kon = a.por_cis_kon " +
                                                "AND c.typ_kobj = a.typ_kobj " +
                                                "AND a.dat_od <= " + Database.DBConst.Sysdate + " " +
                                                "AND a.dat_do > " + Database.DBConst.Sysdate + " " +
                                                "GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt)");
            // Caller filters are added after the fixed condition, so they narrow the set of newest
            // valid records rather than changing which record counts as newest within a group.
            builder.Where(where);

            // The SQL returns txt_1 to txt_3 as separate columns, so the merge into txt can only
            // run after execution.
            GServiceListResponse<GControlsSystemDto> response = builder.ExecuteRequest<GControlsSystemDto>(this, rq);            

            //Seskladani textu kontrol
            JoinControlsResultsTexts(response);

            return response;
        }      
 
        /// <summary>
        /// The history comes entirely from the server using the raw filters and is converted as-is,
        /// so txt_1 to txt_3 are not merged into txt here.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> List_History(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650009, 33600007);

            var server = CreateServer<GControlsSystem>();           
            DataTable result = server.GetControlsHistory(/*fromApp*/true, rq.Filters);

            return GDtoConverter.ToDtoList<GControlsSystemDto>(result);            
        }
     
        /// <summary>
        /// Records acceptance of one control result by passing the DTO's values to the server as a
        /// typed row.
        /// </summary>
        public void AcceptControlsResult(GServiceSaveRequest<GControlsSystemDto> rq)
        {
            if ( ! SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650010, 33600007);

            var server = CreateServer<GControlsSystem>();
            // A new ControlsResultsDataTable only supplies the row schema; the row stays detached
            // and serves as a value carrier for the server call.
            GControlsSystemDataSet.ControlsResultsDataTable table = new GControlsSystemDataSet.ControlsResultsDataTable();
            GControlsSystemDataSet.ControlsResultsRow row = table.NewControlsResultsRow();
            rq.Data.CopyToRow(row);

            try
            {
                // Any failure during acceptance is replaced by one non-fatal error, which discards
                // the original exception.
                server.AcceptControlsResults(row, /*fromApp*/true);
            }
            catch (Exception)
            {
                throw new GNonFatalException(33650005, 33600005);
            }
        }

        /// <summary>
        /// Accepts each DTO in array order. An exception on one element ends the loop, so later
        /// elements are not processed. Each delegated call also repeats the licence check.
        /// </summary>
        public void AcceptControlsResults(GControlsSystemDto[] rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650011, 33600007);

            foreach (GControlsSystemDto d in rq)
            {
                AcceptControlsResult(d);
            }
        }

        /// <summary>
        /// Like Trans_List, but built on SelectFull, so each result carries codes and texts from
        /// every joined lookup table.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> Trans_List_FullControlsResults(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650012, 33600007);

            // Konstrukce filtru
            GWhereBuilder where = ConstructControlsResultsFilter(rq.Filters);            

            // SelectFull only lists the lookup tables in FROM. The Where clauses below supply the
            // join conditions, and without any one of them the rows would be multiplied by every
            // row of that table. Because these are inner joins, a result with a missing lookup row
            // is dropped, whereas Trans_List keeps it.
            GSelectBuilder builder = SelectFull()
                .Where("gindkon.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) " +
                                                    "FROM vas.gindkon a,vas.ginlkon b,vas.ginctob c " +
                                                    "WHERE b.por_cis_kon = a.por_cis_kon " +
                                                    "AND c.typ_kobj = a.typ_kobj " +
                                                    "AND a.dat_od <= " + Database.DBConst.Sysdate + " " +
                                                    "AND a.dat_do > " + Database.DBConst.Sysdate + " " +
                                                    "GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt)")
                .Where("ginlkon.por_cis_kon = gindkon.por_cis_kon")
                .Where("ginckon.typ_koch = ginlkon.typ_koch")
                .Where("ginctob.typ_kobj = gindkon.typ_kobj")
                .Where("ginctag.typ_ag = ginctob.typ_ag")
                .Where("ginctvk.typ_vkon = gindkon.typ_vkon")
                .Where("ginczvk.zav_kon = gindkon.zav_kon")
                .Where("ginsfun.ixs_fun = gindkon.ixs_fun_akt");

            builder.Where(where);

            GServiceListResponse<GControlsSystemDto> response = builder.ExecuteRequest<GControlsSystemDto>(this, rq);

            //Seskladani textu kontrol
            JoinControlsResultsTexts(response);

            return response;
        }        

        /// <summary>
        /// Konstruktor filtru pro vypis kontrol systemu
        /// </summary>       
        /// <remarks>Filtr se preklada na SQL:
        /// WHERE gindkon.column = value.</remarks>
        private GWhereBuilder ConstructControlsResultsFilter(GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters, bool archive = false)
        {
            // Turns each caller filter into one GWhere on the result table. It yields an empty
            // builder when no filters are given. The archive flag makes the columns refer to the
            // archive alias used by SelectFull(history: true).
            GWhereBuilder where = new GWhereBuilder();

            // The suffix has to match the table alias chosen in SelectFull, otherwise the filter
            // would refer to an alias that is absent from that half of the query.
            string a = archive ? "xx" : string.Empty;

            foreach (GFilter<GControlsSystemCommon.GControlsResultsFilter> filter in filters)
            {
                // The filter's own settings go into GWhere here; only the column expression is
                // replaced below.
                GWhere whereItem = new GWhere(filter);

                // typ_ag is not a gindkon column, so it is looked up in ginctob through typ_kobj
                // instead.
                if (filter.FilterId == GControlsSystemCommon.GControlsResultsFilter.typ_ag)
                {
                    // The subquery is correlated through typ_kobj of the current alias, so it
                    // works in both the current and the archive half of a union.
                    whereItem.Column = String.Format("(SELECT ginctob.typ_ag FROM vas.ginctob ginctob WHERE ginctob.typ_kobj = gindkon{0}.typ_kobj)", a);
                }
                else
                {
                    // The filter id is used directly as the column name. For example, zav_kon with
                    // archive set becomes gindkonxx.zav_kon, and without archive it becomes
                    // gindkon.zav_kon.
                    whereItem.Column = String.Format("gindkon{0}.{1}", a, filter.FilterId);
                }
                
                where.Add(whereItem);
            }

            return where;
        }

        /// <summary>
        /// Skladani textu nalezu
        /// </summary>          
        private void JoinControlsResultsTexts(GServiceListResponse<GControlsSystemDto> list)
        {
            // Rebuilds txt for every returned row from its three fragments. Empty fragments are
            // skipped by JoinControlsResultsText.
            if (list.Data.Count > 0)
            {
                for (int i = 0; i < list.Data.Count; i++)
                {
                    StringBuilder joinedText = new StringBuilder(1024);
                    // Starting with newSentence true makes the first non-empty fragment start a
                    // capitalised sentence with no leading space.
                    bool newSentence = true;

                    // txt_2 and txt_3 are trimmed only at the end, which keeps any leading
                    // characters of a fragment that continues a word ending in '&'.
                    JoinControlsResultsText(joinedText, list.Data[i].txt_1.BaseValueTrimmed, ref newSentence);
                    JoinControlsResultsText(joinedText, list.Data[i].txt_2.BaseValue.TrimEnd(), ref newSentence);
                    JoinControlsResultsText(joinedText, list.Data[i].txt_3.BaseValue.TrimEnd(), ref newSentence);

                    // The merged text replaces txt, and the fragments are then nulled, so callers
                    // receive only the combined text.
                    list.Data[i].txt = new GString(joinedText.ToString());

                    list.Data[i].txt_1.IsNull = true;
                    list.Data[i].txt_2.IsNull = true;
                    list.Data[i].txt_3.IsNull = true;

                    joinedText.Clear();
                    newSentence = true;
                }
            }
        }

        /// <summary>
        /// Combines current and archived results in one list with the same full column set. The two
        /// filter builders differ only in the table alias their columns refer to.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> List_FullHistory(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650013, 33600007);

            // Konstrukce filtru - platne
            GWhereBuilder whereValid = ConstructControlsResultsFilter(rq.Filters);
            // Konstrukce filtru - archiv
            GWhereBuilder whereArch = ConstructControlsResultsFilter(rq.Filters, archive: true);

            // This is the same current-results query as in Trans_List_FullControlsResults,
            // filtered with the non-archive builder.
            GSelectBuilder builder = SelectFull()
                                        .Where("gindkon.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) " +
                                                                        "FROM vas.gindkon a,vas.ginlkon b,vas.ginctob c " +
                                                                        "WHERE b.por_cis_kon = a.por_cis_kon " +
                                                                        "AND c.typ_kobj = a.typ_kobj " +
                                                                        "AND a.dat_od <= " + Database.DBConst.Sysdate + " " +
                                                                        "AND a.dat_do > " + Database.DBConst.Sysdate + " " +
                                                                        "GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt)")
                                        .Where("ginlkon.por_cis_kon = gindkon.por_cis_kon")
                                        .Where("ginckon.typ_koch = ginlkon.typ_koch")
                                        .Where("ginctob.typ_kobj = gindkon.typ_kobj")
                                        .Where("ginctag.typ_ag = ginctob.typ_ag")
                                        .Where("ginctvk.typ_vkon = gindkon.typ_vkon")
                                        .Where("ginczvk.zav_kon = gindkon.zav_kon")
                                        .Where("ginsfun.ixs_fun = gindkon.ixs_fun_akt")
                                        .Where(whereValid);


            // The archive half repeats the newest-valid-record subquery inside gindkonxx. The
            // maximum is therefore found per table, so one group can appear once from each table.
            // Since both halves come from SelectFull, their column lists line up for the union.
            builder.Union(SelectFull(history: true)
                                .Where("gindkonxx.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) " +
                                                                   "FROM vas.gindkonxx a,vas.ginlkon b,vas.ginctob c " +
                                                                   "WHERE b.por_cis_kon = a.por_cis_kon " +
                                                                   "AND c.typ_kobj = a.typ_kobj " +
                                                                   "AND a.dat_od <= " + Database.DBConst.Sysdate + " " +
                                                                   "AND a.dat_do > " + Database.DBConst.Sysdate + " " +
                                                                   "GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt)")
                                .Where("ginlkon.por_cis_kon = gindkonxx.por_cis_kon")
                                .Where("ginckon.typ_koch = ginlkon.typ_koch")
                                .Where("ginctob.typ_kobj = gindkonxx.typ_kobj")
                                .Where("ginctag.typ_ag = ginctob.typ_ag")
                                .Where("ginctvk.typ_vkon = gindkonxx.typ_vkon")
                                .Where("ginczvk.zav_kon = gindkonxx.zav_kon")
                                .Where("ginsfun.ixs_fun = gindkonxx.ixs_fun_akt")
                                .Where(whereArch));

            // Paging and ordering from rq apply to the unioned result as a whole.
            GServiceListResponse<GControlsSystemDto> response = builder.ExecuteRequest<GControlsSystemDto>(this, rq);

            //Seskladani textu kontrol
            JoinControlsResultsTexts(response);

            return response;
        }

        /// <summary>
        /// Returns the server's result count wrapped as GInt32. The raw filters go to the server
        /// instead of through ConstructControlsResultsFilter.
        /// </summary>
        public GInt32 GetControlsResultsCount(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            if (!SharedLogic.LicencniCertifikatExists("1100", "330"))
                throw new GNonFatalException(33650014, 33600007);

            var server = CreateServer<GControlsSystem>();

            return new GInt32(server.GetControlsResultsCount(/*fromApp*/true, rq.Filters));
        }

        private GSelectBuilder Select()
        {
            // Builds the light column set for Trans_List. Apart from the base table, every value
            // comes from a scalar subquery, so a missing lookup row only yields a null column and
            // does not remove the result.
            GSelectBuilder query = new GSelectBuilder<GControlsSystemDto>();            

            //Select
            query.Add("gindkon.por_cis_dkon")
                 .Add("(SELECT ginlkon.dat_zmena FROM vas.ginlkon ginlkon WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon) dat_kon")                 
                 .Add("(SELECT ginctob.typ_kobj_txt FROM vas.ginctob ginctob WHERE ginctob.typ_kobj = gindkon.typ_kobj) typ_kobj_txt")                 
                 .Add("(SELECT ginczvk.zav_kon FROM vas.ginczvk ginczvk WHERE ginczvk.zav_kon = gindkon.zav_kon) zav_kon")
                 .Add("(SELECT ginczvk.zav_kon_txt FROM vas.ginczvk ginczvk WHERE ginczvk.zav_kon = gindkon.zav_kon) zav_kon_txt")                 
                 .Add("(SELECT ginlkon.typ_koch FROM vas.ginlkon WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon) typ_koch")
                 .Add("(SELECT ginckon.typ_koch_txt FROM vas.ginckon,vas.ginlkon WHERE ginckon.typ_koch = ginlkon.typ_koch AND ginlkon.por_cis_kon = gindkon.por_cis_kon) typ_koch_txt")
                 .Add("(SELECT ginsfun.nazev_rf FROM vas.ginsfun WHERE ginsfun.ixs_fun = gindkon.ixs_fun_akt) nazev_rf")
                 .Add("(SELECT wflspid.akt_znacka FROM vas.wflspid WHERE gindkon.ixx_1 = wflspid.ixp) ac") // Pro detekci rozdilne aktivity
                 .Add("gindkon.ixx_1")
                 .Add("gindkon.ixx_2")
                 .Add("gindkon.ixx_3")
                 .Add("gindkon.dat_od")
                 .Add("gindkon.dat_do")
                 .Add("gindkon.txt_1")
                 .Add("gindkon.txt_2")
                 .Add("gindkon.txt_3");            

            //From
            query.From("vas.gindkon gindkon");

            return query;
        }

        private GSelectBuilder SelectFull(bool history = false)
        {
            // Builds the full column set for one result table without any join conditions; each
            // caller has to add them. With history set, the result table and every column read
            // from it use the gindkonxx alias, while the lookup tables stay shared.
            GSelectBuilder query = new GSelectBuilder<GControlsSystemDto>();

            string a = history ? "xx" : string.Empty;

            //Select
            query.Add(String.Format("gindkon{0}.por_cis_dkon", a))
                 .Add(String.Format("gindkon{0}.por_cis_kon", a))
                 .Add("ginlkon.typ_koch")
                 .Add("ginlkon.dat_zmena dat_kon")
                 .Add("ginckon.typ_koch_txt")
                 .Add("ginckon.ixs_alv")
                 .Add("ginckon.typ_aku")
                 .Add(String.Format("gindkon{0}.typ_kobj", a))
                 .Add("ginctob.typ_kobj_txt")
                 .Add("ginctob.typ_ag")
                 .Add("ginctag.zkr_ag")
                 .Add(String.Format("gindkon{0}.typ_vkon", a))
                 .Add("ginctvk.typ_vkon_txt")
                 .Add(String.Format("gindkon{0}.zav_kon", a))
                 .Add("ginczvk.zav_kon_txt")
                 .Add(String.Format("gindkon{0}.dat_od", a))
                 .Add(String.Format("gindkon{0}.dat_do", a))
                 .Add(String.Format("gindkon{0}.ixx_1", a))
                 .Add(String.Format("gindkon{0}.ixx_2", a))
                 .Add(String.Format("gindkon{0}.ixx_3", a))
                 .Add(String.Format("gindkon{0}.ixs_fun_akt", a))
                 .Add("ginsfun.nazev_rf")
                 .Add(String.Format("gindkon{0}.dat_navedomi", a))
                 .Add(String.Format("gindkon{0}.txt_1", a))
                 .Add(String.Format("gindkon{0}.txt_2", a))
                 .Add(String.Format("gindkon{0}.txt_3", a))
                 .Add(String.Format("gindkon{0}.ixb_pri", a))
                 .Add(String.Format("(SELECT popis FROM vas.wflsixb WHERE ixb = gindkon{0}.ixb_pri) popis_pri", a))
                 .Add(String.Format("gindkon{0}.por_cis_oav", a))
                 .Add(String.Format("(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkon{0}.por_cis_oav) dat_avi", a))
                 .Add(String.Format("(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkon{0}.por_cis_oav) mail", a));

            //From
            query.From(String.Format("vas.gindkon{0} gindkon{0}", a))
                 .From("vas.ginlkon ginlkon")
                 .From("vas.ginckon ginckon")
                 .From("vas.ginctob ginctob")
                 .From("vas.ginctag ginctag")
                 .From("vas.ginctvk ginctvk")
                 .From("vas.ginczvk ginczvk")
                 .From("vas.ginsfun ginsfun");

            // The approval and notification columns come from scalar subqueries, so results
            // without a por_cis_oav or ixb_pri still remain in the list.
            return query;
        }

        /// <summary>
        /// Spoji text kontroly
        /// </summary>        
        private void JoinControlsResultsText(StringBuilder joinedText, string text, ref bool newSentence)
        {
            // Appends one fragment and updates newSentence for the next one. A trailing '&' glues
            // the fragment to the next without a space or full stop. Otherwise the fragment ends a
            // sentence: it gets a full stop unless it already ends with . , ? or !. For example,
            // "Chybi polo&", then "zka", then "" gives "Chybi polo" (after ToUpperFirstLetter)
            // followed directly by "zka" and ".", that is "Chybi polozka.".
            if (text != String.Empty)
            {
                // A space separates fragments only when the previous fragment closed a sentence.
                if (newSentence && joinedText.Length > 0)
                {
                    joinedText.Append(' ');
                }

                if (text.EndsWith("&"))
                {
                    // Capitalisation applies only when this fragment starts a sentence, and the
                    // '&' itself is never output.
                    joinedText.Append(newSentence ? text.Substring(0, text.Length - 1).ToUpperFirstLetter() : text.Substring(0, text.Length - 1));
                    newSentence = false;
                }
                else
                {
                    // A preceding comma means the sentence goes on, so the next fragment is
                    // appended as-is instead of getting a capital first letter.
                    joinedText.Append((newSentence && (joinedText.Length == 0 || joinedText[joinedText.Length - 1] != ',')) ? text.ToUpperFirstLetter() : text);

                    if (!text.EndsWith(".") && !text.EndsWith(",") && !text.EndsWith("?") && !text.EndsWith("!"))
                    {
                        joinedText.Append('.');
                    }

                    newSentence = true;
                }
            }
        }

        /// <summary>
        /// Calls through the interface always get their own server context and disconnect.
        /// </summary>
        GServiceListResponse<GControlsSystemDto> IGGControlsSystem.List(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// With newTransaction false, the caller's existing context and connection are reused and
        /// left open.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> List(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_List(rq);
            }
            catch (GException)
            {
                // Application exceptions pass through unchanged; anything else becomes the
                // standard unexpected-error exception.
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Placed in finally, so the connection opened for a new transaction is handled on
                // both success and failure.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Calls through the interface always get their own server context and disconnect.
        /// </summary>
        GServiceListResponse<GControlsSystemDto> IGGControlsSystem.List_FullControlsResults(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq)
        {
            return List_FullControlsResults(rq, true);
        }

        /// <summary>
        /// Follows the same context, exception and disconnect pattern as List, with the
        /// full-results query.
        /// </summary>
        public GServiceListResponse<GControlsSystemDto> List_FullControlsResults(GServiceListRequest<GControlsSystemCommon.GControlsResultsFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_List_FullControlsResults(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }    
}
