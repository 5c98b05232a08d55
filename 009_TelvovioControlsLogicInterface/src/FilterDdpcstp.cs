namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcstp, jak je jmenuji klienti (ReaderDdpcstp.Generated); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcstp
	{
		StavPhl = 0,
		StavPhlTxt
	}
}
