namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Buccskp, jak je jmenuji klienti (GReaderBuccskp); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBuccskp
	{
		SKps = 0,
		SKpsTxt
	}
}
