using System;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Database type of a GINIS database profile, as stored in the profile's TYP_DB value: the
	/// number (1, 3, 5; plus 50 for the Unicode variants) or one of the short names INF, ORA, MSS,
	/// INFU, ORAU, MSSU that the installer accepts. SQLite (7) names a local database file in
	/// the profile's DATABASE value.
	/// </summary>
	public enum GDbProfilParamTypDbEnum
	{
		NONE = 0,
		Informix = 1,
		Oracle = 3,
		MSQL = 5,
		SQLite = 7,
		Informix_utf8 = 51,
		Oracle_utf8 = 53,
		MSQL_utf8 = 55,

		INF = Informix,
		ORA = Oracle,
		MSS = MSQL,
		INFU = Informix_utf8,
		ORAU = Oracle_utf8,
		MSSU = MSQL_utf8
	}
}
