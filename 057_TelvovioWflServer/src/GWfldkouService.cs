/*
 * Lists and reads rows of the Wfldkou table, selecting every GWfldkouDto column through one shared
 * Select helper.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    [GThisGType(GThisType.GTServer, DataType = GThisGType.DType.GTDCommon)]
    public partial class GWfldkouService : GAppLogicService<GWfldkouDto, GWfldkouFilter>, IGWfldkou
    {
        private readonly string TABLE_NAME = "Wfldkou";

        #region Privátní metody
        /// <summary>
        /// The alias defaults to TABLE_NAME; AddAll adds the DTO's columns under that alias with
        /// the optional prefix, and FromDtoTable names the table under the same alias.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return new GSelectBuilder<GWfldkouDto>()
                .AddAll(tableAlias, aliasPrefix)
                .FromDtoTable(tableAlias)
                ;
        }
        #endregion

        #region IServis
        /// <summary>
        /// Filters are converted with TABLE_NAME as the alias, which matches the default alias that
        /// Select uses.
        /// </summary>
        public GServiceListResponse<GWfldkouDto> Trans_List(GServiceListRequest<GWfldkouFilter> request)
        {
            return Select()
                .Where(VytvorWhere(TABLE_NAME, request.Filters))
                .ExecuteRequest<GWfldkouDto>(this, request);
        }

        /// <summary>
        /// The attribute belongs to Trans_Read below; the region directive between them does not
        /// detach it.
        /// </summary>
        [GTransactionException(23900761, 23920002, typeof(GException))]
        
        #endregion

        private GServiceReadResponse<GWfldkouDto> Trans_Read(GServiceReadRequest<GWfldkouReadRequestDto> rq)
        {
            // An ixb that is missing or whose IsNull is set is rejected with error 23900760 before
            // any query runs.
            if (rq.Data.ixb == null || rq.Data.ixb.IsNull)
            {
                throw new GArgumentNullException(23900760, "ixb");
            }
            string tableAlias = TABLE_NAME;
            GWhereBuilder where = new GWhereBuilder();
            where.Add(tableAlias + ".ixb", OperatorEnum.Equals, rq.Data.ixb);

            GSelectBuilder select = Select();
            select.Where(where);
            return (GServiceReadResponse<GWfldkouDto>)select.ExecuteRequest<GWfldkouDto>(this, rq, true).Data;
        }
    }
}
