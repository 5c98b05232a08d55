using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// Representative persons of an economic subject (register vas.gindesu: ixs_esu, lic, por_zast, aktivita) — the
	/// read 057's hybrid-post dispatch (GWflHp, GWfldprj) calls. Opens its own context.
	/// </summary>
	public class GDetGindesu : GEsuCommon
	{
		/// <summary>
		/// Whether the subject has the active representative person lic/por_zast (the consignment is then addressed to it).
		/// </summary>
		public bool ExistujiZastupneOsobyKExtSubjektu(GString ixsEsu, GInt16 porZast, GString licZast)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				throw new GException(23300100, typeof(GDetGindesu).Assembly);
			}
			ReinitServerContext();
			try
			{
				return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.gindesu WHERE ixs_esu = ? AND lic = ? AND por_zast = ? AND aktivita = 100",
					ixsEsu, licZast, porZast) > 0;
			}
			finally
			{
				CondDbDisconnect();
			}
		}
	}
}
