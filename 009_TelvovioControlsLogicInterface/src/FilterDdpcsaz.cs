namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcsaz, jak je jmenuji klienti (GReaderDdpcsaz); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcsaz
	{
		typ_saz = 0
	}
}
