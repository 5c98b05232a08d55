/*
 * Reads and writes the vas.spivspl table, which pairs an internal filing plan (spis_pl) with an
 * external ID (id_ext) from an external system (ixs_su). Every method follows the same pattern.
 * Argument checks run outside the try. When newTransaction is true, ReinitServerContext runs
 * before the SQL and CondDbDisconnect runs in finally, so the connection is released on both
 * success and failure. Lookups go through Database.SQL.SelectImmediate, which writes the selected
 * columns, in order, into preallocated GString outputs. The insert goes through
 * Database.SQL.Execute. Any failure inside the try is wrapped in a GWflServerException that
 * carries its own code pair and the key value.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Tabulka pro vazbu 1:1 mezi WFL spisovým plánem a spisovým plánem z externí aplikace
    ///    </summary>
    public class GSpivspl : GAppLogic
    {
        /// <summary>
        /// Zjisti, zda existuje vazba mezi externím a interním spisovym plánem
        /// </summary>
        /// <param name=idExt>Externi ID</param>
        /// <param name=ixsSu>Identifikátor externího systému</param>
        /// <param name=spisPl>Vystupní parametr: Interní spisový plán</param>
        /// <returns>True / false</returns>
        public bool ExistujeSpisovyPlan(GString idExt, GString ixsSu, out GString spisPl, bool newTransaction)
        {
            #region Kontroly parametru
            // The check compares the reference only, so a GString object that holds a null value
            // passes and reaches the query.
            if (idExt == null)
            {
                throw new GArgumentNullException(29500337, "idExt");
            }

            if (ixsSu == null)
            {
                throw new GArgumentNullException(29500339, "ixsSu");
            }
            #endregion

            // Created with 12 as its constructor argument before the try, so the out parameter is
            // assigned on every path and is then filled by the select.
            spisPl = new GString(12);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Both id_ext and ixs_su are bound as ? parameters, in the same order as the input
                // array below.
                string sql = "SELECT spivspl.spis_pl FROM vas.spivspl spivspl" +
                             " WHERE spivspl.id_ext = ?" +
                             " AND spivspl.ixs_su = ?";

                Database.SQL.SelectImmediate(sql, new GString[] { idExt, ixsSu }, new GString[] { spisPl });

                // A null or empty spis_pl gives false, so a found row with a blank plan counts as
                // no mapping.
                return !spisPl.IsNullOrEmpty;
            }
            catch (Exception exc)
            {
                // Any exception raised inside the try, database errors included, is replaced by
                // this one with idExt as its argument. The argument exceptions above are thrown
                // before the try and are not wrapped.
                throw new GWflServerException(29500340,
                                              29550081,
                                              exc,
                                              (string)idExt);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Vrátí externí ID a externí systém k internímu spisovému plánu
        /// </summary>
        /// <param name=spis_pl>Interni ID</param>
        /// <param name=ixsSu>Identifikátor externího systému</param>
        /// <param name=newTransaction>Nová tranzakce v Ginisu</param>
        public GString InterniIdNaExterniId(GString spis_pl, out GString ixsSu, bool newTransaction)
        {
            #region Kontroly parametru
            if (spis_pl == null)
            {
                throw new GArgumentNullException(29500341, "spis_pl");
            }
            #endregion

            // Both outputs are created before the try, so ixsSu is assigned on every path even
            // though only idExt is returned directly.
            ixsSu = new GString(12);
            GString idExt = new GString(12);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // This lookup runs the other way from the other methods: it searches by spis_pl
                // alone and returns both columns of the pair.
                string sql = "SELECT spivspl.id_ext, spivspl.ixs_su FROM vas.spivspl spivspl" +
                             " WHERE spivspl.spis_pl = ?";

                // The output order matches the column order: id_ext fills idExt and ixs_su fills
                // ixsSu.
                Database.SQL.SelectImmediate(sql,
                                             new GString[] { spis_pl },
                                             new GString[] { idExt, ixsSu });

                return idExt;
            }

            catch (Exception exc)
            {
                throw new GWflServerException(29500342,
                                              29550082,
                                              exc,
                                              (string)spis_pl);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Vrátí interní spisový plán k externímu ID
        /// </summary>
        /// <param name=idExt>Externi ID</param>
        /// <param name=ixsSu>Identifikátor externího systému</param>
        /// <param name=newTransaction>Nová tranzakce v Ginisu</param>
        public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
        {
            #region Kontroly parametru
            // Only idExt is checked here; ixsSu is passed to the query as given.
            if (idExt == null)
            {
                throw new GArgumentNullException(29500343, "idExt");
            }

            #endregion
            GString spisPl = new GString(12);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // This is the same query as in ExistujeSpisovyPlan, but the plan is returned as is
                // rather than tested for emptiness, so callers must check the result themselves.
                string sql = "SELECT spivspl.spis_pl FROM vas.spivspl spivspl" +
                             " WHERE spivspl.id_ext = ?" +
                             " AND spivspl.ixs_su = ?";

                Database.SQL.SelectImmediate(sql,
                                             new GString[] { idExt, ixsSu },
                                             new GString[] { spisPl });

                return spisPl;
            }

            catch (Exception exc)
            {
                // Both idExt and ixsSu go into the error, whereas the other methods pass a single
                // key.
                throw new GWflServerException(29500344,
                                              29550083,
                                              exc,
                                              (string)idExt, (string)ixsSu);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Založí novou vazbu mezi externím a interním spisovym plánem
        /// </summary>
        /// <param name=idExt>Externi ID </param>
        /// <param name=ixsSu>Identifikátor externího systému</param>
        /// <returns>Externi ID</returns>
        public GString ZalozitNovouVazbu(GString spis_pl, GString idExt, GString ixsSu, bool newTransaction)
        {
            #region Kontroly parametru
            if (idExt == null)
            {
                throw new GArgumentNullException(29500345, "idExt");
            }

            if (ixsSu == null)
            {
                throw new GArgumentNullException(29500346, "ixsSu");
            }
            #endregion

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // dat_zmena is not a parameter. The database's current-date constant from DBConst
                // is spliced into the SQL text, so the timestamp comes from the database server.
                string sql = "INSERT INTO vas.spivspl(spis_pl, id_ext, ixs_su, dat_zmena, zmenu_prov) " +
                             " VALUES (?,?,?, " +
                             Database.DBConst.Sysdate +
                             ",?)";

                // zmenu_prov is filled from SessionInfo.IxsZmp of the current session, not from a
                // caller argument.
                Database.SQL.Execute(sql, new IGDbType[] { spis_pl, idExt, ixsSu, SessionInfo.IxsZmp });

                // Returns the idExt it was given, not a value read back from the table.
                return idExt;
            }

            catch (Exception exc)
            {
                throw new GWflServerException(29500347,
                                              29550084,
                                              exc,
                                              (string)idExt);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
