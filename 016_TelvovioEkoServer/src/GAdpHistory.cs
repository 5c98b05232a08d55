/*
 * Writes audit-history rows into the vas.ekohkon table and reads them back as a filtered list or a
 * count. Create validates the input, then Trans_Commit_Create turns the table name into a numeric
 * type through mUlohyTypy and picks a description for the table and action. It then hands off to
 * add, which checks the history-permission parameter and inserts the row. List and ListCount share
 * one select from createSelectBuilder. The explicit interface methods pass newTransaction as true
 * and so manage their own server context and connection. The public overloads default to false and
 * run inside whatever context the caller already holds.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Support.Dms;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Aplikační logika pro práci s Historií Adapteru
	/// </summary>
	class GAdpHistory : GAdpAppLogic, IGAdpHistory, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Mapování ID úloh a jejich typů ( spárovat s dokumentací )
		/// </summary>
		private static readonly Dictionary<string, int> mUlohyTypy = new Dictionary<string, int>{
			// Faktury
			{"FUCVINT", 300 },
			{"FUCVOKC", 300 },
			{"FUCVOKK", 300 },
			{"FUCVMON", 300 },
			{"FUCVMS2", 300 },
			{"FUCCMO1", 300 },
			{"FUCCMPR", 300 },
			{"FUCVNUG", 300 },
			// Předkontace
			{"KDF", 70 },
			{"KOF", 80 },
			{"POU", 180 },
			{"PRE", 230 },
			{"POK", 90 },
			{"MAJ", 260 },
			{"MUD", 260 },
			{"MAT", 260 },
			{"FUC", 330 },
			{"UCT", 40 },
			{"ROZ01", 50 },
			{"ROZ02", 50 },
			{"ROZ", 50 },
			// Pokladní příjemky
			{"PCN", 630}
		};
		/// <summary>
		/// The bare name is passed to VytvorWhere and matches the "ekohkon" alias used in
		/// createSelectBuilder; tableNameDB adds the vas schema for the insert.
		/// </summary>
		private static readonly String  tableName = "ekohkon";
									    
		private static readonly String  tableNameDB = "vas." + tableName;
		


		/// <summary>
		/// Vlastní uložení záznamu do tabulky.
		/// </summary>
		/// <param name="typAg">Typ SW/ID úlohy</param>
		/// <param name="zdrojZmeny">Zdroj zmeny</param>
		/// <param name="id">Index dokladu</param>
		/// <param name="popis">Popis provedené akce</param>
		private void add(GInt16 typAg, GEAdpHistoreZdroj zdrojZmeny, GString id, GString popis)
		{
			Log.Debug("ISL:GAdpHistory.add", "Start");

			// zdrojZmeny is an enum, so only the three reference arguments can be null.
			if ((typAg == null)
				|| (id == null)
				|| (popis == null))
				throw new GArgumentNullException(30200168, 30250149);

			// An id or description that is empty after trimming is rejected before any parameter
			// read or insert.
			if ((id.Trimmed.BaseValue.Length == 0)
				|| (popis.Trimmed.BaseValue.Length == 0))
				throw new GArgumentNullException(30200169, 30250150);

			Log.Debug("ISL:GAdpHistory.Insert Argumenty:typAg={0},zdrojZmeny={1},id={2},popis={3}", typAg, zdrojZmeny, id, popis);

			// Only manual and import sources are gated by PovoleniUkladaniHistorie; other sources
			// insert unconditionally. Each AdpParams access calls AdpGlobals.Read() again.
			if ((zdrojZmeny == GEAdpHistoreZdroj.RUCNE) || (zdrojZmeny == GEAdpHistoreZdroj.IMPORT))
			{
				// If the parameter is null or blank, the row is silently skipped and no exception
				// is raised, so the caller's action still succeeds.
				if ((AdpParams.PovoleniUkladaniHistorie == null) || AdpParams.PovoleniUkladaniHistorie.IsNullOrWhiteSpace())
				{
					Log.Debug("ISL:GAdpHistory.add - nepovoleno vkladat");
					return;
				}
				else if (!AdpParams.PovoleniUkladaniHistorie.Contains((string)GString.Parse((Int16)zdrojZmeny)))
				{
					Log.Debug("ISL:GAdpHistory.add - nepovoleno vkladat");
					throw new GAccessDeniedException(30200174, 30250204);
				}
			}

			// typ_info stores the source's Int16 value, and id and popis are stored trimmed, with
			// line ends in popis encoded.
			GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
			ins.Add("typ_ag", typAg)
			   .Add("typ_info", GInt16.Parse((Int16)zdrojZmeny))
			   .Add("id", id.Trimmed)
			   .Add("popis", popis.Trimmed.EncodeEOL())
			   .AddDZ();
			ins.RunInsert(Database, tableNameDB, true);

			Log.Debug("ISL:GAdpHistory.add", "Konec");
		}

		/// <summary>
		/// Does not open, commit or roll back anything itself; Create decides that. Every failure
		/// below is an exception, so nothing is inserted unless both a type and a description are
		/// found.
		/// </summary>
		public void Trans_Commit_Create(GString tableName, GString id, GEAdpHistoriAkce akce, GString dalsiPopis, GEAdpHistoreZdroj zdrojZmeny)
		{
			Log.Debug("ISL:GAdpHistory.Insert", "Start");

			if ((tableName == null)
				|| (id == null)
				|| (dalsiPopis == null))
				throw new GArgumentNullException(30200170, 30250201);

			// At least three trimmed characters are required because the first three letters are
			// the fallback key for the type lookup.
			if ((tableName.Trimmed.BaseValue.Length < 3)
				|| (id.Trimmed.BaseValue.Length == 0))
				throw new GArgumentNullException(30200171, 30250202);

			// Získání typu ID úlohy/SW podle názvu tabulky
			string prefix = tableName.BaseValue.Substring(0, 3).ToUpper();
			// The full upper-cased name is tried first, then the three-letter prefix. Example:
			// "fucvint" hits FUCVINT = 300. "kdfskon" misses, so KDF = 70 is used. "fucstup"
			// misses, so FUC = 330 is used. "pscszpz" misses on both, because PSC is not a key,
			// and keeps 0.
			int typAg = findTypAg(tableName.Trimmed.BaseValue.ToUpper());
			if (typAg == 0)
				typAg = findTypAg(prefix);
			GString popis = "";

			// Trimmed and lower-cased so the switch below matches regardless of case or
			// surrounding spaces.
			tableName = tableName.Trimmed.BaseValue.Lower();

			// An action that a table's case does not handle leaves popis empty, and so does a
			// table with no case. Both lead to the exception further down. For example, fucstup
			// with SPECIALNI_ZMENA ends empty.
			switch ((string)tableName)
			{
				case "fucstup":
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250153);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250154);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250155);
					break;
				case "fucvtup":
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250200);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250199);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250198);
					else if (akce == GEAdpHistoriAkce.SPECIALNI_ZMENA)
						popis = GResources.GetResourceText(30250197);
					break;
				// One text is used for every action on this table.
				case "fucvktr":
					popis = GResources.GetResourceText(30250196);
					break;
				case "majspoh":
				case "matspoh":
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250195);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250193);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250194);
					break;
				case "majdpoh":
					popis = GResources.GetResourceText(30250192);
					break;
				// Header tables use literal texts for insert and update but a resource text for
				// delete; a SPECIALNI_ZMENA action leaves popis empty.
				case "kdfskon":	// Hlavičky Předkontací
				case "kofskon":
				case "pouskon":
				case "preskon":
				case "pokskon":
				case "uctskon":
				case "rozskon":
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = "Založení hlavičky předkontací";
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = "Změna hlavičky předkontací";
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250191);
					break;
				// Detail tables get one text whatever the action.
				case "kdfvkon":	// Detaily Předkontací
				case "kofvkon":
				case "pouvkon":
				case "prevkon":
				case "pokvkon":
				case "uctvkon":
				case "rozvkon":
					popis = GResources.GetResourceText(30250190);
					break;
				case "uctdkon":	// Detaily předkontací rozpočtáře - potřeba nechat UCT kvůli záloze
				case "rozdkon":
					popis = GResources.GetResourceText(30250189);
					break;
				// This group is the only predkontace-style group that also has a text for
				// SPECIALNI_ZMENA.
				case "majszpz":	// Zúčtovací položky
				case "matszpz":
				case "kdfszpz":
				case "kofszpz":
				case "pouszpz":
				case "preszpz":
				case "pokszpz":
				case "fucszpz":
				case "pscszpz":
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250188);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250187);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250186);
					else if (akce == GEAdpHistoriAkce.SPECIALNI_ZMENA)
						popis = GResources.GetResourceText(30250185);
					break;
				case "majdzpz":	// Detaily zúčtovacích položek
				case "matdzpz":
				case "kdfdzpz":
				case "kofdzpz":
				case "poudzpz":
				case "predzpz":
				case "pokdzpz":
				case "fucdzpz":
				case "pscdzpz":
					popis = GResources.GetResourceText(30250184);
					break;
				case "fucvint": // Interní doklady
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250183);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250182);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250181);
					break;
				case "fucvmon": // Mzdové doklady
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250180);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250179);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250178);
					break;
				case "fucvms2": // Doklady SPOH
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250177);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250176);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250175);
					break;
				case "fuccmo1": // Doklady nákladů
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250174);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250173);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250172);
					break;
				case "fucvokk": // Doklad obchodní korespondence - hlavička
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250171);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250170);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250169);
					break;
				case "fucvokc": // Dokument obchodní korespondence - detail
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250168);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250167);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250166);
					break;
				case "fuccmpr": // Skladové pohyby
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250165);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250164);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250163);
					break;
				case "fucvnug": // Nabídka zakázce
					if (akce == GEAdpHistoriAkce.INSERT)
						popis = GResources.GetResourceText(30250162);
					else if (akce == GEAdpHistoriAkce.UPDATE)
						popis = GResources.GetResourceText(30250161);
					else if (akce == GEAdpHistoriAkce.DELETE)
						popis = GResources.GetResourceText(30250160);
					break;
				case "fucdzsd": // Vystavení zálohové faktury - vazba na UCT
					popis = GResources.GetResourceText(30250159);
					break;
				case "fucdzsu": // Vystavení zálohové faktury - vazba na UCT
					popis = GResources.GetResourceText(30250158);
					break;
				case "pokvvkh":
					popis = GResources.GetResourceText(30250157);
					break;
			}

			// The type is checked before the description, so a table unknown to both the map and
			// the switch reports the type error.
			if (typAg == 0)
				throw new GArgumentException(30200173, 30250203);

			if (popis == "")
				throw new GArgumentNullException(30200172, 30250156);

			//L:Připojení dodatečného textu
			if (dalsiPopis.Trimmed.BaseValue.Length > 0)
				popis += (" " + dalsiPopis.Trimmed.BaseValue);

			// Every map value fits in Int16, so the cast cannot overflow.
			add(GInt16.Parse((Int16)typAg), zdrojZmeny, id, popis);

			Log.Debug("ISL:GAdpHistory.Insert", "Konec");
		}


		/// <summary>
		/// rq and rq.Filters must be non-null; each case carries its own error code and names the
		/// argument.
		/// </summary>
		private GServiceListResponse<GEkohkonDto> Trans_List(GServiceListRequest<GEkohkonFilter> rq)
		{
			if (rq == null)
				throw new GArgumentNullException(30200178, 30250206, "rq");

			if (rq.Filters == null)
				throw new GArgumentNullException(30200179, 30250206, "rq.Filters");

			// The request is passed along with the builder so the execution can use its paging and
			// ordering settings.
			return createSelectBuilder(rq).ExecuteRequest<GEkohkonDto>(this, rq);
		}

		private GInt32 Trans_ListCount(GServiceListRequest<GEkohkonFilter> rq)
		{
			if (rq == null)
				throw new GArgumentNullException(30200182, 30250206, "rq");

			if (rq.Filters == null)
				throw new GArgumentNullException(30200183, 30250206, "rq.Filters");

			// Uses the same builder as Trans_List, so the count always matches the filter of the
			// list.
			return (GInt32)createSelectBuilder(rq).ExecuteCount(this.Database);
		}



		/// <summary>
		/// Najde vhodný SW/ID
		/// </summary>
		/// <param name="tableName">Nazev tabulky</param>
		private int findTypAg(string tableName)
		{
			// 0 means "not found"; no map value is 0. The dictionary uses the default
			// case-sensitive comparer, so callers pass upper-cased keys.
			int id = 0;

			if (mUlohyTypy.ContainsKey(tableName))
				id = mUlohyTypy[tableName];

			return id;
		}

		private GSelectBuilder createSelectBuilder(GServiceListRequest<GEkohkonFilter> rq)
		{
			// The filter is built against the bare table name, which matches the "ekohkon" alias
			// given to From.
			GWhereBuilder where = VytvorWhere(tableName, rq.Filters);

			// Subselects add the readable texts for typ_ag and typ_info and the name of the user
			// who made the change. typ_info has no alias, unlike the other columns. Rows come
			// newest change first.
			return new GSelectBuilder<GEkohkonDto>()
				.Add("ekohkon.ser_cislo", "ser_cislo")
				.Add("ekohkon.typ_ag", "typ_ag")
				.Add("ekohkon.typ_info")
				.Add("ekohkon.id", "id")
				.Add("ekohkon.popis", "popis")
				.Add("ekohkon.dat_zmena", "dat_zmena")
				.Add("ekohkon.zmenu_prov", "zmenu_prov")
				.AddSubselect("typ_ag_txt", "vas.ginctag ginctag", "ginctag.typ_ag = ekohkon.typ_ag", "typ_ag_txt")
				.AddSubselect("typ_info_txt", "vas.ekochti ekochti", "ekochti.typ_info = ekohkon.typ_info", "typ_info_txt")
				.AddSubselect("nazev_rf", "vas.ginszmp zmp", "zmp.ixs_zmp = ekohkon.zmenu_prov", "nazev_rf")
				.From("vas.ekohkon", "ekohkon")
				
				.Where(where)
				
				.OrderBy(
					   new GOrderBy<GEkohkonFilter>(GEkohkonFilter.dat_zmena, OrderDirection.Descending));
		}

		/// <summary>
		/// Interface callers always get their own context and commit.
		/// </summary>
		void IGAdpHistory.Create(GString tableName, GString id, GEAdpHistoriAkce akce, GString dalsiPopis, GEAdpHistoreZdroj zdrojZmeny)
		{
			Create(tableName, id, akce, dalsiPopis, zdrojZmeny, true);
		}

		/// <summary>
		/// With newTransaction, the server context is re-initialised, committed on success and
		/// rolled back on any exception. A GException is rethrown unchanged, and anything else is
		/// wrapped by GetUnexpectedException. The connection is released in finally. AddHist passes
		/// false, so the history row commits or rolls back with the caller's work.
		/// </summary>
		public void Create(GString tableName, GString id, GEAdpHistoriAkce akce, GString dalsiPopis, GEAdpHistoreZdroj zdrojZmeny, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_Create(tableName, id, akce, dalsiPopis, zdrojZmeny);

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface callers always run the read in a fresh context.
		/// </summary>
		GServiceListResponse<GEkohkonDto> IGAdpHistory.List(GServiceListRequest<GEkohkonFilter> rq)
		{
			return List(rq, true);
		}

		/// <summary>
		/// Read-only, so there is no commit or rollback, only the re-initialisation and disconnect
		/// when newTransaction is set. Non-G exceptions are still wrapped.
		/// </summary>
		public GServiceListResponse<GEkohkonDto> List(GServiceListRequest<GEkohkonFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Like List, interface callers get their own context.
		/// </summary>
		GInt32 IGAdpHistory.ListCount(GServiceListRequest<GEkohkonFilter> rq)
		{
			return ListCount(rq, true);
		}

		/// <summary>
		/// Follows the same context and exception pattern as List.
		/// </summary>
		public GInt32 ListCount(GServiceListRequest<GEkohkonFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_ListCount(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
	}
}
