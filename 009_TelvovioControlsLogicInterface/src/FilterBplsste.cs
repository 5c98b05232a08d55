namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Bplsste, jak je jmenuji klienti (GReaderBplsste); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBplsste
	{
		IXS_STE = 0,
		AKTIVITA,
		TYP_STE,
		TYP_AG,
		c_vazba
	}
}
