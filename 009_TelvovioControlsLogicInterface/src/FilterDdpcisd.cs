namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcisd, jak je jmenuji klienti (GReaderDdpcisd); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcisd
	{
		STAV_DOK = 0,
		STAV_DOK_TXT,
		K_XML
	}
}
