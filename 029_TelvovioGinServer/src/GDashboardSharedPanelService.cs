/*
 * Reads, lists and writes dashboard shared panels by translating them to and from rows of the
 * ipavfna table. Panel filters become ipavfna filters in TransformFilters, which also fills in a
 * default function and phase when these are null. Create inserts a row only when no row matches
 * the panel id, phase and function, and otherwise updates the matching row. Delete only marks rows
 * with the inactive code 900 and then reads the panel back. Each public entry point can run in its
 * own transaction or in the caller's, depending on newTransaction.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Panel fields map to ipavfna columns as follows: panelId to ixs_nas, ixsFun to ixs_fun, phase
    /// to faze, modified to dat_zmena and modifiedBy to zmenu_prov. The active flag is stored as
    /// the code 100 for true and 900 for false.
    /// </summary>
    public class GDashboardSharedPanelService : GAppLogicService<GDashboardSharedPanelDto, GDashboardSharedPanelFilter>, IGDashboardSharedPanel, ELDENIAServerGenerator482
    {
        /// <summary>
        /// This function value is stored, and searched for, whenever a panel's ixsFun is null.
        /// Without it, inserts and lookups for function-less panels would not match each other.
        /// </summary>
        private GString ixs_fun_null = new GString("0000SF00000Z");

        /// <summary>
        /// Every read path starts from this query, which selects the six columns the DTO mapping
        /// needs from vas.ipavfna under the alias ipavfna.
        /// </summary>
        public GSelectBuilder SelectIpavfna()
        {
            return new GSelectBuilder<GIpavfnaDto>()
                .Add("ixs_nas", null, null, true, null)
                .Add("ixs_fun")
                .Add("aktivita")
                .Add("zmenu_prov")
                .Add("dat_zmena")
                .Add("faze")
                .From("vas.ipavfna ipavfna");
        }

        /// <summary>
        /// Only Trans_List uses this helper, and it passes the "ipavfna" alias. The other methods
        /// call VytvorWhere directly with no alias argument.
        /// </summary>
        protected GWhereBuilder CreateWhere(GFilter<GIpavfnaFilter>[] filters)
        {
            return GWhereBuilder.VytvorWhere<GIpavfnaFilter>("ipavfna", filters);
        }

        /// <summary>
        /// Looks a panel up by its id alone, so phase and function play no part in the match. If
        /// several rows share the id, the first row returned is used, and the query adds no
        /// ordering.
        /// </summary>
        private GServiceReadResponse<GDashboardSharedPanelDto> Trans_Read(GServiceReadRequest<GDashboardSharedPanelDto> rq)
        {
            var data = SelectIpavfna()
                .Where(GWhereBuilder.VytvorWhere<GIpavfnaFilter>(TransformFilters(new[] { new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelId, OperatorEnum.Equals, rq.Data.panelId) })))
                .Execute<GIpavfnaDto>(this);

            if (data != null && data.Count > 0)
            {
                var panel = new GDashboardSharedPanelDto();
                panel.panelId = data[0].ixs_nas;
                panel.ixsFun = data[0].ixs_fun;
                // Only the code 100 reads as active. For example, 900 or any other value gives
                // false.
                panel.active = data[0].aktivita == new GInt16(100) ? true : false;
                panel.modified = data[0].dat_zmena;
                panel.modifiedBy = data[0].zmenu_prov;
                panel.phase = data[0].faze;
                return new GServiceReadResponse<GDashboardSharedPanelDto>(panel);
            }

            // When no row matches, the response wraps a null DTO instead of throwing.
            return new GServiceReadResponse<GDashboardSharedPanelDto>((GDashboardSharedPanelDto)null);
        }

        /// <summary>
        /// Each panel filter id is checked against all four ifs, so a filter produces at most one
        /// ipavfna filter. A filter with any other id is dropped without error, and an empty input
        /// gives an empty array, which applies no condition.
        /// </summary>
        private GFilter<GIpavfnaFilter>[] TransformFilters(GFilter<GDashboardSharedPanelFilter>[] templateFilters)
        {
            List<GFilter<GIpavfnaFilter>> retValue = new List<GFilter<GIpavfnaFilter>>();
            foreach (var filter in templateFilters)
            {
                if (filter.FilterId == GDashboardSharedPanelFilter.PanelId)
                {
                    retValue.Add(new GFilter<GIpavfnaFilter>(GIpavfnaFilter.Global_rsp_id, OperatorEnum.Equals, filter.Value));
                }
                if (filter.FilterId == GDashboardSharedPanelFilter.PanelActive)
                {
                    // The boolean is turned into the stored code here. For example, a PanelActive
                    // filter of false becomes Active = 900.
                    retValue.Add(new GFilter<GIpavfnaFilter>(GIpavfnaFilter.Active, OperatorEnum.Equals, filter.Value.DbValue.Equals(true) ? new GInt16(100) : new GInt16(900)));
                }
                if (filter.FilterId == GDashboardSharedPanelFilter.PanelIxsFun)
                {
                    // A null function searches for ixs_fun_null, the same value that
                    // Trans_Commit_Create stores, so function-less panels can still be found.
                    retValue.Add(new GFilter<GIpavfnaFilter>(GIpavfnaFilter.IxsFun, OperatorEnum.Equals, (filter.Value == null || filter.Value.IsNull ? ixs_fun_null : filter.Value)));
                }
                if (filter.FilterId == GDashboardSharedPanelFilter.PanelPhase)
                {
                    // A null phase falls back to ApplicationInfo.Faze, the same default the insert
                    // uses.
                    retValue.Add(new GFilter<GIpavfnaFilter>(GIpavfnaFilter.Stage, OperatorEnum.Equals, (filter.Value == null || filter.Value.IsNull ? ApplicationInfo.Faze : filter.Value)));
                }
            }

            return retValue.ToArray();
        }

        /// <summary>
        /// Lists the rows matching the caller's filters after translation. Each row becomes one
        /// DTO, using the same field mapping as Trans_Read.
        /// </summary>
        private GServiceListResponse<GDashboardSharedPanelDto> Trans_List(GServiceListRequest<GDashboardSharedPanelFilter> rq)
        {
            var data = SelectIpavfna()
                .Where(CreateWhere(TransformFilters(rq.Filters)))
                .Execute<GIpavfnaDto>(this);

            var panels = new List<GDashboardSharedPanelDto>();
            foreach (var item in data)
            {
                var panel = new GDashboardSharedPanelDto
                {
                    active = item.aktivita == new GInt16(100) ? true : false,
                    ixsFun = item.ixs_fun,
                    modified = item.dat_zmena,
                    modifiedBy = item.zmenu_prov,
                    panelId = item.ixs_nas,
                    phase = item.faze
                };

                panels.Add(panel);
            }

            // When no rows match, an empty list is returned.
            return new GServiceListResponse<GDashboardSharedPanelDto>() { Data = panels };
        }

        /// <summary>
        /// Returns the request unchanged when panelId is null. Otherwise it searches by id, phase
        /// and function and either inserts a row or updates the one found.
        /// </summary>
        private GServiceSaveResponse<GDashboardSharedPanelDto> Trans_Commit_Create(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
            if (rq.Data.panelId != null)
            {
                // The phase and function defaults in TransformFilters apply here. That makes this
                // lookup match exactly the row the insert below would create.
                var rows = SelectIpavfna()
                    .Where(GWhereBuilder.VytvorWhere<GIpavfnaFilter>(TransformFilters(new[] { new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelId, OperatorEnum.Equals, rq.Data.panelId),
                                                        new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelPhase, OperatorEnum.Equals, rq.Data.phase),
                                                        new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelIxsFun, OperatorEnum.Equals, rq.Data.ixsFun) })))
                    .Execute<GIpavfnaDto>(this);

                if (rows.Count == 0)
                {

                    // The new row is stamped with the current local time and the session's IxsZmp.
                    var dto = new GIpavfnaDto();
                    dto.dat_zmena = new GDateTime(DateTime.Now);
                    dto.zmenu_prov = SessionInfo.IxsZmp;
                    // A created row always starts active with code 100, whatever rq.Data.active
                    // holds.
                    dto.aktivita = new GInt16(100);
                    dto.ixs_nas = rq.Data.panelId;

                    dto.faze = (rq.Data.phase == null || rq.Data.phase.IsNull) ? ApplicationInfo.Faze : rq.Data.phase;
                    dto.ixs_fun = (rq.Data.ixsFun == null || rq.Data.ixsFun.IsNull) ? ixs_fun_null : rq.Data.ixsFun;
                    Sql.DbInsert(dto);
                }
                else
                {
                    // When a matching row already exists, Create acts as an update, so calling it
                    // twice with the same data does not add a duplicate row.
                    UpdateSharedPanel(rq.Data);
                }
            }

            // The response is built from the request, not from the stored row, so it carries no
            // values the database filled in.
            return new GServiceSaveResponse<GDashboardSharedPanelDto>(rq);
        }

        /// <summary>
        /// The response holds whatever UpdateSharedPanel returns. That is null when panelId is null
        /// or when no row matches.
        /// </summary>
        private GServiceSaveResponse<GDashboardSharedPanelDto> Trans_Commit_Update(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
             if (rq.Data.panelId != null)
            {
               UpdateSharedPanel(rq.Data);
            }

            return new GServiceSaveResponse<GDashboardSharedPanelDto>(UpdateSharedPanel(rq.Data));
        }

        /// <summary>
        /// Ulozeni sdileneho panelu
        /// </summary>
        /// <param name="panel">Data sdileneho panelu</param>
        /// <returns>Ulozena data</returns>
        private GDashboardSharedPanelDto UpdateSharedPanel(GDashboardSharedPanelDto panel)
        {
            // Looks up the row by id, phase and function, with the same defaults as Create. If
            // found, it sets the phase and the 100 or 900 code from panel.active. It returns the
            // DTO it was given, or null when nothing matched.
            if (panel.panelId != null)
            {
                var rows = SelectIpavfna()
                    .Where(GWhereBuilder.VytvorWhere<GIpavfnaFilter>(TransformFilters(new[] { new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelId, OperatorEnum.Equals, panel.panelId),
                                                        new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelPhase, OperatorEnum.Equals, panel.phase),
                                                        new GFilter<GDashboardSharedPanelFilter>(GDashboardSharedPanelFilter.PanelIxsFun, OperatorEnum.Equals, panel.ixsFun) })))
                    .Execute<GIpavfnaDto>(this);

                if (rows != null && rows.Count > 0)
                {
                    // This filter takes the function and phase of the row found above, so the
                    // ixs_fun_null and ApplicationInfo.Faze defaults of the lookup apply here too.
                    var ipavfnaFilter = new GWhereBuilder(new GWhere("ixs_nas", new GWhereOperatorValue(OperatorEnum.Equals, panel.panelId)),
                                               new GWhere("ixs_fun", new GWhereOperatorValue(OperatorEnum.Equals, rows[0].ixs_fun)),
                                               new GWhere("faze", new GWhereOperatorValue(OperatorEnum.Equals, rows[0].faze)));
                    // AddNotNull leaves faze unchanged when panel.phase is null. The 100 or 900
                    // value given to AddDZ uses the same codes that Trans_Read maps from aktivita.
                    new GInsertUpdateBuilder().AddNotNull("faze", panel.phase)
                                              .AddDZ(new GInt16((bool)panel.active ? 100 : 900))
                                              .RunUpdateWhere(Database, "ipavfna", ipavfnaFilter);
                    // The caller's DTO is returned as it is, without reading the row back.
                    return panel;
                }

            }
            return null;
        }

        /// <summary>
        /// A blank or whitespace-only id goes to Create and any other id goes to Update. Both are
        /// called with newTransaction left false, so they run inside Upsert's transaction.
        /// </summary>
        private GServiceSaveResponse<GDashboardSharedPanelDto> Trans_Commit_Upsert(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
            if (rq.Data.panelId.IsNullOrWhiteSpace)
            {
                return Create(rq);
            }
            else
            {
                return Update(rq);
            }
        }

        /// <summary>
        /// Deletes by marking rows with code 900 instead of removing them. The panel id is always a
        /// condition.
        /// </summary>
        private GServiceSaveResponse<GDashboardSharedPanelDto> Trans_Commit_Delete(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
            var ipavfnaFilter = new GWhereBuilder(new GWhere("ixs_nas", OperatorEnum.Equals, rq.Data.panelId));
            // The function condition is added only when ixsFun is not null. With a null ixsFun,
            // every row with that panel id is marked, whatever its function or phase.
            ipavfnaFilter.AddNotNull("ixs_fun = ?", rq.Data.ixsFun);
            new GInsertUpdateBuilder().AddDZ(new GInt16(900))
                                      .RunUpdateWhere(Database, "ipavfna", ipavfnaFilter);
            // Reads the panel back with newTransaction false, so the read sees this transaction's
            // own update.
            return (GServiceSaveResponse<GDashboardSharedPanelDto>)Read(rq, false);
        }

        /// <summary>
        /// Interface callers always get a fresh server context and a disconnect afterwards.
        /// </summary>
        GServiceReadResponse<GDashboardSharedPanelDto> IGDashboardSharedPanel.Read(GServiceReadRequest<GDashboardSharedPanelDto> rq)
        {
            return Read(rq, true);
        }

        /// <summary>
        /// With newTransaction true, the context is reinitialised first and CondDbDisconnect runs
        /// in finally, even when an error occurs. With false, the caller keeps control of the
        /// connection.
        /// </summary>
        public GServiceReadResponse<GDashboardSharedPanelDto> Read(GServiceReadRequest<GDashboardSharedPanelDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                // A GException passes through unchanged, while any other exception is wrapped by
                // GetUnexpectedException.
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

        GServiceListResponse<GDashboardSharedPanelDto> IGDashboardSharedPanel.List(GServiceListRequest<GDashboardSharedPanelFilter> rq)
        {
            return List(rq, true);
        }

        public GServiceListResponse<GDashboardSharedPanelDto> List(GServiceListRequest<GDashboardSharedPanelFilter> rq, bool newTransaction = false)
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

        /// <summary>
        /// Interface callers of Create run it in a transaction of its own.
        /// </summary>
        GServiceSaveResponse<GDashboardSharedPanelDto> IGDashboardSharedPanel.Create(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
            return Create(rq, true);
        }

        /// <summary>
        /// Commit runs only after Trans_Commit_Create succeeds. Any exception rolls back first and
        /// is then rethrown, with the same GException and wrapping rules as Read. All four of these
        /// steps are skipped when newTransaction is false.
        /// </summary>
        public GServiceSaveResponse<GDashboardSharedPanelDto> Create(GServiceSaveRequest<GDashboardSharedPanelDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        /// <summary>
        /// Interface callers of Update run it in a transaction of its own.
        /// </summary>
        GServiceSaveResponse<GDashboardSharedPanelDto> IGDashboardSharedPanel.Update(GServiceSaveRequest<GDashboardSharedPanelDto> rq)
        {
            return Update(rq, true);
        }

        /// <summary>
        /// Uses the same commit, rollback and disconnect pattern as Create, wrapped around
        /// Trans_Commit_Update.
        /// </summary>
        public GServiceSaveResponse<GDashboardSharedPanelDto> Update(GServiceSaveRequest<GDashboardSharedPanelDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        /// <summary>
        /// Defaults to newTransaction false, so a caller who wants Upsert committed on its own must
        /// pass true.
        /// </summary>
        public GServiceSaveResponse<GDashboardSharedPanelDto> Upsert(GServiceSaveRequest<GDashboardSharedPanelDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Upsert(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        /// <summary>
        /// Also defaults to newTransaction false. With true, the 900 marking and the read-back are
        /// committed together or rolled back together.
        /// </summary>
        public GServiceSaveResponse<GDashboardSharedPanelDto> Delete(GServiceSaveRequest<GDashboardSharedPanelDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Delete(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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
