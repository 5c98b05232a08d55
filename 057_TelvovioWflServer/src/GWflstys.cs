using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Pomocná tabulka pro elektronickou podepisování.
    /// </summary>
    public class GWflstys : GAppLogic,IGWflstys, ELDENIAServerGenerator482
    {
        #region SQL_DB_TRANS[SeznamTypuSouboru]
        [GTransactionException(23900001, 23920001, typeof(GException))]
        private DataTable Trans_SeznamTypuSouboru()
        {
            DataTable dt = new DataTable("wflstys");

                #region SQL text - SELECT
                    string sqlText = "" +
                        "SELECT " +
                            "wflstys.typ_soub," +
                            "wflstys.poznamka," +
                            "wflcprp.priz_podp " +
                        " FROM " +
                        "vas.wflstys wflstys," +
                        "vas.wflcprp wflcprp" +
                        " WHERE " +
                            "wflcprp.priz_podp = wflstys.priz_podp " +
                            "AND wflstys.aktivita = 100 ";
                #endregion

                FillDataTable(dt, sqlText);
            
                return (dt);
        }
        #endregion

        #region TRANS_SeznamTypuSouboru

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.6.0.0")]
        [GTransactionException(23900001, 23920001, typeof(GException))]
        System.Data.DataTable IGWflstys.SeznamTypuSouboru()
        {
            return (SeznamTypuSouboru(true));
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.6.0.0")]
        [GTransactionException(23900001, 23920001, typeof(GException))]
        public System.Data.DataTable SeznamTypuSouboru(bool newTransaction=false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return (Trans_SeznamTypuSouboru());
            }
            catch (GException) { throw; }
            catch (Exception exc)
            {
                throw new GException(23900001, 23920001, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
        #endregion
    }
}
