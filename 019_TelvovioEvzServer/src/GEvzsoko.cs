/*
 * Serves the vas.evzsoko code list through IGEvzsoko: ixs_oko, nazev, zkratka, poznamka, jmeno,
 * prijmeni, dat_od and dat_do. The class derives from GAppLogic directly. Trans_GetData runs one
 * fixed query that keeps rows with aktivita = 100, ordered by nazev, and fills the DTOs through
 * FillDto. GetData wraps it with context handling and error translation.
 */
using Telvovio.Evz.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Support; // namespace declared by no part
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Telvovio.Gin.Interface;
//using Telvovio.General.AppSettings; // namespace declared by no part
using Telvovio.Ele.Interface;
//using Telvovio.Ssl.Interface; // namespace declared by no part

using Telvovio.Support.Database;
using Telvovio.Evz.Server;
using Telvovio.Wfl.Interface;
using System.Data;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Číselník Svázanosti Osoba <> Referenční skupiny
    /// </summary>
    public class GEvzsoko : GAppLogic, IGEvzsoko
    {
        public List<GEvzsokoDto> Trans_GetData(params GFilter<FilterEvzsoko>[] filters)
        {
            // The WHERE and ORDER BY are written into the constant SQL, so FillDto gets no where
            // builder and no separate order clause.
            string sql = $@"SELECT ixs_oko,nazev,zkratka,poznamka,jmeno,prijmeni,dat_od,dat_do FROM vas.evzsoko where aktivita = 100
                 ORDER BY nazev";

            return FillDto<GEvzsokoDto>(sql);
        }

        #region Implementace IGAppLogic
        /// <summary>
        /// The interface path passes newTransaction = true, so each external call reinitialises the
        /// context and disconnects when it is done.
        /// </summary>
        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzsoko", WriteParameters = true)]        
        List<GEvzsokoDto> IGEvzsoko.GetData(params GFilter<FilterEvzsoko>[] filters) => GetData(filters, true);
        #endregion

        #region Public
        /// <summary>
        /// Načte záznamy číselníku Svázanosti Osoba <> Referenční skupiny .
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="newTransaction"></param>
        [EldeNiaServer(NoTransaction = false, ServerRightName = "", StoredProcedure = "evz.up_evz_get_evzsoko", WriteParameters = true)]        
        public List<GEvzsokoDto> GetData(GFilter<FilterEvzsoko>[] filters, bool newTransaction = false)
        {
            try
            {
                // ReinitServerContext and CondDbDisconnect are keyed to the same flag, so a
                // context set up here is released in finally even when the query throws.
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Any non-GException failure is replaced by what GetUnexpectedException returns;
                // GException is rethrown unchanged above.
                throw this.GetUnexpectedException(e);

            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion
    }
}
