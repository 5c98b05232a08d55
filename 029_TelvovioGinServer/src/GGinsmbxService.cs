/*
 * Reads mailbox records from vas.ginsmbx together with the validity dates of their certificate
 * from vas.wflscer, and lists mailboxes by filter. GetInfoLoginCertifikatu and Read each build the
 * same explicit column list, with two subselects and a mailbox condition. List instead uses
 * Select(), which takes all DTO columns under referent permissions, with a WHERE clause built by
 * VytvorWhere. All three public methods share one pattern: an optional context reset, GException
 * passed through, other exceptions converted, and a conditional disconnect in finally.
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
    public class GGinsmbxService : GAppLogicService<GGinsmbxDto, GGinsmbxFilter>, IGGinsmbxService, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Empty alias and prefix go to the builder as given. Permissions are passed as the
        /// CollectPermissions&lt;GReferentPermissions&gt; method, and List is the only caller of
        /// this helper.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "") 
        {
            return
                new GSelectBuilder<GGinsmbxDto>()
                    .AddAll(tableAlias, aliasPrefix)
                    .FromDtoTable(tableAlias)
                    .WithPermissions(CollectPermissions<GReferentPermissions>);
        }

        private GServiceReadResponse<GGinsmbxDto> Trans_GetInfoLoginCertifikatu(GServiceReadRequest<GGinsmbxDto> rq) {
            // tableName serves both as the table name under vas and as its alias, so changing it
            // also retargets the FROM clause and the subselect conditions.
            string tableName = "ginsmbx";
            GSelectBuilder<GGinsmbxDto> select = new GSelectBuilder<GGinsmbxDto>();
            // mailbox is added with three extra arguments, null, null and true; every other column
            // is added by name alone.
            select.Add($"{tableName}.mailbox", null, null, true);
            select.Add($"{tableName}.ixs_su");
            select.Add($"{tableName}.typ_mbx");
            select.Add($"{tableName}.typ_aute");
            select.Add($"{tableName}.ixs_cer");
            select.Add($"{tableName}.aktivita");
            select.Add($"{tableName}.dat_exp_warn1");
            select.Add($"{tableName}.dat_exp_warn2");
            select.Add($"{tableName}.dat_exp");
            select.Add($"{tableName}.nazev");
            select.Add($"{tableName}.poznamka");
            // Two separate subselects fetch dat_od and dat_do from vas.wflscer for the certificate
            // whose ixs_cer equals the mailbox's ixs_cer.
            select.AddSubselect("wflscer.dat_od", "vas.wflscer wflscer", $"wflscer.ixs_cer = {tableName}.ixs_cer");
            select.AddSubselect("wflscer.dat_do", "vas.wflscer wflscer", $"wflscer.ixs_cer = {tableName}.ixs_cer");
            // The only condition is mailbox equal to rq.Data.mailbox, so the request must carry
            // Data.
            GWhereBuilder where = new GWhereBuilder();
            where.Add($"{tableName}.mailbox", OperatorEnum.Equals, rq.Data.mailbox);

            // FROM and WHERE are attached after the columns; nothing runs until ExecuteRequest,
            // which also receives this service and the request.
            select.From($"vas.{tableName} {tableName}");
            select.Where(where);
            return select.ExecuteRequest<GGinsmbxDto>(this, rq);
        }

        /// <summary>
        /// Builds exactly the same query as Trans_GetInfoLoginCertifikatu, so a change to one is
        /// not picked up by the other.
        /// </summary>
        private GServiceReadResponse<GGinsmbxDto> Trans_Read(GServiceReadRequest<GGinsmbxDto> rq) {
            string tableName = "ginsmbx";
            GSelectBuilder<GGinsmbxDto> select = new GSelectBuilder<GGinsmbxDto>();
            select.Add($"{tableName}.mailbox", null, null, true);
            select.Add($"{tableName}.ixs_su");
            select.Add($"{tableName}.typ_mbx");
            select.Add($"{tableName}.typ_aute");
            select.Add($"{tableName}.ixs_cer");
            select.Add($"{tableName}.aktivita");
            select.Add($"{tableName}.dat_exp_warn1");
            select.Add($"{tableName}.dat_exp_warn2");
            select.Add($"{tableName}.dat_exp");
            select.Add($"{tableName}.nazev");
            select.Add($"{tableName}.poznamka");
            select.AddSubselect("wflscer.dat_od", "vas.wflscer wflscer", $"wflscer.ixs_cer = {tableName}.ixs_cer");
            select.AddSubselect("wflscer.dat_do", "vas.wflscer wflscer", $"wflscer.ixs_cer = {tableName}.ixs_cer");
            GWhereBuilder where = new GWhereBuilder();
            where.Add($"{tableName}.mailbox", OperatorEnum.Equals, rq.Data.mailbox);

            select.From($"vas.{tableName} {tableName}");
            select.Where(where);
            return select.ExecuteRequest<GGinsmbxDto>(this, rq);
        }

        private GServiceListResponse<GGinsmbxDto> Trans_List(GServiceListRequest<GGinsmbxFilter> rq) 
        {
            return
                Select()
                    .Where(VytvorWhere(rq.Filters))
                    .ExecuteRequest<GGinsmbxDto>(this, rq);
        }

        /// <summary>
        /// Each FilterId name is appended to "ginsmbx."; for example, an id named nazev would give
        /// the column ginsmbx.nazev. An empty array yields an empty GWhereBuilder.
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<GGinsmbxFilter>[] filters) 
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach(GFilter<GGinsmbxFilter> f in filters)
            {
                var filter = new GWhere(f);
                switch(f.FilterId)
                {
                    default:
                        filter.Column = "ginsmbx." + f.FilterId.ToString();
                        break;
                }
                where.Add(filter);
            }
            return where;
        }

        /// <summary>
        /// Interface callers always run GetInfoLoginCertifikatu with newTransaction true, in a
        /// fresh server context.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GGinsmbxDto> IGGinsmbxService.GetInfoLoginCertifikatu(GServiceReadRequest<GGinsmbxDto> rq) { return GetInfoLoginCertifikatu(rq, true); }
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GGinsmbxDto> GetInfoLoginCertifikatu(GServiceReadRequest<GGinsmbxDto> rq, bool newTransaction = false) 
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetInfoLoginCertifikatu(rq);
            }
            catch (GException) { throw; }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Releases only what ReinitServerContext set up; when newTransaction is false,
                // nothing is disconnected here.
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Same handling as GetInfoLoginCertifikatu; the two differ only in which private method
        /// builds the identical query.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GGinsmbxDto> Read(GServiceReadRequest<GGinsmbxDto> rq, bool newTransaction = false) 
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return Trans_Read(rq);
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

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GGinsmbxDto> List(GServiceListRequest<GGinsmbxFilter> rq, bool newTransaction = false) 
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
