using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Čtení DTO SELECTem: každý řádek je nové DTO. Sloupec se zapíše setterem ze slovníku sets (alias
	/// sloupce → Action&lt;object, object&gt;, jak je sestaví GSelectBuilder), jinak do členu DTO se
	/// jménem sloupce (i složeným "a__b"); ostatní sloupce se pominou. Hodnoty za otazníky jdou jako
	/// parametry.
	/// </summary>
	public partial class GAppLogic
	{
		/// <summary>
		/// Řádky od rowStart (přeskočí se), nejvýše rowLimit; recordsLimited je true, když za limitem
		/// zůstal další řádek. prizMultikult určuje jen stavbu SELECTu (vícejazyčné texty RSX), řádky
		/// se čtou stejně.
		/// </summary>
		public static List<TDto> FillDto<TDto>(GDatabase db, bool prizMultikult, string sql, IGDbType[] binds, out bool recordsLimited,
			int rowStart = 0, int rowLimit = int.MaxValue, Dictionary<string, Delegate> sets = null)
			where TDto : class, new()
		{
			DataTable table = new DataTable();
			db.SQL.FillDataTableX(table, sql, binds ?? new IGDbType[0]);

			GDtoAccessor accessor = GDtoAccessor.Get(typeof(TDto));
			Action<object, object>[] setters = new Action<object, object>[table.Columns.Count];
			for (int i = 0; i < table.Columns.Count; i++)
			{
				Delegate set;
				if (sets != null && sets.TryGetValue(table.Columns[i].ColumnName, out set))
					setters[i] = (Action<object, object>)set;
				else
					setters[i] = accessor.CompoundFieldSet(table.Columns[i].ColumnName);
			}

			List<TDto> list = new List<TDto>();
			recordsLimited = false;
			int start = Math.Max(rowStart, 0);
			int limit = rowLimit <= 0 ? int.MaxValue : rowLimit;
			for (int r = start; r < table.Rows.Count; r++)
			{
				if (list.Count >= limit)
				{
					recordsLimited = true;
					break;
				}
				TDto dto = new TDto();
				for (int i = 0; i < setters.Length; i++)
				{
					if (setters[i] != null)
						setters[i](dto, table.Rows[r][i]);
				}
				list.Add(dto);
			}
			return list;
		}

		public List<TDto> FillDto<TDto>(bool prizMultikult, string sql, IGDbType[] binds, out bool recordsLimited,
			int rowStart = 0, int rowLimit = int.MaxValue, Dictionary<string, Delegate> sets = null)
			where TDto : class, new()
		{
			return FillDto<TDto>(Database, prizMultikult, sql, binds, out recordsLimited, rowStart, rowLimit, sets);
		}

		public List<TDto> FillDto<TDto>(string sql, params IGDbType[] values)
			where TDto : class, new()
		{
			bool limited;
			return FillDto<TDto>(Database, false, sql, values, out limited);
		}

		/// <summary>
		/// DTO z prvního řádku SELECTu; null, když SELECT nic nevrátí.
		/// </summary>
		public TDto SelectImmediateDto<TDto>(string sql, IGDbType[] binds, Dictionary<string, Delegate> sets = null)
			where TDto : class, new()
		{
			bool limited;
			List<TDto> list = FillDto<TDto>(Database, false, sql, binds, out limited, 0, 1, sets);
			return list.Count == 0 ? null : list[0];
		}

		/// <summary>
		/// DTO z prvního řádku SELECTu s vazbami vypsanými za sebou (019 GVerejneZakazky).
		/// </summary>
		public TDto SelectImmediateDto<TDto>(string sql, params IGDbType[] binds)
			where TDto : class, new()
		{
			return SelectImmediateDto<TDto>(sql, binds, null);
		}
	}
}
