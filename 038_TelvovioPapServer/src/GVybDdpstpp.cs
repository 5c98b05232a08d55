using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
    public class GVybDdpstpp : GPapServer, ELDENIAServerGenerator482, IGPapVybDdpstpp
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GDdpstppDto> IGPapVybDdpstpp.GetData(GFilter<FilterDdpstpp>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GDdpstppDto> GetData(GFilter<FilterDdpstpp>[] filters, bool newTransaction = false)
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
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public List<GDdpstppDto> Trans_GetData(params GFilter<FilterDdpstpp>[] filters)
        {
            GWhereBuilder l_SqlWhereClause = VytvorWhere(filters);
            string l_sql = @" SELECT ddpstpp.typ_phl, 
		                             ddpstpp.nazev  
                              FROM  vas.ddpstpp ddpstpp";
            return FillDto<GDdpstppDto>(l_sql, l_SqlWhereClause, @" Order by ddpstpp.nazev");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterDdpstpp>[] filters)
        {
            GWhereBuilder l_SqlWhereClause = new GWhereBuilder();

            foreach (GFilter<FilterDdpstpp> filter in filters)
            {
                GWhere l_Where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        l_Where.Column = String.Format("ddpstpp.{0}", filter.FilterId);
                        break;
                }
                l_SqlWhereClause.Add(l_Where);
            }
            return l_SqlWhereClause;
        }
    }
}
