using System;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Telvovio.ControlsLogic;
using Telvovio.ControlsLogic.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.DbStorage; // namespace declared by no part
using System.Data;

/*
 * ServerLogic: Telvovio.ControlsLogic.Server.GSslsdenMO
 *
 * @since $13.10.2020$
 * @version $13.10.2020$, $H16144$
 * $Archive: /DevelopmentK7/Controls/Communalities/ControlsLogic/Server/GSslsdenMO.cs
 */
namespace Telvovio.ControlsLogic.Server
{
    public class GSslsdenMO : GAppLogic, IGSslsdenMO
    {
        /// <summary>
        /// Incializace a naplnění tabulky hodnotami
        /// </summary>
        /// <param name="filters">Inicializacni filtry jako kolekce atributu z filtru definovaneho v enumeraci FilterSslsdenMO</param>
        /// <returns>DataSet typu GSslsdenMODataSet zinicializovany a naplneny daty</returns>
        public GSslsdenMODataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslsdenMO>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400314);
            }
            GSslsdenMODataSet.SeznamDataTable Data = new GSslsdenMODataSet.SeznamDataTable();

            string pom = "sslsden.sslden as zkratka,";
            if (ServerContext.TestMinDbVersion(384, 6, 41))
            {
                pom = "sslsden.zkratka,";
            }
            string sql = "SELECT sslsden.sslden, " +  pom + " sslsden.aktivita, sslsden.nazev, sslsden.priz_den_cj "
                + "FROM vas.sslsden sslsden, vas.sslvstu sslvstu, vas.sslvrfu sslvrfu WHERE ";
            GWhereBuilder builder = new GWhereBuilder();
            builder.Add("sslvstu.sslden = sslsden.sslden");
            builder.Add("sslvrfu.sslden = sslvstu.sslden");
            builder.Add("sslvrfu.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
            builder.Add("sslvrfu.aktivita = 100");
            builder.UnionWithBuilder(VytvorFiltry(filters));

            FillDataTable(Data, sql, builder);
            return Data;
        }

        private GWhereBuilder VytvorFiltry(params GFilter<FilterSslsdenMO>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (GFilter<FilterSslsdenMO> filter in filters)
            {
                GWhere where = new GWhere(filter);
                if (filter.FilterId == FilterSslsdenMO.StupenUtajeniId)
                {
                    where.Column = "sslvstu.st_utaj_id";
                }
                else
                {
                    where.Column = "sslsden." + filter.FilterId.ToString();
                }
                whereBuilder.Add(where);
            }
            return whereBuilder;
        }

        #region Generated code
        [ELDENIAServerMethodAttribute]
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.64.0.0")]
        GSslsdenMODataSet.SeznamDataTable IGSslsdenMO.GetData(GFilter<FilterSslsdenMO>[] filters)
        {
            return GetData(filters, true);
        }

        /// <exclude />
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.64.0.0")]
        public GSslsdenMODataSet.SeznamDataTable GetData(GFilter<FilterSslsdenMO>[] filters, bool newTransaction = false)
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
