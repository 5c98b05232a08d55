namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcsdo, jak je jmenuji klienti (GReaderDdpcsdo); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcsdo
	{
		stav_doruc = 0,
		stav_doruc_txt,
		stav_nazev
	}
}
