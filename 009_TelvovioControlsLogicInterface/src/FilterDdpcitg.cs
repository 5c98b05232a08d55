namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcitg, jak je jmenuji klienti (ReaderDdpcitg.Generated); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcitg
	{
		TypGen = 0,
		TypGenTxt,
		KXml
	}
}
