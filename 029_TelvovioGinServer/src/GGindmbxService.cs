/*
 * Reads and lists mailbox records of GGindmbxDto, limited by referent permissions collected for
 * this service. Read looks up one mailbox whose aktivita equals 100, and List turns each incoming
 * filter into a condition on a Gindmbx column; both go through Select() and ExecuteRequest. The
 * interface Read always forwards with newTransaction true, while the public overloads let a caller
 * already inside a transaction reuse its context.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace Telvovio.Gin.Server
{
    public class GGindmbxService : GAppLogicService<GGindmbxDto, GGindmbxFilter>, IGGindmbxService, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Empty alias and prefix are passed to the builder as given. WithPermissions receives the
        /// CollectPermissions&lt;GReferentPermissions&gt; method itself, not its result, so the
        /// builder decides when to collect them.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            return
                new GSelectBuilder<GGindmbxDto>()
                    .AddAll(tableAlias, aliasPrefix)
                    .FromDtoTable(tableAlias)
                    .WithPermissions(CollectPermissions<GReferentPermissions>);
        }

        private GServiceReadResponse<GGindmbxDto> Trans_Read(GServiceReadRequest<GGindmbxDto> rq)
        {
            try
            {
                // Adds two conditions to the same builder: the mailbox from rq.Data and aktivita
                // compared with 100 as a GInt16.
                var s = Select();
                s.Where("mailbox", OperatorEnum.Equals, rq.Data.mailbox);
                s.Where("aktivita", OperatorEnum.Equals, new GInt16(100));

                return
                    s.ExecuteRequest<GGindmbxDto>(this, rq);
            }
            catch (GException ex)
            {
                // Any GException raised while building or running the query is replaced by a new
                // GException with these two codes and the original passed along; Read then
                // rethrows it unchanged through its catch (GException) clause.
                throw new GException(23900005, 32000025, ex);
            }
        }

        private GServiceListResponse<GGindmbxDto> Trans_List(GServiceListRequest<GGindmbxFilter> rq)
        {
            return
                Select()
                    .Where(VytvorWhere(rq.Filters))
                    .ExecuteRequest<GGindmbxDto>(this, rq);
        }

        /// <summary>
        /// Every filter falls to the default branch, so its column becomes "Gindmbx." followed by
        /// the FilterId enum name, and the GWhere built from the filter keeps the rest of it. An
        /// empty array yields an empty GWhereBuilder. A null array throws in the foreach, and List
        /// then converts that through GetUnexpectedException.
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<GGindmbxFilter>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<GGindmbxFilter> f in filters)
            {
                var filter = new GWhere(f);
                switch (f.FilterId)
                {
                    default:
                        filter.Column = "Gindmbx." + f.FilterId.ToString();
                        break;
                }
                where.Add(filter);
            }
            return where;
        }

        /// <summary>
        /// Interface callers always get newTransaction true, so the context is reinitialised and
        /// the connection conditionally closed around this single read.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GGindmbxDto> IGGindmbxService.Read(GServiceReadRequest<GGindmbxDto> rq) { return Read(rq, true); }
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GGindmbxDto> Read(GServiceReadRequest<GGindmbxDto> rq, bool newTransaction = false) 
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
        public GServiceListResponse<GGindmbxDto> List(GServiceListRequest<GGindmbxFilter> rq, bool newTransaction = false) 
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
