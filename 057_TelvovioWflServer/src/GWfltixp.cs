/*
 * Keeps vas.wfltixp, a list of ixp keys with a change date, stored under the current session's
 * log_por_cislo. Rows can be inserted one at a time or all deleted at once. With newTransaction
 * true, a method reinitialises the context, commits and disconnects. With false, it leaves those
 * steps to the caller.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Server
{

    public class GWfltixp : GAppLogic
    {

        public void PridejIxp(GString ixp, GDateTime datZmena, bool newTransaction)
        {
            // A null or empty ixp is rejected before the context is touched. dat_zmena is stored
            // as given, null included.
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(23402006);

            if (newTransaction) this.ReinitServerContext();

            try
            {
                Database.SQL.Execute("INSERT INTO vas.wfltixp(log_por_cislo,ixp,dat_zmena) VALUES (?,?,?)",
                    new IGDbType[] { SessionInfo.LogPorCislo, ixp, datZmena });
                if (newTransaction) this.Database.Commit();
            }
            catch (Exception e)
            {
                // Rollback is issued regardless of newTransaction.
                this.Database.Rollback();
                throw new GWflServerException(23402005, 23420016, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Smazat záznamy v WFLTIXP
        /// </summary>
        public void SmazVsechnyZaznamy()
        {
            this.SmazVsechnyZaznamy(true);
        }


        /// <summary>
        /// Smazat záznamy v WFLTIXP
        /// </summary>
        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            if (newTransaction) this.ReinitServerContext();

            try
            {
                // SelectImmediate only checks that a session row exists, and foundIxp is not read.
                // Without a row, neither the DELETE nor the commit runs.
                GString foundIxp = new GString(12);
                if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.wfltixp WHERE log_por_cislo = ?",
                    new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { foundIxp }))
                {
                    Database.SQL.Execute("DELETE FROM vas.wfltixp WHERE log_por_cislo = ?",
                    new IGDbType[] { SessionInfo.LogPorCislo });
                    if (newTransaction) Database.Commit();
                }
            }
            catch (Exception e)
            {
                // The rollback also runs when the caller passed false and owns the transaction.
                Database.Rollback();
                throw new GWflServerException(23402007, 23420017, e);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }

}
