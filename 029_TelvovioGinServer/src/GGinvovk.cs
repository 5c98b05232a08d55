using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.WcfInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GGinvovk : GAppLogic, IGGinvovk, ELDENIAServerGenerator482
    {
        #region list

        public GServiceListResponse<GGinvovkDto> Trans_List(GServiceListRequest<FilGinvovk> rq)
        {
            // vytvoř SELECT a spustěj ho
            return VytvorListSelect(rq.Filters).ExecuteRequest<GGinvovkDto>(this, rq);
        }

        public GSelectBuilder VytvorListSelect(GFilter<FilGinvovk>[] filters)
        {
            GSelectBuilder select = new GSelectBuilder();

            select.Add("ginvovk.typ_obj", "typ_obj", new string[] { "typ_obj" });
            select.Add("ginvovk.ixs", "ixs", new string[] { "union" });
            select.Add("ginvovk.typ_vps", "typ_vps", new string[] { "union" });
            select.Add("ginvovk.aktivita", "aktivita", new string[] { "union" });
            select.Add("ginvovk.dat_zmena", "dat_zmena");
            select.Add("ginvovk.zmenu_prov", "zmenu_prov");
            // SME-24201 řazení podle pořadí agendy
            if (ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) || ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))
            {
                select.Add("ginvovk.poradi", "poradi", new string[] { "union" });
                select.OrderBy("poradi ASC");
            }
            select.Add("ginvovk.sxs", "sxs", null, true);
            select.From("vas.ginvovk ginvovk");
            select.Where(VytvorFiltrySeznamuGinvovk(filters));

            return select;
        }

        private GWhereBuilder VytvorFiltrySeznamuGinvovk(params GFilter<FilGinvovk>[] filters)
        {
            GWhereBuilder filtry = new GWhereBuilder();

            foreach (GFilter<FilGinvovk> f in filters)
            {
                GWhere filter = new GWhere(f);

                switch (f.FilterId)
                {
                    default:
                        filter.Column = "ginvovk." + f.FilterId.ToString();
                        break;
                }

                filtry.Add(filter);
            }

            if (ServerContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
            {
                filtry.AddOr(new GWhere("ginvovk.ico", new GWhereOperatorValue(OperatorEnum.In, SessionInfo.Ico)), new GWhere("ginvovk.ico", new GWhereOperatorValue(OperatorEnum.In, new GString("00000000"))));
            }

            return filtry;
        }

        #endregion

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GServiceListResponse<GGinvovkDto> IGGinvovk.List(GServiceListRequest<FilGinvovk> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GServiceListResponse<GGinvovkDto> List(GServiceListRequest<FilGinvovk> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
