using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Pøevodní vazba externích IDs na interní ID dokumentù
	/// </summary>
	public class GSpivsou : GAppLogic
	{

        #region Externí veøejné funkce pro overridable fce z GIBaseInterface

        /// <summary>
        /// Ovìøí zda v evidenci vazby pro pøísluný externí ID a ixsSu existuje dokument
        /// </summary>
        /// <param name="idExt">Externí ID dokumentu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu dokumentu</param>
        /// <param name="ixp">[Out] Aktuální interní ID dokumentu v evidenci vazby</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>true=pøevodní vazba je vedena v evidenci, IXP je interní identifikátor;
        ///  false= pøevodní vazba není v evidenci vedena, lze ji ale zavést</returns>
        public bool ExistujeSoucast(GString idExt, GString ixsSu, out GString ixp, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500243, "idExt");
            // Both key values are needed before the lookup.
            if (ixsSu == null)
                throw new GArgumentNullException(29500244, "ixsSu");

            // Stays empty when no row matches, giving false.
            ixp = new GString((ushort)12);
            try
            {
                // Reinitialise only when a separate connection is requested.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivsou.ixp " +
                        "FROM vas.spivsou spivsou " +
                       "WHERE spivsou.id_ext = ? " +
                         "AND spivsou.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu },
                       new IGDbType[] { ixp });
                // An empty stored ID is treated as no mapping.
                return !ixp.IsNullOrEmpty;
            }
            catch (Exception e)
            {
                // Failures are wrapped with the external ID.
                throw new GWflServerException(29500245,
                    29550081, e, idExt);

            }
            finally
            {
                // Runs on every path.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá externí ID dokumentu pro zadaný interní ID dokumentu
        /// </summary>
        /// <param name="ixp">Interní ID dokumentu, pro který je vyhledáván externí identifikátor</param>
        /// <param name="ixsSu">[Out] Kód informaèního systému, pøes který je dokument vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID dokumentu</returns>
        public GString InterniIdNaExterniId(GString ixp, out GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (ixp == null)
                throw new GArgumentNullException(29500246, "ixp");


            // Assigned before the try block so the out parameter is always set.
            ixsSu = "";
            // Starts empty and stays so when the internal ID has no mapping.
            GString idExt = new GString("");
            try
            {
                // The lookup keys only on ixp.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivsou.id_ext, spivsou.ixs_su " +
                        "FROM vas.spivsou spivsou " +
                       "WHERE spivsou.ixp = ? ",
                       new IGDbType[] { ixp },
                       new IGDbType[] { idExt, ixsSu });
                // Empty means there is no external mapping.
                return idExt;
            }
            catch (Exception e)
            {
                // The exception carries the internal ID that was searched.
                throw new GWflServerException(29500247,
                    29550082, e, ixp);

            }
            finally
            {
                // Pairs with the conditional reinit.
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá interní ID dokumentu pro zadaný externí ID dokumentu
        /// </summary>
        /// <param name="idExt">Externí ID dokumentu, pro který je vyhledáván interní identifikátor</param>
        /// <param name="ixsSu">Kód informaèního systému, pøes který je dokument vázán</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Interní ID dokumentu</returns>
        public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500248, "idExt");

            // Returned empty when nothing matches.
            GString ixp = new GString("");
            try
            {
                // ixsSu is not null-checked, though it is part of the key.
                if (newTransaction) ReinitServerContext();
                //provedení zpracování
                Database.SQL.SelectImmediate(
                       "SELECT spivsou.ixp " +
                        "FROM vas.spivsou spivsou " +
                       "WHERE spivsou.id_ext = ? " +
                         "AND spivsou.ixs_su = ? ",
                       new IGDbType[] { idExt, ixsSu }, new IGDbType[] { ixp });
                // Empty means no mapping for the pair.
                return ixp;
            }
            catch (Exception e)
            {
                // Both key values are reported.
                throw new GWflServerException(29500249,
                    29550083, e, idExt, ixsSu);

            }
            finally
            {
                // Closes the per-call connection.
                if (newTransaction) CondDbDisconnect();
            }

        }

        /// <summary>
        /// Vytvoøí novou pevodní vazbu pro pøedaný dokument.
        /// </summary>
        /// <param name="ixp">Interní ID dokumentu, k nìjž je vytvoøena pevodní vazba</param>
        /// <param name="idExt">Externí ID dokumentu</param>
        /// <param name="ixsSu">Kód informaèního systému, pro vazbu dokumentu</param>
        /// <param name="newTransaction">true= má se volat s pøipojením v nové transakci na Commit a Rollback</param>
        /// <returns>Externí ID</returns>
        public GString ZalozitNovouVazbu(
            GString ixp, 
            GString idExt, GString ixsSu, bool newTransaction)
        {
            /* Kontrola vstupních parametrù */
            if (idExt == null)
                throw new GArgumentNullException(29500250, "idExt");
            // ixp is not checked before the insert.
            if (ixsSu == null)
                throw new GArgumentNullException(29500251, "ixsSu");

            // No duplicate check is made first.
            try
            {
                // No Commit follows the insert in this class.
                if (newTransaction) ReinitServerContext();
                // The timestamp comes from the database and the author from the session.
                Database.SQL.Execute(
                       "INSERT INTO vas.spivsou(ixp, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                            " VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                       new IGDbType[] { ixp, idExt, ixsSu, SessionInfo.IxsZmp });
                // Echoes the caller's external ID.
                return idExt;
            }
            catch (Exception e)
            {
                // Insert failures are wrapped with the external ID.
                throw new GWflServerException(29500252,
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
