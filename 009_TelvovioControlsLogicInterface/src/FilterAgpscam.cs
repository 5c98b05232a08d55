namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Agpscam, jak je jmenuji klienti (GReaderAgpscam); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterAgpscam
	{
		CisCam = 0,
		CisCamTxt,
		Aktivita
	}
}
