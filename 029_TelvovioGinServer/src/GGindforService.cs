/*
 * Serves read and list requests for gindfor rows by building SQL with GSelectBuilder over the
 * GGindforDto table. The public Read and List wrap private Trans_ methods, which take a select
 * from Select(), add a condition and run it through ExecuteRequest with this service and the
 * request. When newTransaction is true, the server context is reset before the query and the
 * connection is conditionally released afterwards, on success and on failure.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Gin.Server
{
    public class GGindforService : GAppLogicService<GGindforDto, GindforFilter>, ELDENIAServerGenerator482
    {
        /// <summary>
        /// An empty or null alias falls back to "gindfor", so the FROM clause and every added DTO
        /// column share that alias.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrEmpty(tableAlias))
                tableAlias = "gindfor";

            return
                new GSelectBuilder<GGindforDto>()
                    .FromDtoTable(tableAlias)
                    .AddAll(tableAlias);
        }

        /// <summary>
        /// Matches rows on ixs_for taken from rq.Data, so the request must carry Data.
        /// </summary>
        private GServiceReadResponse<GGindforDto> Trans_Read(GServiceReadRequest<GGindforDto> rq)
        {
            return
                Select()
                    .Where("ixs_for", OperatorEnum.Equals, rq.Data.ixs_for)
                    .ExecuteRequest<GGindforDto>(this, rq);
        }

        private GServiceListResponse<GGindforDto> Trans_List(GServiceListRequest<GindforFilter> rq)
        {
            return
                Select()
                    .Where(VytvorWhere(rq.Filters))
                    .ExecuteRequest<GGindforDto>(this, rq);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GServiceReadResponse<GGindforDto> Read(GServiceReadRequest<GGindforDto> rq, bool newTransaction = false) 
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_Read(rq);
            }
            catch (GException) { throw; }
            catch (Exception ex)
            {
                // GException passes through unchanged; any other exception is replaced by what
                // GetUnexpectedException returns.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Pairs with ReinitServerContext only when newTransaction was true; with false,
                // the caller's context and connection are left untouched.
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
        public GServiceListResponse<GGindforDto> List(GServiceListRequest<GindforFilter> rq, bool newTransaction = false) 
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException) { throw; }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
