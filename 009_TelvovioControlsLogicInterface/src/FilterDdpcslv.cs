namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcslv, jak je jmenuji klienti (GReaderDdpcslv); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcslv
	{
		typ_slv = 0
	}
}
