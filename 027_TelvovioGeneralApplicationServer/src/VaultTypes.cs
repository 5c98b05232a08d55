namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Kinds of secured vaults. The names are those of the "Vaults" system parameter
	/// ("Config;File;WindowsCertStore", "SAB=url,login", "AzureApi=name,ixs_oap"); the database
	/// configuration (vas.ginsvau.typ_vau) maps its codes onto them.
	/// </summary>
	public enum VaultTypes
	{
		None = 0,
		Unknown = 1,
		/// <summary>An entry of the "Vaults" parameter that names no kind.</summary>
		Void = 2,
		/// <summary>The composite vault that asks the configured chain.</summary>
		GINIS = 3,
		File = 10,
		Database = 20,
		AzureApi = 30,
		SAB = 40,
		Config = 50,
		WindowsCertStore = 60,
	}
}
