/*
 * Reads and changes request rows keyed by ixp and ser_cislo in the vas tables WFLSZPS and WFLHZPS,
 * using parameterized SQL or stored-procedure wrappers. Each wrapper call gets the session's
 * LogPorCislo and a zero second argument, and then Execute runs it. Trans_Commit_ResetAsyncRequest
 * lists the current function's rows that have async handling set. For each row whose request time
 * plus a configured limit has passed, it calls Trans_Commit_SetAsyncRequest. The where-builder
 * helpers at the end add conditions that are used when counting or listing rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
//using GemBox.Email; // namespace declared by no part
using Telvovio.Diagnostics;
using Telvovio.General;

using Telvovio.General.ApplicationServer;

using Telvovio.General.ApplicationInterface;

using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using NLog;
using System.Linq;
using System.ServiceModel;
using Telvovio.Support.DataMessage;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;
//using Telvovio.Adm.Server; // 005, not referenced by 057

namespace Telvovio.Wfl.Server
{
    public partial class GElectronicSignatureBookRequestService	:	GAppLogicService 
	<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>
	, IGElectronicSignatureBookRequest
	{
        #region PROPERTIES

        /// <summary>
        /// Returns the largest ser_cislo for Ixp, or the smallest when SerCisloMax is anything
        /// other than Max, optionally narrowed by ixs_fun_komu and a set of aktivita values.
        /// Example: Ixp set, IxsFunKomu null and Activity {100,300} give "...WHERE t.ixp = ? AND
        /// t.aktivita IN (?,?)" with three values. A missing Ixp or a failed select returns
        /// GInt32.Null.
        /// </summary>
        public GInt32 Trans_GetSerCislo(
            GString Ixp,
            GString IxsFunKomu = null,
            GPodpisovaKnihaTableEnum Table = GPodpisovaKnihaTableEnum.WFLSZPS,
            GInt32[] Activity = null,
            GEPkSerCisloMaxEnum SerCisloMax = GEPkSerCisloMaxEnum.Max)
        {
            if (!Ixp.HasValue())
            {
                return GInt32.Null;
            }
            GInt32 v_ser_cislo = new GInt32();
            // Any Table value other than WFLSZPS selects WFLHZPS.
            string main_table = Table == GPodpisovaKnihaTableEnum.WFLSZPS? WFLSZPS : WFLHZPS;
            string sql = "";
            IGDbType[] values = new IGDbType[0];
            if (SerCisloMax == GEPkSerCisloMaxEnum.Max)
            {
                sql = String.Format("SELECT Max({0}.ser_cislo) FROM vas.{0} {0} WHERE {0}.ixp = ? ", main_table);
                values = values.Add(Ixp);
            }
            else
            {
                sql = String.Format("SELECT Min({0}.ser_cislo) FROM vas.{0} {0} WHERE {0}.ixp = ? ", main_table);
                values = values.Add(Ixp);
            }
            // The values array must follow placeholder order, so ixs_fun_komu is added after ixp
            // and before the activity values.
            if (IxsFunKomu.HasValue())
            {
                sql += String.Format("AND {0}.ixs_fun_komu = ? ", main_table);
                values = values.Add(IxsFunKomu);
            }
            if (Activity != null)
            {
                GString where_conditions = new GString("");
                for (int i = 0; i < Activity.Length; i++)
                {
                    where_conditions += new GString("?");
                    values = values.Add(Activity[i]);
                    // A comma goes only between placeholders, so n activities give n question
                    // marks and n-1 commas.
                    if (i < Activity.Length - 1)
                    {
                        where_conditions += new GString(",");
                    }
                }
                sql += String.Format("AND {0}.aktivita IN ({1})", main_table, where_conditions);
            }    
            // SelectImmediate writes the aggregate into v_ser_cislo; a false return falls through
            // to GInt32.Null.
            if (Database.SQL.SelectImmediate(sql, values, v_ser_cislo))
            {
                return v_ser_cislo;
            }
            return GInt32.Null;
        }

        #endregion PROPERTIES

        #region TRANSACTIONS
        /// <summary>
        /// Requires Ixp, otherwise it throws error 32000082. It passes the row key and both
        /// function values to the gspg_wfl_epk_zne wrapper.
        /// </summary>
        public void Trans_Commit_CancelSignatureRequest(
                    GString Ixp,
                    GInt32 SerCislo,
                    GString IxsFunOd,
                    GString IxsFunKomu)
        {
            if (!Ixp.HasValue())
            {
                throw new GArgumentNullException(32000082);
            }
            gspg_wfl_epk_zne call = new gspg_wfl_epk_zne(Database);
            call.SetInParams(SessionInfo.LogPorCislo,
                0,
                Ixp,
                SerCislo,
                IxsFunOd,
                IxsFunKomu);

            call.Execute();
        }

        /// <summary>
        /// Same pattern as the cancel call, but it uses gspg_wfl_epk_ins with only the row key and
        /// reports 32000081 when Ixp is missing.
        /// </summary>
        public void Trans_Commit_CreateSignatureRequestSimple(
                    GString Ixp,
                    GInt32 SerCislo)
        {
            if (!Ixp.HasValue())
            {
                throw new GArgumentNullException(32000081);
            }
            gspg_wfl_epk_ins call = new gspg_wfl_epk_ins(Database);
            call.SetInParams(SessionInfo.LogPorCislo,
                0,
                Ixp,
                SerCislo);

            call.Execute();
        }

        /// <summary>
        /// The session's IxsFun is sent as the from-function and the DTO supplies the rest. After
        /// Execute, the method returns the v_ser_cislo that the gspg_wfl_epk_add2c call object
        /// exposes.
        /// </summary>
        public GInt32 Trans_Commit_CreateSignatureRequest(
            GEpkCreateSignatureRequestDto Dto)
        {
            if (!Dto.Ixp.HasValue())
            {
                throw new GArgumentNullException(32000072, "Ixp");
            }

            gspg_wfl_epk_add2c call = new gspg_wfl_epk_add2c(Database);
            call.SetInParams(SessionInfo.LogPorCislo,
                                     0,  //zdroj = dok. engine
                                     Dto.Ixp,
                                     SessionInfo.IxsFun,
                                     Dto.IxsFunKomu,
                                     Dto.TypPozad,
                                     Dto.TypPozadTxt,
                                     Dto.Aktivita,
                                     Dto.IxbElp,
                                     Dto.SerCisloElp,
                                     Dto.TypElp,
                                     Dto.KrgRsp,
                                     Dto.SPri,
                                     Dto.DatVyrizPlan,
                                     Dto.Priorita,
                                     Dto.Uzo);
            call.Execute();
            return call.v_ser_cislo;
        }

        /// <summary>
        /// Deletes through gspg_wfl_epk_del; an empty Ixp throws 32000071 naming the argument.
        /// </summary>
        public void Trans_Commit_RemoveSignatureRequest(GString Ixp, GInt32 SerCislo)
        {
            if (!Ixp.HasValue())
            {
                throw new GArgumentNullException(32000071, "Ixp");
            }
            gspg_wfl_epk_del call = new gspg_wfl_epk_del(Database);
            call.SetInParams(SessionInfo.LogPorCislo, 0, Ixp, SerCislo);
            call.Execute();
        }


        /// <summary>
        /// True when the two counts from VratPocetZadostiVyrizene and VratPocetZadostiNevyrizene
        /// add up to more than zero. A GException from either count is rethrown as a new GException
        /// with codes 32000018 and 32000048, and the caught exception is passed along.
        /// </summary>
        public GBoolean Trans_ExistEpkRequest(GString Ixp)
        {
            try
            {
                GInt32 v_pocet_rows_vyrizene;
                GInt32 v_pocet_rows_nevyrizene;
                v_pocet_rows_vyrizene = VratPocetZadostiVyrizene(Ixp);
                v_pocet_rows_nevyrizene = VratPocetZadostiNevyrizene(Ixp);

                return v_pocet_rows_vyrizene + v_pocet_rows_nevyrizene > 0 ? true : false;
            }
            catch (GException ex)
            {
                throw new GException(32000018, 32000048, ex);
            }
        }

        /// <summary>
        /// The row counts as pending when at least one WFLSZPS row with this key has zpus_vyriz 0.
        /// </summary>
        public bool Trans_IsRequestPending(
            GString Ixp,
            GInt32 SerCislo)
        {
            string sql = "SELECT COUNT(*) FROM vas.wflszps WHERE ixp = ? AND ser_cislo = ? AND zpus_vyriz = 0";
            return Database.SQL.SelectCount(sql, Ixp, SerCislo) != 0;


        }

        /// <summary>
        /// An expression-bodied property, so every read asks GGinscas for the server time again.
        /// </summary>
        private GDateTime DateNowServer => new GGinscas().GetServerDateTime(false);

        /// <summary>
        /// Returns false after logging only when a GException is thrown; other exception types
        /// propagate to the caller.
        /// </summary>
        public bool Trans_Commit_ResetAsyncRequest()
        {
            try
            {
                #region Načtení požádaných požadavků

                var request = new GServiceListRequest<GPodpisovaKnihaFilter>();
                var sqlbuil = new GSelectBuilder();
                sqlbuil.Add("szps.ixp")
                    .Add("szps.ser_cislo")
                    .Add("szps.vyriz_async")
                    .Add("szps.dat_pozad_async");
                // Only rows with aktivita 100 that belong to the session's own function are
                // checked.
                sqlbuil.Where("szps.vyriz_async > 0 and szps.aktivita = 100 and szps.ixs_fun_komu = ?", SessionInfo.IxsFun);
                sqlbuil.From("vas." + WFLSZPS + " szps");
                var serviceResponse = sqlbuil.ExecuteRequest<GPodpisovaKnihaDto>(this, request);
                var listpodp = serviceResponse.Data;
                #endregion
                if (listpodp != null && listpodp.Count > 0)
                {
                    #region Načtení limitu očekávání z konfigurace
                    // The limit is added as minutes below; when the parameter is not configured, 5
                    // is used.
                    var limit = this.Configuration.GetDatabaseParameter("epk_asynclimit", 5);
                    #endregion
                    for (int i = 0; i < listpodp.Count; i++)
                    {
                        var podp = listpodp[i];
                        // Rows already NotRunning, or rows with no request time, are left as they
                        // are.
                        if (podp.vyriz_async != GEpkWflcvyaEnum.NotRunning && podp.dat_pozad_async != null)
                        {
                            // Despite its name, this holds the deadline. Example: requested at
                            // 10:00 with limit 5 gives 10:05, so a server time of 10:06 resets the
                            // row to NotRunning.
                            var now = podp.dat_pozad_async.AddMinutes(limit);
                            if (this.DateNowServer > now)
                                Trans_Commit_SetAsyncRequest(podp.ixp, podp.ser_cislo, GEpkWflcvyaEnum.NotRunning);
                        }
                    }
                }
                return true;
            }
            catch (GException ex)
            {
                logger.Error(ex.LongMessage);
                return false;
            }
        }

        /// <summary>
        /// Does nothing unless ServerContext.TestMinDbVersion accepts the given version numbers.
        /// Otherwise it stores the state, the local DateTime.Now and the session's IxsZmp in the
        /// async columns of the WFLSZPS row.
        /// </summary>
        public void Trans_Commit_SetAsyncRequest(
            GString Ixp,
            GInt32 SerCislo,
            GEpkWflcvyaEnum State)
        {
            if (!ServerContext.TestMinDbVersion(524,2,43,524,3,30))
            {
                return;
            }
            this.Database.SQL.Execute(
                "UPDATE " + new GString("vas." + WFLSZPS) + " SET " +
                "vyriz_async = ? ," +
                "dat_pozad_async = ? ," +
                "ixs_lpc_async = ? " +
                " WHERE " +
                "ixp = ? " +
                " AND " +
                "ser_cislo = ?",
                new GInt32((int)State), new GDateTime(DateTime.Now), this.SessionInfo.IxsZmp,
                Ixp, SerCislo);
        }


        /// <summary>
        /// Skipped entirely when PrizEpkViewOdIsActive is false. Otherwise it writes 10 into
        /// priz_view_epk_od of the WFLHZPS row when Read equals true, and 0 in every other case.
        /// </summary>
        public void Trans_Commit_SetRowOwnRequestRead(
            GString Ixp,
            GInt32 SerCislo,
            GBoolean Read)
        {
            if (PrizEpkViewOdIsActive == false)
                return;

            GInt16 PrizViewEpkOd = new GInt16(0);
            if (Read == true)
                PrizViewEpkOd = new GInt16(10);

            this.Database.SQL.Execute(
                "UPDATE " + new GString("vas." + WFLHZPS) + " SET " +
                "priz_view_epk_od = ? " + // Už jsem viděl ve smyslu otevrel read a vidim info o refresu v tabulce
                " WHERE " +
                "ixp = ? " +
                " AND " +
                "ser_cislo = ?",
                PrizViewEpkOd, Ixp, SerCislo);
        }

        /// <summary>
        /// Writes the caller's PrizViewEpk into the WFLSZPS row unchanged, with no check on the
        /// value or the key.
        /// </summary>
        public void Trans_Commit_SetRowRead(
            GString Ixp,
            GInt32 SerCislo,
            GInt32 PrizViewEpk)
        {
            this.Database.SQL.Execute(
                "UPDATE " + new GString("vas." + WFLSZPS) + " SET " +
                "priz_view_epk = ? " + // Už jsem viděl ve smyslu otevrel read a vidim info o refresu v tabulce
                " WHERE " +
                "ixp = ? " +
                " AND " +
                "ser_cislo = ?",
                PrizViewEpk, Ixp, SerCislo);
        }

        /// <summary>
        /// True when at least one WFLSZPS row with this key has zpus_vyriz 2.
        /// </summary>
        public bool Trans_ExistCancelPendingRq(
            GString Ixp,
            GInt32 SerCislo)
        {
            string SQL = "select count(*) from vas.wflszps where ixp = ? and ser_cislo = ? and zpus_vyriz = 2";
            Int32 v_pendingRq_count = this.Database.SQL.SelectCount(SQL, Ixp, SerCislo);
            return v_pendingRq_count > 0;
        }

        #endregion TRANSACTIONS 

        #region MOJE

        /// <summary>
        /// Counts WFLSZPS rows with aktivita 100 whose dat_vyrizeni is earlier than the date built
        /// from the current local time. The count goes into the vse field of the result.
        /// </summary>
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> Trans_Commit_PocetZadostiPoTerminu(
            GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            GWhereBuilder where = new GWhereBuilder();
            string tableName = @WFLSZPS;
            FiltersDto dt = new FiltersDto();
            GDateTime dateNow = new GDateTime(new GDate(DateTime.Now));
            var allFilter = new List<GFilter<GPodpisovaKnihaFilter>>();
            // This deadline filter is added after the default filters, so both apply to the count.
            allFilter.Add(new GFilter<GPodpisovaKnihaFilter>(GPodpisovaKnihaFilter.dat_vyrizeni, OperatorEnum.LessThan, dateNow));
            string where2 = " AND aktivita = 100";
            // Default filters come from an empty FiltersDto with both flags false.
            var filters = GetFilters(dt, false, false);  
            foreach (var filter in allFilter)
            {
                filters.Add(filter);
            }
            // TreatmentColumns turns the filter list into the placeholder text WhereQM and the
            // matching WhereValues for the table.
            GWhereBuilder finalWhere = this.TreatmentColumns(filters, where, tableName);
            // The aktivita condition is appended as literal text, so it adds no parameter to
            // WhereValues.
            var sql = "SELECT count(*) FROM vas." + tableName + " WHERE " + finalWhere.WhereQM + where2;
            Int32 pocetZadosti = this.Database.SQL.SelectCount(sql, finalWhere.WhereValues);
            return new GPodpisovaKnihaPocetZadostiPoTerminuDto { vse = pocetZadosti };
        }

        /// <summary>
        /// Uses WFLSZPS when FilterDto.Aktivni is set and WFLHZPS otherwise. A Zavisle of "0"
        /// admits aktivita 100 and 300; any other value admits only 100.
        /// </summary>
        private void GetMyWhere(FiltersDto FilterDto, ref GWhereBuilder Wherebuilder)
        {
            string tableName = FilterDto.Aktivni ? WFLSZPS : WFLHZPS;
            if (FilterDto.Zavisle == "0")
                Wherebuilder.Add(tableName + ".aktivita IN (100,300)");
            else
                Wherebuilder.Add(tableName + ".aktivita = 100");

            // Unless Supervisor is AnoCelyUrad, rows are linked to wflspid by ixp and ginspod by
            // ixs_su_akt, so the caller's FROM clause must include both tables.
            if (FilterDto.Supervisor != EpkSupervisorEnum.AnoCelyUrad)
            {
                Wherebuilder.Add(tableName + ".ixp = wflspid.ixp");
                Wherebuilder.Add(@"ginspod.ixs_su = wflspid.ixs_su_akt");

            }
        }

        #endregion


    }
}
