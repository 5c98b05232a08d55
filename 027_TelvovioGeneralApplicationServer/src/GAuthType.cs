namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Typ přihlášení externího uživatele (vas.gindexu.login_typ): 10 a 20 se ověřují heslem,
	/// od 30 poskytovatel identity.
	/// </summary>
	public enum GAuthType : short
	{
		Basic = 10,
		DataBox = 20,
		NIA = 30
	}

	/// <summary>
	/// Účel jednorázového tiketu (a_ucel_tic procedury SP_LOGIN_TIC02); 0 je běžný tiket.
	/// </summary>
	public enum GAdtSzTicketStatus : short
	{
		OneShotUnused = 1
	}
}
