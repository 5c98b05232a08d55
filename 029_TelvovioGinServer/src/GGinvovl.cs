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
    public class GGinvovl : GAppLogic, IGGinvovl, ELDENIAServerGenerator482
    {
        #region list

        public GServiceListResponse<GGinvovlDto> Trans_List(GServiceListRequest<FilGinvovl> rq)
        {
            // vytvoř SELECT a spustěj ho
            return VytvorListSelect(rq.Filters).ExecuteRequest<GGinvovlDto>(this, rq);
        }

        public GSelectBuilder VytvorListSelect(GFilter<FilGinvovl>[] filters)
        {
            GSelectBuilder select = new GSelectBuilder();

            select.Add("ginvovl.typ_obj", "typ_obj", new string[] { "typ_obj" });
            select.Add("ginvovl.ixs", "ixs", new string[] { "union" });
            select.Add("ginvovl.typ_vps", "typ_vps", new string[] { "union" });
            select.Add("ginvovl.aktivita", "aktivita", new string[] { "union" });
            select.Add("ginvovl.dat_zmena", "dat_zmena");
            select.Add("ginvovl.zmenu_prov", "zmenu_prov");
            // SME-24201 řazení podle pořadí agendy
            if (ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) || ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))
            {
                select.Add("ginvovl.poradi", "poradi", new string[] { "union" });
                select.OrderBy("poradi ASC");
            }
            select.From("vas.ginvovl ginvovl");

            select.Where(VytvorFiltrySeznamuGinvovl(filters));

            return select;
        }

        private GWhereBuilder VytvorFiltrySeznamuGinvovl(params GFilter<FilGinvovl>[] filters)
        {
            GWhereBuilder filtry = new GWhereBuilder();

            foreach (GFilter<FilGinvovl> f in filters)
            {
                GWhere filter = new GWhere(f);

                switch (f.FilterId)
                {
                    default:
                        filter.Column = "ginvovl." + f.FilterId.ToString();
                        break;
                }

                filtry.Add(filter);
            }

            // MST6423 - u starších databází není možné použít sloupec ico
            if (ServerContext.TestMinDbVersion(386, 2, 30, 386, 3, 4))
            {
                filtry.AddOr(new GWhere("ginvovl.ico", new GWhereOperatorValue(OperatorEnum.In, SessionInfo.Ico)), new GWhere("ginvovl.ico", new GWhereOperatorValue(OperatorEnum.In, new GString("00000000"))));
            }

            return filtry;
        }

        #endregion

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        GServiceListResponse<GGinvovlDto> IGGinvovl.List(GServiceListRequest<FilGinvovl> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public GServiceListResponse<GGinvovlDto> List(GServiceListRequest<FilGinvovl> rq, bool newTransaction = false)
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
