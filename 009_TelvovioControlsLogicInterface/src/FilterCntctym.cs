using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Cntctym, jak je jmenuji klienti (GReaderCntctym); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti; GFilter jmenuje
	// sloupec vas.cntctym, ktery cte 010 GCntctym.
	public enum FilterCntctym
	{
		[GFilter(FilterColumn = "typ_masky")] TypMasky = 0,
		[GFilter(FilterColumn = "typ_masky_zkr")] TypMaskyZkr,
		[GFilter(FilterColumn = "typ_masky_txt")] TypMaskyTxt,
		[GFilter(FilterColumn = "aktivita")] Aktivita,
		[GFilter(FilterColumn = "k_v")] KV,
		[GFilter(FilterColumn = "k_s")] KS
	}
}
