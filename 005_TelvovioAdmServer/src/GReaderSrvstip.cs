using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
namespace Telvovio.Adm.Server
{
    public class GReaderSrvstip : GAppLogic, IGReaderSrvstip, ELDENIAServerGenerator482
    {
		# region ELDENIAServerGenerator

        public List<GSrvstipDto> Trans_GetData(params GFilter<FilterGSrvstip>[] filters)
        {
            List<GSrvstipDto> list = new List<GSrvstipDto>();

            GWhereBuilder gWhereBuilder = new GWhereBuilder();

            foreach (GFilter<FilterGSrvstip> f in filters)
            {
                string field = "";

                if (f.FilterId == FilterGSrvstip.ixs_tip || f.FilterId == FilterGSrvstip.aktivita ) field = "srvstip." + f.FilterId;
                else if (f.FilterId == FilterGSrvstip.ixs_pla) field = "srvspla." + f.FilterId;
                else if (f.FilterId == FilterGSrvstip.ixs_prr) field = "srvsprr." + f.FilterId;
                gWhereBuilder.Add(new GWhere(field, OperatorEnum.Equals, f.Value));
            }

            string query = "SELECT srvstip.ixs_tip, srvstip.nazev, srvstip.aktivita FROM vas.srvstip srvstip";

            if (filters.Contains(FilterGSrvstip.ixs_pla))
            {
                query += " LEFT JOIN vas.srvvtip srvvtip ON srvstip.ixs_tip = srvvtip.ixs_tip ";
                query += " LEFT JOIN vas.srvspla srvspla ON srvvtip.ixs_pla = srvspla.ixs_pla ";
                gWhereBuilder.Add(new GWhere("srvvtip.aktivita", OperatorEnum.Equals, new GInt16(100)));
            }

            if (filters.Contains(FilterGSrvstip.ixs_prr))
            {
                query += " LEFT JOIN vas.srvvprr srvvprr ON srvstip.ixs_tip = srvvprr.ixs_tip ";
                query += " LEFT JOIN vas.srvsprr srvsprr ON srvvprr.ixs_prr = srvsprr.ixs_prr ";
                gWhereBuilder.Add(new GWhere("srvvprr.aktivita", OperatorEnum.Equals, new GInt16(100)));
            }

            query += " WHERE ";

            list = FillDto<GSrvstipDto>(query, gWhereBuilder);

            return list;
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GSrvstipDto> IGReaderSrvstip.GetData(GFilter<FilterGSrvstip>[] filters)
        {
            return GetData(filters, true);
        }


        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public List<GSrvstipDto> GetData(GFilter<FilterGSrvstip>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

		# endregion
    }
}
