using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Reads building segments from the GINSSBU table.
    /// </summary>
    public class GGinssbu : GAppLogic, IGGinssbu
    {
        private static Assembly ThisAssembly { get { return typeof(GGinssbu).Assembly; } }

        /// <summary>
        /// Metoda vrací název segmentu budovy.
        /// </summary>
        /// <param name="budovaKod">Kód budovy</param>
        /// <param name="segmentKod">Kód segmentu budovy.</param>
        /// <returns>Název segmentu budovy</returns>
        public GString NazevSegmentuBudovy(GString budovaKod, GString segmentKod)
        {
            return NazevSegmentuBudovy(budovaKod, segmentKod, true);
        }


        /// <summary>
        /// Metoda vrací název segmentu budovy.
        /// </summary>
        /// <param name="budovaKod">Kód budovy</param>
        /// <param name="segmentKod">Kód segmentu budovy.</param>
        /// <param name="connect">Metoda s vytvořením nové transakce</param>
        /// <returns>Název segmentu budovy</returns>
        public GString NazevSegmentuBudovy(GString budovaKod, GString segmentKod, bool connect)
        {
            // Only the segment code is checked; a null building code goes on to the query as a
            // parameter.
            if (segmentKod == null || segmentKod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200227);
            }
            if (connect)
            {
                this.ReinitServerContext();
            }
            // The result buffer is sized to 50 characters, so a longer segment name would not fit
            // it.
            GString nazevSegmentuBudovy = new GString(50, true);
            try
            {
                // No matching row is treated as an error, so callers never get an empty name back
                // for an unknown building and segment pair.
                if (!Database.SQL.SelectImmediate("  SELECT segment_naz FROM vas.ginssbu ginssbu WHERE budova_kod = ? AND segment_kod = ?", new IGDbType[] { budovaKod, segmentKod }, new IGDbType[] { nazevSegmentuBudovy }))
                {
                    throw new GException(23200035, ThisAssembly);
                }
            }
            catch (Exception exc)
            {
                // This catch also wraps the not-found exception thrown just above, so callers see
                // this outer code with the inner one as its cause.
                throw new GException(23200036, ThisAssembly, exc);
            }
            finally
            {
                if (connect)
                {
                    this.CondDbDisconnect();
                }
            }
            return nazevSegmentuBudovy;
        }

        /// <summary>
        /// Metoda vrátí dataset informací obsahujících informace o segmentech budov
        /// ze zadané tabulky.
        /// </summary>
        /// <param name="filters">Filtry a jejich hodnoty pro vybrání dat</param>
        /// <returns>Dataset obsahující data pro tabulku</returns>
        public SeznamSegmentuBudovDataSet SeznamSegmentu(params GFilter<FilGinssbu>[] filters)
        {
            return this.SeznamSegmentu(true, filters);
        }

        /// <summary>
        /// Metoda vrátí dataset informací obsahujících informace o segmentech budov
        /// ze zadané tabulky.
        /// </summary>
        /// <param name="newTrans">Metoda s vytvořením nové transakce.</param>
        /// <param name="filters">Filtry a jejich hodnoty pro vybrání dat</param>
        /// <returns>Dataset obsahující data pro tabulku</returns>
        public SeznamSegmentuBudovDataSet SeznamSegmentu(bool newTrans, params GFilter<FilGinssbu>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(24580014, "filters");
            }
            try
            {
                if (newTrans)
                    this.ReinitServerContext();
                // The statement ends in WHERE and relies on the builder to add the conditions.
                string query = @"SELECT ginssbu.ico, ginssbu.budova_kod, ginssbu.segment_kod, ginssbu.segment_naz, ginssbu.patro, ginssbu.poznamka, ginssbu.ixs_esu_uziv, ginssbu.ixs_esu_spr, ginssbu.plocha, ginssbu.segment_druh, ginssbu.kod_vyu, ginssbu.aktivita, ginssbu.dat_zmena, ginssbu.zmenu_prov, ginssbu.id_kod, ginssbu.ixs_lpc FROM vas.ginssbu ginssbu WHERE ";
                GWhereBuilder wb = VytvorFiltryTabulky(filters);
                SeznamSegmentuBudovDataSet ds = new SeznamSegmentuBudovDataSet();
                this.FillDataTable(ds.Seznam, query, wb);
                return ds;
            }
            catch (Exception exc)
            {
                // Unlike the other methods here, this error is built from two numeric codes rather
                // than from this assembly.
                throw new GException(24580015, 24580006, exc);
            }
            finally
            {
                if (newTrans)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
		/// Připraví filtry pro sloupce
		/// </summary>
		/// <param name="filtry">Seznam filtrů pro připravení</param>
		/// <returns>Připravené filtry</returns>
		private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilGinssbu>[] filtry)
        {
            GWhereBuilder wb = new GWhereBuilder();
            foreach (GFilter<FilGinssbu> filtr in filtry)
            {
                GWhere wh = new GWhere(filtr);
                switch (filtr.FilterId)
                {
                    default:
                        // The filter id name is used directly as a column of the ginssbu alias, so
                        // enum members must be named after the columns.
                        wh.Column = "ginssbu." + filtr.FilterId.ToString();
                        break;
                }
                wb.Add(wh);
            }
            return wb;
        }
    }
}
