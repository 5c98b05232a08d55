namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Agpsmca, jak je jmenuji klienti (GReaderAgpsmca); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterAgpsmca
	{
		cis_mc = 0,
		cis_mc_txt,
		aktivita
	}
}
