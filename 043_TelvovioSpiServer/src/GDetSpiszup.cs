using Telvovio.General;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Spi.Server
{
	/// <summary>
	/// business logic
	/// </summary>
	public class GDetSpiszup : GAppLogic, Telvovio.Spi.Interface.IGDetSpiszup 
	{
	}
}
