namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Cntctym, jak je jmenuji klienti (GReaderCntctym); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterCntctym
	{
		TypMasky = 0,
		TypMaskyZkr,
		TypMaskyTxt,
		Aktivita,
		KV,
		KS
	}
}
