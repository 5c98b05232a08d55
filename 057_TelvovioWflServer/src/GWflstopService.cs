/*
 * Reads rows of the vas.wflstop table for the generic service layer. CreateSelectBuilder defines
 * the selected columns, the source table and seven named links to function-place and filing-node
 * services. List uses that builder with a where clause built from the request filters, and Read
 * narrows List to one row keyed by ixp and typ_vlast. LinkTo lets other queries join this table
 * through the same builder, matching only rows owned by the workflow owner type.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
    public class GWflstopService : GAppLogicService<GWflstopDto, GWflstopFilter>, IGWflstop
    {
        /// <summary>
        /// The table name doubles as the default alias whenever the caller gives none.
        /// </summary>
        readonly string TABLE_NAME = "wflstop";

        #region GenericAccess
        /// <summary>
        /// Joins this table into another query on the caller's ixp column. Only rows whose
        /// typ_vlast equals OwnerTypeEnum.AGWFL match, so rows of any other owner type never join.
        /// </summary>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string tableAlias = "")
        {
            if (link == null || string.IsNullOrWhiteSpace(ixpCol))
                throw new GArgumentNullException(32150309, 32150001, GThisAssembly.Assembly);

            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;
            // The join has two conditions: the ixp equality written as raw text and the owner-type
            // comparison built as a GWhere.
            string joinString = new GWhereBuilder { tableAlias + ".ixp = " + ixpCol,
            new GWhere(tableAlias + ".typ_vlast", OperatorEnum.Equals, OwnerTypeEnum.AGWFL) }.ToString();
            link.SimpleLink(Select(tableAlias), joinString);
        }
        #endregion

        #region IGWflstop Members

        public GServiceReadResponse<GWflstopDto> Read(GServiceReadRequest<GWflstopReadRequest> request)
        {
            // A null request or a null Data payload throws before validation runs.
            var data = request?.Data ?? throw new GArgumentNullException(32150308, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(data);
            // The result is the first row matching both key values, or null when the list
            // response, its data or the match is missing.
            return List(new GServiceListRequest<GWflstopFilter>(new GFilter<GWflstopFilter>(GWflstopFilter.ixp, OperatorEnum.Equals, data.ixp), new GFilter<GWflstopFilter>(GWflstopFilter.typ_vlast, OperatorEnum.Equals, data.typ_vlast)))?.Data?.FirstOrDefault();
        }

        public GServiceListResponse<GWflstopDto> List(GServiceListRequest<GWflstopFilter> request)
        {
            var tableAlias = TABLE_NAME;
            // The same alias is used for both the select and the where clause so that column
            // prefixes in the filters line up with the selected columns.
            return Select(tableAlias).Where(VytvorWhere(tableAlias, request.Filters))
                   .ExecuteRequest<GWflstopDto>(this, request);
        }
        #endregion

        #region GenericMethods

        private GSelectBuilder Select(string tableAlias)
        {
            return CreateSelectBuilder(this, TABLE_NAME, tableAlias);
        }

        public static GSelectBuilder CreateSelectBuilder(GAppLogic appLogic, string tableName, string tableAlias = "")
        {
            // With no alias given, columns are prefixed with the table name, for example
            // wflstop.ixp.
            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = tableName;

            // These service instances are created on first use by any link and then reused by the
            // rest, so each service is built at most once per select builder. Building the select
            // alone creates neither.
            GGinsfunService ginsfunServiceTemp = null;
            Func<GGinsfunService> ginsfunService = () =>
            {
                if (ginsfunServiceTemp == null)
                    ginsfunServiceTemp = appLogic.CreateServer<GGinsfunService>();
                return ginsfunServiceTemp;
            };
            GGinspodService ginspodServiceTemp = null;
            Func<GGinspodService> ginspodService = () =>
            {
                if (ginspodServiceTemp == null)
                    ginspodServiceTemp = appLogic.CreateServer<GGinspodService>();
                return ginspodServiceTemp;
            };

            // ixp and typ_vlast, the pair that Read keys on, are the only columns added with the
            // extra arguments.
            return new GSelectBuilder<GWflstopDto>()
            .Add(tableAlias + ".ixp", null, null, true)
            .Add(tableAlias + ".lic")
            .Add(tableAlias + ".ucel_dist")
            .Add(tableAlias + ".ucel_dist_txt")
            .Add(tableAlias + ".ixs_fun_start")
            .Add(tableAlias + ".ixs_su_start")
            .Add(tableAlias + ".ixs_fun_akt")
            .Add(tableAlias + ".ixs_su_akt")
            .Add(tableAlias + ".ixs_su_do")
            .Add(tableAlias + ".nazev_su_do")
            .Add(tableAlias + ".nazev_rf_cil")
            .Add(tableAlias + ".ixs_fun_cil")
            .Add(tableAlias + ".ixs_su_cil")
            .Add(tableAlias + ".nazev_su_cil")
            .Add(tableAlias + ".dat_start")
            .Add(tableAlias + ".spis_graf")
            .Add(tableAlias + ".dat_zmena")
            .Add(tableAlias + ".zmenu_prov")
            .Add(tableAlias + ".typ_vlast", null, null, true)
            .Add(tableAlias + ".ixs_lpc")
            .From("vas." + tableName + " " + tableAlias)

            .Link("FunkcniMistoStart", l => ginsfunService().LinkTo(l, tableAlias + ".ixs_fun_start", tableAlias + "_ixs_fun_start"))
            .Link("FunkcniMistoAktualni", l => ginsfunService().LinkTo(l, tableAlias + ".ixs_fun_akt", tableAlias + "_ixs_fun_akt"))
            .Link("FunkcniMistoCil", l => ginsfunService().LinkTo(l, tableAlias + ".ixs_fun_cil", tableAlias + "_ixs_fun_cil"))

            .Link("SpisovyUzelStart", l => ginspodService().LinkTo(l, tableAlias + ".ixs_su_start", tableAlias + "_ixs_su_start"))
            .Link("SpisovyUzelAktualni", l => ginspodService().LinkTo(l, tableAlias + ".ixs_su_akt", tableAlias + "_ixs_su_akt"))
            .Link("SpisovyUzelDalsi", l => ginspodService().LinkTo(l, tableAlias + ".ixs_su_do", tableAlias + "_ixs_su_do"))
            .Link("SpisovyUzelCil", l => ginspodService().LinkTo(l, tableAlias + ".ixs_su_cil", tableAlias + "_ixs_su_cil"));

        }
        #endregion
    }
}
