namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Bucsden, jak je jmenuji klienti (GReaderBucsden); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBucsden
	{
		IxpDen = 0,
		Nazev,
		Ico,
		Ucs,
		Rok,
		KtgDen,
		Aktivita
	}
}
