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
    public class GGinvovp : GAppLogic, IGGinvovp, ELDENIAServerGenerator482
    {
        #region list

        public GServiceListResponse<GGinvovpDto> Trans_List(GServiceListRequest<FilGinvovp> rq)
        {
            // vytvoř SELECT a spustěj ho
            return VytvorListSelect(rq.Filters).ExecuteRequest<GGinvovpDto>(this, rq);
        }

        public GSelectBuilder VytvorListSelect(GFilter<FilGinvovp>[] filters)
        {
            GSelectBuilder select = new GSelectBuilder();

            select.Add("ginvovp.typ_obj", "typ_obj", new string[] { "typ_obj" });
            select.Add("ginvovp.ixs", "ixs", new string[] { "union" });
            select.Add("ginvovp.typ_vps", "typ_vps", new string[] { "union" });
            select.Add("ginvovp.aktivita", "aktivita", new string[] { "union" });
            select.Add("ginvovp.dat_zmena", "dat_zmena");
            select.Add("ginvovp.zmenu_prov", "zmenu_prov");
            select.From("vas.ginvovp ginvovp");
            select.Where(VytvorFiltrySeznamuGinvovp(filters));

            return select;
        }

        private GWhereBuilder VytvorFiltrySeznamuGinvovp(params GFilter<FilGinvovp>[] filters)
        {
            GWhereBuilder filtry = new GWhereBuilder();

            foreach (GFilter<FilGinvovp> f in filters)
            {
                GWhere filter = new GWhere(f);

                switch (f.FilterId)
                {
                    default:
                        filter.Column = "ginvovp." + f.FilterId.ToString();
                        break;
                }
                filtry.Add(filter);
            }

            // MST6423 - u starších databází není možné použít sloupec ico
            if (ServerContext.TestMinDbVersion(386, 2, 30, 386, 3, 4))
            {
                filtry.AddOr(new GWhere("ginvovp.ico", new GWhereOperatorValue(OperatorEnum.In, SessionInfo.Ico)), new GWhere("ginvovp.ico", new GWhereOperatorValue(OperatorEnum.In, new GString("00000000"))));
            }

            return filtry;
        }

        #endregion

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GServiceListResponse<GGinvovpDto> IGGinvovp.List(GServiceListRequest<FilGinvovp> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GServiceListResponse<GGinvovpDto> List(GServiceListRequest<FilGinvovp> rq, bool newTransaction = false)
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
