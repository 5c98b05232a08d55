using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Pøevodní vazba externích IDs na interní ID subjektù
	/// </summary>
	public class GSpivzmp : GAppLogic
	{

        #region Externí veøejné funkce pro overridable fce z GIBaseInterface

        /// <summary>
        /// Ovìøí zda v evidenci vazby pro pøísluný externí ID a ixsSu existuje subjekt
        /// </summary>
        /// <param name="idExt">Externí ID subjektu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu subjektu</param>
        /// <param name="ixs">[Out] Aktuální interní ID subjektu v evidenci vazby</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>true=pøevodní vazba je vedena v evidenci, ixs je interní identifikátor;
        ///  false= pøevodní vazba není v evidenci vedena, lze ji ale zavést</returns>
        public bool ExistujeInterníSubjekt(GString idExt, GString ixsSu, out GString ixs, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500263, "idExt");
            // ixsSu takes part in the key and has to be present; the check order decides which
            // error code is raised when both are null.
            if (ixsSu == null)
                throw new GArgumentNullException(29500264, "ixsSu");

            // Stays empty when no row matches, which the return value turns into false.
            ixs = new GString((ushort)12);
            try
            {
                // Reinitialise only for a standalone call; otherwise the caller's open transaction
                // is used.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivzmp.ixs_zmp " +
                        "FROM vas.spivzmp spivzmp " +
                       "WHERE spivzmp.id_ext = ? " +
                         "AND spivzmp.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu }, new IGDbType[] { ixs });
                // The mapping counts as present only when the stored internal subject ID is
                // non-empty.
                return !ixs.IsNullOrEmpty;
            }
            catch (Exception e)
            {
                // Database and context failures are wrapped with the external ID for the message.
                throw new GWflServerException(29500265,
                    29550081, e, idExt);

            }
            finally
            {
                // Runs whether the lookup succeeded or threw.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá externí ID subjektu pro zadaný interní ID subjektu
        /// </summary>
        /// <param name="ixs">Interní ID subjektu, pro který je vyhledáván externí identifikátor</param>
        /// <param name="ixsSu">[Out] Kód informaèního systému, pøes který je subjekt vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID subjektu</returns>
        public GString InterniIdNaExterniId(GString ixs, out GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (ixs == null)
                throw new GArgumentNullException(29500266, "ixs");


            // Set before the try block so the out parameter is assigned even when the query
            // throws.
            ixsSu = "";
            // Unlike the fixed-length buffers elsewhere, this starts as an empty string and stays
            // empty when no row matches.
            GString idExt = new GString("");
            try
            {
                // The lookup keys only on the internal subject ID, so a subject bound through
                // several system codes gives whichever single row the query returns.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivzmp.id_ext, spivzmp.ixs_su " +
                        "FROM vas.spivzmp spivzmp " +
                       "WHERE spivzmp.ixs_zmp = ? ",
                       new IGDbType[] { ixs },
                       new IGDbType[] { idExt, ixsSu });
                // An empty result means the subject has no external mapping.
                return idExt;
            }
            catch (Exception e)
            {
                // The wrapped exception carries only the internal ID that was searched.
                throw new GWflServerException(29500267,
                   29550082, e, ixs);

            }
            finally
            {
                // Pairs with the conditional reinit above.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá interní ID subjektu pro zadaný externí ID subjektu
        /// </summary>
        /// <param name="ixsSu">Kód informaèního systému, pøes který je subjekt vázán</param>
        /// <param name="idExt">Externí ID subjektu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Interní ID subjektu</returns>
        public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500268, "idExt");

            // Returned unchanged when there is no mapping, so the caller receives an empty string
            // rather than null.
            GString ixs = new GString("");
            try
            {
                // ixsSu is not null-checked here, though it is part of the lookup key.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivzmp.ixs_zmp " +
                        "FROM vas.spivzmp spivzmp " +
                       "WHERE spivzmp.id_ext = ? " +
                         "AND spivzmp.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu }, 
                       new IGDbType[] { ixs });
                // An empty result means this external ID is not mapped within the given system
                // code.
                return ixs;
            }
            catch (Exception e)
            {
                // Both key values go into the exception to identify the failed lookup.
                throw new GWflServerException(29500269,
                    29550083, e, idExt, ixsSu);
            }
            finally
            {
                // Closes the connection opened for this call on every path.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
        /// Vytvoøí novou pevodní vazbu pro pøedaný subjekt.
        /// </summary>
        /// <param name="ixs">Interní ID subjektu, k nìjž je vytvoøena pevodní vazba</param>
        /// <param name="idExt">Externí ID subjektu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu subjektu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID</returns>
        public GString ZalozitNovouVazbu(GString ixs, GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500270, "idExt");
            // ixs is not checked before the insert.
            if (ixsSu == null)
                throw new GArgumentNullException(29500271, "ixsSu");

            // No existence check is made first; the database decides what a duplicate mapping
            // does.
            try
            {
                // This insert is not committed here, unlike the storage-location variant.
                if (newTransaction) ReinitServerContext();
                // The timestamp comes from the database and the author from the session user.
                Database.SQL.Execute(
                   "INSERT INTO vas.spivzmp(ixs_zmp, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                            " VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                   new IGDbType[] { ixs, idExt, ixsSu, SessionInfo.IxsZmp });
                // Echoes the caller's external ID.
                return idExt;
            }
            catch (Exception e)
            {
                // Insert failures are wrapped with the external ID.
                throw new GWflServerException(29500272,
                    29550084, e, idExt);
            }
            finally
            {
                // Runs on success and on failure.
                if (newTransaction) CondDbDisconnect();
            }
        }

      

		#endregion Externí veøejné funkce pro overridable fce z GIBaseInterface

	}

}
