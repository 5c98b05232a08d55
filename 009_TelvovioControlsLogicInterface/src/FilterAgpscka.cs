namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Agpscka, jak je jmenuji klienti (GReaderAgpscka); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterAgpscka
	{
		cis_katastr = 0,
		cis_katastr_txt,
		aktivita
	}
}
