using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvfms
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvfms")]
    public interface IGGinvfms: IGAppLogic
    {
        /// <summary>
        /// Metoda zakládá záznam
        /// </summary>
		/// <param name="pronom_id_puv">IDf ormátu původního objektu</param>                
		/// <param name="pronom_id_konc">IDf ormátu cílového objektu</param>                
		/// <param name="url_migr_sluzby_1">URL migrční služby</param>                
		/// <param name="url_migr_sluzby_2">URL migrční služby</param>                
		/// <param name="url_migr_sluzby_3">URL migrční služby</param>                
		/// <param name="url_migr_sl_alt_1">URL alternativní migrční služby</param>                
		/// <param name="url_migr_sl_alt_2">URL alternativní migrční služby</param>                
		/// <param name="url_migr_sl_alt_3">URL alternativní migrční služby</param>                
		/// <param name="proc_ztrat">Nejvyšší %&nbsp;ztrát dat</param>                
		/// <param name="proc_ztrat_alt">Nejvyšší %&nbsp;ztrát dat v alternativním režimu</param>		
		/// <param name="priz_vidim">Příznak požadavku na vidimaci normální migrace</param>
		/// <param name="priz_vidim_alt">Příznak požadavku na vidimaci alternativní migrace</param>
		/// <param name="dat_do">Datum do</param>
		/// <param name="priorita">Priorita</param>
		/// <param name="aktivita">Aktivita</param>		
		void VlozitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita);

        /// <summary>
        /// Metoda mění záznam
        /// </summary>
		/// <param name="pronom_id_puv">IDf ormátu původního objektu</param>                
		/// <param name="pronom_id_konc">IDf ormátu cílového objektu</param>                
		/// <param name="url_migr_sluzby_1">URL migrční služby</param>                
		/// <param name="url_migr_sluzby_2">URL migrční služby</param>                
		/// <param name="url_migr_sluzby_3">URL migrční služby</param>                
		/// <param name="url_migr_sl_alt_1">URL alternativní migrční služby</param>                
		/// <param name="url_migr_sl_alt_2">URL alternativní migrční služby</param>                
		/// <param name="url_migr_sl_alt_3">URL alternativní migrční služby</param>                
		/// <param name="proc_ztrat">Nejvyšší %&nbsp;ztrát dat</param>                
		/// <param name="proc_ztrat_alt">Nejvyšší %&nbsp;ztrát dat v alternativním režimu</param>		
		/// <param name="priz_vidim">Příznak požadavku na vidimaci normální migrace</param>
		/// <param name="priz_vidim_alt">Příznak požadavku na vidimaci alternativní migrace</param>
		/// <param name="dat_do">Datum do</param>
		/// <param name="priorita">Priorita</param>
		/// <param name="aktivita">Aktivita</param>		
		void ZmenitMigracniPredpis(GInt16 pronom_id_puv, GInt16 pronom_id_konc, GString url_migr_sluzby_1, GString url_migr_sluzby_2, GString url_migr_sluzby_3, GString url_migr_sl_alt_1, GString url_migr_sl_alt_2, GString url_migr_sl_alt_3, GDecimal proc_ztrat, GDecimal proc_ztrat_alt, GInt16 priz_vidim, GInt16 priz_vidim_alt, GDateTime dat_do, GInt16 priorita, GInt16 aktivita);

        /// <summary>
        /// Metoda načítá seznam přepisů
        /// </summary>
		/// <param name="filters">Parametry pro filtrování</param>                
		GGinvfmsDataSet.GinvfmsDataTable SeznamPredpisuMigraci(params GFilter<GColGinvfms>[] filters);
    }
}
