using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Pøevodní vazba externích IDs na interní ID úložišš
	/// </summary>
	public class GSpivulo : GAppLogic
	{

        #region Externí veøejné funkce pro overridable fce z GIBaseInterface

        /// <summary>
        /// Ovìøí zda v evidenci vazby pro pøísluný externí ID a aktuální IXS existuje zadané úložištì
        /// </summary>
        /// <param name="idExt">Externí ID úložištì</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu úložištì</param>
        /// <param name="ixs_ulo">[Out] Aktuální interní ID úložištì v evidenci vazby</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>true=pøevodní vazba je vedena v evidenci, ixs je interní identifikátor;
        ///  false= pøevodní vazba není v evidenci vedena, lze ji ale zavést</returns>
        public bool ExistujeElektronickyDokument(GString idExt, GString ixsSu, out GString ixs_ulo, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500253, "idExt");
            // Both key values must be present before the database is queried.
            if (ixsSu == null)
                throw new GArgumentNullException(29500254, "ixsSu");

            // Stays empty when nothing matches, so the method returns false.
            ixs_ulo = new GString((ushort)12);
            try
            {
                // Reinitialise only when a separate connection is requested.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivulo.ixs_ulo " +
                                     "FROM vas.spivulo spivulo " +
                                    "WHERE spivulo.id_ext = ? " +
                                      "AND spivulo.ixs_su = ? ",
                                    new IGDbType[] { idExt, ixsSu },
                                    new IGDbType[] { ixs_ulo });
                // An empty internal ID is treated the same as a missing mapping.
                return !ixs_ulo.IsNullOrEmpty;
            }
            catch (Exception e)
            {
                // The wrapped exception carries the external ID.
                throw new GWflServerException(29500255, 29550081, e, idExt);
            }
            finally
            {
                // Pairs with the conditional reinit.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá externí ID úložištì pro zadaný interní ID
        /// </summary>
        /// <param name="ixs_ulo">Interní ID úložištì, pro který je vyhledáván externí identifikátor</param>
        /// <param name="ixsSu">[Out] Kód informaèního systému, pøes který je dokument vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID</returns>
        public GString InterniIdNaExterniId(GString ixs_ulo, out GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (ixs_ulo == null)
                throw new GArgumentNullException(29500256, "ixs_ulo");

            // Allocated before the try block so the out parameter is always assigned, empty when
            // nothing matches.
            ixsSu = new GString((ushort)12);
            // The external ID buffer here is 12 wide, narrower than the 200 used for the file
            // mappings.
            GString idExt = new GString((ushort)12);
            try
            {
                // The lookup keys only on the internal storage ID.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivulo.id_ext, spivulo.ixs_su " +
                                     "FROM vas.spivulo spivulo " +
                                    "WHERE spivulo.ixs_ulo = ? ",
                                    new IGDbType[] { ixs_ulo },
                                    new IGDbType[] { idExt, ixsSu });
                // Empty means the storage location has no external mapping.
                return idExt;
            }
            catch (Exception e)
            {
                // The exception carries the internal ID that was searched.
                throw new GWflServerException(29500257, 29550082, e, ixs_ulo);
            }
            finally
            {
                // Runs on every path.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
       /// Získá interní ID úložištì pro zadaný externí ID úložištì
       /// </summary>
       /// <param name="idExt">Externí ID úložištì, pro který je vyhledáván interní identifikátor</param>
       /// <param name="ixsSu">Kód informaèního systému, pøes který je úložištì vázáno</param>
       /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
       /// <returns>Interní ID úložištì</returns>
        public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500258, "idExt");

            // Returned empty when no row matches.
            GString ixs = new GString((ushort)12);
            try
            {
                // ixsSu is not null-checked, though it takes part in the key.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivulo.ixs_ulo " +
                                     "FROM vas.spivulo spivulo " +
                                    "WHERE spivulo.id_ext = ? " +
                                      "AND spivulo.ixs_su = ? ",
                                    new IGDbType[] { idExt, ixsSu }, new IGDbType[] { ixs });
                // Empty means there is no mapping for this pair.
                return ixs;
            }
            catch (Exception e)
            {
                // Both key values are reported on failure.
                throw new GWflServerException(29500259, 29550083, e, idExt, ixsSu);
            }
            finally
            {
                // Closes the per-call connection.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
        /// Vytvoøí novou pevodní vazbu pro pøedané úložištì.
        /// </summary>
        ///  <param name="ixs_ulo">Interní ID úložištì, k nìmuž je vytvoøena evnì vazba</param>
        /// <param name="idExt">Externí ID úložištì.</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu úložištì</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID úložištì.</returns>
        public GString ZalozitNovouVazbu(
            GString ixs_ulo, 
            GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500352, "ixs_ulo");
            // This and the check above both test idExt, so a null ixs_ulo is never rejected here.
            if (idExt == null)
                throw new GArgumentNullException(29500260, "idExt");
            // A null system code is rejected before the database is touched.
            if (ixsSu == null)
                throw new GArgumentNullException(29500261, "ixsSu");

            // There is no duplicate check; key conflicts surface as the wrapped exception.
            try
            {
                // Only in this class does a standalone create commit explicitly before
                // disconnecting.
                if (newTransaction) ReinitServerContext();
                // The timestamp comes from the database clock and the author from the session.
                Database.SQL.Execute(
                       "INSERT INTO vas.spivulo(ixs_ulo, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                            " VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                       new IGDbType[] { ixs_ulo, idExt, ixsSu, SessionInfo.IxsZmp });
                // Commits only the transaction this method opened; when newTransaction is false,
                // the caller commits.
                if (newTransaction) Commit();
                // Returns the caller's external ID.
                return idExt;
            }
            catch (Exception e)
            {
                // The inner exception message is also passed as a message argument.
                throw new GWflServerException(29500262, 29550084, e, idExt, e.Message);
            }
            finally
            {
                // Disconnect after the commit, or after a failure with nothing committed.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zmìní externí ID vazby adresáøe
        /// </summary>
        /// <param name="ixs_ulo">Interní ID úložištì, k nìjž se mìní vazba</param>
        /// <param name="idExt">Nový externí ID úložištì.</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID úložištì.</returns>

        public GString ZmenitVazbu(
            GString ixs_ulo, 
            GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500353, "ixs_ulo");
            // As in creation, both guards test idExt; ixs_ulo is not checked.
            if (idExt == null)
                throw new GArgumentNullException(29500354, "idExt");
            // The system code is required because it is rewritten in the row.
            if (ixsSu == null)
                throw new GArgumentNullException(29500355, "ixsSu");

            // The update keys only on ixs_ulo, so every mapping row of that storage location is
            // rewritten with the new external ID and system code.
            try
            {
                // Reinitialise only for a standalone call.
                if (newTransaction) ReinitServerContext();
                GInsertUpdateBuilder kaUpdate = new GInsertUpdateBuilder();
                // The key column is also in the SET list and is set to its own value.
                kaUpdate.Add("ixs_ulo", ixs_ulo);
                kaUpdate.Add("id_ext", idExt);
                kaUpdate.Add("ixs_su", ixsSu);
                // The timestamp is added directly as an SQL expression, not as a bound parameter.
                kaUpdate.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                // Records the session user as the last one to change the row.
                kaUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);

                // The WHERE part is built separately; only the SET builder's parameters are passed
                // to Execute below.
                GWhereBuilder kaWhere = new GWhereBuilder();
                // Matches on the internal storage ID only.
                kaWhere.Add("ixs_ulo", OperatorEnum.Equals, ixs_ulo);

                // If no row matches nothing changes and no error is raised; the new ID is still
                // returned.
                Database.SQL.Execute(
                           "UPDATE vas.spivulo SET " +
                            kaUpdate.UpdateSet +
                          " WHERE " + kaWhere.Where,
                            kaUpdate.InParams);
                // Commits only when this call opened its own transaction.
                if (newTransaction) Commit();
                // Returns the new external ID.
                return idExt;
            }
            catch (Exception e)
            {
                // Failures are wrapped with the new external ID.
                throw new GWflServerException(29500356, 29550106, e, idExt);

            }
            finally
            {
                // Runs on success and on failure.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
		/// Odstranìní vazby úložištì
		/// </summary>
		/// <param name="ixs_ulo">Interní ID úložištì, k nìmuž se odstraní vazba</param>
		/// <param name="idExt">Externí ID úložištì.</param>
		/// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
		/// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
		/// <returns>Externí ID úložištì.</returns>

        public GString SmazatVazbu(GString ixs_ulo, GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500597, "idExt");
            // ixs_ulo is not checked, though it is part of the delete key.
            if (ixsSu == null)
                throw new GArgumentNullException(29500598, "ixsSu");

            // The delete needs all three values to match, so it removes at most the rows of that
            // exact mapping.
            try
            {
                // Unlike creation and change here, the delete is not committed explicitly.
                if (newTransaction) ReinitServerContext();
 
                // Deleting a mapping that does not exist is not an error.
                Database.SQL.Execute(
                            "DELETE FROM vas.spivulo WHERE ixs_ulo = ? AND id_ext = ? AND ixs_su = ?",
                            new IGDbType[] { ixs_ulo, idExt, ixsSu });
                // Returns the external ID passed in, whether or not a row was deleted.
                return idExt;
            }
            catch (Exception e)
            {
                // Both the internal and external ID are reported on failure.
                throw new GWflServerException(29500596, 29550190, e, ixs_ulo, idExt);
            }
            finally
            {
                // Closes the per-call connection.
                if (newTransaction) CondDbDisconnect();
            }

        }

      

		#endregion Externí veøejné funkce pro overridable fce z GIBaseInterface

	}

}
