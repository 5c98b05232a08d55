namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcktp, jak je jmenuji klienti (GReaderDdpcktp); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcktp
	{
		KtgPhl = 0,
		KtgPhlTxt,
		KXml
	}
}
