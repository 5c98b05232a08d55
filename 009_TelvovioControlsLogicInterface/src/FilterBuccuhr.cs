namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Buccuhr, jak je jmenuji klienti (GReaderBuccuhr); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBuccuhr
	{
		SUhrp = 0,
		SUhrpTxt
	}
}
