using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Vzdálené sezení (terminálové služby), ve kterém proces běží: Windows je ohlásí proměnnými
	/// prostředí SESSIONNAME (RDP-…, ICA-…) a CLIENTNAME.
	/// </summary>
	public static class GWtsSupport
	{
		public class WtsInfo
		{
			public GInt16 PrizRemote = new GInt16(0);
			public GInt16 TypRemote = new GInt16();
			public GString LoginRemote = new GString();
			public GString CompNameRemote = new GString();
			public GString IpAdrRemote = new GString();
			public GDateTime DatLoginRemote = new GDateTime();
		}

		public static WtsInfo GetInfo()
		{
			WtsInfo info = new WtsInfo();
			string session = Environment.GetEnvironmentVariable("SESSIONNAME") ?? string.Empty;
			short typ = session.StartsWith("RDP-", StringComparison.OrdinalIgnoreCase) ? (short)1 : session.StartsWith("ICA-", StringComparison.OrdinalIgnoreCase) ? (short)2 : (short)0;
			if (typ != 0)
			{
				info.PrizRemote = new GInt16(1);
				info.TypRemote = new GInt16(typ);
				info.LoginRemote = new GString(Environment.UserDomainName + @"\" + Environment.UserName);
				info.CompNameRemote = new GString(Environment.GetEnvironmentVariable("CLIENTNAME"));
			}
			return info;
		}
	}

	/// <summary>Stav odhlášení předávaný SPG_LOGOUT12.</summary>
	public enum GiLogoutStavEnum : short
	{
		Logout = 1
	}

	/// <summary>
	/// Kdy se ruší dočasné tabulky (bity parametru Drop-temp-tables, IGConfiguration.DropTempTables).
	/// </summary>
	public enum GApplicationDropTempTables
	{
		OpenSession = 1,
		CloseSession = 2
	}
}
