using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using FilterGindpoz = Telvovio.Adm.Interface.FilterGindpoz;

namespace Telvovio.Gin.Server
{
	public partial class GGindpoz : GAppLogic, IGGindpoz
	{
		/// <summary>
		/// Zobrazit role pouze admin?
		/// </summary>
		public bool AdminAccess = false;

		/// <summary>
		/// Kriterium WHERE pro filtrování soukromých poznámek admina (pouze ve vlastním zobrazení).
		/// </summary>
		protected string IsPublicOrOwn
		{
			get
			{
				// Without admin access, a user sees only public notes (verejna = 1) or notes whose
				// ixs_fun matches their own session; admins get an always-true condition so no
				// rows are filtered out.
				if (!AdminAccess) {
					return $"(gindpoz.verejna = 1 OR gindpoz.ixs_fun = '{SessionInfo.IxsFun}')";
				}
				return "1 = 1";
			}
		}

		/// <summary>
		/// Získà kolekci filtrů [GFilter] pro danou tabulku, povinné filtry jsou sxs a typ_obj
		/// </summary>
		/// <param name="sxs"></param>
		/// <param name="typObj"></param>
		/// <param name="filters"></param>
		/// <returns></returns>
		protected GFilter<FilterGindpoz>[] GetFilters(GString sxs, GInt16 typObj, params GFilter<FilterGindpoz>[] filters)
		{
			// The sxs and typ_obj filters always come first; null entries among the extra filters
			// are dropped, so callers can pass a conditional filter as null.
			return new List<GFilter<FilterGindpoz>>
			{
				new GFilter<FilterGindpoz>(FilterGindpoz.sxs, OperatorEnum.Equals, sxs),
				new GFilter<FilterGindpoz>(FilterGindpoz.typ_obj, OperatorEnum.Equals, typObj)
			}.Concat(filters.Where(f => f != null)).ToArray();
		}

		/// <summary>
		/// Získà kolekci filtrů [GFilter] pro danou tabulku. Povinné filtry jsou sxs a typ_obj. 
		/// </summary>
		/// <param name="sxs"></param>
		/// <param name="typObj"></param>
		/// <param name="activeOnly">Platné poznámk</param>
		/// <returns></returns>
		protected GFilter<FilterGindpoz>[] GetFilters(GString sxs, GInt16 typObj, bool activeOnly)
			=> GetFilters(sxs, typObj,
				activeOnly ? new GFilter<FilterGindpoz>(FilterGindpoz.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni) : null
			);

		/// <summary>
		/// Zmìní barvu poznámky.
		/// </summary>
		/// <param name="sxs">Oznaèení sxs objektu (klíè)</param>
		/// <param name="typObj">Typ objektu (klíè)</param>
		/// <param name="porCis">Poøadové èíslo poznámky (klíè)</param>
		/// <param name="uzo">Barva poznámky</param>
		public void ChangeColor(GString sxs, GInt16 typObj, GInt16 porCis, GString uzo)
			=> Trans_ChangeColor(sxs, typObj, porCis, uzo);


		private void Trans_ChangeColor(GString sxs, GInt16 typObj, GInt16 porCis, GString uzo)
		{
			// All three key parts must be present; an empty sxs is rejected as well as a null one.
			if (sxs == null || sxs.IsNullOrEmpty || typObj == null || typObj.IsNull || porCis == null || porCis.IsNull) {
				throw new GArgumentNullException(32000014);
			}

			// Kontrola existence poznámky v GINIS
			if (AktivitaPoznamky(sxs, typObj, porCis).IsNull) {
				throw new GNonFatalException(
					32000053,
					32000013,
					Array.Empty<object>());
			}

			// Zmìna barvy poznámky:
			try {
				// Pøipravit SQL dotaz
				string sqlStatement = "UPDATE vas.gindpoz SET uzo=?,zmenu_prov=? ";
				// Pøidat podmínku, aby se zmìnila pouze pro patøièný sxs object, typ objektu a poøadové èíslo poznámky.
				sqlStatement += " WHERE sxs = ? AND typ_obj = ? AND por_cislo = ?";

				// The update itself does not apply the public-or-own condition, so any user who
				// knows the key can recolour a note.
				Database.SQL.Execute(sqlStatement, uzo, SessionInfo.IxsZmp, sxs, typObj, porCis);
				// Provedení zmìny v aktuální transakci pøipojení GINIS
				Database.Commit();
			} catch (Exception err) {
				throw new GException(
					32000016,
					32000012,
					err,
					new object[] { "GWfldpoz.ZmenitBarvuPoznamky" });
			}
		}

		private GInt16 AktivitaPoznamky(GString sxs, GInt16 typObj, GInt16 poradi)
		{
			// Pøipravit SQL dotaz
			string sqlStatement = "SELECT aktivita " +
				" FROM vas.gindpoz" +
				" WHERE sxs = ? AND typ_obj = ? AND por_cislo = ?";
			// The value stays null when the query returns no row, which is how the caller detects
			// a missing note.
			var aktivita = new GInt16(); // aktivita se ukládá do tétoto promìnné:

			// Pøipojit se k databázi a provést dotaz
			Database.SQL.SelectImmediate(
				sqlStatement,
				new IGDbType[] { sxs, typObj, poradi }, // vstupující parametry
				aktivita // parametry dotazu
			);

			return aktivita;
		}

		/// <summary>
		/// By default only active notes are returned; pass false to include deactivated ones.
		/// </summary>
		public IEnumerable<GGindpozDto> Trans_List(GString sxs, GInt16 typObj, bool activeOnly = true)
			=> Select(GetFilters(sxs, typObj, activeOnly));

		/// <summary>
		/// Returns null when no visible note has that number.
		/// </summary>
		public GGindpozDto Trans_One(GString sxs, GInt16 typObj, GInt32 porCislo)
			=> Select(GetFilters(sxs, typObj, new GFilter<FilterGindpoz>(FilterGindpoz.por_cislo, OperatorEnum.Equals, porCislo))).FirstOrDefault();

		public GInt32 Trans_LastPorCislo(GString sxs, GInt16 typObj, bool activeOnly = true)
		{
			GInt32 porCislo = new GInt32();
			// MAX only looks at notes visible to the current user, so a private note of another
			// user with a higher number is not counted.
			Database.SQL.SelectImmediate($@"
				SELECT MAX(por_cislo)
				FROM vas.gindpoz
				WHERE {IsPublicOrOwn}
					AND {VytvorWhere("gindpoz", GetFilters(sxs, typObj, activeOnly))}
				", porCislo);
			// No matching notes gives -1 instead of null, so callers can compare without a null
			// check.
			if (porCislo.IsNull) porCislo.Value = -1;
			return porCislo;
		}

		public GInt32 Trans_Add(GString sxs, GInt16 typObj, bool verejna, GString poznamka)
		{
			GInt32 porCislo = new GInt32();

			// The stored procedure assigns the new number and writes it into porCislo; the commit
			// follows so the new note persists.
			new gspg_gindpoz_add(Database) {
				a_log_por_cislo = SessionInfo.LogPorCislo,
				a_poznamka = poznamka,
				a_sxs = sxs,
				a_typ_obj = typObj,
				a_verejna = !verejna ? (GInt16)1 : (GInt16)0, // Private is public = false
				a_dat_plat_do = GDate.Parse("2999-12-31"),
				o_por_cislo = porCislo
			}.Execute();
			Database.Commit();

			return porCislo;
		}

		/// <summary>
		/// Returns the number of rows changed; 0 means the note is missing or not visible to the
		/// current user.
		/// </summary>
		public int Trans_Edit(GString sxs, GInt16 typObj, GInt32 porCislo, bool verejna, GString poznamka)
		{
			return UpdateTable("vas.gindpoz",
				new Dictionary<string, IGDbType> {
					["verejna"] = new GInt16(!verejna ? 1 : 0), // Private is public = false
					["poznamka"] = poznamka,
					["zmenu_prov"] = SessionInfo.IxsZmp,
					["dat_zmena"] = (GDateTime)DateTime.Now
				},
				GetFilters(sxs, typObj, new GFilter<FilterGindpoz>(FilterGindpoz.por_cislo, OperatorEnum.Equals, porCislo))
			);
		}

		/// <summary>
		/// Deletion is soft: the row stays and its activity is set to inactive, so Trans_List with
		/// activeOnly = false still returns it.
		/// </summary>
		public int Trans_Delete(GString sxs, GInt16 typObj, GInt32 porCislo)
		{
			return UpdateTable("vas.gindpoz",
				new Dictionary<string, IGDbType> {
					["aktivita"] = (GInt16)GGincaktEnum.Neaktivni,
					["zmenu_prov"] = SessionInfo.IxsZmp,
					["dat_zmena"] = (GDateTime)DateTime.Now
				},
				GetFilters(sxs, typObj, new GFilter<FilterGindpoz>(FilterGindpoz.por_cislo, OperatorEnum.Equals, porCislo))
			);
		}

		protected IEnumerable<GGindpozDto> Select(params GFilter<FilterGindpoz>[] filters)
		{
			// Newest notes come first, ordered by descending number.
			return FillDto<GGindpozDto>($@"
SELECT
    gindpoz.sxs
    , gindpoz.typ_obj
    , gindpoz.por_cislo
    , gindpoz.typ_ag
    , gindpoz.ixs_fun
    , (select nazev_ref from vas.ginsfun where ginsfun.ixs_fun = gindpoz.ixs_fun)  AS ixs_fun_txt
    , gindpoz.verejna
    , gindpoz.poznamka
    , gindpoz.aktivita
    , gindpoz.dat_zmena
    , gindpoz.zmenu_prov
    , (select nazev_ref from vas.ginszmp where ginszmp.ixs_zmp = gindpoz.zmenu_prov)  AS zmenu_prov_txt
    , gindpoz.tiskova
    , gindpoz.ixs_lpc
    , gindpoz.dat_plat_do
    , gindpoz.nazev
FROM vas.gindpoz
WHERE {IsPublicOrOwn} AND {VytvorWhere("gindpoz", filters)}
ORDER BY gindpoz.por_cislo DESC
");
		}

		/// <summary>
		///  Zkontroluje hodnoty na null
		/// </summary>
		/// <param name="values"></param>
		/// <exception cref="GArgumentNullException"></exception>
		protected void CheckNullDbValues(IGObject[] values)
		{
			foreach (var value in values) {
				if (value == null) {
					throw new GArgumentNullException(31400001);
				}
			}
		}

		/// <summary>
		/// Update tabulky
		/// </summary>
		/// <typeparam name="TFilterId"></typeparam>
		/// <param name="table"></param>
		/// <param name="values"></param>
		/// <param name="where"></param>
		/// <returns></returns>
		protected int UpdateTable<TFilterId>(string Table, Dictionary<string, IGDbType> values, params GFilter<TFilterId>[] where) where TFilterId : Enum
		{
			// The parameter order follows the dictionary's value order, which matches the order of
			// its keys in the SET list built next.
			var parameters = values.Values.ToArray();
			CheckNullDbValues(parameters);
			string sets = string.Join(",", values.Keys.Select(k => $"{k}=?"));
			GWhereBuilder filters = VytvorWhere(Table, where);

			// Updates use the same visibility rule as reads, so a user cannot change another
			// user's private note.
			string sql = $"UPDATE {Table} SET {sets} WHERE {IsPublicOrOwn} AND {filters}";
			int results = Database.SQL.Execute(sql, parameters);
			// Every update is committed straight away and is not held in a larger transaction.
			Database.Commit();

			return results;
		}

		/// <summary>
		/// Vloží hodnoty do tabulky
		/// </summary>
		/// <param name="table"></param>
		/// <param name="values"></param>
		protected void InsertInto(string table, Dictionary<string, IGDbType> values)
		{
			// Unlike UpdateTable, this method does not commit.
			var parameters = values.Values.ToArray();
			CheckNullDbValues(parameters);

			Database.SQL.Execute($@"
INSERT INTO {table}
(
{string.Join(",", values.Keys)}
)
VALUES ({string.Join(",", Enumerable.Repeat("?", values.Count()))})"
, parameters);
		}
	}
}
