using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Esu.Server
{
	/// <summary>
	/// The subjects' link to the register of persons (RoS, 018's IGEsuRos): only what 057's GWflvspe calls.
	/// </summary>
	public class GEsuRos : GEsuCommon
	{
		/// <summary>
		/// The date from which messages go into the register of persons: the database parameter gin_iszr_datros (name chosen;
		/// a date, not tied to any subject); not set gives a null date.
		/// </summary>
		public GDateTime GetDatAkt()
		{
			DateTime datum = Configuration.GetDatabaseParameter("gin_iszr_datros", DateTime.MinValue);
			return new GDateTime(datum, datum == DateTime.MinValue);
		}

		/// <summary>
		/// The agenda request id stored with the subject's active link to the register (vas.szrvoso, where IGEsuRos's
		/// UlozAgendaZadostId keeps it beside ico, ais and agenda), the newest; an empty string when there is none.
		/// Opens its own context.
		/// </summary>
		public GString GetAgendaZadostId(GString ixsEsu)
		{
			if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
			{
				return GString.Empty;
			}
			ReinitServerContext();
			try
			{
				DataTable tab = Database.SQL.GetDataTable("SELECT agenda_zadost_id FROM vas.szrvoso WHERE ixs_esu = ? AND aktivita = 100" +
					" ORDER BY dat_zmena DESC", ixsEsu.Trimmed);
				return tab.Rows.Count == 0 ? GString.Empty : GString.Parse(tab.Rows[0][0]);
			}
			finally
			{
				CondDbDisconnect();
			}
		}
	}
}
