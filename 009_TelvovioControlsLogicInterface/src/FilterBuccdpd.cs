namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Buccdpd, jak je jmenuji klienti (GReaderBucdpd); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterBuccdpd
	{
		S_DPB = 0,
		S_DPB_TXT,
		S_DPB_ZKR
	}
}
