namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Služby katalogu (GServiceCatalog) pro tento server: registrovaná služba, jinak server
	/// aktivovaný v kontextu a databázi tohoto serveru.
	/// </summary>
	public partial class GAppLogic
	{
		public T Mediate<T>(GAibRequestSecrets secrets = default(GAibRequestSecrets)) where T : class
		{
			return GServiceCatalog.Mediate<T>(this, secrets);
		}
	}
}
