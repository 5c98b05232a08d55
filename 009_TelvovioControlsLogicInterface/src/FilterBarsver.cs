namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Barsver, jak je jmenuji klienti (GReaderBarsver); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBarsver
	{
		ico = 0,
		rok,
		komp_dec,
		verze_c,
		verze_k,
		s_nav,
		priz_sehr,
		dat_zmena,
		zmenu_prov,
		c_max,
		verze_c_num,
		popis,
		priz_prac,
		priz_xx
	}
}
