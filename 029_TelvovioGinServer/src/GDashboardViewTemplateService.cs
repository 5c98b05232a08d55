/*
 * Serves dashboard view templates: reading, listing, creating, updating, marking templates with
 * activity 900, importing them from zipped JSON and packing JSON into a zip, plus reflection-based
 * discovery of the columns that internal service interfaces return. Read and list requests carry
 * template filters, which the Transform*Filters methods turn into column filters for queries over
 * vas.ipaspoh and vas.ipasupo. The resulting rows are mapped back to GDashboardViewTemplateDto
 * through GDashboardCommon's provider and widget-type mappings. Writes go the other way, storing
 * settingsJson as UTF-8 blobs, and several of them check ServerContext.TestMinDbVersion(386, 2,
 * 47) to decide whether typ_vystup is written. CreateViewTemplate writes an ipaspoh row, then an
 * ipasupo row tied to a dashboard task, then an ipadupo row with the same ixs_upo, so the
 * generated keys must exist before those inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System.Reflection;
using System.Data;
using System.IO;
using Telvovio.General.WcfInterface;
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using Newtonsoft.Json;
using System.ServiceModel.Description;
using System.Data.SqlTypes;
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using System.Diagnostics;
using Azure.AI.FormRecognizer;
using System.Security.Policy;
using Telvovio.Report.Interface;
using System.Linq.Expressions;
using Newtonsoft.Json.Linq;
using System.Diagnostics.Eventing.Reader;

namespace Telvovio.Gin.Server
{
    public partial class GDashboardViewTemplateService : GAppLogicService<GDashboardViewTemplateDto, GDashboardViewFilter>,
                                              IGDashboardViewTemplate
    {
        /// <summary>
        /// Builds the query that joins each ipasupo row to its ipaspoh row by ixs_poh and
        /// left-joins ginszmp to get zmenu_prov_txt. Because the join is inner, ipasupo rows with
        /// no matching ipaspoh row are not returned. Rows come back as GIpaspohDto carrying the
        /// ipasupo keys ixs_upo and ixs_upa together with the other columns; typ_pohled is the only
        /// column taken from ipaspoh.
        /// </summary>
        GSelectBuilder SelectIpasupo()
        {
            return new GSelectBuilder<GIpaspohDto>()
                .Add("ipasupo.ixs_upo")
                .Add("ipasupo.ixs_upa", "ixs_upa")
                .Add("ipasupo.ixs_poh")
                .Add("ipasupo.nazev")
                .Add("ipasupo.poznamka")
                .Add("ipasupo.zmenu_prov")
                .Add("ginszmp.nazev_rf", "zmenu_prov_txt")
                .Add("ipasupo.dat_zmena")
                .Add("ipaspoh.typ_pohled")
                .Add("ipasupo.typ_vystup")
                .Add("ipasupo.aktivita")
                .Add("ipasupo.obsah_json")
                .From("vas.ipasupo ipasupo")
                .InnerJoin("vas.ipaspoh", "ipasupo.ixs_poh=ipaspoh.ixs_poh")
                .LeftJoin("vas.ginszmp", "ipasupo.zmenu_prov=ginszmp.ixs_zmp");
        }

        /// <summary>
        /// Builds the query over ipaspoh alone. It selects neither ixs_upo nor ixs_upa, so DTOs
        /// read through it get no values for them from this query. The left join keeps templates
        /// whose zmenu_prov has no ginszmp match; those rows simply have no zmenu_prov_txt.
        /// </summary>
        GSelectBuilder SelectIpaspoh()
        {
            return new GSelectBuilder<GIpaspohDto>()
                .Add("ipaspoh.ixs_poh")
                .Add("ipaspoh.nazev")
                .Add("ipaspoh.poznamka")
                .Add("ipaspoh.zmenu_prov")
                .Add("ginszmp.nazev_rf", "zmenu_prov_txt")
                .Add("ipaspoh.dat_zmena")
                .Add("ipaspoh.typ_pohled")
                .Add("ipaspoh.typ_vystup")
                .Add("ipaspoh.aktivita")
                .Add("ipaspoh.obsah_json")
                .From("vas.ipaspoh ipaspoh")
                .LeftJoin("vas.ginszmp", "ipaspoh.zmenu_prov=ginszmp.ixs_zmp");
        }

        /// <summary>
        /// Reads one template by templateId through SelectViewTemplates, so sql-provider templates
        /// also come back with their column metadata; when no row matches, FirstOrDefault hands
        /// null to the response.
        /// </summary>
        GServiceReadResponse<GDashboardViewTemplateDto> Trans_Read(GServiceReadRequest<GDashboardViewTemplateDto> rq)
        {

            List<GFilter<GDashboardViewTemplateFilter>> Filters = new List<GFilter<GDashboardViewTemplateFilter>>() { new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.TemplateId, OperatorEnum.Equals, rq.Data.templateId) };
            // Activity is filtered only when the request supplies one; otherwise the template
            // matches by templateId at any activity.
            if(rq.Data.activity.HasValue())
            {
                Filters.Add(new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.Activity, OperatorEnum.Equals, rq.Data.activity));
            }

            return new GServiceReadResponse<GDashboardViewTemplateDto>(SelectViewTemplates(Filters.ToArray()).FirstOrDefault());
        }

        /// <summary>
        /// Single-id overload that CreateViewTemplate uses to test whether a templateId already
        /// exists: an empty list means the id is new.
        /// </summary>
        List<GDashboardViewTemplateDto> SelectViewTemplates(GString templateId)
        {
            var filters = new GFilter<GDashboardViewTemplateFilter>[]
           {
               new GFilter<GDashboardViewTemplateFilter>(GDashboardViewTemplateFilter.TemplateId, OperatorEnum.Equals, templateId)
           };

            return SelectViewTemplates(filters);
        }

        /// <summary>
        /// Runs the ipaspoh query with the translated filters and maps each row to a view DTO.
        /// typ_pohled gives the provider name. The widget type comes from typ_vystup, except that
        /// the article provider always gets the widget type for 50. obsah_json bytes are decoded as
        /// UTF-8 into settingsJson, and a null or SQL-null blob gives null.
        /// </summary>
        List<GDashboardViewTemplateDto> SelectViewTemplates(GFilter<GDashboardViewTemplateFilter>[] filters)
        {
            var templates = SelectIpaspoh().Where(GWhereBuilder.VytvorWhere("ipaspoh", TransformIpaspohFilters(filters)))
                .Execute<GIpaspohDto>(this);

            var views = new List<GDashboardViewTemplateDto>();

            // If the executor returns null, the method returns an empty list instead of null.
            if (templates is not null)
            {
                foreach (GIpaspohDto template in templates)
                {
                    var provider = GDashboardCommon.GetProviderType(template.typ_pohled);
                    var view = new GDashboardViewTemplateDto
                    {
                        activity = template.aktivita,
                        description = template.poznamka,
                        modified = template.dat_zmena,
                        modifiedBy = template.zmenu_prov,
                        name = template.nazev,
                        provider = provider,
                        widgetType = provider == "article" ? GDashboardCommon.GetWidgetType(50) : GDashboardCommon.GetWidgetType(template.typ_vystup),
                        settingsJson = template.obsah_json != null && !template.obsah_json.IsNull ? Encoding.UTF8.GetString(template.obsah_json) : null,
                        templateId = template.ixs_poh,
                    };

                    // Provider names are compared case-insensitively, so "SQL" and "sql" both
                    // trigger the metadata fetch. Each sql template costs one extra ReadMeta call,
                    // and when that response carries no Data, columns stays null.
                    if (string.Compare(provider, "sql", true) == 0)
                    {
                        var svc = new GDashboardSqlService();
                        view.columns = svc.ReadMeta(new GServiceReadRequest<GDashboardSqlMetaReadDto> { Data = new GDashboardSqlMetaReadDto { ixs_poh = template.ixs_poh } }).Data?.Columns.ToList();
                    }

                    views.Add(view);
                }
            }

            return views;
        }

        /// <summary>
        /// Chooses the table from the number and kind of filters. Two or more filters query ipasupo
        /// rows with their joined template data; a single TemplateId or Activity filter queries
        /// ipaspoh directly. Any other case, such as no filters or a lone IxsLong or Modified
        /// filter, leaves panels null and returns an empty list. Example: filters TemplateId=A and
        /// Activity=100 give one DTO per ipasupo row of template A at activity 100, each with
        /// taskId and ixs_upo filled.
        /// </summary>
        GServiceListResponse<GDashboardViewTemplateDto> Trans_List(GServiceListRequest<GDashboardViewTemplateFilter> rq)
        {
            IEnumerable<GIpaspohDto> panels = null;

            //There are at least 2 filters
            if (rq.Filters.ToList().Count >= 2)
            {
                // The where clause uses the ipasupo alias because TransformIpasupoFilters produces
                // ipasupo filter ids.
                panels = SelectIpasupo().Where(GWhereBuilder.VytvorWhere("ipasupo", TransformIpasupoFilters(rq.Filters))).Execute<GIpaspohDto>(this).ToList();
            }
            //Only filter is viewTemplateId
            else if (rq.Filters.ToList().Count == 1 && rq.Filters[0].FilterId == GDashboardViewTemplateFilter.TemplateId)
            {
                // This branch and the next run the same ipaspoh query; DTOs from them get no
                // taskId or ixs_upo, since SelectIpaspoh selects neither column.
                panels = SelectIpaspoh().Where(GWhereBuilder.VytvorWhere("ipaspoh", TransformIpaspohFilters(rq.Filters))).Execute<GIpaspohDto>(this).ToList();
            }
            //Only filter is activityTypeFilter
            else if (rq.Filters.ToList().Count == 1 && rq.Filters[0].FilterId == GDashboardViewTemplateFilter.Activity)
            {
                panels = SelectIpaspoh().Where(GWhereBuilder.VytvorWhere("ipaspoh", TransformIpaspohFilters(rq.Filters))).Execute<GIpaspohDto>(this).ToList();
            }

            var ret = new List<GDashboardViewTemplateDto>();
            if (panels is not null)
            {
                foreach (var panel in panels)
                {
                    // A null typ_pohled falls back to 10 before mapping, and typ_vystup does the
                    // same below, so a row with null type columns still gets a provider and a
                    // widget type. The article provider again overrides the widget type with the
                    // one for 50.
                    var provider = GDashboardCommon.GetProviderType(panel.typ_pohled != GInt16.Null ? panel.typ_pohled.Value : (short)10);

                    var viewTemplateDto = new GDashboardViewTemplateDto
                    {
                        activity = panel.aktivita,
                        description = panel.poznamka != GString.Null ? panel.poznamka : null,
                        modified = panel.dat_zmena,
                        modifiedBy = panel.zmenu_prov,
                        modifiedByTxt = panel.zmenu_prov_txt,
                        name = panel.nazev,
                        templateId = panel.ixs_poh,
                        provider = provider,
                        widgetType = provider == "article" ? GDashboardCommon.GetWidgetType(50) : GDashboardCommon.GetWidgetType(panel.typ_vystup != GInt16.Null ? panel.typ_vystup.Value : (short)10),
                        taskId = panel.ixs_upa,
                        ixs_upo = panel.ixs_upo,
                        settingsJson = panel.obsah_json != null && !panel.obsah_json.IsNull ? Encoding.UTF8.GetString(panel.obsah_json) : null
                    };

                    ret.Add(viewTemplateDto);
                }
            }

            // Sorting by name happens after mapping, so the order rule is the same whichever table
            // was queried.
            return new GServiceListResponse<GDashboardViewTemplateDto>
            {
                Data = ret.OrderBy(i => i.name).ToList()
            };
        }

        /// <summary>
        /// Maps template filters onto ipasupo filter ids. Each of the four known ids becomes an
        /// Equals filter on filter.Value, and filters with any other id are left out. A
        /// multi-valued TemplateId filter is still built as an Equals on filter.Value, unlike in
        /// TransformIpaspohFilters.
        /// </summary>
        GFilter<GIpasupoDtoFilter>[] TransformIpasupoFilters(GFilter<GDashboardViewTemplateFilter>[] templateFilters)
        {
            var userFilters = new List<GFilter<GIpasupoDtoFilter>>();

            foreach (var filter in templateFilters)
            {

                // The checks are separate ifs, but a filter has one FilterId, so at most one entry
                // is added per filter.
                if (filter.FilterId == GDashboardViewTemplateFilter.Activity)
                {
                    userFilters.Add(new GFilter<GIpasupoDtoFilter>(GIpasupoDtoFilter.FilterActivity, OperatorEnum.Equals, filter.Value));
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.IxsLong)
                {
                    userFilters.Add(new GFilter<GIpasupoDtoFilter>(GIpasupoDtoFilter.FilterIxsLong, OperatorEnum.Equals, filter.Value));
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.TemplateId)
                {
                    userFilters.Add(new GFilter<GIpasupoDtoFilter>(GIpasupoDtoFilter.FilterTemplatId, OperatorEnum.Equals, filter.Value));
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.Modified)
                {
                    userFilters.Add(new GFilter<GIpasupoDtoFilter>(GIpasupoDtoFilter.FilterModified, OperatorEnum.Equals, filter.Value));
                }
            }

            return userFilters.ToArray();
        }

        /// <summary>
        /// Same mapping for ipaspoh filter ids, with one difference: a TemplateId filter holding
        /// several values is passed whole to the GFilter constructor rather than built as an Equals
        /// on filter.Value.
        /// </summary>
        GFilter<GIpaspohDtoFilter>[] TransformIpaspohFilters(GFilter<GDashboardViewTemplateFilter>[] templateFilters)
        {
            var userFilters = new List<GFilter<GIpaspohDtoFilter>>();

            foreach (var filter in templateFilters)
            {

                if (filter.FilterId == GDashboardViewTemplateFilter.Activity)
                {
                    userFilters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterActivity, OperatorEnum.Equals, filter.Value));
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.IxsLong)
                {
                    userFilters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterIxsLong, OperatorEnum.Equals, filter.Value));
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.TemplateId)
                {
                    if (filter.HasMultipleValue)
                    {
                        userFilters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterTemplatId, filter));
                    }
                    else
                    {
                        userFilters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterTemplatId, OperatorEnum.Equals, filter.Value));
                    }
                }

                if (filter.FilterId == GDashboardViewTemplateFilter.Modified)
                {
                    userFilters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterModified, OperatorEnum.Equals, filter.Value));
                }
            }

            return userFilters.ToArray();
        }

        /// <summary>
        /// Converts a view DTO into the GIpaspohDto column shape that Trans_Commit_Update1 writes.
        /// A null modified becomes the current time, and a null modifiedBy becomes
        /// SessionInfo.IxsFun. provider and widgetType go back to their numeric columns through the
        /// GDashboardCommon revert methods, and settingsJson becomes UTF-8 bytes or GBlob.Null. A
        /// null input returns null.
        /// </summary>
        GIpaspohDto TransformRqData(GDashboardViewTemplateDto viewTemplateObject)
        {
            return viewTemplateObject is not null ? new GIpaspohDto()
            {
                aktivita = viewTemplateObject.activity,
                dat_zmena = viewTemplateObject.modified ?? DateTime.Now,
                ixs_poh = viewTemplateObject.templateId,
                nazev = viewTemplateObject.name,
                poznamka = viewTemplateObject.description,
                zmenu_prov = viewTemplateObject.modifiedBy ?? SessionInfo.IxsFun,
                typ_pohled = GDashboardCommon.GetProviderTypeRevert(viewTemplateObject.provider),
                typ_vystup = GDashboardCommon.GetWidgetTypeRevert(viewTemplateObject.widgetType),
                ixs_upo = viewTemplateObject.ixs_upo,
                ixs_upa = viewTemplateObject.taskId,
                obsah_json = viewTemplateObject.settingsJson == null || viewTemplateObject.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(viewTemplateObject.settingsJson))

            } :

            null;
        }

        /// <summary>
        /// Inserts one ipaspoh row and returns it by reading it back. A blank templateId is
        /// replaced with a key from GenerateIxx("iparpoh") before the insert, so the insert and the
        /// follow-up Read use the same key. The row gets typ_ag from the session, and a null name
        /// is stored as an empty string.
        /// </summary>
        GServiceSaveResponse<GDashboardViewTemplateDto> Trans_Commit_Create(GServiceSaveRequest<GDashboardViewTemplateDto> rq)
        {
            var viewTemplateObject = rq.Data;

            viewTemplateObject.templateId = GExtensionMethods.IsBlank(viewTemplateObject.templateId) ? GenerateIxx("iparpoh") : viewTemplateObject.templateId;

            // This insert does not check the database version and always writes typ_vystup; for
            // the article provider it stores the article widget type whatever widgetType says.
            // Blank settingsJson is stored as GBlob.Null.
            new GInsertUpdateBuilder().AddKey("ixs_poh", viewTemplateObject.templateId)
                .Add("nazev", viewTemplateObject.name ?? "")
                .Add("typ_ag", SessionInfo.TypAg)
                .AddNotNull("poznamka", viewTemplateObject.description)
                .AddDZ()
                .Add("typ_pohled", GDashboardCommon.GetProviderTypeRevert(viewTemplateObject.provider))
                .Add("obsah_json", GExtensionMethods.IsBlank(viewTemplateObject.settingsJson) ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(viewTemplateObject.settingsJson)))
                .Add("typ_vystup", viewTemplateObject.provider == "article" ? GDashboardCommon.GetWidgetTypeRevert("article") : GDashboardCommon.GetWidgetTypeRevert(viewTemplateObject.widgetType))
                .RunInsert(Database, "vas.ipaspoh", true);

            return (GServiceSaveResponse<GDashboardViewTemplateDto>)Read(new GServiceReadRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto() { templateId = viewTemplateObject.templateId }));
        }

        /// <summary>
        /// Creates or overwrites a template and always attaches a new ipasupo row and an ipadupo
        /// row to it. The passed DTO is changed in place: it gets its templateId (generated when
        /// null), a fresh ixs_upo, modifiedBy, modified and activity 100, and is returned so that
        /// callers such as ImportViewTemplate see the generated keys. Repeated calls with the same
        /// templateId update the ipaspoh row but add another ipasupo and ipadupo row each time.
        /// </summary>
        GDashboardViewTemplateDto CreateViewTemplate(GDashboardViewTemplateDto template)
        {
            template.templateId = template.templateId is null || template.templateId.IsNull ? GenerateIxx("iparpoh") : template.templateId;
            template.ixs_upo = GenerateIxx("iparupo");
            template.modifiedBy = SessionInfo.IxsZmp;
            template.modified = DateTime.Now;
            template.activity = 100;
            // The lookup runs after the id is settled, so a caller-supplied id that already exists
            // leads to an update of its ipaspoh row rather than an insert.
            var views = SelectViewTemplates(template.templateId);

            // Both branches write the same ipaspoh columns except typ_vystup, which is written
            // only when the database meets the minimum version 386.2.47.
            if (ServerContext.TestMinDbVersion(386, 2, 47))
            {
                var srq = new GInsertUpdateBuilder().AddKey("ixs_poh", template.templateId)
                    .Add("nazev", template.name is null || template.name.IsNull ? new GString("") : template.name)
                    .Add("poznamka", template.description is null || template.description.IsNull ? new GString("") : template.description)
                    .Add("aktivita", new GInt16(100))
                    .Add("typ_pohled", GDashboardCommon.GetProviderTypeRevert(template.provider))
                    .Add("typ_vystup", template.provider == "article" ? GDashboardCommon.GetWidgetTypeRevert("article") : GDashboardCommon.GetWidgetTypeRevert(template.widgetType))
                    .Add("zmenu_prov", SessionInfo.IxsZmp)
                    .Add("dat_zmena", new GDateTime(DateTime.Now))
                    .Add("obsah_json", template.settingsJson is null || template.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(template.settingsJson)));

                if (views.Count > 0)
                {
                    srq.RunUpdate(Database, "vas.ipaspoh", true);
                }
                else
                {
                    srq.RunInsert(Database, "vas.ipaspoh", true);
                }
            }
            else
            {
                var srq = new GInsertUpdateBuilder().AddKey("ixs_poh", template.templateId)
                    .Add("nazev", template.name is null || template.name.IsNull ? new GString("") : template.name)
                    .Add("poznamka", template.description is null || template.description.IsNull ? new GString("") : template.description)
                    .Add("aktivita", new GInt16(100))
                    .Add("typ_pohled", GDashboardCommon.GetProviderTypeRevert(template.provider))
                    .Add("zmenu_prov", SessionInfo.IxsZmp)
                    .Add("dat_zmena", new GDateTime(DateTime.Now))
                    .Add("obsah_json", template.settingsJson is null || template.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(template.settingsJson)));

                if (views.Count > 0)
                {
                    srq.RunUpdate(Database, "vas.ipaspoh", true);
                }
                else
                {
                    srq.RunInsert(Database, "vas.ipaspoh", true);
                }
            }

            // Lists every dashboard task with no filters and picks one to own the new ipasupo row.
            // After the newest-first sort, LastOrDefault takes the task with the oldest modified
            // value; for example, tasks modified on days 3, 1 and 2 give the one from day 1.
            var tasks = CreateServer<GDashboardTaskService>().List(new List<GFilter<GDashboardTaskFilter>>().ToArray()).Data.ToList();
            var task = tasks.OrderByDescending(x => x.modified).LastOrDefault();

            // When there is no task at all, one is created with a null request, and its Data
            // supplies the taskId used as a key below.
            if(task is null)
            {
                task = CreateServer<GDashboardTaskService>().Create(null).Data;
            }

            // The ipasupo key combines the template id, the ixs_upo generated above and the chosen
            // task id. Name, description, widget type and settings are written here as they were
            // for the ipaspoh row.
            new GInsertUpdateBuilder().AddKey("ixs_poh", template.templateId)
                .AddKey("ixs_upo", template.ixs_upo)
                .AddKey("ixs_upa", task.taskId)
                .Add("nazev", template.name is null || template.name.IsNull ? new GString("") : template.name)
                .Add("poznamka", template.description is null || template.description.IsNull ? new GString("") : template.description)
                .Add("aktivita", new GInt16(100))
                .Add("typ_vystup", template.provider == "article" ? GDashboardCommon.GetWidgetTypeRevert("article") : GDashboardCommon.GetWidgetTypeRevert(template.widgetType))
                .Add("zmenu_prov", SessionInfo.IxsZmp)
                .Add("dat_zmena", new GDateTime(DateTime.Now))
                .Add("obsah_json", template.settingsJson is null || template.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(template.settingsJson)))
                .RunInsert(Database, "vas.ipasupo", true);

            // The ipadupo row uses the same ixs_upo as the ipasupo row and stores the same
            // settings blob at activity 100.
            new GInsertUpdateBuilder().AddKey("ixs_upo", template.ixs_upo)
                .Add("aktivita", new GInt16(100))
                .Add("zmenu_prov", SessionInfo.IxsZmp)
                .Add("dat_zmena", new GDateTime(DateTime.Now))
                .Add("obsah_json", template.settingsJson is null || template.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(template.settingsJson)))
                .RunInsert(Database, "vas.ipadupo", true);

            return template;
        }

        /// <summary>
        /// Updates the ipaspoh row matched by templateId with the request's name, provider type,
        /// description, settings and activity, then reads the template back. This path touches only
        /// ipaspoh and never writes typ_vystup.
        /// </summary>
        GServiceSaveResponse<GDashboardViewTemplateDto> Trans_Commit_Update(GServiceSaveRequest<GDashboardViewTemplateDto> rq)
        {
            var viewTemplateObject = rq.Data;

            new GInsertUpdateBuilder()
                .AddNotNull("nazev", viewTemplateObject.name)
                .Add("typ_pohled", GDashboardCommon.GetProviderTypeRevert(viewTemplateObject.provider))
                .Add("poznamka", viewTemplateObject.description)
                .AddNotNull("obsah_json", viewTemplateObject.settingsJson is null || viewTemplateObject.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(viewTemplateObject.settingsJson)))
                .AddDZ((GInt16)viewTemplateObject.activity)
                .RunUpdateWhere(Database,
                "ipaspoh",
                new GWhereBuilder(
                new GWhere("ixs_poh", new GWhereOperatorValue(OperatorEnum.Equals, viewTemplateObject.templateId))),
                true
            );

            // Casting the save request to a read request gives Read the same templateId that the
            // update used.
            return (GServiceSaveResponse<GDashboardViewTemplateDto>)Read((GServiceReadRequest<GDashboardViewTemplateDto>)rq);
        }

        /// <summary>
        /// Second update path: it converts the request with TransformRqData, updates the ipaspoh
        /// row by ixs_poh and, when a panel key is present, also updates that ipasupo row and
        /// inserts an ipadupo row. It returns the request data instead of re-reading it, so
        /// defaults filled in by TransformRqData, such as the modification time, do not appear in
        /// the response.
        /// </summary>
        GServiceSaveResponse<GDashboardViewTemplateDto> Trans_Commit_Update1(GServiceSaveRequest<GDashboardViewTemplateDto> rq)
        {
            var viewTemplateObject = TransformRqData(rq.Data);

            // As in CreateViewTemplate, typ_vystup is written only on databases at 386.2.47 or
            // later. When typ_pohled is 50, it is replaced by the article widget type whatever
            // widgetType was requested.
            if (ServerContext.TestMinDbVersion(386, 2, 47))
            {
                Sql.DbUpdate("ipaspoh",
                    new[]
                    {
                        new System.Tuple<string, IGDbType>("aktivita", viewTemplateObject.aktivita),
                        new System.Tuple<string, IGDbType>("dat_zmena", viewTemplateObject.dat_zmena),
                        new System.Tuple<string, IGDbType>("nazev", viewTemplateObject.nazev),
                        new System.Tuple<string, IGDbType>("poznamka", viewTemplateObject.poznamka),
                        new System.Tuple<string, IGDbType>("typ_vystup", viewTemplateObject.typ_pohled == 50 ? GDashboardCommon.GetWidgetTypeRevert("article") : viewTemplateObject.typ_vystup),
                        new System.Tuple<string, IGDbType>("typ_pohled", viewTemplateObject.typ_pohled),
                        new System.Tuple<string, IGDbType>("zmenu_prov", viewTemplateObject.zmenu_prov),
                        new System.Tuple<string, IGDbType>("obsah_json", viewTemplateObject.obsah_json)
                    },
                    new[] { new System.Tuple<string, IGDbType>("ixs_poh", viewTemplateObject.ixs_poh) });
            }
            else
            {
                Sql.DbUpdate("ipaspoh",
                    new[]
                    {
                        new System.Tuple<string, IGDbType>("aktivita", viewTemplateObject.aktivita),
                        new System.Tuple<string, IGDbType>("dat_zmena", viewTemplateObject.dat_zmena),
                        new System.Tuple<string, IGDbType>("nazev", viewTemplateObject.nazev),
                        new System.Tuple<string, IGDbType>("poznamka", viewTemplateObject.poznamka),
                        new System.Tuple<string, IGDbType>("typ_pohled", viewTemplateObject.typ_pohled),
                        new System.Tuple<string, IGDbType>("zmenu_prov", viewTemplateObject.zmenu_prov),
                        new System.Tuple<string, IGDbType>("obsah_json", viewTemplateObject.obsah_json)
                    },
                    new[] { new System.Tuple<string, IGDbType>("ixs_poh", viewTemplateObject.ixs_poh) });
            }

            // Panel rows are updated only when the request carries a panel key; the update
            // matches only that panel by ixs_upo.
            if (viewTemplateObject.ixs_upo != GString.Null)
            {
                Sql.DbUpdate("ipasupo",
                new[]
                {
                    new System.Tuple<string, IGDbType>("aktivita", viewTemplateObject.aktivita),
                    new System.Tuple<string, IGDbType>("dat_zmena", viewTemplateObject.dat_zmena),
                    new System.Tuple<string, IGDbType>("nazev", viewTemplateObject.nazev),
                    new System.Tuple<string, IGDbType>("poznamka", viewTemplateObject.poznamka),
                    new System.Tuple<string, IGDbType>("typ_vystup", viewTemplateObject.typ_pohled == 50 ? GDashboardCommon.GetWidgetTypeRevert("article") : viewTemplateObject.typ_vystup),
                    new System.Tuple<string, IGDbType>("zmenu_prov", viewTemplateObject.zmenu_prov),
                    new System.Tuple<string, IGDbType>("obsah_json", viewTemplateObject.obsah_json)
                },
                new[] { new System.Tuple<string, IGDbType>("ixs_upo", viewTemplateObject.ixs_upo) });


                // This check looks at the original request's ixs_upo rather than the converted
                // one. When it passes, an ipadupo row is inserted with activity 100, the session's
                // IxsZmp and the request's settings, as CreateViewTemplate does.
                if (rq.Data.ixs_upo != null)
                {
                    new GInsertUpdateBuilder().AddKey("ixs_upo", rq.Data.ixs_upo)
                        .Add("aktivita", new GInt16(100))
                        .Add("zmenu_prov", SessionInfo.IxsZmp)
                        .Add("dat_zmena", new GDateTime(DateTime.Now))
                        .Add("obsah_json", rq.Data.settingsJson is null || rq.Data.settingsJson.IsNull ? GBlob.Null : new GBlob(Encoding.UTF8.GetBytes(rq.Data.settingsJson)))
                        .RunInsert(Database, "vas.ipadupo", true);
                }
            }

            return new GServiceSaveResponse<GDashboardViewTemplateDto>(rq);
        }

        /// <summary>
        /// A null, empty or whitespace templateId means a new template and goes to Create; any
        /// other id goes to Update.
        /// </summary>
        GServiceSaveResponse<GDashboardViewTemplateDto> Trans_Commit_Upsert(GServiceSaveRequest<GDashboardViewTemplateDto> rq)
        {
            if (rq.Data.templateId.IsNullOrWhiteSpace)
            {
                return Create(rq);
            }
            else
            {
                return Update(rq);
            }
        }

        /// <summary>
        /// Deletion marks rows instead of removing them. AddDZ(900) is applied to the ipaspoh row
        /// and then to each ipasupo row found for the template. The request's activity is set to
        /// the same 900 before the read-back.
        /// </summary>
        GServiceSaveResponse<GDashboardViewTemplateDto> Trans_Commit_Delete(GServiceSaveRequest<GDashboardViewTemplateDto> rq)
        {
            ((GInsertUpdateBuilder)Sql).AddKey("ixs_poh", rq.Data.templateId).AddDZ(900).RunUpdate(Database, "ipaspoh", true);

            var filters = new List<GFilter<GIpaspohDtoFilter>>();

            // Without a templateId, no filter is added to the ipasupo lookup.
            if (rq.Data.templateId != GString.Null)
            {
                filters.Add(new GFilter<GIpaspohDtoFilter>(GIpaspohDtoFilter.FilterTemplatId, OperatorEnum.Equals, rq.Data.templateId));
            }

            // Each returned row supplies an ixs_upo, which the loop below marks one by one.
            var websides = SelectIpasupo().Where(GWhereBuilder.VytvorWhere("ipaspoh", filters.ToArray())).Execute<GIpaspohDto>(this);

            foreach (GIpaspohDto web in websides)
            {
                ((GInsertUpdateBuilder)Sql).AddKey("ixs_upo", web.ixs_upo).AddDZ(900).RunUpdate(Database, "ipasupo", true);
            }

            rq.Data.activity = 900;

            return (GServiceSaveResponse<GDashboardViewTemplateDto>)Read((GServiceReadRequest<GDashboardViewTemplateDto>)rq);
        }

        /// <summary>
        /// Imports templates from an uploaded zip. The archive is extracted into a folder named by
        /// fileGuid under the temp directory, each *.json file is parsed as a list of template
        /// DTOs, and each DTO is created through CreateViewTemplate. templateId is cleared first,
        /// so every imported template gets a new key instead of overwriting an existing one, and
        /// the returned items carry the generated ids.
        /// </summary>
        public GServiceActionResponse<GDashboardViewTemplateImportExportDto> ImportViewTemplate(GServiceActionRequest<GDashboardJsonFileDto> rq)
        {
            var items = new List<GDashboardViewTemplateDto>();

            using (var fileStream = GFileService.GetFile(rq.Data.fileGuid))
            {
                string tempDirectory = GTempFiles.GetTempDirectory();
                string extractPath = Path.Combine(tempDirectory, rq.Data.fileGuid);

                // The temp directory is made absolute and given exactly one trailing separator, so
                // the prefix test below compares whole folder names. With root C:\Temp\, the path
                // C:\Temp\abc passes, while C:\Temp2\abc and C:\Temp\..\x (which resolves to C:\x)
                // fail. An empty temp directory falls back to the current directory.
                string tempRoot = Path.GetFullPath(string.IsNullOrEmpty(tempDirectory) ? "." : tempDirectory)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // The comparison ignores case; a fileGuid that resolves outside the root stops the
                // import before anything is extracted.
                if (!Path.GetFullPath(extractPath).StartsWith(tempRoot, StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("Invalid file identifier.", nameof(rq));
                }

                GZip.Unzip(fileStream, extractPath);

                // Directory.GetFiles without a search option lists only the top level, so JSON
                // files in subfolders of the archive are not imported.
                var files = Directory.GetFiles(extractPath, "*.json");
                foreach (var file in files)
                {
                    foreach (GDashboardViewTemplateDto template in JsonConvert.DeserializeObject<List<GDashboardViewTemplateDto>>(File.ReadAllText(file)))
                    {
                        template.templateId = GString.Null;
                        CreateViewTemplate(template);
                        items.Add(template);
                    }
                }
            }


            return new GServiceActionResponse<GDashboardViewTemplateImportExportDto>()
            {
                Result = new GOperationResult<GDashboardViewTemplateImportExportDto>(GOperationResultKind.Success, "success", new GDashboardViewTemplateImportExportDto()
                {
                    items = items
                })
            };
        }

        /// <summary>
        /// Packs an uploaded JSON file into a new zip and stores the zip as a new file. The content
        /// is parsed up front, so malformed JSON throws before any zip is written.
        /// </summary>
        public GServiceActionResponse<GDashboardViewTemplateImportExportDto> CreateZip(GServiceActionRequest<GDashboardViewTemplateImportExportDto> rq)
        {
            using (var file = GFileService.GetFile(rq.Data.fileGuid))
            using (Stream memStm = new MemoryStream())
            {
                DeserializeFromStream(file);
                // Parsing moved the stream to its end; rewinding to 0 lets the zip take in the
                // whole file, which works because DeserializeFromStream leaves the stream open.
                file.Position = 0;

                // The archive entry is named with a dd_MM_yyyy_hh_mm_ss timestamp and a .json
                // extension; the stored file name below uses the same pattern with .zip.
                GZip.Zip(memStm, $"Šablony_pohledů_{DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss")}.json", file);

                var fileInfo = GFileService.PutFileWithDto(memStm);

                fileInfo.filename = $"Šablony_pohledů_{DateTime.Now.ToString("dd_MM_yyyy_hh_mm_ss")}.zip";

                return new GServiceActionResponse<GDashboardViewTemplateImportExportDto>()
                {
                    Result = new GOperationResult<GDashboardViewTemplateImportExportDto>(GOperationResultKind.Success, "success", new GDashboardViewTemplateImportExportDto()
                    {
                        fileInfo = fileInfo
                    })
                };
            }
        }

        /// <summary>
        /// Reads the whole stream as untyped JSON and disposes the reader, leaving the
        /// underlying stream open.
        /// </summary>
        static object DeserializeFromStream(Stream stream)
        {
            var serializer = new JsonSerializer();

            // A byte-order mark decides the encoding when one is present; otherwise UTF-8 is
            // assumed.
            using (var sr = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
            using (var jsonTextReader = new JsonTextReader(sr))
            {
                return serializer.Deserialize(jsonTextReader);
            }
        }

        /// <summary>
        /// Describes the data columns of one internal service interface. A null serviceName gives
        /// an Error result with no data. Otherwise discovery runs over the scanned assemblies,
        /// limited to methodName when one is given, and Find keeps the first entry whose
        /// serviceName matches exactly and case-sensitively. When nothing matches, the result is
        /// still Success but carries null.
        /// </summary>
        public GServiceActionResponse<GDashboardIslObjectMetaDto> GetIslObjectStructure(GServiceActionRequest<GDashboardIslObjectMetaDto> rq)
        {
            GServiceActionResponse<GDashboardIslObjectMetaDto> res = new GServiceActionResponse<GDashboardIslObjectMetaDto>();

            if (rq.Data.serviceName is not null)
            {
                res.Result = new GOperationResult<GDashboardIslObjectMetaDto>(GOperationResultKind.Success, "success",
                    ServiceDiscovery(rq.Data.serviceName, rq.Data.methodName).Find(i => i.serviceName == rq.Data.serviceName));
            }
            else
            {
                res.Result = new GOperationResult<GDashboardIslObjectMetaDto>(GOperationResultKind.Error, "error", null);
            }

            return res;
        }

        /// <summary>
        /// Only assemblies already loaded into the current AppDomain are seen. For example,
        /// Telvovio.Gin.Interface is scanned and Telvovio.Gin.Server is not. serviceName is passed
        /// along, but choosing an entry by name happens in the caller's Find.
        /// </summary>
        List<GDashboardIslObjectMetaDto> ServiceDiscovery(string serviceName, string methodName)
        {
            List<GDashboardIslObjectMetaDto> list = new List<GDashboardIslObjectMetaDto>();

            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                string name = asm.GetName().Name;
                string interfaceEnd = ".Interface";
                // Only assemblies named "Telvovio." and ending in ".Interface" are scanned for
                // service interfaces.
                if (name.StartsWith("Telvovio.") && name.EndsWith(interfaceEnd))
                {
                    foreach (GDashboardIslObjectMetaDto item in ServiceDiscovery(asm, serviceName, methodName))
                        list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Produces one metadata entry for each matching method, on each interface that extends
        /// IGAppLogic and carries GInternalServiceAttribute, as long as the method yields at least
        /// one column. Columns come from the type inside the response: for read responses the Data
        /// type itself, for list responses the element type returned by the Data type's Item
        /// indexer.
        /// </summary>
        List<GDashboardIslObjectMetaDto> ServiceDiscovery(Assembly assembly, string serviceName, string methodName)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // A load failure is not skipped: the thrown exception names the assembly and joins
                // every loader message with newlines, and it ends the whole discovery.
                throw new GException(29200002
                                  , 29250001
                                  , assembly.FullName, string.Join(Environment.NewLine, ex.LoaderExceptions.Select(x => x.Message)));
            }

            var list = new List<GDashboardIslObjectMetaDto>();

            foreach (Type t in types)
            {
                if (t.IsInterface && typeof(IGAppLogic).IsAssignableFrom(t))
                {
                    var cia = t.GetCustomAttribute<GInternalServiceAttribute>();
                    if (cia is not null)
                    {
                        // On an interface, GetMethods returns only methods declared on that
                        // interface, not those of the interfaces it extends.
                        foreach (MethodInfo mi in t.GetMethods().ToList())
                        {
                            // An empty methodName takes every method; otherwise names match
                            // ignoring case, so "list" matches List.
                            if (string.IsNullOrEmpty(methodName) || string.Compare(mi.Name, methodName, true) == 0)
                            {
                                var columns = new List<GDashboardDataColumnDto>();

                                FieldInfo[] fields = null;
                                PropertyInfo[] properties = null;

                                // A method whose return type has no Data property produces no
                                // columns and adds no entry.
                                var returnTypeData = mi.ReturnType.GetProperty("Data");

                                if (returnTypeData is not null)
                                {
                                    // Response kinds are recognized by a substring of the type
                                    // name, so a generic name such as GServiceReadResponse`1 still
                                    // matches.
                                    if (mi.ReturnType.Name.Contains("GServiceReadResponse"))
                                    {
                                        fields = returnTypeData.PropertyType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                                        properties = returnTypeData.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                                    }
                                    else if (mi.ReturnType.Name.Contains("GServiceListResponse"))
                                    {
                                        if (returnTypeData is not null)
                                        {
                                            // For a List-like Data type, the indexer property is
                                            // named Item and its type is the element type; for
                                            // example, Data of List<SomeDto> gives the public
                                            // instance fields and properties declared directly on
                                            // SomeDto.
                                            if (returnTypeData.PropertyType is not null && returnTypeData.PropertyType.GetProperty("Item") is not null && returnTypeData.PropertyType.GetProperty("Item").PropertyType is not null)
                                            {
                                                fields = returnTypeData.PropertyType.GetProperty("Item").PropertyType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                                                properties = returnTypeData.PropertyType.GetProperty("Item").PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                                            }
                                        }

                                        // This fallback depends only on fields, so it also runs
                                        // when the element type has properties. It then adds typed
                                        // columns without attributes, taken from the declared
                                        // properties of the first property's type that the Data
                                        // type reports.
                                        if(fields is null || fields.Length == 0)
                                        {
                                            var response = returnTypeData.PropertyType.GetTypeInfo().GetProperties();

                                            if (response.Length != 0)
                                            {
                                                // Reflection does not guarantee property order, so
                                                // which property counts as first depends on the
                                                // order the runtime reports.
                                                foreach (PropertyInfo item in response[0].PropertyType.GetTypeInfo().DeclaredProperties.ToArray())
                                                {
                                                    var column = new GDashboardDataColumnDto();
                                                    column.name = item.Name;
                                                    column.caption = item.Name;
                                                    column.dataType = GetDataType(item.PropertyType.Name);
                                                    columns.Add(column);
                                                }
                                            }

                                        }
                                    }
                                }
                                if (properties is not null && properties.Length != 0)
                                {
                                    foreach (PropertyInfo item in properties)
                                    {
                                        // Each attribute on the member becomes one entry keyed by
                                        // its type name, whose value is the first constructor
                                        // argument as text, or an empty string when there is none.
                                        // For example, [MaxLength(20)] gives MaxLengthAttribute
                                        // with value "20". A repeated attribute type keeps its
                                        // first entry.
                                        var attributes = new Dictionary<string, string>();

                                        foreach (var attribute in item.CustomAttributes)
                                        {
                                            if(!attributes.ContainsKey(attribute.AttributeType.Name))
                                            {
                                                if (attribute.ConstructorArguments.Count > 0)
                                                {
                                                    attributes.Add(attribute.AttributeType.Name, attribute.ConstructorArguments[0].Value.ToString());
                                                }
                                                else
                                                {
                                                    attributes.Add(attribute.AttributeType.Name, "");
                                                }
                                            }
                                        }

                                        var column = new GDashboardDataColumnDto();
                                        column.name = item.Name;
                                        column.caption = item.Name;
                                        column.dataType = GetDataType(item.PropertyType.Name);
                                        column.attributes = attributes;
                                        columns.Add(column);
                                    }
                                }
                                // Field columns come after property columns in the list and follow
                                // the same attribute rule.
                                if (fields is not null && fields.Length != 0)
                                {
                                    foreach (FieldInfo item in fields)
                                    {
                                        var attributes = new Dictionary<string, string>();

                                        foreach (var attribute in item.CustomAttributes)
                                        {
                                            if (!attributes.ContainsKey(attribute.AttributeType.Name))
                                            {
                                                if (attribute.ConstructorArguments.Count > 0)
                                                {
                                                    attributes.Add(attribute.AttributeType.Name, attribute.ConstructorArguments[0].Value.ToString());
                                                }
                                                else
                                                {
                                                    attributes.Add(attribute.AttributeType.Name, "");
                                                }
                                            }
                                        }

                                        var column = new GDashboardDataColumnDto();
                                        column.name = item.Name;
                                        column.caption = item.Name;
                                        column.dataType = GetDataType(item.FieldType.Name);
                                        column.attributes = attributes;

                                        columns.Add(column);
                                    }
                                }

                                // A method with no columns adds nothing, so an interface appears
                                // once per method that has columns; several matching methods give
                                // several entries with the same serviceName.
                                if (columns.Count > 0)
                                {
                                    GDashboardIslObjectMetaDto serviceCollectionInfo = new GDashboardIslObjectMetaDto()
                                    {
                                        serviceName = ServiceName(t, cia),
                                        interfaceType = t.ToString(),
                                        dataColumns = columns
                                    };

                                    list.Add(serviceCollectionInfo);
                                }


                            }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps a type name to a column type string. Matching uses Type.Name, so a nullable short,
        /// whose name is Nullable`1, falls to "object" like any unlisted type; GDecimal gives
        /// "decimal" and GDateTime gives "datetime".
        /// </summary>
        private string GetDataType(string dataType)
        {
            switch (dataType)
            {
                case "string":
                case "String":
                case "GString":
                    return "string";
                case "GInt16":
                case "GInt32":
                case "GInt64":
                case "byte":
                case "int":
                case "short":
                case "Int16":
                case "Int64":
                    return "number";
                case "GDecimal":
                    return "decimal";
                case "GDate":
                    return "date";
                case "DateTime":
                case "GDateTime":
                    return "datetime";
                case "bool":
                case "GBoolean":
                    return "boolean";
                default:
                    return "object";
            }
        }

        /// <summary>
        /// Uses the attribute's Name when it is set; otherwise it takes the interface name minus a
        /// leading IG, so IGDashboardViewTemplate becomes DashboardViewTemplate, while a name
        /// without that prefix is kept whole.
        /// </summary>
        private string ServiceName(Type t, GInternalServiceAttribute cia)
        {
            string result;
            if (cia.Name is null)
            {
                result = t.Name;

                if (result.StartsWith("IG"))
                    result = result.Substring(2);
            }
            else
            {
                result = cia.Name;
            }

            return result;
        }
    }
}
