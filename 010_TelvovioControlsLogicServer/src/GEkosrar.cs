/*
 * Lists vas.ekosrar rows for the IGEkosrar interface. The explicit interface GetData forwards with
 * newTransaction set to true, so the public GetData reinitialises the server context and
 * disconnects afterwards; with false it runs inside the caller's context. Trans_GetData builds its
 * conditions with the inherited two-argument VytvorWhere, given the table alias, and reads the
 * single table without joins.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Db = Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;
using System.Security.AccessControl;
using Telvovio.ControlsLogic.Interface;


#pragma warning disable 618

namespace Telvovio.ControlsLogic.Server
{
    public class GEkosrar : GAppLogic, ELDENIAServerGenerator482, IGEkosrar
    {
        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GEkosrarDataSet.SeznamDataTable IGEkosrar.GetData(GFilter<FilterEkosrar>[] filters)
        {
            return GetData(filters, true);
        }

        ///////////////////////////////////////////////////////////////////////
        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GEkosrarDataSet.SeznamDataTable GetData(GFilter<FilterEkosrar>[] filters, bool newTransaction = false)
        {
            try
            {				if (newTransaction)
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
                // GException is rethrown unchanged; any other exception is replaced by the result
                // of GetUnexpectedException.
                throw GetUnexpectedException(e);
            }
            finally
            {				if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        #region User code

        public GEkosrarDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkosrar>[] filters)
        {
            // A null array is rejected before any query is built; an empty array is passed on to
            // VytvorWhere.
            if (filters == null)
                throw new GArgumentNullException(23400265);

            GEkosrarDataSet.SeznamDataTable table = new GEkosrarDataSet.SeznamDataTable();

            GWhereBuilder where = VytvorWhere("ekosrar", filters);

            string q = "SELECT ekosrar.ixs_rar, ekosrar.ico, ekosrar.ixs_esu, ekosrar.aktivita, ekosrar.nazev, ekosrar.ulice, ekosrar.sidlo, ekosrar.psc " +
                       "FROM vas.ekosrar ekosrar WHERE ";

            // FillDataTable receives the statement up to WHERE, the built conditions and the
            // ordering clause as separate arguments.
            FillDataTable(table, q, where, "ORDER BY nazev");

            return table;
        }
        #endregion User code
    }
}
