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
	/// Reader for the gincufu code list of levels with their activity flag. It reads through the
	/// cache and filters on the client, like the other code list readers.
	/// </summary>
	public class GReaderGincufu : GAppLogic, IGReaderGincufu
	{
        
        /// <summary>
        /// Kostruktor readeru typu gincufu
        /// </summary>
        public GReaderGincufu()
        {
        }

        /// <summary>
        /// Kostruktor readeru typu gincufu
        /// </summary>
        public GReaderGincufu(GAppLogic parentServer) : base(parentServer)
        {
        }

        /// <summary>
        /// Načte všechny záznamy gincufu a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGincufuDto> GetData(GAppLogic parentServer)
        {
            // No filters and no new transaction, so this runs in the parent's context.
            GReaderGincufu reader = new GReaderGincufu(parentServer);
            return reader.GetData(new GFilter<GReaderFilterGincufu>[] { });
        }

        /// <summary>
        /// Načte požadované záznamy gincufu a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGincufuDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGincufu>[] filters)
        {
            GReaderGincufu reader = new GReaderGincufu(parentServer);
            return reader.GetData(filters);
        }
        
         /// <summary>
        /// Načte všechny záznamy gincufu a vrací je ve strukturách dat.
        /// </summary>
        public List<GReaderGincufuDto> GetData()
        {
            // An empty filter array returns the whole cached list.
            return this.GetData(new GFilter<GReaderFilterGincufu>[] { });
        }
        
        /// <summary>
        /// Transakční verzeče GetData.
        /// </summary>
        public List<GReaderGincufuDto> Trans_GetData(params GFilter<GReaderFilterGincufu>[] filters)
        {
            // The key column uroven_fun carries the extra true flag. The text and activity columns
            // are plain.
            var select = new GSelectBuilder<GReaderGincufuDto>()
                .Add("gincufu.uroven_fun", null, null, true)
                .Add("gincufu.uroven_fun_txt")
                .Add("gincufu.aktivita")
                .From("vas.gincufu gincufu");
            // Rows are ordered by text and then by activity, so equal texts are grouped together.
            select.OrderBy("gincufu.uroven_fun_txt,gincufu.aktivita");
            // Cached under the key "gincufu". The SQL has no WHERE clause, which keeps the cache
            // entry the same for all callers.
            var dtos = this.FillDtoCached<GReaderGincufuDto>("gincufu",select.ToString());
            // Filters are evaluated in memory on the cached rows.
            return this.ApplyClientFilter<GReaderFilterGincufu, GReaderGincufuDto>(dtos, filters);
        }

        List<GReaderGincufuDto> IGReaderGincufu.GetData(GFilter<GReaderFilterGincufu>[] filters)
        {
            // Calls through the interface always run in a fresh context that this method opens and
            // closes.
            return this.GetData(filters, true);
        }

        /// <summary>
        /// Načte požadované záznamy gincufu, volitelně v nové transakci.
        /// </summary>
        public List<GReaderGincufuDto> GetData(GFilter<GReaderFilterGincufu>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // Only an owning call resets the context. A nested call keeps the caller's
                    // transaction.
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
                // Non-framework exceptions are converted, so callers only ever see GException.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Disconnect only what this call connected.
                    CondDbDisconnect();
                }
            }
        }

    }
}
