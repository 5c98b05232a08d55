using System;
using System.Collections.Generic;
using System.Linq;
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
	/// Reader for the ginsspu sector list. Unlike the other code list readers, it filters in SQL
	/// and is not cached, because its columns depend on the database version and on a configuration
	/// parameter.
	/// </summary>
	public class GReaderGinsspu : GAppLogic, IGReaderGinsspu
	{
        
        /// <summary>
        /// Kostruktor readeru typu ginsspu
        /// </summary>
        public GReaderGinsspu()
        {
        }

        /// <summary>
        /// Kostruktor readeru typu ginsspu
        /// </summary>
        public GReaderGinsspu(GAppLogic parentServer) : base(parentServer)
        {
        }

        /// <summary>
        /// Načte všechny záznamy ginsspu a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGinsspuDto> GetData(GAppLogic parentServer)
        {
            // Default newTransaction = false. The caller's transaction is used.
            GReaderGinsspu reader = new GReaderGinsspu(parentServer);
            return reader.GetData(new GFilter<GReaderFilterGinsspu>[] { });
        }

        /// <summary>
        /// Načte požadované záznamy ginsspu a vrací je ve strukturách dat.
        /// </summary>
        public static List<GReaderGinsspuDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGinsspu>[] filters)
        {
            GReaderGinsspu reader = new GReaderGinsspu(parentServer);
            return reader.GetData(filters);
        }
        
         /// <summary>
        /// Načte všechny záznamy ginsspu a vrací je ve strukturách dat.
        /// </summary>
        public List<GReaderGinsspuDto> GetData()
        {
            return this.GetData(new GFilter<GReaderFilterGinsspu>[] { });
        }
        
        /// <summary>
        /// Transakční verzeče GetData.
        /// </summary>
        public List<GReaderGinsspuDto> Trans_GetData(params GFilter<GReaderFilterGinsspu>[] filters)
        {
            // These two version triples decide whether the database has the ktg_spu category
            // column and the ginckts table. Every category-related part below depends on this
            // flag.
            var iszIxsVersion = ServerContext.TestMinDbVersion(
                524, 2, 35, 
                524, 3, 24
            );
            var select = new GSelectBuilder<GReaderGinsspuDto>()
                .Add("ginsspu.ixs_spu", null, null, true)
                .Add("ginsspu.zkratka")
                .Add("ginsspu.nazev")
                .Add("ginsspu.poznamka")
                .Add("ginsspu.dat_od")
                .Add("ginsspu.dat_do")
                .Add("ginsspu.aktivita")
                .Add("ginsspu.dat_zmena")
                .Add("ginsspu.zmenu_prov");
            // Selecting these columns on an older schema would fail, so they are only added when
            // the version check passes.
            if (iszIxsVersion) {
                select.Add("ginsspu.ktg_spu")
                    .Add("ginckts.ktg_spu_txt");
            }
            // From must come before LeftJoin so that the join attaches to ginsspu.
            select.From("vas.ginsspu ginsspu");
            // A left join keeps sectors that have no category row. ktg_spu_txt is then null.
            if (iszIxsVersion) {
                select.LeftJoin("vas.ginckts ginckts", "ginsspu.ktg_spu = ginckts.ktg_spu");
            }
            // Caller filters are turned into SQL conditions here, not applied on the client.
            var whereBuilder = this.VytvorWhere<GReaderFilterGinsspu>(filters);
            // When gin_n23_adm is missing it reads as 0, so the hiding below is on by default.
            // Only the value 1 turns it off.
            if (Configuration.GetDatabaseParameter("gin_n23_adm", 0) != 1)
            {
                if (iszIxsVersion)
                {
                    // This hides sectors of category 4, except the one row with the listed
                    // ixs_spu, which stays visible. It is only added when the column exists.
                    whereBuilder.Add(new GWhere(
                        whereWithQM: "(ginsspu.ktg_spu != ? OR ixs_spu = ?)", 
                        val: new IGDbType[] {
                            new GInt16(4),
                            new GString("0000AW800019")
                        }
                    ));
                }
            }
            select
                .Where(whereBuilder)
                .OrderBy("ginsspu.zkratka,ginsspu.nazev,ginsspu.aktivita");
            // The rows come straight from the database, with no cache. A cache would return stale
            // or wrong rows when the parameter or filters change.
            return this.FillDto<GReaderGinsspuDto>(select).ToList();
        }

        List<GReaderGinsspuDto> IGReaderGinsspu.GetData(GFilter<GReaderFilterGinsspu>[] filters)
        {
            // Calls through the interface open and close their own context.
            return this.GetData(filters, true);
        }

        /// <summary>
        /// Načte požadované záznamy ginsspu, volitelně v nové transakci.
        /// </summary>
        public List<GReaderGinsspuDto> GetData(GFilter<GReaderFilterGinsspu>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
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
                // Unexpected exceptions are wrapped so callers only ever see GException.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Release the connection only when this call opened it.
                    CondDbDisconnect();
                }
            }
        }

    }
}
