namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcdsl, jak je jmenuji klienti (GReaderDdpcdsl); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcdsl
	{
		druh_slv = 0,
		druh_slv_txt
	}
}
