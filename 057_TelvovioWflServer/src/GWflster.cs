/*
 * Reads and updates the deadline data kept in vas.wflster for a filing identified by ixp. The read
 * method loads the stav_termin, duvod, dat_termin, ixs_fun_zadavatel and dat_zmena columns into a
 * WflsterDataSet with a parameterized select. The update method passes the new values to the
 * gspg_ssl_pid_dter1 database procedure. Both follow the pattern in which a newTransaction flag
 * decides whether ReinitServerContext runs first and CondDbDisconnect runs in finally. The
 * overloads without the flag pass true.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Wfl.Server
{
    public class GWflster : GWflCommon, IGWflster
    {
        #region Operace vracející termin
        /// <summary>
        /// Vrati dilci termin, pokud existuje
        /// </summary>
        /// <param name=ixp>Identifikator podatelny</param>
        public WflsterDataSet VratDilciTerminPokudExistuje(GString ixp)
        {
            // The public entry point always opens its own context by passing true.
            return VratDilciTerminPokudExistuje(ixp, true);
        }

        /// <summary>
        /// Vrati dilci termin, pokud existuje
        /// </summary>
        /// <param name=ixp>Identifikator podatelny</param>
        /// <param name=newTransaction>Nová tranzakce v Ginisu</param>
        private WflsterDataSet VratDilciTerminPokudExistuje(GString ixp, bool newTransaction)
        {
            #region Pøípadná kontrola parametrù
            // Rejects both a missing reference and a GString whose value is null or empty.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26230082, "ixp");
            }
            #endregion


            try
            {
                if (newTransaction) ReinitServerContext();

                WflsterDataSet dt = new WflsterDataSet();
                GWhereBuilder where = new GWhereBuilder();

                where.Add("wflster.ixp", OperatorEnum.Equals,ixp);

                // Constraint checking is turned off before the fill, because only five wflster
                // columns are selected into the dataset table.
                dt.EnforceConstraints = false;

                // The WHERE text uses the ? placeholders from WhereQM, and where.WhereValues
                // supplies ixp for them in the same order.
                FillDataTable(dt.Wflster,
                              "SELECT wflster.stav_termin" +
                                     ",wflster.duvod" +
                                     ",wflster.dat_termin" +
                                     ",wflster.ixs_fun_zadavatel" +
                                     ",wflster.dat_zmena " +
                              " FROM vas.wflster wflster " +
                              " WHERE " + where.WhereQM,
                              where.WhereValues);
   
                return dt;
            }
            catch(Exception exc)
            {
                throw new GWflServerException(26230083,
                                              26235032,
                                              exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }         
        #endregion

        public void ZpracovatDilciTermin(GString ixp, GDateTime datZmena, GDate datTermin, GString duvod, GInt16 mod)
        {
            ZpracovatDilciTermin(ixp, datZmena, datTermin, duvod, mod, true);
        }

        public void ZpracovatDilciTermin(GString ixp, GDateTime datZmena, GDate datTermin, GString duvod, GInt16 mod, bool newTransaction)
        {          
            // ixp is checked only as a reference; datTermin and duvod are not checked and may be
            // null.
            if (ixp == null || datZmena.IsNull || mod.IsNull)
            {
                throw new GArgumentNullException(26230085);
            }

            if (newTransaction) ReinitServerContext();

            // The procedure object is created before the try so that the catch blocks can read its
            // o_lok_err output after a failure.
            gspg_ssl_pid_dter1 dter = new gspg_ssl_pid_dter1(Database);

            try
            {
                // The second argument is ComMode computed from newTransaction. datTermin is cast
                // from GDate to GDateTime to match the procedure's parameter.
                dter.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datZmena, (GDateTime)datTermin, duvod, mod);
                dter.Execute();
            }
            catch (GFatalSplException exc)
            {
                // Every failure path rolls back before throwing, so no change from the procedure
                // is left in the open transaction.
                this.Database.Rollback();

                throw new GWflServerException(26230086,
                                              26235034,
                                              new Exception((string)dter.o_lok_err.Trimmed, exc),
                                              ixp.BaseValueTrimmed, exc.LongMessage);
            }
            catch (GNonFatalSplException exc)
            {
                this.Database.Rollback();

                // A non-fatal procedure error becomes a GNonFatalException with the procedure's
                // user error text, whereas a fatal one above becomes a GWflServerException. In
                // both cases the inner exception carries the trimmed o_lok_err text.
                throw new GNonFatalException(26230087, 
                                             23400000,
                                             new Exception((string)dter.o_lok_err.Trimmed, exc),
                                             exc.UserErrorText);
            }
            catch (Exception exc)
            {
                this.Database.Rollback();

                // Any other exception is also reported as non-fatal, with ixp and the original
                // message as arguments.
                throw new GNonFatalException(26230088,
                                             26235034,
                                             exc,
                                             ixp.BaseValueTrimmed, exc.Message);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }      
    }
}
