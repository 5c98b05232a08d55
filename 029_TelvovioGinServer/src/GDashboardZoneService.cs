using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Gin.Server
{
    public partial class GDashboardZoneService : GAppLogicService<GDashboardZoneDto, GDashboardPanelFilter>, IGDashboardPanelZone, ELDENIAServerGenerator482
    {
        #region Fields
        private GString ixs_fun_null = new GString("0000SF00000Z");
        #endregion

        public GSelectBuilder SelectZone()
        {
            return new GSelectBuilder<GIpadzfuDto>()
                 .Add("ixs_nas", null, null, true)
                 .Add("ixs_fun", null, null, true)
                 .Add("zona", null, null, true)
                 .Add("por_cislo", null, null, true)
                 .Add("ixs_upo", null, null, false)
                 .Add("aktivita", null, null, false)
                 .Add("zmenu_prov", null, null, false)
                 .Add("dat_zmena", null, null, false)
                 .Add("faze", null, null, false)
                 .From("vas.ipadzfu ipadzfu")
                 .OrderBy("zona, por_cislo");
        }

        private GServiceReadResponse<GDashboardZoneDto> Trans_Read(GServiceReadRequest<GDashboardZoneDto> rq)
        {
            IEnumerable<GIpadzfuDto> dbZone = SelectZone()
                .Where(CreateWhere(TransformFilters(SetZoneFilters(rq.Data).ToArray()))).Execute<GIpadzfuDto>(this).Distinct();
            if (dbZone != null && dbZone.Count() > 0)
            {
                GIpadzfuDto lastZone = dbZone.LastOrDefault();
                return new GServiceReadResponse<GDashboardZoneDto>(new GDashboardZoneDto
                {
                    active = (GBoolean)(lastZone.aktivita == 100 ? true : false),
                    ixsFun = lastZone.ixs_fun == null || lastZone.ixs_fun.IsNull ? ixs_fun_null : lastZone.ixs_fun,
                    ixs_upo = lastZone.ixs_upo,
                    modified = DateTime.Now,
                    modifiedBy = this.SessionInfo.IxsZmp,
                    zoneId = lastZone.zona,
                    phase = lastZone.faze,
                    views = FindViewsForZone(lastZone.ixs_upo)
                    
                });
            }
            else
                return new GServiceReadResponse<GDashboardZoneDto>(null);

        }
        private GServiceListResponse<GDashboardZoneDto> Trans_Commit_List(GServiceListRequest<GDashboardZoneFilter> rq)
        {
            IOrderedEnumerable<GIpadzfuDto> zones = SelectZone()
                .Where(CreateWhere(TransformFilters(rq.Filters))).Execute<GIpadzfuDto>(this)
                .OrderBy(z => z.zona)
                .ThenBy(v => v.por_cislo);

            List<GDashboardZoneDto> zones2 = new List<GDashboardZoneDto>();
            GDashboardViewService viewSrev = new GDashboardViewService();
            GDashboardViewSettings viewSettingsSrev = new GDashboardViewSettings();

            foreach (GIpadzfuDto dbZone in zones)
            {
                var zone2 = zones2.Find(i => i.zoneId == dbZone.zona);
                if (zone2 == null)
                {
                    zone2 = new GDashboardZoneDto
                    {
                        active = (GBoolean)(dbZone.aktivita == 100 ? true : false),
                        name = "",
                        ixsFun = dbZone.ixs_fun == null || dbZone.ixs_fun.IsNull ? ixs_fun_null : dbZone.ixs_fun,
                        ixs_upo = dbZone.ixs_upo,
                        modified = DateTime.Now,
                        modifiedBy = this.SessionInfo.IxsZmp,
                        panelId = dbZone.ixs_nas,
                        phase = dbZone.faze,
                        zoneId = dbZone.zona,
                        porCislo = dbZone.por_cislo,
                        views = new List<GDashboardViewDto>()
                    };
                    zones2.Add(zone2);
                }

                var view = ReadView(new GServiceReadRequest<GDashboardViewDto>(
                    new GDashboardViewDto
                    {
                        panelId = dbZone.ixs_nas,
                        ixsFun = dbZone.ixs_fun,
                        zoneId = dbZone.zona,
                        porCislo = dbZone.por_cislo,
                    }), false).Data;

                zone2.views.Add(view);
            }


            return new GServiceListResponse<GDashboardZoneDto> { Data = zones2 };
        }

        private List<GDashboardViewDto> FindViewsForZone(GString ixs_upo)
        {
            var filter = new List<GFilter<GDashboardViewFilter>>();

            if (!ixs_upo.IsNull)
            {
                filter.Add(new GFilter<GDashboardViewFilter>(GDashboardViewFilter.ZoneViewId, OperatorEnum.Equals, ixs_upo));
                filter.Add(new GFilter<GDashboardViewFilter>(GDashboardViewFilter.ZoneViewActive, OperatorEnum.Equals, new GBoolean(true)));

                var rq = new GServiceListRequest<GDashboardViewFilter>();
                rq.Filters = filter.ToArray();
                GServiceListResponse<GDashboardViewDto> toReturn = CreateServer<GDashboardViewService>().List(rq);
                if (toReturn != null)
                    return toReturn.Data.ToList();
                else
                    return new List<GDashboardViewDto>();
            }
            else
                return new List<GDashboardViewDto>();
        }
        private GFilter<GIpadzfuFilter>[] TransformFilters(GFilter<GDashboardZoneFilter>[] zoneFilters)
        {
            List<GFilter<GIpadzfuFilter>> toReturn = new List<GFilter<GIpadzfuFilter>>();
            foreach (var item in zoneFilters)
            {                
                if (item.FilterId == GDashboardZoneFilter.PanelId)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.PanelId, OperatorEnum.Equals, item.Value));
                if (item.FilterId == GDashboardZoneFilter.ZoneActive)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZoneActive, OperatorEnum.Equals, item.Value.DbValue.Equals(true) ? new GInt16(100) : new GInt16(900)));
                if (item.FilterId == GDashboardZoneFilter.ZoneFun)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZoneFun, OperatorEnum.Equals, item.Value));
                if (item.FilterId == GDashboardZoneFilter.ZonePocet)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZonPocet, OperatorEnum.Equals, item.Value));
                if (item.FilterId == GDashboardZoneFilter.ZoneId)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZoneId, OperatorEnum.Equals, item.Value));
                if (item.FilterId == GDashboardZoneFilter.ZoneUpo)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZoneUpo, OperatorEnum.Equals, item.Value));
                if (item.FilterId == GDashboardZoneFilter.ZonePhase)
                    toReturn.Add(new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZonePhase, OperatorEnum.Equals, item.Value));
            }
            return toReturn.ToArray();
        }
        protected GWhereBuilder CreateWhere(GFilter<GIpadzfuFilter>[] filters)
        {
            return GWhereBuilder.VytvorWhere("ipadzfu", filters);
        }
        private List<GFilter<GDashboardZoneFilter>> SetZoneFilters(GDashboardZoneDto rqData)
        {
            var toReturn = new List<GFilter<GDashboardZoneFilter>>();

            if (rqData.panelId != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.PanelId, OperatorEnum.Equals, rqData.panelId));
            if (rqData.zoneId != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZoneId, OperatorEnum.Equals, rqData.zoneId));
            if (rqData.porCislo != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZonePocet, OperatorEnum.Equals, rqData.porCislo));
            if (rqData.phase != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZonePhase, OperatorEnum.Equals, rqData.phase == null || rqData.phase.IsNull ? this.ApplicationInfo.Faze : rqData.phase));
            if (rqData.ixs_upo != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZoneUpo, OperatorEnum.Equals, rqData.ixs_upo));
            toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZoneFun, OperatorEnum.Equals, rqData.ixsFun == null || rqData.ixsFun.IsNull ? ixs_fun_null : rqData.ixsFun));
            if (rqData.active != null)
                toReturn.Add(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.ZoneActive, OperatorEnum.Equals, rqData.active));

            return toReturn;
        }

        private void CheckPanelOwner(GString panelId)
        {
            GDashboardPanelService panelSrv = new GDashboardPanelService();
            var panelEditable = (bool)panelSrv.Read(new GServiceReadRequest<GDashboardPanelDto> { Data = new GDashboardPanelDto { panelId = panelId } }).Data.isOwner;
            if (!panelEditable)
                throw new GNonFatalException(31100019, 31150012);
        }

        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_AddView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            var view = rq.Data;
            CheckPanelOwner(view.panelId);
            var result = ReadIpadzfu(view.panelId, view.zoneId, view.ixsFun, view.porCislo, view.viewId);
            if (result.Count > 0)
                view.porCislo = new GInt16(result.Count);

            var vsSrv = new GDashboardViewSettings();
            var ipadNas = vsSrv.Create(new GServiceSaveRequest<GIpaViewSettingsDto>(
                new GIpaViewSettingsDto
                {
                    ixs_upo = view.viewId,
                    settingsJson = view.viewInZoneSettingsJson
                })).Data;

            new GInsertUpdateBuilder()
                .Add("ixs_nas", view.panelId)
                .Add("ixs_fun", view.ixsFun)
                .Add("zona", view.zoneId)
                .Add("por_cislo", view.porCislo)
                .Add("webpart", ipadNas.webpart)
                .AddDZ(100)
                .AddNotNull("ixs_upo", view.viewId)
                .Add("faze", view.phase ?? this.ApplicationInfo.Faze.BaseValueTrimmed)
                .RunInsert(this.Database, "ipadzfu", true);

            return ReadView(
                new GServiceReadRequest<GDashboardViewDto>(
                    new GDashboardViewDto
                    {
                        viewId = view.viewId,
                        zoneId = view.zoneId,
                        panelId = view.panelId,
                        ixsFun = view.ixsFun,
                        porCislo = view.porCislo
                    }));
        }
        private GServiceReadResponse<GDashboardViewDto> Trans_ReadView(GServiceReadRequest<GDashboardViewDto> rq)
        {
            GDashboardViewDto rqView = rq.Data;

            // when ipadzfu was not found, then use rq.ixs_upo
            GIpadzfuDto zone = ReadIpadzfu(rqView.panelId, rqView.zoneId, rqView.ixsFun, rqView.porCislo, rqView.viewId).SingleOrDefault();
            var viewId = zone?.ixs_upo ?? rqView.viewId;

            GDashboardViewDto task;
            if (viewId == null || viewId.IsBlank())
                task = new GDashboardViewDto();
            else
            {
                var viewSrv = new GDashboardViewService();
                task = viewSrv.Read(
                        new GServiceReadRequest<GDashboardViewDto>(
                            new GDashboardViewDto
                            {
                                viewId = viewId
                            })).Data;
            }

            GIpaViewSettingsDto ipaZone = null;
            if (zone != null && !zone.webpart.IsNull)
            {
                var vsSrv = new GDashboardViewSettings();
                ipaZone = vsSrv.Read(new GServiceSaveRequest<GIpaViewSettingsDto>(
                    new GIpaViewSettingsDto
                    {
                        webpart = zone.webpart
                    })).Data;
            }
            task.panelId = zone?.ixs_nas ?? rqView.panelId;
            task.porCislo = zone?.por_cislo ?? rqView.porCislo;
            task.zoneId = zone?.zona ?? rqView.zoneId;
            task.ixsFun = zone?.ixs_fun ?? rqView.ixsFun;
            task.viewInTaskSettingsJson = task.viewInTaskSettingsJson;
            task.viewInZoneSettingsJson = ipaZone?.settingsJson;

            return new GServiceReadResponse<GDashboardViewDto>(task);
        }
        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_UpdateView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            GDashboardViewDto view = rq.Data;

            GDashboardPanelService PanelSrv = new GDashboardPanelService();
            var TaskEditable = (bool)PanelSrv.Read(new GServiceReadRequest<GDashboardPanelDto> { Data = new GDashboardPanelDto { panelId = rq.Data.panelId } }).Data.isOwner;
            if (!TaskEditable)
                throw new GNonFatalException(31100019, 31150012);

            GIpadzfuDto zone = ReadIpadzfu(view.panelId, view.zoneId, view.ixsFun, view.porCislo, view.viewId).SingleOrDefault();
            var vsSrv = new GDashboardViewSettings();
            if (zone != null)
            {                
                GIpaViewSettingsDto ipaVS = vsSrv.Read(new GServiceSaveRequest<GIpaViewSettingsDto>(new GIpaViewSettingsDto { ixs_upo = view.viewId, webpart = zone.webpart })).Data;
                ipaVS.settingsJson = view.viewInZoneSettingsJson ?? ipaVS.settingsJson;
                vsSrv.Update(new GServiceSaveRequest<GIpaViewSettingsDto>(ipaVS));
                
            }
            else
                AddView(rq);
            return ReadView(rq.Data, false);
        }
        internal void Trans_Commit_ChangeOwner(GDashboardZoneDto zone, GString newOwnersIxsFun)
        {
            new GInsertUpdateBuilder()
                .Add("ixs_fun", newOwnersIxsFun)
                .AddDZ(null)
                .RunUpdateWhere(
                    this.Database,
                    "ipadzfu",
                    new GWhereBuilder(
                        new GWhere("ixs_nas", new GWhereOperatorValue(OperatorEnum.Equals, zone.panelId)),
                        new GWhere("ixs_fun", new GWhereOperatorValue(OperatorEnum.Equals, zone.ixsFun)),
                        new GWhere("zona", new GWhereOperatorValue(OperatorEnum.Equals, zone.zoneId)),
                        new GWhere("por_cislo", new GWhereOperatorValue(OperatorEnum.Equals, zone.porCislo))
                    ));
        }
        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_RemoveView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            var rqData = rq.Data;
            CheckPanelOwner(rqData.panelId);
            RemoveView(rqData.panelId, rqData.zoneId, rqData.ixsFun, rqData.porCislo);
            return new GServiceSaveResponse<GDashboardViewDto>(rqData);
        }

        private void RemoveView(GString panelId, GInt16 zoneId, GString ixsFun, GInt16 porCislo)
        {
            GIpadzfuDto zone = ReadIpadzfu(panelId, zoneId, ixsFun, porCislo, null).SingleOrDefault();

            var vsSrv = new GDashboardViewSettings();

            if (zone.webpart != null && !zone.webpart.IsBlank())
            {
                vsSrv.Delete(new GServiceSaveRequest<GIpaViewSettingsDto>(new GIpaViewSettingsDto { webpart = zone.webpart }));
            }
            this.Database.SQL.Execute("DELETE FROM vas.ipadzfu WHERE ixs_nas = ? AND ixs_fun = ? AND zona = ? AND por_cislo = ?", panelId, ixsFun, zoneId, porCislo);
        }

        private IList<GIpadzfuDto> ReadIpadzfu(GString panelId, GInt16 zoneId, GString ixsFun, GInt16 porCislo, GString ixsUpo)
        {
            return new GSelectBuilder<GIpadzfuDto>().AddAll()
              .Where("ixs_nas = ?", panelId)
              .Where("zona = ?", zoneId)
              .Where("ixs_fun = ?", ixsFun)
              .When(porCislo != null, s => s.Where("por_cislo = ?", porCislo))
              .When(ixsUpo != null, s => s.Where("ixs_upo = ?", ixsUpo))
              .From("ipadzfu")
              .Execute<GIpadzfuDto>(this);
        }
        private void Trans_Commit_ClearAllZones(GServiceActionRequest<GDashboardZoneDto> rq)
        {
            GDashboardZoneDto rqData = rq.Data;
            CheckPanelOwner(rqData.panelId);

            foreach (var view in new GSelectBuilder<GIpadzfuDto>()
                .AddAll()
                .Where($"ixs_nas = ? AND ixs_fun = ? AND faze = ?", rqData.panelId, rqData.ixsFun, rqData.phase)
                .From("ipadzfu")
                .Execute<GIpadzfuDto>(this))
            {
                RemoveView(view.ixs_nas, view.zona, view.ixs_fun, view.por_cislo);
            }
        }


        public void Trans_Commit_Move(GServiceActionRequest<GDashboardMoveDto> rq)
        {
            if (rq.Data != null)
            {
                CheckPanelOwner(rq.Data.panelId);
                ReindexViews(rq.Data);
            }
        }

        private void ReindexViews(GDashboardMoveDto data)
        {
            var filters = new List<GFilter<GIpadzfuFilter>>() {
                new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZonePhase, OperatorEnum.Equals, data.phase != null ? data.phase : this.ApplicationInfo.Faze),
                new GFilter<GIpadzfuFilter>(GIpadzfuFilter.ZoneFun, OperatorEnum.Equals, data.ixsFun == null || data.ixsFun.IsNull ? ixs_fun_null : data.ixsFun),
                new GFilter<GIpadzfuFilter>(GIpadzfuFilter.PanelId, OperatorEnum.Equals, data.panelId)
            };

            var wb = GWhereBuilder.VytvorWhere(filters.ToArray());
            var ipadzfus = new GSelectBuilder<GIpadzfuDto>()
                 .AddAll()
                 .From("vas.ipadzfu ipadzfu")
                 .OrderBy("zona, por_cislo")
                 .Where(wb).Execute<GIpadzfuDto>(this).ToList();

            this.Database.SQL.Execute("DELETE FROM vas.ipadzfu WHERE " + wb.WhereQM, wb.WhereValues );

            Action<GDashboardMoveZoneSettingsDto> createBackup = (zone) =>
            {
                var zviews = zone.Views ?? new GDashboardMoveViewSettingsDto[0];

                for (int porCislo = 0; porCislo < zviews.Length; porCislo++)
                {
                    var zv = zviews[porCislo];

                    var zOrg = ipadzfus.SingleOrDefault(v => v.ixs_nas == zv.PanelId && v.ixs_fun == zv.IxsFun && v.por_cislo == zv.PorCislo && v.zona == zv.ZoneId);
                    if (zOrg == null)
                    {
                        throw new GNonFatalException("Zona nebyla nalezena");
                    }

                    var zCopy = GDtoConverter.DeepCloneDto(zOrg);

                    zCopy.zona = zone.ZoneId;
                    zCopy.por_cislo = new GInt16(porCislo);

                    this.Sql.DbInsert(zCopy);

                    // view settings zustane ve stejne webpart, takze neni treba ulozit
                }
            };

            foreach (var zone in data.zones)
                createBackup(zone);
        }
        #region IGDashboardPanelZone Members
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDashboardZoneDto> IGDashboardPanelZone.Read(GServiceReadRequest<GDashboardZoneDto> rq)
        {
            return Read(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDashboardZoneDto> Read(GServiceReadRequest<GDashboardZoneDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GDashboardZoneDto> IGDashboardPanelZone.List(GServiceListRequest<GDashboardZoneFilter> rq)
        {
            return List(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GDashboardZoneDto> List(GServiceListRequest<GDashboardZoneFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                GServiceListResponse<GDashboardZoneDto> toReturn = Trans_Commit_List(rq);
                if (newTransaction) this.Commit();
                return toReturn;
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GDashboardViewDto> IGDashboardPanelZone.AddView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return AddView(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GDashboardViewDto> AddView(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                GServiceSaveResponse<GDashboardViewDto> toReturn = Trans_Commit_AddView(rq);
                if (newTransaction) this.Commit();
                return toReturn;
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDashboardViewDto> IGDashboardPanelZone.ReadView(GServiceReadRequest<GDashboardViewDto> rq)
        {
            return ReadView(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDashboardViewDto> ReadView(GServiceReadRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_ReadView(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GDashboardViewDto> IGDashboardPanelZone.UpdateView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return UpdateView(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GDashboardViewDto> UpdateView(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                GServiceSaveResponse<GDashboardViewDto> toReturn = Trans_Commit_UpdateView(rq);
                if (newTransaction) this.Commit();
                return toReturn;
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ChangeOwner(GDashboardZoneDto zone, GString newOwnersIxsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                Trans_Commit_ChangeOwner(zone, newOwnersIxsFun);
                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GDashboardViewDto> IGDashboardPanelZone.RemoveView(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return RemoveView(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GDashboardViewDto> RemoveView(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                GServiceSaveResponse<GDashboardViewDto> toReturn = Trans_Commit_RemoveView(rq);
                if (newTransaction) this.Commit();
                return toReturn;
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceSaveResponse<GDashboardZoneDto> IGDashboardPanelZone.Delete(GServiceSaveRequest<GDashboardZoneDto> rq)
        {
            return Delete(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GDashboardZoneDto> Delete(GServiceSaveRequest<GDashboardZoneDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                GServiceSaveResponse<GDashboardZoneDto> toReturn = Trans_Commit_Delete(rq);
                if (newTransaction) this.Commit();
                return toReturn;
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGDashboardPanelZone.ClearAllZones(GServiceActionRequest<GDashboardZoneDto> rq)
        {
            ClearAllZones(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ClearAllZones(GServiceActionRequest<GDashboardZoneDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                Trans_Commit_ClearAllZones(rq);
                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGDashboardPanelZone.Move(GServiceActionRequest<GDashboardMoveDto> rq)
        {
            Move(rq, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void Move(GServiceActionRequest<GDashboardMoveDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                Trans_Commit_Move(rq);
                if (newTransaction) this.Commit();
            }
            catch (GException)
            {
                if (newTransaction) this.Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) this.Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        #endregion
    }
}
