using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Část GAppLogic pro vnější svět: trezor tajemství procesu a konfigurace konektorů AIB, které
	/// server volá přes GAppLogicExternalInvoker.
	/// </summary>
	public partial class GAppLogic : IGConfigProvider
	{
		/// <summary>
		/// Trezor tajemství registrovaný v katalogu služeb (na serveru složený trezor GCompositeVault).
		/// </summary>
		protected IGSecuredVault Vault
		{
			get { return GServiceCatalog.Mediate<IGSecuredVault>(); }
		}

		/// <summary>
		/// Konfigurace konektorů AIB tohoto serveru: brána AIB z parametru databáze gin_aib_url;
		/// bez adresy běží konektor v procesu. Server s vlastní konfigurací rozhraní implementuje sám.
		/// </summary>
		public GAppLogicExternalConfiguration CreateConfig()
		{
			string url = Configuration.GetDatabaseParameter("gin_aib_url").Trim();
			return new GAppLogicExternalConfiguration
			{
				Url = url,
				AIB_Enabled = url.Length > 0
			};
		}

		/// <summary>
		/// Řádky výsledku dotazu; dotaz se provede při každém procházení výsledku.
		/// </summary>
		protected IEnumerable<TRow> LoadDataTableRows<TRow>(string select, params IGDbType[] values) where TRow : DataRow
		{
			var table = new DataTable();
			FillDataTable(table, select, values);
			foreach (TRow row in table.Rows.Cast<TRow>())
				yield return row;
		}
	}
}
