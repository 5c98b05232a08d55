namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Buccspo, jak je jmenuji klienti (GReaderBuccspo); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBuccspo
	{
		SPol = 0,
		SPolTxt,
		SPolZkr,
		KXml
	}
}
