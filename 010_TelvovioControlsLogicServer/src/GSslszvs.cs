using System;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Telvovio.ControlsLogic;
using Telvovio.ControlsLogic.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DbStorage; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using System.Data;

/*
 * ServerLogic: Telvovio.ControlsLogic.Server.GSslszvs
 *
 * Pristup do tabulky sslszvs. Zatim pouze pristup pro cteni.
 *
 * @since $11.6.2011$
 * @version $18.12.2013$, $16144$
 */
namespace Telvovio.ControlsLogic.Server
{
    public partial class GSslszvs : GAppLogic, IGSslszvs
    {
        public GSslszvsDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslszvs>[] filters)
        {
            if (filters.Contains(FilterSslszvs.gplus))
            {
                return GetDataNonCached(filters);
            }
            return ApplyClientFilter(GetDataCached(), filters);
        }

        private GSslszvsDataSet.SeznamDataTable GetDataNonCached(GFilter<FilterSslszvs>[] filters )
        {
            string select = "SELECT zp_vyriz,aktivita,zp_vyriz_txt,priz_cj_only";
            string from = "vas.sslszvs sslszvs";
            string order = "zp_vyriz_txt";
            GWhereBuilder whereBuilder = VytvorFiltry(filters, ref select, ref from, ref order);
            AddPrizVycet(whereBuilder);

          
            GSslszvsDataSet.SeznamDataTable returned = new GSslszvsDataSet().Seznam;
            FillDataTable(returned, select + " FROM " + from + " WHERE", whereBuilder, "ORDER BY " + order);
            return returned;
        }

        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterSslszvs>[] filters, ref string select, ref string from, ref string order)
        {
            var whereBuilder = new GWhereBuilder();
            foreach (GFilter<FilterSslszvs> filter in filters)
            {
                GWhere where = new GWhere(filter);

                if (filter.FilterId == FilterSslszvs.gplus)
                {
                    where.Enabled = false;
                    GPlusFilter<FilterSslszvs> g = filter as GPlusFilter<FilterSslszvs>;
                    string orderFunc = null;
                    GPlusSslszvs plusFilter = g as GPlusSslszvs;
                    if (plusFilter != null)
                    {
                        switch (plusFilter.Kind)                 
                        {

                            case 1:
                                orderFunc = "SELECT " + DbFunctions.Nvl("sum(wflazpv.cetnost)", "0") + " FROM vas.wflazpv wflazpv WHERE wflazpv.ixs_fun='" + EscapeSql(plusFilter.ixs_fun.BaseValue) + "' AND wflazpv.zp_vyriz=sslszvs.zp_vyriz";
                                break;
                            case 2:
                                orderFunc = "SELECT " + DbFunctions.Nvl("sum(wflazpv.cetnost)", "0") + " FROM vas.wflazpv wflazpv WHERE wflazpv.ixs_fun='" + EscapeSql(plusFilter.ixs_fun.BaseValue) + "' AND wflazpv.priz_spis=" + plusFilter.priz_spis.BaseValue.ToString() + " AND wflazpv.zp_vyriz=sslszvs.zp_vyriz";
                                break;
                            case 3:
                                orderFunc = "SELECT " + DbFunctions.Nvl("sum(wflazpv.cetnost)", "0") + " FROM vas.wflazpv wflazpv WHERE wflazpv.ixs_fun='" + EscapeSql(plusFilter.ixs_fun.BaseValue) + "' AND wflazpv.priz_spis=" + plusFilter.priz_spis.BaseValue.ToString() + " AND wflazpv.ixs_typ='" + EscapeSql(plusFilter.ixs_typ.BaseValue) + "' AND wflazpv.zp_vyriz=sslszvs.zp_vyriz";
                                break;
                        }
                        if (orderFunc != null)
                        {

                            select += ", (" + orderFunc + ") as gplus_poradi ";
                            order = "gplus_poradi DESC," + order;
                        }
                    }
                }else
                {
                    where.Column = "sslszvs." + filter.FilterId;
                }
                whereBuilder.Add(where);
            }
            return whereBuilder;
        }

        protected virtual GSslszvsDataSet.SeznamDataTable GetDataCached()
        {
            var whereBuilder = new GWhereBuilder();
            AddPrizVycet(whereBuilder);
            return FillDataTableCached<GSslszvsDataSet.SeznamDataTable>(
                "sslszvs/" + SessionInfo.IxsSu.BaseValueTrimmed,
                "SELECT zp_vyriz, aktivita, zp_vyriz_txt, priz_cj_only" +
                " FROM vas.sslszvs " +
                " WHERE" + whereBuilder.Where +  // Can't use - p_WhereBuilder.ToString because in When promenna ToString is not evaluated to the values. 
                "ORDER BY zp_vyriz_txt");
        }

        private void AddPrizVycet(GWhereBuilder l_oWhere)
        {
            l_oWhere.Add("((priz_vycet = 0) OR (zp_vyriz IN (" +
                "SELECT sslvzvs.zp_vyriz " +
                "FROM vas.sslvzvs sslvzvs " +
                "WHERE sslvzvs.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?) " +
                " AND sslvzvs.aktivita = 100 )))", SessionInfo.IxsSu);
        }

        #region Generated code
        [ELDENIAServerMethodAttribute]
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GSslszvsDataSet.SeznamDataTable IGSslszvs.GetData(GFilter<FilterSslszvs>[] filters)
        {
            return GetData(filters, true);
        }

        /// <exclude />
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GSslszvsDataSet.SeznamDataTable GetData(GFilter<FilterSslszvs>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    CondDbDisconnect();
            }
        }
        #endregion Generated code

    }
}
