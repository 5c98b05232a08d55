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
	/// Reader for the gincstf code list. It returns every row of vas.gincstf ordered by text, and
	/// the caller's filters are applied in memory afterwards.
	/// </summary>
	public class GReaderGincstf : GAppLogic, IGReaderGincstf
	{
        
        /// <summary>
        /// Kostruktor readeru typu gincstf
        /// </summary>
        public GReaderGincstf()
        {
        }

        /// <summary>
        /// Kostruktor readeru typu gincstf
        /// </summary>
        public GReaderGincstf(GAppLogic parentServer) : base(parentServer)
        {
        }

        /// <summary>
        /// Načte všechny záznamy gincstf a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGincstfDto> GetData(GAppLogic parentServer)
        {
            // The reader is built on the parent server's context. This overload passes no filters
            // and uses the default newTransaction = false, so it runs inside the caller's
            // transaction.
            GReaderGincstf reader = new GReaderGincstf(parentServer);
            return reader.GetData(new GFilter<GReaderFilterGincstf>[] { });
        }

        /// <summary>
        /// Načte požadované záznamy gincstf a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGincstfDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGincstf>[] filters)
        {
            GReaderGincstf reader = new GReaderGincstf(parentServer);
            return reader.GetData(filters);
        }
        
         /// <summary>
        /// Načte všechny záznamy gincstf a vrací je ve strukturách dat.
        /// </summary>
        public List<GReaderGincstfDto> GetData()
        {
            // An empty filter array means ApplyClientFilter has nothing to drop, so all cached
            // rows come back.
            return this.GetData(new GFilter<GReaderFilterGincstf>[] { });
        }
        
        /// <summary>
        /// Transakční verzeče GetData.
        /// </summary>
        public List<GReaderGincstfDto> Trans_GetData(params GFilter<GReaderFilterGincstf>[] filters)
        {
            // The first column is added with the extra true flag, unlike the others. AddRsx pairs
            // the status text with its resource column, and status_fun_rsx is also selected on its
            // own.
            var select = new GSelectBuilder<GReaderGincstfDto>()
                .Add("gincstf.status_fun", null, null, true)
                .AddRsx("gincstf.status_fun_txt", "gincstf.status_fun_rsx")
                .Add("gincstf.status_fun_rsx")
                .From("vas.gincstf gincstf");
            select.OrderBy("gincstf.status_fun_txt");
            // The query result is cached under the key "gincstf". Filtering therefore cannot go
            // into the SQL, or every filter combination would need its own cache entry.
            var dtos = this.FillDtoCached<GReaderGincstfDto>("gincstf",select.ToString());
            // Filters run on the cached list, so the database is queried the same way whatever the
            // filters are.
            return this.ApplyClientFilter<GReaderFilterGincstf, GReaderGincstfDto>(dtos, filters);
        }

        List<GReaderGincstfDto> IGReaderGincstf.GetData(GFilter<GReaderFilterGincstf>[] filters)
        {
            // Calls through the interface always get their own server context and disconnect
            // afterwards.
            return this.GetData(filters, true);
        }

        /// <summary>
        /// Načte požadované záznamy gincstf, volitelně v nové transakci.
        /// </summary>
        public List<GReaderGincstfDto> GetData(GFilter<GReaderFilterGincstf>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // The context is only re-initialised when this call owns the transaction.
                    // Otherwise it shares the caller's.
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
                // Framework GExceptions are rethrown unchanged. Anything else is wrapped, so
                // callers only ever see GException.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // The connection is released only when this call opened it. Leave it alone
                    // when running inside a caller's transaction.
                    CondDbDisconnect();
                }
            }
        }

    }
}
