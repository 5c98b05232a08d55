namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Base of the Eko servers that help and check data records (GDatovaVeta, GDatovaVetaFragment).
	/// </summary>
	public class GEkoServer : GEkoBaseAppLogic
	{
		public GEkoServer()
		{
		}
	}
}
