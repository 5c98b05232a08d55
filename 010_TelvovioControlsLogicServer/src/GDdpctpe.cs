namespace Telvovio.ControlsLogic.Server
{
    using System;

    using Telvovio.General.ApplicationServer;
    using Telvovio.ControlsLogic.Interface;
    using Telvovio.Ginis.DbModel;    
    using Telvovio.Support.Database;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;

    

    public class GDdpctpe : GAppLogic, IGDdpctpe, ELDENIAServerGenerator482
    {
        public GDdpctpeDataSet.DdpctpeDataTable Trans_GetData(params GFilter<FilterDdpctpe>[] filters) 
        {
            return ApplyClientFilter<GDdpctpeDataSet.DdpctpeDataTable>(GetDataCached(), WhereFilters(filters));
        }


        protected virtual GDdpctpeDataSet.DdpctpeDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpctpeDataSet.DdpctpeDataTable>("ddpctpe", "SELECT" +
            "   ddpctpe.typ_pen  " +
            " ,ddpctpe.typ_pen_txt  " +
            " ,ddpctpe.k_xml " +
            (ServerContext.TestMinDbVersion("386XXX002X39", "386XXX003T04") ? " ,ddpctpe.e_rok_saz  " +
            " ,ddpctpe.e_den_saz  " +
            " ,ddpctpe.e_saz  " +
            " ,ddpctpe.e_min_c  " +
            " ,ddpctpe.e_pen_c " : "") +
            " ,"
            + PretypujNaString("ddpctpe.typ_pen")
            + SqlConcat
            + " ' - ' "
            + SqlConcat
            + SqlTrim("ddpctpe.typ_pen_txt")
            + " typ_nazev"
            + " FROM   vas.ddpctpe"
            + " ORDER BY 1");
        }
        
        private string PretypujNaString(string text)
        {
            if (LoginInfo.DatabaseType == GCommon.DatabaseType.PostgreSql)
            {
                return string.Format(" CAST({0} AS VARCHAR) ", text);
            }
            else {
                return text;
            }
        }

        private GWhereBuilder WhereFilters(params GFilter<FilterDdpctpe>[] filters)
        {
            GWhereBuilder builder = new GWhereBuilder();

            if (filters != null)
            {
                foreach (GFilter<FilterDdpctpe> filter in filters)
                {
                    if (filter != null)
                    {
                        if (filter.FilterId == FilterDdpctpe.Sjednatelcost)
                        {
                            builder.Add("typ_pen NOT IN (0,990)");
                        }
                        else
                        {
                            builder.Add(new GWhere(filter.FilterId.ToString(), filter));
                        }
                    }
                }
            }

            return builder;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        GDdpctpeDataSet.DdpctpeDataTable IGDdpctpe.GetData(GFilter<FilterDdpctpe>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public GDdpctpeDataSet.DdpctpeDataTable GetData(GFilter<FilterDdpctpe>[] filters, bool newTransaction = false)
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
    }
}
