using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Pøevodní vazba externích IDs na interní ID spisù
	/// </summary>
	public class GSpivixs : GAppLogic
	{

        #region Externí veøejné funkce pro overridable fce z GIBaseInterface 

        /// <summary>
        /// Ovìøí zda v evidenci vazby pro pøísluný externí ID a ixsSu existuje spis
        /// </summary>
        /// <param name="idExt">Externí ID spisu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
        /// <param name="ixs">[Out] Aktuální interní ID spisu v evidenci vazby</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>true=pøevodní vazba je vedena v evidenci, ixs je interní identifikátor;
        ///  false= pøevodní vazba není v evidenci vedena, lze ji ale zavést</returns>
        public bool ExistujeEntita(GString idExt, GString ix, GString ixsSu, out GString ixs, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500273, "idExt");
            // Only idExt and ixsSu are checked for null; ix goes into the query unchecked and is a
            // third key column of the lookup.
            if (ixsSu == null)
                throw new GArgumentNullException(29500274, "ixsSu");

            // The out value is created before the query so that on no match the caller gets this
            // empty string and the method returns false.
            ixs = new GString((ushort)12);
            try
            {
                // With newTransaction the server context is reinitialised here, and the finally
                // block pairs it with CondDbDisconnect whether the query succeeds or throws.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivixs.ixs " +
                        "FROM vas.spivixs spivixs " +
                       "WHERE spivixs.id_ext = ? " +
                         "AND spivixs.ixs_su = ? " +
                         "AND spivixs.ix = ? ",
                       new IGDbType[] { idExt, ixsSu, ix },
                       new IGDbType[] { ixs });
                // A row found with an empty ixs counts the same as no row, so false covers both
                // cases.
                return !ixs.IsNullOrEmpty;
            }
            catch (Exception e)
            {
                // Every failure, including a failed context reinit, is wrapped in a workflow
                // exception that carries idExt.
                throw new GWflServerException(29500275,
                    29550081, e, idExt);
            }
            finally
            {
                // Runs on both the success and the exception path so a connection opened for this
                // call is closed again.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá externí ID spisu pro zadaný interní ID spisu
        /// </summary>
        /// <param name="ixs">Interní ID spisu, pro který je vyhledáván externí identifikátor</param>
        /// <param name="ixsSu">[Out] Kód informaèního systému, pøes který je spis vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID spisu</returns>
        public GString InterniIdNaExterniId(GString ixs, GString ix, out GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (ixs == null)
                throw new GArgumentNullException(29500276, "ixs");

            // Both outputs exist before the query, so when no row matches for ixs and ix the
            // caller gets empty ixsSu and idExt, not null.
            ixsSu = new GString((ushort)12);
            // Buffer for the external ID; it is sized wider than the internal-ID buffers, which
            // take 12.
            GString idExt = new GString((ushort)200);
            try
            {
                // Reinitialise only when the caller wants a separate connection; otherwise the
                // caller's current context and transaction are used.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivixs.id_ext, spivixs.ixs_su " +
                        "FROM vas.spivixs spivixs " +
                       "WHERE spivixs.ixs = ? AND spivixs.ix = ? ",
                       new IGDbType[] { ixs, ix },
                       new IGDbType[] { idExt, ixsSu });
                // An empty result means no mapping exists for this internal ID and ix pair; the
                // method does not throw in that case.
                return idExt;
            }
            catch (Exception e)
            {
                // The exception carries only ixs, not ix, so two lookups that differ only in ix
                // give the same message.
                throw new GWflServerException(29500277,
                   29550082, e, ixs);
            }
            finally
            {
                // Disconnect matches the reinit above and runs on every path.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
        /// Získá interní ID spisu pro zadaný externí ID spisu
        /// </summary>
        /// <param name="ixsSu">Kód informaèního systému, pøes který je spis vázán</param>
        /// <param name="idExt">Externí ID spisu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Interní ID spisu</returns>
        public GString GetInterniId(GString idExt, GString ix, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500278, "idExt");

            // Returned as is when nothing matches, so callers must test for empty rather than
            // null.
            GString ixs = new GString((ushort)12);
            try
            {
                // Only the lookup by idExt, ix and ixsSu runs here; ix and ixsSu are not checked
                // for null.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivixs.ixs " +
                        "FROM vas.spivixs spivixs " +
                       "WHERE spivixs.id_ext = ? " +
                         "AND spivixs.ix = ? " +
                         "AND spivixs.ixs_su = ? ",
                       new IGDbType[] { idExt, ix, ixsSu }, 
                       new IGDbType[] { ixs });
                // An empty string means no mapping for this external ID within the given system
                // code and ix.
                return ixs;
            }
            catch (Exception e)
            {
                // Both idExt and ixsSu go into the exception so the failed mapping can be
                // identified.
                throw new GWflServerException(29500279,
                   29550083, e, idExt, ixsSu);
            }
            finally
            {
                // Always paired with the conditional reinit at the start of the try block.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
        /// Vytvoøí novou pevodní vazbu pro pøedaný spis.
        /// </summary>
        /// <param name="ixs">Interní ID spisu, k nìjž je vytvoøena pevodní vazba</param>
        /// <param name="idExt">Externí ID spisu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID</returns>
        public GString ZalozitNovouVazbu(GString ixs, GString ix, GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500280, "idExt");
            // ixs and ix are not checked, so a null internal ID reaches the INSERT.
            if (ixsSu == null)
                throw new GArgumentNullException(29500281, "ixsSu");

            // The insert is not preceded by an existence check; callers are expected to call
            // ExistujeEntita first if duplicates matter.
            try
            {
                // No Commit follows the insert, so with newTransaction the write depends on what
                // CondDbDisconnect does with the open transaction.
                if (newTransaction) ReinitServerContext();
                // The change timestamp comes from the database clock and the change author from
                // the session, not from the caller.
                Database.SQL.Execute(
                       "INSERT INTO vas.spivixs(ixs, ix, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                            " VALUES (?,?,?,?, " + Database.DBConst.Sysdate + ",?)",
                       new IGDbType[] { ixs, ix, idExt, ixsSu, SessionInfo.IxsZmp });
                // Returns the external ID passed in, not a value read back from the table.
                return idExt;
            }
            catch (Exception e)
            {
                // A failed insert, for example a key conflict, is rethrown wrapped with idExt.
                throw new GWflServerException(29500282,
                    29550084, e, idExt);
            }
            finally
            {
                // Closes the connection opened for this call on every path.
                if (newTransaction) CondDbDisconnect();
            }
        }

	

		#endregion Externí veøejné funkce pro overridable fce z GIBaseInterface

	}

}
