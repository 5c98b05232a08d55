/*
 * Reads and writes the vas.ginsfsp table of file formats. SeznamFormatu selects fifteen columns
 * into a typed GinsfspDataTable, using a condition that VytvorWhere builds from the filters.
 * GetExtensionsForPuid reads koncovky from the rows that match one puid. VlozitZaznam packs its
 * arguments into a one-row table and hands it to VlozitZaznamy, which inserts row by row. Each
 * database path has the same shape: ReinitServerContext, the work, Commit, then Database.Rollback
 * and rethrow on any exception, and CondDbDisconnect in finally.
 */
namespace Telvovio.Gin.Server
{
	using Telvovio.Gin.Interface;
	using static Telvovio.Gin.Interface.GGinsfspDataSet;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using System.Data;

	/// <summary>
	/// Číselník formátů souborů (vas.ginsfsp): seznam formátů podle filtrů, přípony formátu a zápis formátů.
	/// </summary>
	public class GGinsfsp :
		GAppLogic,
		IGGinsfsp
	{
		public GinsfspDataTable SeznamFormatu(params GFilter<ColGinsfsp>[] filters)
		{
			// Defaults to newTransaction true, so this read reinitialises the server context,
			// commits and disconnects on its own.
			return SeznamFormatu(true, filters);
		}

		public GinsfspDataTable SeznamFormatu(bool newTransaction, params GFilter<ColGinsfsp>[] filters)
		{
			var table = new GinsfspDataTable();
			try
			{
				if (newTransaction) ReinitServerContext();
				// The SQL text ends in WHERE and VytvorWhere supplies the condition, built with
				// the ginsfsp alias that matches the FROM clause.
				FillDataTable(table, "SELECT pronom_id, puid, nazev, verze, mimetype, koncovky, aktivita, dat_zmena, zmenu_prov, priz_arch_form, priz_migr_form, " +
					"priz_povol_nda, konv_pdf_s_pri, povol_pri_do_pdf, mimetype_arch FROM vas.ginsfsp ginsfsp WHERE ", VytvorWhere("ginsfsp", filters));
				if (newTransaction) Commit();
			}
			catch
			{
				// The rollback runs whatever the value of newTransaction is, while Commit and
				// CondDbDisconnect run only when it is true.
				Database.Rollback();
				throw;
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
			return table;
		}

		/// <summary>
		/// Přípony formátu s daným PUID (koncovky, oddělené čárkou); prázdný řetězec, když formát není.
		/// </summary>
		public GString GetExtensionsForPuid(GString puid)
		{
			// Goes through the default overload, so it runs in its own transaction. When several
			// rows match, the first one with a non-empty koncovky is returned and rows with null
			// or empty koncovky are skipped. No match gives an empty GString, not GString.Null.
			foreach (GinsfspRow row in SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, puid)))
				if (!row.koncovky.IsNullOrEmpty)
					return row.koncovky;
			return new GString(string.Empty);
		}

		public void VlozitZaznam(GInt16 pronom_id, GString puid, GString nazev, GString verze, GString mimetype, GString koncovky, GInt16 aktivita)
		{
			// The shorter overload stores GString.Null in mimetype_arch.
			VlozitZaznam(pronom_id, puid, nazev, verze, mimetype, GString.Null, koncovky, aktivita);
		}

		public void VlozitZaznam(GInt16 pronom_id, GString puid, GString nazev, GString verze, GString mimetype, GString mimetypeArch, GString koncovky, GInt16 aktivita)
		{
			// Only the eight columns set below are read back by VlozitZaznamy. The priz_ flags and
			// the other columns never reach the INSERT.
			var table = new GinsfspDataTable();
			GinsfspRow row = table.NewGinsfspRow();
			row.pronom_id = pronom_id;
			row.puid = puid;
			row.nazev = nazev;
			row.verze = verze;
			row.mimetype = mimetype;
			row.mimetype_arch = mimetypeArch;
			row.koncovky = koncovky;
			row.aktivita = aktivita;
			table.AddGinsfspRow(row);
			VlozitZaznamy(table);
		}

		/// <summary>
		/// Zapíše řádky tabulky do vas.ginsfsp v jedné transakci; datum a autor změny jsou z databáze a sezení.
		/// </summary>
		public void VlozitZaznamy(GinsfspDataTable zaznamy)
		{
			try
			{
				ReinitServerContext();
				// All rows share one transaction. An exception on any row rolls back the rows
				// already inserted by this call and rethrows it. An empty table inserts nothing
				// but still calls Commit.
				foreach (GinsfspRow row in zaznamy)
				{
					// A new builder for each row keeps each INSERT's column list and parameter
					// values separate.
					var builder = new GInsertUpdateBuilder();
					builder.Add("pronom_id", row.pronom_id);
					builder.Add("puid", row.puid);
					builder.Add("nazev", row.nazev);
					builder.Add("verze", row.verze);
					builder.Add("mimetype", row.mimetype);
					builder.Add("mimetype_arch", row.mimetype_arch);
					builder.Add("koncovky", row.koncovky);
					builder.Add("aktivita", row.aktivita);
					builder.AddDirect("dat_zmena", DBConst.Sysdate);
					builder.Add("zmenu_prov", SessionInfo.IxsZmp);
					Database.SQL.Execute("INSERT INTO vas.ginsfsp " + builder.Insert + " VALUES " + builder.Values, builder.InParams);
				}
				Commit();
			}
			catch
			{
				Database.Rollback();
				throw;
			}
			finally
			{
				CondDbDisconnect();
			}
		}
	}
}
