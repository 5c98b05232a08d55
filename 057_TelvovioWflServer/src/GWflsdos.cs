using System;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída je určena pro práci s tabulkou WFLSDOS (Dokladové služby)
    /// </summary>
    public class GWflsdos : GWflCommon, IGWflsdos
    {
        #region IGWflsdos Members

        /// <summary>
        /// metoda zařazuje NOVOU DOKLADOVOU SLUŽBU do číselníku
        /// požaduje nepřetržitý sled dokladových služeb
        /// Primární klíč: dor_sluzba
        /// </summary>
        /// <param name="dorSluzba">
        /// Označení dokladové služby (nově)
        /// </param>
        /// <param name="nazev">
        /// Název dokladové služby
        /// </param>
        public bool NovaDorSluzba(GString dorSluzba, GString nazev)
        {
            return this.NovaDorSluzba(dorSluzba, nazev, true);
        }
       
        /// <summary>
        /// metoda zařazuje NOVOU DOKLADOVOU SLUŽBU do číselníku
        /// požaduje nepřetržitý sled dokladových služeb
        /// Primární klíč: dor_sluzba
        /// </summary>
        /// <param name="dorSluzba">
        /// Označení dokladové služby (nově)
        /// </param>
        /// <param name="nazev">
        /// Název dokladové služby
        /// </param>
        /// <param name="newTransaction">
        /// příznak pro použití nové transakce
        /// </param>
        public bool NovaDorSluzba(GString dorSluzba, GString nazev, bool newTransaction)
        {
            // Both values are required and must not be empty. An empty name is rejected here,
            // while OpravDorSluzbu allows it.
            if (dorSluzba == null || dorSluzba.IsNullOrEmpty)
                throw new GArgumentNullException(23401901, "dorSluzba");
            if (nazev == null || nazev.IsNullOrEmpty)
                throw new GArgumentNullException(23401902, "nazev");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                new GInt16();

                // The row is inserted only if the code does not exist yet. A duplicate is silently
                // skipped and the name is not updated, but the method still returns true.
                if (this.Database.SQL.SelectCount("SELECT Count(*) FROM vas.wflsdos WHERE dor_sluzba = ? ", new IGDbType[] { dorSluzba })
                    == 0)
                {
                    // A new code always starts with k_v set to 0. The change time comes from the
                    // database clock.
                    this.Database.SQL.Execute(
                    "INSERT  vas.wflsdos (dor_sluzba, nazev, k_v, dat_zmena, zmenu_prov ) " +
                    "  VALUES( ?, ?, 0, " + this.Database.DBConst.Sysdate + ", ? ) ",
                    new IGDbType[] { dorSluzba, nazev, this.SessionInfo.IxsZmp });
                }

                if (newTransaction)
                    this.Database.Commit();

                // Always returns true. Failures are reported only by exceptions.
                return true;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions are passed up unchanged, without a rollback.
                throw;
            }
            catch (Exception ex)
            {
                this.Database.Rollback();
                // The service code is included in the error message so the failing code can be
                // identified.
                throw new GWflServerException(23401903, 23421280, ex, dorSluzba.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda opravuje ozn. dokl. služby
        /// </summary>
        /// <param name="dorSluzba">
        /// Staré označení dokladové služby (nově)
        /// </param>
        /// <param name="nazev">
        /// Název dokladové služby
        /// </param>
        public bool OpravDorSluzbu(GString dorSluzba, GString nazev)
        {
            return this.OpravDorSluzbu(dorSluzba, nazev, true);
        } 

        /// <summary>
        /// Metoda opravuje ozn. dokl. služby
        /// </summary>
        /// <param name="dorSluzba">
        /// Staré označení dokladové služby (nově)
        /// </param>
        /// <param name="nazev">
        /// Název dokladové služby
        /// </param>
        /// <param name="newTransaction">
        /// příznak pro použití nové transakce
        /// </param>
        public bool OpravDorSluzbu(GString dorSluzba, GString nazev, bool newTransaction)
        {
            if (dorSluzba == null || dorSluzba.IsNullOrEmpty)
                throw new GArgumentNullException(23401899, "dorSluzba");
            // Only a null name is rejected, so an empty name can be saved.
            if (nazev == null || nazev.IsNull)
                throw new GArgumentNullException(23401900, "nazev");

            try
            {
                if (newTransaction)
                    this.ReinitServerContext();

                // If the code does not exist, no row is updated and the method still returns true.
                this.Database.SQL.Execute(
                    "UPDATE vas.wflsdos " +
                    " SET nazev = ?, zmenu_prov = ?, dat_zmena = " + this.Database.DBConst.Sysdate + " WHERE dor_sluzba = ? ",
                    new IGDbType[] { nazev, this.SessionInfo.IxsZmp, dorSluzba });

                if (newTransaction)
                    this.Database.Commit();

                return true;
            }
            catch (GWflServerException)
            {
                // An existing server exception is passed up without a rollback or any extra
                // wrapping.
                throw;
            }
            catch (Exception ex)
            {
                this.Database.Rollback();
                // Both the code and the new name are included in the error message.
                throw new GWflServerException(23401904, 23421281, ex,
                    dorSluzba.ToString(), nazev.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }     

        #endregion
    }
}
