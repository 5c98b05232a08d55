using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Pøevodní vazba externích IDs na interní ID spisù
	/// </summary>
	public class GSpivtsp : GAppLogic
	{

		#region Externí veøejné funkce pro overridable fce z GIBaseInterface

        /// <summary>
        /// Ovìøí zda v evidenci vazby pro pøísluný externí ID a ixsSu existuje spis
        /// </summary>
        /// <param name="idExt">Externí ID spisu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
        /// <param name="ixp">[Out] Aktuální interní ID spisu v evidenci vazby</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>true=pøevodní vazba je vedena v evidenci, IXP je interní identifikátor;
        ///  false= pøevodní vazba není v evidenci vedena, lze ji ale zavést</returns>
        public bool ExistujeTypovySpis(GString idExt, GString ixsSu, out GString ixp, bool newTransaction)
		{
			/* Kontrola vstupních parametrù */
			if (idExt == null)
				throw new GArgumentNullException(29500223, "idExt");
			// Both key values are needed for the lookup.
			if (ixsSu == null)
				throw new GArgumentNullException(29500224, "ixsSu");

			// Stays empty when there is no row, giving false.
			ixp = new GString((ushort)12);
            try
            {
                // Reinitialise only for a standalone call.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivtsp.ixp " +
                        "FROM vas.spivtsp spivtsp " +
                       "WHERE spivtsp.id_ext = ? " +
                         "AND spivtsp.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu }, 
                       new IGDbType[] { ixp });
                // An empty stored ID counts as no mapping.
                return !ixp.IsNullOrEmpty;
            }
            catch (Exception e)
            {
                // Failures are wrapped with the external ID.
                throw new GWflServerException(29500225,
                    29550081, e, idExt);
            }
            finally
            {
                // Runs on every path.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá externí ID spisu pro zadaný interní ID spisu
        /// </summary>
        /// <param name="ixp">Interní ID spisu, pro který je vyhledáván externí identifikátor</param>
        /// <param name="ixsSu">[Out] Kód informaèního systému, pøes který je spis vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID spisu</returns>
        public GString InterniIdNaExterniId(GString ixp, out GString ixsSu, bool newTransaction)
		{
			/* Kontrola vstupních parametrù */
			if (ixp == null)
				throw new GArgumentNullException(29500226, "ixp");
            

            // Assigned before the try block so the out parameter is always set.
            ixsSu = "";
            // Starts empty and stays so when there is no mapping.
            GString idExt = new GString("");
            try
            {
                // The lookup keys only on ixp.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivtsp.id_ext, spivtsp.ixs_su " +
                        "FROM vas.spivtsp spivtsp " +
                       "WHERE spivtsp.ixp = ? ",
                       new IGDbType[] { ixp },
                       new IGDbType[] { idExt, ixsSu });
                // Empty means there is no external mapping.
                return idExt;
            }
            catch (Exception e)
            {
                // The exception carries the internal ID.
                throw new GWflServerException(29500227,
                    29550082, e, ixp);
                    
            }
            finally
            {
                // Pairs with the conditional reinit.
                if (newTransaction) CondDbDisconnect();
            }
         }

        /// <summary>
        /// Získá interní ID spisu pro zadaný externí ID spisu
        /// </summary>
        /// <param name="idExt">Externí ID spisu, pro který je vyhledáván interní identifikátor</param>
        /// <param name="ixsSu">Kód informaèního systému, pøes který je spis vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Interní ID spisu</returns>
        public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
		{
			/* Kontrola vstupních parametrù */
			if (idExt == null)
				throw new GArgumentNullException(29500228, "idExt");

			// Returned empty when nothing matches.
			GString ixp = new GString("");
            try
            {
                // ixsSu is not null-checked.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivtsp.ixp " +
                        "FROM vas.spivtsp spivtsp " +
                       "WHERE spivtsp.id_ext = ? " +
                         "AND spivtsp.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu }, 
                       new IGDbType[] { ixp });
                // Empty means no mapping for the pair.
                return ixp;
            }
            catch (Exception e)
            {

                // Both key values are reported.
                throw new GWflServerException(29500229,
                    29550083, e, idExt, ixsSu); 
            }
            finally
            {
                // Closes the per-call connection.
                if (newTransaction) CondDbDisconnect();
            }
           
        }

        /// <summary>
        /// Vytvoøí novou pevodní vazbu pro pøedaný spis.
        /// </summary>
        /// <param name="ixp">Interní ID spisu, k nìjž je vytvoøena pevodní vazba</param>
        /// <param name="idExt">Externí ID spisu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu spisu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID</returns>
        public GString ZalozitNovouVazbu(
            GString ixp,
            GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500230, "idExt");
            // ixp is not checked before the insert.
            if (ixsSu == null)
                throw new GArgumentNullException(29500231, "ixsSu");
            
            // No duplicate check is made first.
            try
            {
                // No Commit follows the insert here.
                if (newTransaction) ReinitServerContext();
                // The timestamp comes from the database and the author from the session.
                Database.SQL.Execute(
                      "INSERT INTO vas.spivtsp(ixp, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                           " VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                      new IGDbType[] { ixp, idExt, ixsSu, SessionInfo.IxsZmp });
                // Echoes the caller's external ID.
                return idExt;
            }
            catch (Exception e)
            {
                // Failures are wrapped with the external ID.
                throw new GWflServerException(29500232,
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
