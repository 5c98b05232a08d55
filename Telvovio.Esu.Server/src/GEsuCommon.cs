using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// Base of the economic-subject (ESU) server classes: what every ESU service asks of the register vas.ginsesu.
	/// </summary>
	public class GEsuCommon : GAppLogic
	{
		private static System.Reflection.Assembly ThisAssembly
		{
			get { return typeof(GEsuCommon).Assembly; }
		}

		/// <summary>
		/// The database parameter gin_rad_esusap (empty when not set),
		/// which the lists and searches hand to vas.fn_esu_get_mistov.
		/// </summary>
		public string gin_rad_esusap
		{
			get { return Configuration.GetDatabaseParameter("gin_rad_esusap", ""); }
		}

		/// <summary>
		/// Answers whether the subject ixsEsu is in the register (any activity).
		/// </summary>
		public bool ExistEsu(GString ixsEsu, bool newTransaction)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				return false;
			}
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ginsesu WHERE ixs_esu = ?", ixsEsu) > 0;
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
