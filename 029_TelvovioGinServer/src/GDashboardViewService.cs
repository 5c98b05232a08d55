/*
 * Serves dashboard views: it reads, lists, creates, updates, upserts and deletes view rows kept in
 * vas.ipasupo and vas.ipadupo, and handles the view's template and task through the template and
 * task services. Each public operation takes a newTransaction flag. The explicit IGDashboardView
 * members pass true, so RunQuery or RunCommit reinitialises the server context, commits or rolls
 * back, and disconnects. Calls made from inside another operation pass false and run in the
 * caller's transaction. Writes are gated by GetAccess, which reads a configuration parameter;
 * Update and Delete also pass through IsActiveOpAllowed. Create and Update finish by reading the
 * saved view back through Read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Support.Database.Interfaces;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// The generic arguments tie the base service to the ipadupo DTO and the view filter. The API
    /// itself works with GDashboardViewDto, which Trans_Read builds from both tables plus the
    /// view's template.
    /// </summary>
    public class GDashboardViewService : GAppLogicService<GIpadupoDto, GDashboardViewFilter>, IGDashboardView, ELDENIAServerGenerator482
    {
        #region FilteredQueryColumns
        /// <summary>
        /// Vytvoro select z viweru ipadupo
        /// </summary>
        /// <returns></returns>
        public GSelectBuilder SelectIpadupo()
        {
            // Selects five columns of vas.ipadupo under the alias ipadupo. Trans_Read adds the
            // viewId condition to it and keeps the first row.
            return new GSelectBuilder().Add("ixs_upo", null, null, true)
                                       .Add("aktivita")
                                       .Add("zmenu_prov")
                                       .Add("dat_zmena")
                                       .Add("obsah_json")
                                       .From("vas.ipadupo ipadupo");
        }

        #endregion


        #region  Transaction(CRUD + VALIDATE) methodss

        #region Query methodss

        /// <summary>
        /// Cte data z view vas.ipadupo + vas.ipasupo
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GServiceReadResponse<GDashboardViewDto> Trans_Read(GServiceReadRequest<GDashboardViewDto> rq)
        {
            //Filtr podle identifikatoru pohledu
            var filters = new[] { new GFilter<GIpadupoDtoFilter>(GIpadupoDtoFilter.IxsUpo, rq.Data.viewId) };

            //Nacte z vas.ipadupo
            var ipadupo = SelectIpadupo().Where(GWhereBuilder.VytvorWhere(filters))
                                   .Execute<GIpadupoDto>(this)
                                   .FirstOrDefault();

            //Nacte z vas.ipasupo
            var ipasupo = new GSelectBuilder().Add("ixs_upo", null, null, true)
                                               .Add("ixs_upa")
                                               .Add("ixs_poh")
                                               .Add("nazev")
                                               .Add("poznamka")
                                               .Add("aktivita")
                                               .Add("zmenu_prov")
                                               .Add("dat_zmena")
                                               .Add("ipa_akt")
                                               .Add("typ_vystup")
                                               .Add("priz_plan")
                                               .Add("obsah_json")
                                               .From("vas.ipasupo ipasupo")
                                               .Where(GWhereBuilder.VytvorWhere(filters))
                                               .Execute<GIpasupoDto>(this)
                                               .FirstOrDefault();

            //Nacte data z nadrazeneho objektu IPAPOTMPL
            var viewTemplate = new GDashboardViewTemplateService().Read(new GServiceReadRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto() { templateId = ipasupo.ixs_poh }), false).Data;

            //Pokud je data source predgenerovana a je zvoleno typ widgetu Panel, tak se presouva do Grid widgetu
            GString widgetType = GDashboardCommon.GetWidgetType((int)ipasupo.typ_vystup);
            // Trans_Read takes the first vas.ipasupo row whose ixs_upo equals the requested
            // viewId. It then loads the template named by that row's ixs_poh through a new
            // GDashboardViewTemplateService, and turns the stored numeric typ_vystup into a widget
            // type string. Example: if that string is "panel" and the template's provider is
            // "sql", the view is reported as "grid", while the stored typ_vystup stays unchanged.
            // Data source settings come from the template. obsah_json is decoded as UTF-8 text, or
            // returned as null when it is blank.
            if (viewTemplate.provider == "sql" && widgetType == "panel")
                widgetType = "grid";

            //Vrati Dto
            return new GServiceReadResponse<GDashboardViewDto>(new GDashboardViewDto()
                                                               {
                                                                   viewId = rq.Data.viewId,
                                                                   taskId = ipasupo.ixs_upa,
                                                                   templateId = ipasupo.ixs_poh,
                                                                   activity = ipasupo.aktivita,
                                                                   modifiedBy = ipasupo.zmenu_prov,
                                                                   modified = ipasupo.dat_zmena,
                                                                   name = ipasupo.nazev,
                                                                   description = ipasupo.poznamka,
                                                                   widgetType = widgetType,
                                                                   dataSourceSettingsJson = viewTemplate.settingsJson,
                                                                   viewInTaskSettingsJson = ipasupo?.obsah_json == null || ipasupo.obsah_json.IsBlank(true) ? null : new GString(Encoding.UTF8.GetString((byte[])ipasupo.obsah_json)),
                                                                   provider = viewTemplate.provider
                                                               });
        }

        /// <summary>
        /// Naplni seznam
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GServiceListResponse<GDashboardViewDto> Trans_List(GServiceListRequest<GDashboardViewFilter> rq)
        {
            // Lists from ipasupo only. The request filters are first translated by
            // TransformFilters and then applied under the alias ipasupo.
            var ipasupo = new GSelectBuilder<GIpasupoDto>().Add("ixs_upo")
                                                           .Add("ixs_upa")
                                                           .Add("ixs_poh")
                                                           .Add("nazev")
                                                           .Add("poznamka")
                                                           .Add("aktivita")
                                                           .Add("dat_zmena")
                                                           .Add("typ_vystup")
                                                           .From("ipasupo")
                                                           .Where(GWhereBuilder.VytvorWhere("ipasupo", TransformFilters(rq.Filters)))
                                                           .Execute<GIpasupoDto>(this);

            // Only identity, task, template, name, description and activity are copied into each
            // list DTO; widget type and the JSON settings are filled in only by Read.
            List<GDashboardViewDto> list = new List<GDashboardViewDto>();
            
            //Transform to API
            foreach (var o in ipasupo)
            {
                list.Add(new GDashboardViewDto()
                         {
                             viewId = o.ixs_upo,
                             taskId = o.ixs_upa,
                             templateId = o.ixs_poh,
                             name = o.nazev,
                             description = o.poznamka,
                             activity = o.aktivita
                         });
            }

            // An empty query result gives an empty list, not null.
            return new GServiceListResponse<GDashboardViewDto>(list);
        }

        /// <summary>
        /// Nalezne ID patricne sablony
        /// </summary>
        /// <param name="viewId">Aktualni identifikator pohledu</param>
        /// <returns></returns>
        private GDashboardViewTemplateDto FindViewTemplate(GString viewId)
        {
            List<GFilter<GDashboardViewTemplateFilter>> filters = new List<GFilter<GDashboardViewTemplateFilter>>();

            //Filtruje jen vychozi Sablony
            filters.Add(new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.Type, new GInt16(100)));

            //Pokud je predany view, filtruje jen sablony tohoto pohledu
            if (!viewId.IsNull)
                filters.Add(new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.IxsUpo, viewId));

            //Nactu seznam
            var list = CreateServer<GDashboardViewTemplateService>().List(new GServiceListRequest<GDashboardViewTemplateFilter>()
                                                                          {
                                                                              Filters = filters.ToArray()
                                                                          },
                                                                          false);

            //vraci
            return list?.Data.FirstOrDefault();
        }

        /// <summary>
        /// Translates API filters into ipadupo column filters. Active becomes an Activity filter: a
        /// value whose DbValue equals true gives 100, the activity Create writes, and any other
        /// value, false included, gives 900, the activity a soft delete writes. Kategorie becomes
        /// an IxsUpo filter that carries the value unchanged. Every other filter id is dropped, so
        /// a request holding only such filters produces no conditions.
        /// </summary>
        private GFilter<GIpadupoDtoFilter>[] TransformFilters(GFilter<GDashboardViewFilter>[] zoneFilters)
        {
            List<GFilter<GIpadupoDtoFilter>> result = new List<GFilter<GIpadupoDtoFilter>>();

            // Prevod filtru na filtry ipadupo
            foreach (var o in zoneFilters)
            {
                var filter = o.FilterId;
                if (filter == GDashboardViewFilter.Active)
                    result.Add(new GFilter<GIpadupoDtoFilter>(GIpadupoDtoFilter.Activity, o.Value.DbValue.Equals(true) ? new GInt16(100) : new GInt16(900)));


                if (filter == GDashboardViewFilter.Kategorie)
                    result.Add(new GFilter<GIpadupoDtoFilter>(GIpadupoDtoFilter.IxsUpo, o.Value));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Builds a where clause under the alias ipadupo directly from the view filters, without
        /// the translation that TransformFilters applies.
        /// </summary>
        protected GWhereBuilder CreateWhere(GFilter<GDashboardViewFilter>[] filters)
        {
            return GWhereBuilder.VytvorWhere("ipadupo", filters);
        }



        #endregion

        #region COMMIT methods
        /// <summary>
        /// Insertuje novy pohled
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_Create(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            // Only None blocks creation. Unlike Update and Delete, creation does not check
            // ownership of the view.
            if (GetAccess()== GDashboardAccessEnum.None)
                throw new GAccessDeniedException();
                
            //Nasteveni pozadovanych hodnot
            rq.Data.activity = new GInt16(100);
            // The view is stamped with the local time and the session's IxsZmp. vas.ipadupo
            // receives these values below, but vas.ipasupo takes its own DateTime.Now, so the two
            // stored timestamps can differ by the time spent in between.
            rq.Data.modified = new GDateTime(DateTime.Now);
            rq.Data.modifiedBy = this.SessionInfo.IxsZmp;


            //Generovani IDX za predpokladu ze IDX neexistuje
            rq.Data.viewId = !String.IsNullOrWhiteSpace(rq.Data.viewId) && rq.Data.viewId.Value.Length == 12 ? rq.Data.viewId : GenerateIxx("iparupo");
            // The viewId set above is kept only when it is non-blank and exactly 12 characters
            // long; any other value, such as "ABC", is replaced by a new id from
            // GenerateIxx("iparupo"). A missing phase falls back to the application's Faze.
            rq.Data.phase = rq.Data.phase == null || rq.Data.phase.IsNull ? this.ApplicationInfo.Faze : rq.Data.phase; 

            //Nactu z aktualni sablony, jestli existuje pokud ano, pokracuje v kodu, pokud ne vytvori poctacovou sablonu
            var dashboardViewTemplateService = CreateServer<GDashboardViewTemplateService>();
            // The template is read by templateId with activity 100 inside the current transaction.
            // A null or empty taskId makes GDashboardTaskService create a task from null data, and
            // its id is written back into the request before any template is created, because a
            // new template carries that taskId. If no template is found, one is built from the
            // view's name, description, provider, widget type, settings JSON, columns and viewId.
            // The view then goes into vas.ipasupo, keyed by template, view and task, with a null
            // name or description stored as an empty string, and into vas.ipadupo, keyed by
            // viewId.
            GDashboardViewTemplateDto viewTemplateDto = dashboardViewTemplateService
                                                        .Read(new GServiceReadRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto()
                                                                                                                 {
                                                                                                                     templateId = rq.Data.templateId,
                                                                                                                     activity = new GInt16(100)
                                                                                                                 })
                                                             , false).Data;


            //Urceno pozdeji pro vytvoreni tasku
            GString taskId = rq.Data.taskId;

            //Pokud neexistuje taskId, vytvorim novou ulohu
            if (taskId == null || taskId.IsNullOrEmpty)
            {
                //Vytvoreni tasku pokud neexistuje
                var task = CreateServer<GDashboardTaskService>().Create(new GServiceSaveRequest<GDashboardTaskDto>(null), false).Data;

                //Updatovani
                taskId = rq.Data.taskId = task.taskId;
            }

            //Pokud neexistuje template, vytvori ve vychozi podobe
            if (viewTemplateDto == null)
            {
                // automaticky vytvorime novou sablonu pro tento pohled
                dashboardViewTemplateService.Create(new GServiceSaveRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto()
                                                                                                      {
                                                                                                          templateId   = rq.Data.templateId,
                                                                                                          name         = rq.Data.name,
                                                                                                          description  = rq.Data.description,
                                                                                                          taskId       = rq.Data.taskId,
                                                                                                          provider     = rq.Data.provider,
                                                                                                          widgetType   = rq.Data.widgetType,
                                                                                                          settingsJson = rq.Data.dataSourceSettingsJson,
                                                                                                          columns      = rq.Data.columns,
                                                                                                          ixs_upo      = rq.Data.viewId,
                                                                                                          activity     = new GInt16(100) //Nastavi inicializacni sablonu                                                       
                                                                                                      })
                                                    , false);
            }

            //Zapise do tabulky ipasupo
            new GInsertUpdateBuilder().AddKey("ixs_poh", rq.Data.templateId)
                                         .AddKey("ixs_upo", rq.Data.viewId)
                                         .AddKey("ixs_upa", rq.Data.taskId)
                                         .Add("nazev", rq.Data.name == null || rq.Data.name.IsNull ? new GString("") : rq.Data.name)
                                         .Add("poznamka", rq.Data.description == null || rq.Data.description.IsNull ? new GString("") : rq.Data.description)
                                         .Add("aktivita",  new GInt16(100))                                         
                                         .Add("typ_vystup", GDashboardCommon.GetWidgetTypeRevert(rq.Data.widgetType))
                                         .Add("zmenu_prov", this.SessionInfo.IxsZmp)
                                         .Add("dat_zmena", new GDateTime(DateTime.Now))
                                         .Add("obsah_json", !rq.Data.viewInTaskSettingsJson.IsNull ? new GBlob(Encoding.UTF8.GetBytes(rq.Data.viewInTaskSettingsJson.Value)) : GBlob.Null)
                                         .RunInsert(this.Database, "vas.ipasupo",true);

            //Zapise do tabulky ipadupo
            new GInsertUpdateBuilder().AddKey("ixs_upo", rq.Data.viewId)
                                      .Add("aktivita", new GInt16(100))
                                      .Add("zmenu_prov", rq.Data.modifiedBy)
                                      .Add("dat_zmena", rq.Data.modified)                                         
                                      .RunInsert(this.Database, "vas.ipadupo",true);
            

            //Pujcuje si z cteci sluzby...
            return (GServiceSaveResponse<GDashboardViewDto>)Read(new GServiceReadRequest<GDashboardViewDto>(new GDashboardViewDto()
                                                                                                             { viewId = rq.Data.viewId }
                                                                                                            ));
        }

        /// <summary>
        /// Mnozi zaznam v sipasupo
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_Update(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            // The viewId locates the rows: the same ixs_upo condition drives both the ipasupo and
            // the ipadupo update below.
            GDashboardViewDto widgetDto = rq.Data;
            GString ixsUpo = widgetDto.viewId;
            
            // Besides the configured access level, a non-Admin caller must be the participant
            // recorded for the view; if not, nothing is written and access is denied.
            if (!IsActiveOpAllowed(ixsUpo))
                throw new GAccessDeniedException();
            
            //Where klausule
            var where = new GWhereBuilder(new GWhere("ixs_upo", new GWhereOperatorValue(OperatorEnum.Equals, ixsUpo))
                                         );

            //vytvoreni update
            new GInsertUpdateBuilder().AddNotNull("nazev", widgetDto.name)
                                      .AddNotNull("poznamka", widgetDto.description)
                                      .AddNotNull("typ_vystup", widgetDto.widgetType != null ? GDashboardCommon.GetWidgetTypeRevert(widgetDto.widgetType) : null)
                                      .AddDZ(new GInt16((short)widgetDto.activity))
                                      .AddNotNull("obsah_json", rq.Data.viewInTaskSettingsJson != null && !rq.Data.viewInTaskSettingsJson.IsNull ?
                                                             new GBlob(Encoding.UTF8.GetBytes(rq.Data.viewInTaskSettingsJson.Value)) :
                                                             null)
                                      .RunUpdateWhere(this.Database, "ipasupo", where);


            // The ipasupo update above passes name, description, the widget type and the settings
            // JSON through AddNotNull. The widget type is mapped back to its stored number, or
            // passed as null when none is given; the JSON is sent as a UTF-8 blob, or null.
            // Activity goes through AddDZ. ipadupo receives only the activity, so a value such as
            // the soft delete's 900 is written to both tables.
            new GInsertUpdateBuilder().AddDZ(new GInt16((short)widgetDto.activity))
                                      .RunUpdateWhere(this.Database, "ipadupo", where);
            
            // The saved view is re-read through Read in the caller's transaction, and the result
            // is cast to the save response type.
            return (GServiceSaveResponse<GDashboardViewDto>)Read(new GServiceReadRequest<GDashboardViewDto>()
                                                                 {
                                                                     Data = new GDashboardViewDto()
                                                                            {
                                                                                viewId = ixsUpo
                                                                            }
                                                                 });
        }

        /// <summary>
        /// Zapisuje zaznam. Updatuje, prip. inseruje novy...
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        private GServiceSaveResponse<GDashboardViewDto> Trans_Commit_Upsert(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            // A null or blank viewId means a new view, so Create runs; any other value goes to
            // Update. Both are called with newTransaction false, which leaves commit or rollback
            // to the RunCommit that wraps Upsert.
            if (rq.Data.viewId == null || rq.Data.viewId.IsBlank(true))
                return Create(rq, false);
            
            return Update(rq, false);
        }

        /// <summary>
        /// Pokud pohled neni umisten v zone panelu (ipadzfu), provede SOFT-DELETE;
        /// pokud umisteni existuje, smaze ho z ipadzfu
        /// </summary>
        /// <param name="rq"></param>
        private void Trans_Commit_Delete(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            #region overovacky
            // An empty viewId is rejected with a non-fatal error before the access check and
            // before any read.
            if (rq.Data.viewId.IsNullOrEmpty)
                throw new GNonFatalException("Chybi viewId");

            // panelId selects the panel read below and is also one of the placement filters.
            GString panelId = rq.Data.panelId;
            GString viewId = rq.Data.viewId;
            // The same rule as Update applies: unless the access level is Admin, only the
            // participant recorded for the view may delete it.
            if (!IsActiveOpAllowed(rq.Data.viewId))
                throw new GAccessDeniedException();
            #endregion

            //zapamatovat si zonu, ve ktere se nachazi
            var panelResponse = new GDashboardPanelService().Read(new GServiceReadRequest<GDashboardPanelDto>(new GDashboardPanelDto()
                                                                                                              {
                                                                                                                  panelId = panelId
                                                                                                              }), false);

            //Kontrola, jestli existuje zaznam v ipadzfu
            var filtersIpadzfu = new List<GFilter<GIpadzfuFilter>>()
                                 {
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.IpadupoIxs_Upo, rq.Data.viewId),
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.Zona, rq.Data.zoneId),
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.PorCislo, rq.Data.porCislo),
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.Panel_Ixs_Nas, panelId),
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.AktFun, this.SessionInfo.IxsFun),
                                     new GFilter<GIpadzfuFilter>(GIpadzfuFilter.AktFaze, this.ApplicationInfo.Faze),
                                 };

            // The view's placement is searched in vas.ipadzfu by view, zone, order number, panel,
            // the session's current IxsFun and the application phase.
            var request = new GSelectBuilder<GIpadzfuDto>().Add("ixs_nas", null, null, true)
                                                           .Add("ixs_fun", null, null, true)
                                                           .Add("zona", null, null, true)
                                                           .Add("por_cislo", null, null, true)
                                                           .Add("ixs_upo")
                                                           .Add("aktivita")
                                                           .Add("faze")
                                                           .From("vas.ipadzfu ipadzfu")
                                                           .Where(GWhereBuilder.VytvorWhere("ipadzfu", filtersIpadzfu.ToArray()));

            // More than one matching placement is reported as an error, and none of them is
            // deleted.
            var ipadzfu = request.Execute<GIpadzfuDto>(this).ToList();
            
            // Kontrola
            if (ipadzfu.Count > 1)
                throw new GNonFatalException("Bylo nalezeno vice zon pro dany pohled");
            
            // With exactly one placement, that vas.ipadzfu row is hard-deleted; with none, the
            // view itself is soft-deleted.
            if (ipadzfu.Count > 0)
            {
                //Hard-delete z ipadzfu
                base.Sql.DbDelete("vas.ipadzfu", ipadzfu[0]);

                //Prerovnavani radku
                var ipadzfuItem = ipadzfu[0];
                var viewsToUpdate = new Dictionary<int, List<string>>(); // ostatni pohledy v kazde zone panelu
                foreach (var zone in panelResponse.Data.zones)
                {
                    foreach (var view in zone.views)
                    {
                        if (string.Compare(ipadzfuItem.ixs_upo, viewId, true) != 0 || ipadzfuItem.zona != view.zoneId || ipadzfuItem.por_cislo != view.porCislo || ipadzfuItem.ixs_fun != view.ixsFun)
                        {
                            if (!viewsToUpdate.ContainsKey((int)zone.zoneId))
                                viewsToUpdate.Add((int)zone.zoneId, new List<string>());
                            viewsToUpdate[(int)zone.zoneId].Add((string)view.viewId);
                        }
                    }
                }
                throw new NotSupportedException("Prerovnani pohledu v zone panelu neni podporovano");
            }
            else  //Soft-delete pomoci update v ipadupo
            {
                // The soft delete calls Update in the current transaction, passing only viewId and
                // activity 900. Update's access check therefore runs a second time, and the 900 is
                // written to both ipasupo and ipadupo, the value TransformFilters uses for
                // inactive views.
                Update(new GServiceSaveRequest<GDashboardViewDto>(new GDashboardViewDto()
                                                                  {
                                                                      viewId   = rq.Data.viewId,                                                                     
                                                                      activity = new GInt16(900)
                                                                  })
                       , false);
            }
        }

        /// <summary>
        /// Ma to podminky na dany View
        /// </summary>
        /// <param name="ixsUpo"></param>
        /// <returns></returns>
        private bool IsActiveOpAllowed(GString ixsUpo)
        {
            // Decides whether the session may change a given view. None refuses immediately. For
            // any value other than Admin, the view's placement in vas.ipadzfu is joined to its
            // panel in vas.ipasnas on ixs_nas, and the first row's ixs_fun_akt, read into ixsFun,
            // is compared with the session's IxsFun.
            var editableOutside = GetAccess();            
            if (editableOutside == GDashboardAccessEnum.None)
                return false;
            
            // Admin skips the ownership lookup. Any other value that parsed also falls through
            // to the participant check.
            if (editableOutside == GDashboardAccessEnum.Admin)
                return true;
         
            // Zjisti si u tohoto panelu ucastnika, ktery ma jeho puvodni editaci
            var zones = new GSelectBuilder().Add("ixs_fun_akt", "ixsFun")
                                            .From("vas.ipasnas ipasnas")
                                            .Join("vas.ipadzfu ipadzfu", "ipasnas.ixs_nas=ipadzfu.ixs_nas")
                                            .Where(GWhereBuilder.VytvorWhere(new GFilter<GDashboardZoneFilter>(GDashboardZoneFilter.IpadupoIxs_Upo, ixsUpo))).Execute<GDashboardPanelDto>(this).FirstOrDefault();
            
            // Vrati informaci zda se jedna o stejneho ucastnika, ktery ma prava na tento panel
            var ixs_fun_akt = this.ServerContext.GetSessionInfo().IxsFun;
            // zones is null when the join finds no row, and the view then counts as not editable.
            var ixs_fun_answer = zones?.ixsFun;
            // The comparison uses BaseValueTrimmed on both sides and string.Compare without
            // ignoreCase, so it is case-sensitive; only an exact result of 0 allows the operation.
            return ixs_fun_answer != null && string.Compare(ixs_fun_akt.BaseValueTrimmed, ixs_fun_answer.BaseValueTrimmed) == 0;
        }

        /// <summary>
        /// Nacita hodnotu z databaze ipa_rp_usrpanel (to samy plati pro dasboardview i dashboardpanel) 
        /// kvalifikuje editacni stav, jestli ma povolit/zakazat akce Create, Update, Destroy, ovsem tato pouze v pripade, ze se nejedna o ucastnika daneho panelu
        /// </summary>
        /// <returns></returns>
        private GDashboardAccessEnum GetAccess()
        {
            // The access level comes from the database parameter ipa_rp_usrpanel, fetched through
            // the configuration on each call. Enum.TryParse is used without ignoreCase, so a value
            // that differs from a member name only in case fails to parse. A value that cannot be
            // parsed, null included, is logged as a warning and treated as None, which blocks
            // Create, Update and Delete.
            string parameter = this.ServerContext.GetConfiguration().GetDatabaseParameter("ipa_rp_usrpanel");
            if (Enum.TryParse<GDashboardAccessEnum>(parameter, out var userPermission))
                return userPermission;

            m_oLogger.Warn("Unresolved database value: {0}", parameter);
            return GDashboardAccessEnum.None;
        }

        #endregion
        #endregion

        #region Interface methods

        /// <summary>
        /// The explicit interface members run each operation in its own context by passing
        /// newTransaction true. The public overloads default to false, for calls nested inside
        /// another operation.
        /// </summary>
        GServiceReadResponse<GDashboardViewDto> IGDashboardView.Read(GServiceReadRequest<GDashboardViewDto> rq)
        {
            return Read(rq, true);
        }

        /// <summary>
        /// Called with false, Read reuses the current context and connection; Create and Update
        /// call it this way to return the saved view.
        /// </summary>
        public GServiceReadResponse<GDashboardViewDto> Read(GServiceReadRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            return RunQuery(() => Trans_Read(rq), newTransaction);
        }

        GServiceListResponse<GDashboardViewDto> IGDashboardView.List(GServiceListRequest<GDashboardViewFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// Like Read, List only queries, so RunQuery neither commits nor rolls back.
        /// </summary>
        public GServiceListResponse<GDashboardViewDto> List(GServiceListRequest<GDashboardViewFilter> rq, bool newTransaction = false)
        {
            return RunQuery(() => Trans_List(rq), newTransaction);
        }

        GServiceSaveResponse<GDashboardViewDto> IGDashboardView.Create(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return Create(rq, true);
        }

        /// <summary>
        /// Create, Update, Upsert and Delete all go through RunCommit, so with newTransaction true
        /// their work is committed only after the whole Trans_Commit method has returned.
        /// </summary>
        public GServiceSaveResponse<GDashboardViewDto> Create(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Create(rq), newTransaction);
        }

        GServiceSaveResponse<GDashboardViewDto> IGDashboardView.Update(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return Update(rq, true);
        }

        public GServiceSaveResponse<GDashboardViewDto> Update(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Update(rq), newTransaction);
        }

        GServiceSaveResponse<GDashboardViewDto> IGDashboardView.Upsert(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            return Upsert(rq, true);
        }

        /// <summary>
        /// Upsert wraps its nested Create or Update in one RunCommit, so only the outer call
        /// commits.
        /// </summary>
        public GServiceSaveResponse<GDashboardViewDto> Upsert(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            return RunCommit(() => Trans_Commit_Upsert(rq), newTransaction);
        }

        void IGDashboardView.Delete(GServiceSaveRequest<GDashboardViewDto> rq)
        {
            Delete(rq, true);
        }

        public void Delete(GServiceSaveRequest<GDashboardViewDto> rq, bool newTransaction = false)
        {
            // Delete returns nothing, so the lambda returns true only to fit RunCommit's
            // Func<TResult> parameter.
            RunCommit(() =>
                      {
                          Trans_Commit_Delete(rq);
                          return true;
                      }, newTransaction);
        }

        /// <summary>
        /// Provede cteci operaci, pripadne v novem kontextu
        /// </summary>
        private TResult RunQuery<TResult>(Func<TResult> operation, bool newTransaction)
        {
            // RunQuery reinitialises the server context only when it owns the operation, and in
            // that case the finally block disconnects on success and on failure alike. GException
            // instances pass through unchanged; any other exception is wrapped by
            // GetUnexpectedException.
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return operation();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Provede zapisovou operaci, pripadne v nove transakci
        /// </summary>
        private TResult RunCommit<TResult>(Func<TResult> operation, bool newTransaction)
        {
            // RunCommit commits only after the operation returns, and only when it owns the
            // transaction. On any exception it first rolls back, then rethrows a GException
            // unchanged or wraps any other exception. Nested calls with false neither commit nor
            // roll back, so a failure inside a nested Update, such as the soft delete, is undone
            // by the outer RunCommit.
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                // The result is held until after Commit, so a failed commit falls into the catch
                // blocks and is rolled back instead of being returned.
                TResult result = operation();

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #endregion

        GString ixs_fun_null = new GString("0000SF00000Z");  // identifikator nikoho

        /// <summary>
        /// One logger shared by all instances; GetAccess uses it to report parameter values that
        /// cannot be parsed.
        /// </summary>
        private static IGLogger m_oLogger = GLogManager.CurrentClassLogger();
    }
}
