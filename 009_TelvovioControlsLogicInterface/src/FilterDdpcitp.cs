namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcitp, jak je jmenuji klienti (Reader.Generated); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcitp
	{
		TypPoz = 0,
		TypPozTxt,
		KXml
	}
}
