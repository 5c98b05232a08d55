namespace Telvovio.ControlsLogic.Interface
{
	// Filtry IGUctdrozRsx.GetData: zadny klient ani server je nepouziva, jejich cleny kod neukazuje.
	public enum FilterUctdrozRsx
	{
	}
}
