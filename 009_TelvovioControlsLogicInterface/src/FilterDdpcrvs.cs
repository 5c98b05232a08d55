namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcrvs, jak je jmenuji klienti (GReaderDdpcrvs); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcrvs
	{
		REZ_VYP = 0,
		REZ_VYP_TXT
	}
}
