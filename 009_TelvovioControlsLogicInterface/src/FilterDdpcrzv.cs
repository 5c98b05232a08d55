namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcrzv, jak je jmenuji klienti (GReaderDdpcrzv); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcrzv
	{
		PrizRzv = 0,
		PrizRzvTxt
	}
}
