namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcatv, jak je jmenuji klienti (GReaderDdpcatv); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcatv
	{
		alg_typ = 0,
		alg_typ_txt,
		k_xml
	}
}
