using System;
using System.Data;
using System.Globalization;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Database.Column; // namespace declared by no part
using System.Xml.Serialization;
using System.Linq;
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server
{		
    public class GGinscisCiselnik : GAppLogic, IGGinscisCiselnik, ELDENIAServerGenerator482
    {
		public GGinscisCiselnikResult Trans_GetData(GString ixsCis, params GFilter<FilterGinscisCiselnik>[] filters) 
		{
			if( ixsCis == null || ixsCis.IsNullOrEmpty )
				throw new GArgumentNullException(23400336);
			if( filters == null )
				throw new GArgumentNullException(23400335);
			var dataTable = new GGinscisCiselnikDataSet().Seznam;
			// Načtení jména sloupců včetně SELECTu
			GString select;
			GString sloupecKlic;
			GString sloupecHodnota;
			GString nazevCiselniku;
			GString zkratkaCiselniku;
			GString nazevSloupceKlic;
			GString nazevSloupceHodnota;
			GetSelect(ixsCis, out select, out sloupecKlic, out sloupecHodnota, out nazevCiselniku, out zkratkaCiselniku, out nazevSloupceKlic, out nazevSloupceHodnota);
			// Doplnění dynamických sloupců
			GGindsciDataSet.SeznamDataTable dynamicColumnsTable = GetDynamicColumns(ixsCis);
			string dynamicColumnsSelect = (string)(@"SELECT " + sloupecKlic + @" AS klic, " + sloupecHodnota + @" AS hodnota " + GetDynamicColumnsSelect(dynamicColumnsTable));
			// Úprava příkazu a filtrů
			var whereSql = select.Value.Replace('\r', ' ').Replace('\n', ' ').Trim();
			// Replace keyword where
			int whereSearchStart = 0;
			while (true) 
			{
				int whereIndex = whereSql.IndexOf("where", whereSearchStart, StringComparison.OrdinalIgnoreCase);
				if (whereIndex < 0)
					break;
				whereSql = whereSql.Substring(0, whereIndex) + "WHERE" + whereSql.Substring(whereIndex + 5);
				whereSearchStart = whereIndex + 5;
			}
			// Nalezení konce sql (použito pro ORDER BY, GROUP BY, UNION).
			var orderByIndex = whereSql.IndexOf("ORDER BY", StringComparison.OrdinalIgnoreCase);
			if (orderByIndex < 0)
				orderByIndex = whereSql.IndexOf("GROUP BY", StringComparison.OrdinalIgnoreCase);
			if (orderByIndex < 0)
				orderByIndex = whereSql.IndexOf("UNION", StringComparison.OrdinalIgnoreCase);
			string orderBySql;
			if (orderByIndex >= 0)
			{
				orderBySql = whereSql.Substring(orderByIndex);
				whereSql = whereSql.Substring(0, orderByIndex).TrimEnd();
			}
			else
				orderBySql = string.Empty;
			// Doplnění "where" klauzule do sql
			var fromIndex = whereSql.LastIndexOf("FROM", StringComparison.OrdinalIgnoreCase);
			string fromSql = fromIndex > 0 ? whereSql.Substring(fromIndex) : whereSql;
			if (fromSql.Contains("WHERE", StringComparison.OrdinalIgnoreCase))
				whereSql += " AND ";
			else
				whereSql += " WHERE ";
			// sql
			var sqlText = dynamicColumnsSelect + whereSql;
			// filtry
			var usrWhere = VytvorFiltry(filters, sloupecKlic, sloupecHodnota);
			sqlText = Sql.CorrectSqlSelect(sqlText + usrWhere.Where, true);
			FillDataTable(dataTable, sqlText, new GWhereBuilder(), orderBySql);
			// Odstranění trailing whitespaces ze stringových sloupců
			TrimDataTable(dataTable);
			return new GGinscisCiselnikResult() {ResultTable = dataTable, DynamicColumnsTable = dynamicColumnsTable};
		}

		/// <summary>
		/// Sestaví SELECT pro získání "dynamic" sloupců z tabulky gindsci.
		/// </summary>
		/// <param name="dynamicColumnsTable">Tabulka dynamických sloupců.</param>
		/// <returns>SELECT "COL1, COL2, ..."</returns>
		private string GetDynamicColumnsSelect(GGindsciDataSet.SeznamDataTable dynamicColumnsTable) 
		{
			if (dynamicColumnsTable is null)
				return String.Empty;
			var sb = new StringBuilder();
			foreach (GGindsciDataSet.SeznamRow labelRow in dynamicColumnsTable.Rows) 
			{
				sb.Append(", ");
				string label = HexaDecode(labelRow.sloupec.BaseValueTrimmed);
				sb.Append(String.Format("({0}) AS col_{1} ", label, labelRow.por_cislo.Value));
			}
			return sb.ToString();
		}

		private GGindsciDataSet.SeznamDataTable Trans_GetDynamicColumns(GString ixsCis) 
		{
			var dataTable = new GGindsciDataSet.SeznamDataTable();
			string sql = @"SELECT
	 ixs_cis
	, por_cislo
	, por_pk
	, sloupec
	, nazev
	, dat_typ
	, poznamka
FROM vas.gindsci gindsci
WHERE ";
			var sqlWhere = new GWhereBuilder();
			sqlWhere.Add(new GWhere("ixs_cis = ?", ixsCis));
			FillDataTable(dataTable, sql, sqlWhere, " ORDER BY por_cislo");
			return dataTable;
		}

		public void Trans_GetSelect(GString ixsCis, out GString select, out GString sloupecKlic, out GString sloupecHodnota, out GString nazevCiselniku, out GString zkratkaCiselniku, out GString nazevSloupceKlic, out GString nazevSloupceHodnota) 
		{
			sloupecHodnota = new GString((ushort)254, true);
			sloupecKlic = new GString((ushort)254, true);
			nazevSloupceHodnota = new GString((ushort)254, true);
			nazevCiselniku = new GString((ushort)50, true);
			zkratkaCiselniku = new GString((ushort)16, true);
			nazevSloupceKlic = new GString((ushort)254, true);
			select = new GString((ushort)254, true);
			try
			{
				// kontrola existence číselníku v číselníku
				if (!Database.SQL.SelectImmediate(
					@"SELECT
						 ginscis.sloupec1
						, ginscis.sloupec2
						, ginscis.nazev
						, ginscis.zkratka
						, ginscis.nazev1
						, ginscis.nazev2 
					FROM vas.ginscis ginscis 
					WHERE ginscis.ixs_cis = ? ",
					new[] { ixsCis },
					sloupecKlic,
					sloupecHodnota,
					nazevCiselniku,
					zkratkaCiselniku,
					nazevSloupceKlic,
					nazevSloupceHodnota))
				{
					throw new GControlsLogicServerException(23400337, 23400012);
				}
				// Načtení gindcis(sql_prik)
				var tableGindcis = new DataTable();
				Database.SQL.FillDataTable(tableGindcis,
					@"SELECT
						 gindcis.sql_prik
						, gindcis.por_cislo 
					FROM vas.gindcis gindcis 
					WHERE gindcis.ixs_cis = ? 
					ORDER BY por_cislo",
					ixsCis);
				if (tableGindcis.Rows.Count == 0)
				{
					throw new GControlsLogicServerException(23400339, 23400012);
				}
				string sl = String.Empty;
				foreach (DataRow row in tableGindcis.Rows)
				{
					sl += GString.Parse(row["sql_prik"]).BaseValueTrimmed;
				}
				select = new GString(HexaDecode(sl));
				sloupecKlic = new GString(HexaDecode(sloupecKlic.BaseValueTrimmed));
				sloupecHodnota = new GString(HexaDecode(sloupecHodnota.BaseValueTrimmed));
				nazevCiselniku = nazevCiselniku.Trimmed;
				zkratkaCiselniku = zkratkaCiselniku.Trimmed;
				nazevSloupceKlic = nazevSloupceKlic.Trimmed;
				nazevSloupceHodnota = nazevSloupceHodnota.Trimmed;
			}
			catch (Exception ex) 
			{
				throw new GControlsLogicServerException(23400338, 23400011, ex);
			}
		}
		private string HexaDecode(string coded) 
		{
			string value = String.Empty;
			for (int iChar = 0; iChar < coded.Length; iChar += 2)
			{
				short sh = short.Parse(coded.Substring(iChar, 2), NumberStyles.HexNumber);
				value += ((char)sh).ToString();
			}
			return value;
		}
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinscisCiselnik>[] filters, GString sloupecKlic, GString sloupecHodnota) 
		{
			var sqlWhere = new GWhereBuilder();
			foreach( var filter in filters )
			{
				var where = new GWhere(filter);
				FilterGinscisCiselnik ff = (FilterGinscisCiselnik) filter.FilterId;
				switch (ff) 
				{
				case FilterGinscisCiselnik.klic:
					where.Column = sloupecKlic.BaseValueTrimmed;
					break;
				case FilterGinscisCiselnik.hodnota:
					where.Column = sloupecHodnota.BaseValueTrimmed;
					break;
				}
				sqlWhere.Add(where);
			}
			return sqlWhere;
		}

		#region IGGinscisCiselnik Members
		/// <summary>
		/// Načtení nazdobených dat pro DTO.
		/// </summary>
		/// <param name="ixsCis">Identifikační klíč.</param>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <returns>Výsledek v podobě DTO</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		GGinscisCiselnikResult IGGinscisCiselnik.GetData(GString ixsCis, GFilter<FilterGinscisCiselnik>[] filters) 
		{
			return GetData(ixsCis, filters, true);
		}
		/// <summary>
		/// Načtení nazdobených dat pro DTO.
		/// </summary>
		/// <param name="ixsCis">Identifikační klíč.</param>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		/// <returns>Výsledek v podobě DTO</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GGinscisCiselnikResult GetData(GString ixsCis, GFilter<FilterGinscisCiselnik>[] filters, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
				return Trans_GetData(ixsCis, filters);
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
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}
		/// <summary>
		/// Načtení metadatas a pomocných sloupců pro zobrazení editoru.
		/// </summary>
		/// <param name="ixsCis">Identifikační klíč.</param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		/// <returns>Výsledek v podobě DataTable</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public GGindsciDataSet.SeznamDataTable GetDynamicColumns(GString ixsCis, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
				return Trans_GetDynamicColumns(ixsCis);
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
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}
		/// <summary>
		/// Získání SELECTu a sloupců z číselníku.
		/// </summary>
		/// <param name="ixsCis">Identifikační klíč číselníku</param>
		/// <param name="select">SELECT</param>
		/// <param name="sloupecKlic">Název sloupce s klíčem</param>
		/// <param name="sloupecHodnota">Název sloupce s hodntou</param>
		/// <param name="nazevCiselniku">Název číselniku</param>
		/// <param name="zkratkaCiselniku">Zkratka číselniku</param>
		/// <param name="nazevSloupceKlic">Název sloupce s klíčem</param>
		/// <param name="nazevSloupceHodnota">Název sloupce s hodntou</param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
		public void GetSelect(GString ixsCis, out GString select, out GString sloupecKlic, out GString sloupecHodnota, out GString nazevCiselniku, out GString zkratkaCiselniku, out GString nazevSloupceKlic, out GString nazevSloupceHodnota, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
				Trans_GetSelect(ixsCis, out select, out sloupecKlic, out sloupecHodnota, out nazevCiselniku, out zkratkaCiselniku, out nazevSloupceKlic, out nazevSloupceHodnota);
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
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}
		#endregion
	}
}
