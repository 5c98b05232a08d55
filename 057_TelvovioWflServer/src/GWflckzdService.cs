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
	public class GWflckzdService : GAppLogicService<GWflckzdDto, GWflckzdFilter>, IGWflckzd, ELDENIAServerGenerator482
    {

        private readonly string TABLE_NAME = "Wflckzd";

        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return $"{tableAlias}.{fieldName}";
        }





        public GServiceListResponse<GWflckzdDto> List(GServiceListRequest<GWflckzdFilter> request)
        {
            return Select().Where(VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWflckzdDto>(this, request);
        }

        [GTransactionException(23900735, 23920002, typeof(GException))]
        private GServiceReadResponse<GWflckzdDto> Trans_Read(GServiceReadRequest<GWflckzdReadRequestDto> rq)
        {
            if (rq.Data.ktg_zp_dor == null || rq.Data.ktg_zp_dor.IsNull) throw new GArgumentNullException(23900737, "ktg_zp_dor");

            var tableName = TABLE_NAME;
            var where = new GWhereBuilder();
            where.Add(tableName + ".ktg_zp_dor", OperatorEnum.Equals, rq.Data.ktg_zp_dor);
            var select = Select();
            select.Where(where);
            return (GServiceReadResponse<GWflckzdDto>)select.ExecuteRequest<GWflckzdDto>(this, rq, true).Data;
        }



        public GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            var select = new GSelectBuilder<GWflckzdDto>();
            select.Add(GetDatabaseColumnName("ktg_zp_dor", tableAlias), null, null, true);
            select.Add(GetDatabaseColumnName("ktg_zp_dor_txt", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("k_v", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("k_s", tableAlias), null, null, false);
            select.From($"vas.{TABLE_NAME} {tableAlias}");
            
            return select;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [GTransactionException(23900735, 23920002, typeof(GException))]
        GServiceReadResponse<GWflckzdDto> IGWflckzd.Read(GServiceReadRequest<GWflckzdReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [GTransactionException(23900735, 23920002, typeof(GException))]
        public GServiceReadResponse<GWflckzdDto> Read(GServiceReadRequest<GWflckzdReadRequestDto> rq, bool newTransaction = false)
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
                throw new GException(23900735, 23920002, ex);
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
