using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public class GReaderSrvsprr : GAppLogic, IGReaderSrvsprr, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public List<GSrvsprrDto> Trans_GetData(params GFilter<GReaderFilterSrvsprr>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[0]);
            foreach (GFilter<GReaderFilterSrvsprr> filter in filters)
            {
                switch (filter.FilterId.ToString())
                {
                    case "rok":
                        whereBuilder.Add("srvsprr.rok_od", OperatorEnum.EqualsOrLessThan, (IGDbType) filter.Value);
                        whereBuilder.Add("srvsprr.rok_do", OperatorEnum.GreaterThanOrEquals, (IGDbType) filter.Value);
                        continue;
                    case "ixs_pla":
                        whereBuilder.Add("srvvprk.ixs_pla", OperatorEnum.Equals, (IGDbType) filter.Value);
                        continue;
                    default:
                        whereBuilder.Add("srvsprr." + filter.FilterId.ToString(), OperatorEnum.Equals, (IGDbType) filter.Value);
                        continue;
                }
            }
            string a_Sql = "SELECT srvsprr.ixs_prr, srvsprr.nazev, srvsprr.zkratka, srvsprr.poznamka, srvsprr.aktivita FROM vas.srvsprr srvsprr ";
            if (filters.Contains<GReaderFilterSrvsprr>(GReaderFilterSrvsprr.ixs_pla))
                a_Sql += " LEFT JOIN vas.srvvprk srvvprk ON srvsprr.ixs_prr = srvvprk.ixs_prr ";
            string a_Sql1 = a_Sql + " WHERE ";
            return this.FillDto<GSrvsprrDto>(a_Sql1, whereBuilder);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvsprrDto> Telvovio.Adm.Interface.IGReaderSrvsprr.GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSrvsprr>[] filters)
        {
            return GetData(filters, bool.Parse("True"));
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvsprrDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.GReaderFilterSrvsprr>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
