namespace Telvovio.ControlsLogic.Interface
{
	// Sloupce ciselniku Gincted, jak je jmenuji klienti (GReaderGincted); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum ColGincted
	{
		typ_ed = 0,
		typ_ed_txt
	}
}
