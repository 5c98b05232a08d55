namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Barctyk, jak je jmenuji klienti (GReaderBarctyk); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBarctyk
	{
		TypKomp = 0,
		TypKompTxt,
		KV
	}
}
