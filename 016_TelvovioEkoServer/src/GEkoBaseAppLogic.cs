using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Base of the Eko server logic: an application logic of the application server
	/// (context, database and transaction come from <see cref="GAppLogic"/>).
	/// </summary>
	public class GEkoBaseAppLogic : GAppLogic
	{
		public GEkoBaseAppLogic()
		{
		}
	}
}
