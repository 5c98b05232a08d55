using System;
using System.Data.Common;
using System.Reflection;
using System.Diagnostics;
using System.CodeDom.Compiler;

using Microsoft.Win32;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
//using Database; // no part declares a namespace Database
using System.Web;


namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Summary description for GGindads.
	/// </summary>
    public class GGindads : GAppLogic, IGGindads, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
        private static Assembly ThisAssembly { get { return typeof(GGindads).Assembly; } }

        [GTransactionException(23400370, 23420195, typeof(GException))]
        public void Trans_Commit_UlozActivityStatus(GString idDs, tdbPeriodsArray periodsArray)
        {
            if (periodsArray != null)
            {
                Database.SQL.Execute("DELETE FROM vas.gindads WHERE id_ds=?", idDs);
                foreach (tdbPeriod periodItem in periodsArray.Period)
                {
                    GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
                    ib.Add("id_ds", new GString(idDs));
                    ib.Add("dbstatus", new GString(periodItem.DbState));
                    ib.Add("dat_od", new GDateTime(periodItem.PeriodFrom));
                    ib.Add("dat_do", new GDateTime(periodItem.PeriodTo));
                    ib.AddDirect("dat_zmena", DBConst.Sysdate);
                    ib.Add("zmenu_prov", SessionInfo.IxsZmp);

                    Database.SQL.Execute("INSERT INTO vas.gindads " + ib.Insert + " VALUES " + ib.Values, ib.InParams);
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.12.0.0")]
        [GTransactionException(23400370, 23420195, typeof(GException))]
        void IGGindads.UlozActivityStatus(GString idDs, tdbPeriodsArray periodsArray)
        {
            UlozActivityStatus(idDs, periodsArray, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.12.0.0")]
        [GTransactionException(23400370, 23420195, typeof(GException))]
        public void UlozActivityStatus(GString idDs, tdbPeriodsArray periodsArray, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozActivityStatus(idDs, periodsArray);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23400370, 23420195, ex);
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
