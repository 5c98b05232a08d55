using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Filtrování v paměti nad daty z cache (číselníky): filtry klienta se vyhodnotí nad řádky
	/// tabulky nebo nad DTO tak, jak by je vyhodnotila podmínka z <see cref="GWhere"/> nad
	/// databází. Sloupec (vlastnost DTO) je FilterId filtru; hodnoty jednoho filtru s operátorem
	/// pod <see cref="OperatorEnum.FlagAndOperator"/> se spojí přes OR, ostatní přes AND, filtry
	/// navzájem přes AND. Texty se porovnávají bez koncových mezer, velikost písmen rozlišuje
	/// filtr s CaseSensitive (výchozí); prázdný vzor LIKE podmínku nedává.
	/// </summary>
	public partial class GAppLogic
	{
		private static readonly Dictionary<string, object> s_oCachedDtoLists = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		// Tabulka → jména cache, která z ní čtou (RemoveDataTableCached(tabulka) je zahodí také).
		private static readonly Dictionary<string, HashSet<string>> s_oCachedDependencies = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Nová tabulka téhož typu s řádky, které vyhovují všem filtrům (zdroj se nemění).
		/// </summary>
		protected TTable ApplyClientFilter<TFilterId, TTable>(TTable table, params GFilter<TFilterId>[] filters)
			where TTable : DataTable
		{
			TTable result = (TTable)table.Clone();
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				if (MatchesClientFilters(filters, column =>
				{
					if (!table.Columns.Contains(column))
						throw new GException(21000094, ThisAssembly, column);
					return row[column];
				}))
					result.ImportRow(row);
			}
			return result;
		}

		/// <summary>
		/// Nový seznam DTO, které vyhovují všem filtrům (zdrojový seznam se nemění).
		/// </summary>
		protected List<TDto> ApplyClientFilter<TFilterId, TDto>(IList<TDto> list, params GFilter<TFilterId>[] filters)
		{
			GDtoAccessor accessor = GDtoAccessor.Get(typeof(TDto));
			Dictionary<string, Func<object, object>> getters = new Dictionary<string, Func<object, object>>(StringComparer.OrdinalIgnoreCase);
			List<TDto> result = new List<TDto>();
			foreach (TDto dto in list)
			{
				if (MatchesClientFilters(filters, column =>
				{
					Func<object, object> get;
					if (!getters.TryGetValue(column, out get))
					{
						get = accessor.CompoundFieldGet(column);
						if (get == null)
							throw new GException(21000094, ThisAssembly, column);
						getters[column] = get;
					}
					return get(dto);
				}))
					result.Add(dto);
			}
			return result;
		}

		/// <summary>
		/// DTO ze SELECTu načtené pod jménem jednou na doménu aplikace (nejvýše rowLimit řádků);
		/// vrací se nový seznam týchž DTO, takže filtrování výsledku cache nemění.
		/// RemoveDataTableCached(jméno) zahodí i tyto seznamy.
		/// </summary>
		public List<TDto> FillDtoCached<TDto>(string name, string select, int rowLimit = int.MaxValue, params IGDbType[] values)
			where TDto : class, new()
		{
			string key = name + "\n" + typeof(TDto).FullName + "\n" + rowLimit + "\n" + select + "\n" + string.Join("\n", (values ?? new IGDbType[0]).Select(v => v == null || v.IsNull ? "" : v.ToString()));
			object cached;
			lock (s_oCachedDtoLists)
			{
				s_oCachedDtoLists.TryGetValue(key, out cached);
			}
			if (cached == null)
			{
				bool limited;
				cached = FillDto<TDto>(Database, false, select, values, out limited, 0, rowLimit);
				lock (s_oCachedDtoLists)
				{
					s_oCachedDtoLists[key] = cached;
				}
			}
			return new List<TDto>((List<TDto>)cached);
		}

		/// <summary>
		/// FillDtoCached, jejíž seznam zahodí i RemoveDataTableCached kterékoli z tabulek, z nichž SELECT čte.
		/// </summary>
		public List<TDto> FillDtoCached<TDto>(string name, string select, IGDbType[] values, int rowLimit, string[] tables)
			where TDto : class, new()
		{
			lock (s_oCachedDtoLists)
			{
				foreach (string table in tables ?? new string[0])
				{
					HashSet<string> names;
					if (!s_oCachedDependencies.TryGetValue(table, out names))
						s_oCachedDependencies[table] = names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
					names.Add(name);
				}
			}
			return FillDtoCached<TDto>(name, select, rowLimit, values);
		}

		/// <summary>První DTO SELECTu z cache (viz FillDtoCached s tabulkami); null, když nic nevrátí.</summary>
		public TDto SelectImmediateDtoCached<TDto>(string name, string select, string[] tables)
			where TDto : class, new()
		{
			return FillDtoCached<TDto>(name, select, new IGDbType[0], 1, tables).FirstOrDefault();
		}

		partial void OnRemoveCached(string name)
		{
			lock (s_oCachedDtoLists)
			{
				HashSet<string> dependents;
				if (s_oCachedDependencies.TryGetValue(name, out dependents))
				{
					s_oCachedDependencies.Remove(name);
					foreach (string dependent in dependents)
						foreach (string key in s_oCachedDtoLists.Keys.Where(k => k.StartsWith(dependent + "\n", StringComparison.OrdinalIgnoreCase)).ToList())
							s_oCachedDtoLists.Remove(key);
				}
				foreach (string key in s_oCachedDtoLists.Keys.Where(k => k.StartsWith(name + "\n", StringComparison.OrdinalIgnoreCase)).ToList())
					s_oCachedDtoLists.Remove(key);
			}
		}

		private static bool MatchesClientFilters<TFilterId>(GFilter<TFilterId>[] filters, Func<string, object> getValue)
		{
			if (filters == null)
				return true;
			foreach (GFilter<TFilterId> filter in filters)
			{
				if (filter == null || !filter.Enabled || filter.IsEmpty)
					continue;
				if (!MatchesOperatorValues(ToPlain(getValue(filter.FilterId.ToString())), filter.OperatorValueList, filter.CaseSensitive))
					return false;
			}
			return true;
		}

		private static bool MatchesOperatorValues(object cell, IEnumerable<IGOperatorValue> values, bool caseSensitive)
		{
			bool anyOr = false, hasOr = false;
			foreach (IGOperatorValue ov in values)
			{
				bool? match = MatchesValue(cell, ov.Operator, ToPlain(ov.Value), caseSensitive);
				if (match == null)
					continue;
				if (ov.Operator < OperatorEnum.FlagAndOperator)
				{
					hasOr = true;
					anyOr |= match.Value;
				}
				else if (!match.Value)
					return false;
			}
			return !hasOr || anyOr;
		}

		/// <summary>
		/// Řádky pohledu (jeho filtr a řazení) jako nová tabulka se sloupci tabulky pohledu.
		/// </summary>
		protected TTable ViewToTable<TTable>(DataView view)
			where TTable : DataTable
		{
			TTable result = (TTable)view.Table.Clone();
			foreach (DataRowView rowView in view)
				result.ImportRow(rowView.Row);
			return result;
		}

		/// <summary>
		/// Nová tabulka s řádky, které vyhovují podmínkám nad sloupci (VytvorWhere); sloupec tabulky je
		/// jméno za poslední tečkou, podmínka bez sloupce (text SQL) se v paměti vyhodnotit nedá.
		/// </summary>
		protected TTable ApplyClientFilter<TTable>(TTable table, GWhereBuilder where)
			where TTable : DataTable
		{
			TTable result = (TTable)table.Clone();
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				bool all = true;
				foreach (GWhere w in where)
				{
					if (!w.Enabled || w.IsEmpty)
						continue;
					string column = (w.Column ?? "").Substring((w.Column ?? "").LastIndexOf('.') + 1);
					if (!table.Columns.Contains(column))
						throw new GException(21000094, ThisAssembly, column);
					if (!(all = MatchesOperatorValues(ToPlain(row[column]), w.OperatorValueList, w.CaseSensitive)))
						break;
				}
				if (all)
					result.ImportRow(row);
			}
			return result;
		}

		/// <summary>
		/// Jedna dvojice operátor – hodnota nad hodnotou sloupce; null = podmínka odpadá (prázdný vzor).
		/// </summary>
		private static bool? MatchesValue(object cell, OperatorEnum op, object value, bool caseSensitive)
		{
			switch (op)
			{
				case OperatorEnum.Equals:
				case OperatorEnum.In:
					return value == null ? cell == null : cell != null && Compare(cell, value, caseSensitive) == 0;
				case OperatorEnum.Different:
				case OperatorEnum.NotIn:
					return value == null ? cell != null : cell != null && Compare(cell, value, caseSensitive) != 0;
				case OperatorEnum.GreaterThan:
					return cell != null && value != null && Compare(cell, value, caseSensitive) > 0;
				case OperatorEnum.LessThan:
					return cell != null && value != null && Compare(cell, value, caseSensitive) < 0;
				case OperatorEnum.GreaterThanOrEquals:
				case OperatorEnum.EqualsOrGreaterThan:
					return cell != null && value != null && Compare(cell, value, caseSensitive) >= 0;
				case OperatorEnum.EqualsOrLessThan:
				case OperatorEnum.LessThanOrEquals:
					return cell != null && value != null && Compare(cell, value, caseSensitive) <= 0;
				case OperatorEnum.Like:
				case OperatorEnum.LikeCaseInsensitive:
				case OperatorEnum.Contains:
				case OperatorEnum.Contained:
				case OperatorEnum.BeginWith:
				case OperatorEnum.NotLike:
				case OperatorEnum.NotBeginWith:
				{
					bool negate = op == OperatorEnum.NotLike || op == OperatorEnum.NotBeginWith;
					if (value == null)
						return negate ? cell != null : cell == null;
					string pattern = Convert.ToString(value, CultureInfo.InvariantCulture);
					if (pattern.Length == 0)
						return null;
					if (pattern.IndexOf('%') < 0 && pattern.IndexOf('_') < 0)
						pattern = (op == OperatorEnum.Contains || op == OperatorEnum.Contained ? "%" : "") + pattern + "%";
					bool like = cell != null && LikeRegex(pattern, caseSensitive && op != OperatorEnum.LikeCaseInsensitive).IsMatch(Text(cell));
					return negate ? !like : like;
				}
				default:
					throw new GException(21000095, ThisAssembly, op.ToString());
			}
		}

		private static Regex LikeRegex(string pattern, bool caseSensitive)
		{
			string re = "^" + string.Concat(pattern.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$";
			return new Regex(re, RegexOptions.Singleline | (caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase | RegexOptions.CultureInvariant));
		}

		private static object ToPlain(object value)
		{
			IGDbType db = value as IGDbType;
			if (db != null)
				return db.IsNull ? null : db.DbValue;
			return value == null || value is DBNull ? null : value;
		}

		private static string Text(object value)
		{
			string text = value is DateTime ? ((DateTime)value).ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
			return text.TrimEnd();
		}

		private static bool IsNumber(object value)
		{
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return true;
				default:
					return false;
			}
		}

		private static int Compare(object cell, object value, bool caseSensitive)
		{
			if (IsNumber(cell) && IsNumber(value))
				return Convert.ToDecimal(cell, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
			if (cell is DateTime && value is DateTime)
				return ((DateTime)cell).CompareTo((DateTime)value);
			if (cell is bool && value is bool)
				return ((bool)cell).CompareTo((bool)value);
			if (IsNumber(cell) && value is bool)
				return Convert.ToDecimal(cell).CompareTo((bool)value ? 1m : 0m);
			return string.Compare(Text(cell), Text(value), caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
		}
	}
}
