/*
 * Lists the last active sessions by merging last database action times with login details from
 * ginllog and ginsfun. A database parameter is checked first. Then GDbGintakt supplies a map from
 * log number to last action time, and one query loads recent logins of the current faze into a
 * DataTable keyed by log number. Each map entry becomes one DTO, enriched from the matching row
 * when there is one, and the response is assembled by hand rather than by a select builder.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Seznam poslednich aktivnich session v tabulce ginllog
    /// </summary>
    public class GGinisLastSessionsService : GAppLogicService<GGinisSessionDto, GGinisLastSessionsFilterEnum>, IGGinisLastSessions, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Only a gin_net_logdl value of exactly 30 lets the call proceed; a missing parameter
        /// reads as 0 and is denied, as is any other value.
        /// </summary>
        private void CheckPermission()
        {
            if (Configuration.GetDatabaseParameter("gin_net_logdl", 0) != 30)
                throw new GAccessDeniedException(33050013, 33000004);
        }

        private GServiceListResponse<GGinisSessionDto> Trans_List(GServiceListRequest<GGinisLastSessionsFilterEnum> rq)
        {
            CheckPermission();

            // Keys become LogPorCislo and values LastDbAction of each DTO, taken for the setup
            // profile of the current database.
            Dictionary<int, DateTime> data = GDbGintakt.GetGinisLastSessions(Database.Setup.Profile);

            var info = ServerContext.GetApplicationInfo();
            // Loads only logins of the caller's faze made strictly after midnight two days before
            // today. A session whose login is older still appears in the result, but without login
            // details.
            DataTable t = Database.DbSelect(21300003, @"SELECT ginllog.log_por_cislo  log_por_cislo,
                        ginsfun.nazev_ref      nazev_ref,
                        ginsfun.nazev          nazev_fun,
                        ginllog.dat_login      dat_login,
                        ginllog.comp_name      comp_name,
                        ginllog.por_cislo_exu  por_cislo_exu 
                FROM vas.ginllog ginllog 
                INNER JOIN vas.ginsfun ginsfun ON ginllog.ixs_fun = ginsfun.ixs_fun
                WHERE faze = :faze AND dat_login > :dat_login", new { faze = info.Faze, dat_login = new GDateTime(DateTime.Today.AddDays(-2)) });
            // The primary key lets Rows.Find look rows up by log number; setting it throws if the
            // query returns the same log_por_cislo twice.
            t.PrimaryKey = new DataColumn[] { t.Columns["log_por_cislo"] };

            List<GGinisSessionDto> retList = new List<GGinisSessionDto>();
            // Produces one DTO per dictionary entry whether or not a row is found, in the
            // dictionary's enumeration order, with no sorting.
            foreach (KeyValuePair<int, DateTime> kv in data)
            {
                var dto = new GGinisSessionDto
                {
                    LogPorCislo = new GInt32(kv.Key),
                    LastDbAction = new GDateTime(kv.Value)
                };

                // Find is given the unwrapped BaseValue of the GInt32 log number.
                DataRow row = t.Rows.Find(dto.LogPorCislo.BaseValue);
                if (row != null)
                {
                    // Columns are read from a dictionary of G-typed values. A column missing from
                    // it leaves that field at its default, since TryGetValue always writes its out
                    // argument.
                    var dbRow = row.ToGDbTypeDictionary();
                    dbRow.TryGetValue("comp_name", out dto.comp_name);
                    dbRow.TryGetValue("nazev_ref", out dto.nazev_ref);
                    dbRow.TryGetValue("nazev_fun", out dto.nazev_fun);
                    dbRow.TryGetValue("dat_login", out dto.dat_login);
                    dbRow.TryGetValue("por_cislo_exu", out dto.por_cislo_exu);
                }
                retList.Add(dto);
            }

            // The response is filled in directly: success with "OK", no limit exceeded and no
            // service permissions, because no select builder runs here to set them.
            var result = new GOperationResult(GOperationResultKind.Success, "OK", null);
            var response = new GServiceListResponse<GGinisSessionDto> { Data = retList };
            ((GServiceResponse)response).Result = result;
            response.LimitExceeded = false;
            response.ServicePermissions = null;
            return response;
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        GServiceListResponse<GGinisSessionDto> IGGinisLastSessions.List(GServiceListRequest<GGinisLastSessionsFilterEnum> rq) { return List(rq, true); }
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GServiceListResponse<GGinisSessionDto> List(GServiceListRequest<GGinisLastSessionsFilterEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException) { throw; }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
