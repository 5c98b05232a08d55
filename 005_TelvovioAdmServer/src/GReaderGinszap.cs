using System;
using System.Collections.Generic;
using Telvovio;
using Telvovio.General.ApplicationServer;
//using Telvovio.Support.FormDefBasic; // namespace declared by no part
using Telvovio.General;
//using Telvovio.General.Services.ExceptionManager; // namespace declared by no part

//using Telvovio.Support.Database.Provider.Fastreports; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
//using Telvovio.General.Json; // namespace declared by no part

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Reader for the ginszap employer list. It reads through the cache and filters on the client.
	/// </summary>
	public class GReaderGinszap : GAppLogic, IGReaderGinszap
	{
        
        /// <summary>
        /// Kostruktor readeru typu ginszap
        /// </summary>
        public GReaderGinszap()
        {
        }

        /// <summary>
        /// Kostruktor readeru typu ginszap
        /// </summary>
        public GReaderGinszap(GAppLogic parentServer) : base(parentServer)
        {
        }

        /// <summary>
        /// Načte všechny záznamy ginszap a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGinszapDto> GetData(GAppLogic parentServer)
        {
            // Runs in the parent's transaction and passes no filters.
            GReaderGinszap reader = new GReaderGinszap(parentServer);
            return reader.GetData(new GFilter<GReaderFilterGinszap>[] { });
        }

        /// <summary>
        /// Načte požadované záznamy ginszap a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGinszapDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGinszap>[] filters)
        {
            GReaderGinszap reader = new GReaderGinszap(parentServer);
            return reader.GetData(filters);
        }
        
         /// <summary>
        /// Načte všechny záznamy ginszap a vrací je ve strukturách dat.
        /// </summary>
        public List<GReaderGinszapDto> GetData()
        {
            // An empty filter array returns every cached row.
            return this.GetData(new GFilter<GReaderFilterGinszap>[] { });
        }
        
        /// <summary>
        /// Transakční verzeče GetData.
        /// </summary>
        public List<GReaderGinszapDto> Trans_GetData(params GFilter<GReaderFilterGinszap>[] filters)
        {
            // The key column ixs_zap carries the extra true flag. All other columns are plain and
            // come from ginszap only, with no joins.
            var select = new GSelectBuilder<GReaderGinszapDto>()
                .Add("ginszap.ixs_zap", null, null, true)
                .Add("ginszap.ktg_zap")
                .Add("ginszap.priz_vycet")
                .Add("ginszap.nazev")
                .Add("ginszap.poznamka")
                .Add("ginszap.aktivita")
                .Add("ginszap.dat_zmena")
                .Add("ginszap.zmenu_prov")
                .From("vas.ginszap ginszap");
            // Rows are ordered by category, then name, then activity, so rows of the same category
            // stay together.
            select.OrderBy("ginszap.ktg_zap,ginszap.nazev,ginszap.aktivita");
            // Cached under the key "ginszap". The query text is fixed, so one entry serves every
            // caller.
            var dtos = this.FillDtoCached<GReaderGinszapDto>("ginszap",select.ToString());
            // Filters are applied in memory on the cached rows.
            return this.ApplyClientFilter<GReaderFilterGinszap, GReaderGinszapDto>(dtos, filters);
        }

        List<GReaderGinszapDto> IGReaderGinszap.GetData(GFilter<GReaderFilterGinszap>[] filters)
        {
            // Calls through the interface always use a fresh context of their own.
            return this.GetData(filters, true);
        }

        /// <summary>
        /// Načte požadované záznamy ginszap, volitelně v nové transakci.
        /// </summary>
        public List<GReaderGinszapDto> GetData(GFilter<GReaderFilterGinszap>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // Reset the context only when this call owns the transaction.
                    this.ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Non-framework exceptions are wrapped so callers receive only GException.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnect only a connection this call opened.
                    CondDbDisconnect();
                }
            }
        }

    }
}
