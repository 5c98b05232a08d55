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
	public class GWflstysService : GAppLogicService<GWflstysDto, GWflstysFilter>, IGWflstysService, ELDENIAServerGenerator482
    {

        private readonly string TABLE_NAME = "Wflstys";

        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return $"{tableAlias}.{fieldName}";
        }





        public GServiceListResponse<GWflstysDto> List(GServiceListRequest<GWflstysFilter> request)
        {
            return Select().Where(VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWflstysDto>(this, request);
        }

        [GTransactionException(23900731, 23920002, typeof(GException))]
        private GServiceReadResponse<GWflstysDto> Trans_Read(GServiceReadRequest<GWflstysReadRequestDto> rq)
        {
            if (rq.Data.typ_soub == null || rq.Data.typ_soub.IsNullOrEmpty) throw new GArgumentNullException(23900732, "typ_soub");

            var tableName = TABLE_NAME;
            var where = new GWhereBuilder();
            where.Add(tableName + ".ixb", OperatorEnum.Equals, rq.Data.typ_soub);
            var select = Select();
            select.Where(where);
            return (GServiceReadResponse<GWflstysDto>)select.ExecuteRequest<GWflstysDto>(this, rq, true).Data;
        }



        public GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            var select = new GSelectBuilder<GWflstysDto>();
            select.Add(GetDatabaseColumnName("typ_soub", tableAlias), null, null, true);
            select.Add(GetDatabaseColumnName("priz_podp", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("poznamka", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("aktivita", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("dat_zmena", tableAlias), null, null, false);
            select.Add(GetDatabaseColumnName("zmenu_prov", tableAlias), null, null, false);
            select.From($"vas.{TABLE_NAME} {tableAlias}");
            
            return select;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [GTransactionException(23900731, 23920002, typeof(GException))]
        GServiceReadResponse<GWflstysDto> IGWflstysService.Read(GServiceReadRequest<GWflstysReadRequestDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [GTransactionException(23900731, 23920002, typeof(GException))]
        public GServiceReadResponse<GWflstysDto> Read(GServiceReadRequest<GWflstysReadRequestDto> rq, bool newTransaction = false)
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
                throw new GException(23900731, 23920002, ex);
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
