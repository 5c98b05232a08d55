/*
 * Reads and lists rows of vas.wflszne keyed by ixp, and lets another service join those rows into
 * its own query through LinkTo. All three paths share Select, which names the table under an
 * alias. Trans_Read and Trans_List pass the bare prefix "zne" as that alias, so their filters
 * refer to zne.ixp.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System.Linq;
using static Telvovio.General.ApplicationServer.GSelectBuilder;

namespace Telvovio.Wfl.Server
{
    [GThisGType(GThisType.GTServer, DataType = GThisGType.DType.GTDCommon)]
    [GResourcesProvider("Telvovio.Wfl.resources.WflResourceProvider")]
    public partial class GWflszneService : GAppLogicService<GWflszneDto, GWflszneFilter>, IGWflszne
    {
        public const string TABLE_NAME = "wflszne";
        public const string TABLE_PREFIX_DEFAULT = "zne";

        /// <summary>
        /// Builds the fallback alias from a prefix, so "zne" gives "zne_wflszne"; Select uses it
        /// only when no alias is passed.
        /// </summary>
        public static string TableAlias(string prefix) => $"{prefix}_{TABLE_NAME}";



        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = TABLE_PREFIX_DEFAULT)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TableAlias(aliasPrefix);
            }
            return new GSelectBuilder<GWflszneDto>()
                .Add(tableAlias + ".ixp", required: true)
                .Add(tableAlias + ".duvod")
                .Add(tableAlias + ".dat_znepristupneni")
                .Add(tableAlias + ".ixs_zmp")
                .Add(tableAlias + ".dat_zmena")
                .Add(tableAlias + ".zmenu_prov")
                .From("vas."+ TABLE_NAME + " " + tableAlias);
        }

        /// <summary>
        /// Throws error 26230146 if link is null or either name is blank. The condition pairs this
        /// table's ixp with the caller's column, so tableAlias "z" and ixpCol "doc.ixp" give "z.ixp
        /// = doc.ixp". The same alias goes to Select so the selected columns match it.
        /// </summary>
        public void LinkTo(ServiceLinkArgs link, string ixpCol, string tableAlias)
        {
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixpCol))
            {
                throw new GArgumentNullException(26230146, 32150001, GThisAssembly.Assembly);
            }
            string prefix = TABLE_PREFIX_DEFAULT;
            GWhereBuilder where = new GWhereBuilder() { $"{tableAlias}.ixp = {ixpCol}"};
            link.SimpleLink(
                linkWith: this.Select(tableAlias, prefix),
                where: where.ToString()
                );

        }

        public GServiceReadResponse<GWflszneDto> Trans_Read(GServiceReadRequest<GWflszneReadRequestDto> request)
        {
            // A null request or Data fails with 26230147 before validation; once GDtoValidator
            // accepts the DTO, the row with the requested ixp is read.
            if (request?.Data == null)
            {
                throw new GArgumentNullException(26230147, 32150001, GThisAssembly.Assembly);
            }
            GDtoValidator.Validate(request.Data);

            string prefix = TABLE_PREFIX_DEFAULT;
            return this.Select(prefix, prefix)
                .Where(prefix + ".ixp", OperatorEnum.Equals, request.Data.ixp)
                .ExecuteRequest<GWflszneDto>(this, request, true);
        }

        public GServiceListResponse<GWflszneDto> Trans_List(GServiceListRequest<GWflszneFilter> request)
        {
            // The prefix serves both as the table alias and as the alias handed to VytvorWhere, so
            // the filter columns line up with the selected ones.
            string prefix = TABLE_PREFIX_DEFAULT;
            return Select(prefix, prefix)
                .Where(VytvorWhere(prefix, request.Filters))
                .ExecuteRequest<GWflszneDto>(this, request);
        }
    }
}
