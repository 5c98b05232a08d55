using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWflczpdService : GAppLogicService<GWflczpdDto, GWflczpdFilter>, IGWflczpd, ELDENIAServerGenerator482
    {

        private readonly string TABLE_NAME = "Wflczpd";

        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return $"{tableAlias}.{fieldName}";
        }





        public GServiceListResponse<GWflczpdDto> List(GServiceListRequest<GWflczpdFilter> request)
        {
            return Select().Where(VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWflczpdDto>(this, request);
        }

        [GTransactionException(23900738, 23920002, typeof(GException))]
        private GServiceReadResponse<GWflczpdDto> Trans_Read(GServiceReadRequest<GWflczpdReadRequestDto> rq)
        {
            if (rq.Data.zpusob_dor == null || rq.Data.zpusob_dor.IsNull) throw new GArgumentNullException(23900734, "zpusob_dor");

            var tableName = TABLE_NAME;
            var where = new GWhereBuilder();
            where.Add(tableName + ".zpusob_dor", OperatorEnum.Equals, rq.Data.zpusob_dor);
            var select = Select();
            select.Where(where);
            return (GServiceReadResponse<GWflczpdDto>)select.ExecuteRequest<GWflczpdDto>(this, rq, true).Data;
        }



        public GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            var select = new GSelectBuilder<GWflczpdDto>();
            select.Add(GetDatabaseColumnName("zpusob_dor", tableAlias), null, null, true);
            select.Add(GetDatabaseColumnName("zpusob_dor_txt", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("ktg_zp_dor", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("aktivita", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("povol_sl", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("priz_pro_doruc", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("ixs_fun_evyp", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("ixs_su_evyp", tableAlias), null, null, false);
            select.From($"vas.{TABLE_NAME} {tableAlias}");
            
            return select;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.4.0.0")]
        [GTransactionException(23900738, 23920002, typeof(GException))]
        GServiceReadResponse<GWflczpdDto> IGWflczpd.Read(GServiceReadRequest<GWflczpdReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.4.0.0")]
        [GTransactionException(23900738, 23920002, typeof(GException))]
        public GServiceReadResponse<GWflczpdDto> Read(GServiceReadRequest<GWflczpdReadRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900738, 23920002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

    }
}
