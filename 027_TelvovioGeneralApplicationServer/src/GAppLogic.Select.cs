/*
 * Adds read helpers to GAppLogic that turn a GSelectBuilder, or a SELECT string with a
 * GWhereBuilder, into a DTO list, a single DTO or a DataTable. The builder overloads render SQL
 * and binds for this logic's Database and pass them to the string-and-binds overloads. The where
 * overloads append the conditions with AddWhereToSelect and pass the builder's WhereValues as
 * parameters. A null where is replaced by an empty builder, so the plain SELECT runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Čtení přes GSelectBuilder a GWhereBuilder (SQL s otazníky, hodnoty jako parametry).
	/// </summary>
	public partial class GAppLogic
	{
		/// <summary>
		/// The builder runs itself against Database; glcCode, glcFile and glcLine are only passed
		/// through, defaulting to zero, empty and zero.
		/// </summary>
		public IList<TDto> FillDto<TDto>(int glcCode, GSelectBuilder select, string glcFile = "", int glcLine = 0)
			where TDto : class, IGDto, new()
		{
			return select.Execute<TDto>(glcCode, Database, glcFile, glcLine);
		}

		/// <summary>
		/// Calls the main builder overload with glcCode 0.
		/// </summary>
		public IList<TDto> FillDto<TDto>(GSelectBuilder sql)
			where TDto : class, IGDto, new()
		{
			return FillDto<TDto>(0, sql);
		}

		public IList<TDto> FillDto<TDto>(GSelectBuilder<TDto> sql)
			where TDto : class, IGDto, new()
		{
			return FillDto<TDto>(0, sql);
		}

		/// <summary>
		/// SELECT doplněný podmínkami (<see cref="AddWhereToSelect"/>).
		/// </summary>
		public List<TDto> FillDto<TDto>(string select, GWhereBuilder where, string suffix = null)
			where TDto : class, new()
		{
			if (where == null)
				where = new GWhereBuilder();
			return FillDto<TDto>(AddWhereToSelect(select, where) + (string.IsNullOrEmpty(suffix) ? string.Empty : " " + suffix), where.WhereValues);
		}

		/// <summary>
		/// Jako FillDto se SELECTem a podmínkami, nad zadanou databází (např. databází cache).
		/// </summary>
		public List<TDto> FillDto<TDto>(GDatabase db, string select, GWhereBuilder where)
			where TDto : class, new()
		{
			if (where == null)
				where = new GWhereBuilder();
			bool limited;
			return FillDto<TDto>(db, false, AddWhereToSelect(select, where), where.WhereValues, out limited);
		}

		/// <summary>
		/// DTO z prvního řádku SELECTu doplněného podmínkami (<see cref="AddWhereToSelect"/>); null, když nic nevrátí.
		/// </summary>
		public TDto SelectImmediateDto<TDto>(string select, GWhereBuilder where)
			where TDto : class, new()
		{
			if (where == null)
				where = new GWhereBuilder();
			return SelectImmediateDto<TDto>(AddWhereToSelect(select, where), where.WhereValues);
		}

		/// <summary>
		/// ToSql(false) gives SQL and binds; a null Binds is replaced by an empty array before the
		/// fill.
		/// </summary>
		public void FillDataTable(DataTable table, GSelectBuilder select)
		{
			GSelectBuilder.SqlBindedString sql = select.ForDatabase(Database).ToSql(false);
			FillDataTable(table, sql.Sql, sql.Binds ?? new IGDbType[0]);
		}

		/// <summary>
		/// The third argument, int.MaxValue, goes to the string overload of FillDtoCached, and name
		/// is passed through unchanged.
		/// </summary>
		public List<TDto> FillDtoCached<TDto>(string name, GSelectBuilder select)
			where TDto : class, new()
		{
			GSelectBuilder.SqlBindedString sql = select.ForDatabase(Database).ToSql(false);
			return FillDtoCached<TDto>(name, sql.Sql, int.MaxValue, sql.Binds ?? new IGDbType[0]);
		}

		/// <summary>
		/// Unlike the DTO variant, this one passes Binds on as it is, null included.
		/// </summary>
		public DT FillDataTableCached<DT>(string name, GSelectBuilder select)
			where DT : DataTable, new()
		{
			GSelectBuilder.SqlBindedString sql = select.ForDatabase(Database).ToSql(false);
			return FillDataTableCached<DT>(name, sql.Sql, sql.Binds);
		}
	}
}
