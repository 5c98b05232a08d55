namespace Telvovio.Desa.Server
{
	/// <summary>
	/// Stav výstupního balíčku (DIP) nebo předaného SIP v archivu DESA.
	/// </summary>
	public enum GDipStatusEnum
	{
		Received,
		Processing,
		Accessioned,
		DIPReady,
		Error,
		Discarded
	}
}
