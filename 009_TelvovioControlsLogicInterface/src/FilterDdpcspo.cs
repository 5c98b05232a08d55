namespace Telvovio.ControlsLogic.Interface
{
	// Filtry ciselniku Ddpcspo, jak je jmenuji klienti (GReaderDdpcspo); poradi je poradi jejich
	// atributu Filter (index sloupce filtru), clenove bez atributu nasleduji v poradi pouziti.
	public enum FilterDdpcspo
	{
		stav_por = 0
	}
}
