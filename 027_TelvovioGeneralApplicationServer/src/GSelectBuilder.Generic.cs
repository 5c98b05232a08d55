/*
 * Binds a select builder to one DTO type TDto. Its constructor hands the accessor for TDto to the
 * base, and each fluent method forwards to a base or extension method and casts the result to
 * GSelectBuilder<TDto>, so chained calls keep the typed builder. AddAll and FromDtoTable turn the
 * metadata in Props into select items and a FROM clause. The Execute and ExecuteRequest overloads
 * run the query against a database or app logic and return TDto lists or responses. Two database
 * extension methods build the SQL into a fresh BuildContext, run it with its binds, then apply the
 * builder's computes to the loaded rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{


	public class GSelectBuilder<TDto> : GSelectBuilder where TDto : class, IGDto, new()
	{
		public GSelectBuilder() : base(GDtoAccessor.Get<TDto>()) {}
		public GSelectBuilder(params Item[] items) : this() { AddRange(items); }
		/// <summary>All columns of TDto, read from the table alias and named with the alias prefix (AddAll).</summary>
		public GSelectBuilder(GPrefixString tableAlias, string aliasPrefix) : this() { AddAll(tableAlias, aliasPrefix); }

		/// <summary>
		/// Overriding Clone means a clone made through a base reference is still a
		/// GSelectBuilder&lt;TDto&gt;; Copy then fills the new instance from this one.
		/// </summary>
		public override GSelectBuilder Clone()
		{
			var clone = new GSelectBuilder<TDto>();
			Copy(clone, this);
			return clone;
		}

		public GSelectBuilder<TDto> AddAll(GPrefixString tableAlias = default(GPrefixString), string aliasPrefix = "",
			string fragmentPrefix = "")
		{
			// With aliasPrefix "p_" a property Name gives Select "<alias>Name p_Name" and Alias
			// "p_Name"; with an empty prefix no column alias is written and Alias is just the
			// property name.
			var alsep = aliasPrefix.Length > 0 ? " " + aliasPrefix : "";
			foreach (var attrs in Props)
			{
				// Properties whose type is itself an IGDto get no column here.
				if (!typeof(IGDto).IsAssignableFrom(attrs.Type))
				{
					// Fragment names get fragmentPrefix, and a property with a key attribute is
					// marked Required.
					var item = new Item
					{
						Select = (tableAlias + attrs.Name).ToString() + (alsep.Length > 0 ? alsep + attrs.Name : ""),
						Alias = aliasPrefix + attrs.Name,
						Fragments = attrs.Fragments.Select(a => fragmentPrefix + a.Name).ToArray(),
						Required = attrs.Key != null,
					};
					AddInternal(item);
				}
			}

			return this;
		}

		public GSelectBuilder<TDto> FromDtoTable(string tableAlias = "")
		{
			var table = Props.Table;
			// Without table metadata on TDto there is no table to select from, so this throws with
			// code 21000048.
			if (table == null) throw new GArgumentNullException(21000048);
			var tableName = table.Name;
			// A name without a schema gets "vas."; for example table "Users" with alias "u"
			// becomes "vas.Users u".
			if (!tableName.Contains(".")) tableName = "vas." + tableName;
			if (!string.IsNullOrEmpty(tableAlias)) tableName += " " + tableAlias;
			From(tableName);
			return this;
		}

		/// <param name="primaryKey">A column of the primary key: it is selected with every fragment, as required.</param>
		public new GSelectBuilder<TDto> Add(string v, string alias = null, string[] fragments = null,
			bool required = false, string fragment = null, bool primaryKey = false)
		{
			// primaryKey has no effect of its own here: it is just folded into required.
			return (GSelectBuilder<TDto>)base.Add(v, alias, fragments, required || primaryKey, fragment);
		}

		public GSelectBuilder<TDto> Add(string v, Action<TDto, object> set, string alias = null,
			string[] fragments = null, bool required = false, string fragment = null, string member = null)
		{
			return (GSelectBuilder<TDto>)base.Add<TDto>(v, set, alias, fragments, required, fragment, member);
		}

		public GSelectBuilder<TDto> Add<D>(string v, Action<TDto, D> set, string alias = null,
			string[] fragments = null, bool required = false, string fragment = null, string member = null)
			where D : IGDbType
		{
			// D is limited to IGDbType, and the call goes to the extension overload Add<TDto, D>.
			return (GSelectBuilder<TDto>)this.Add<TDto, D>(v, set, alias, fragments, required, fragment, member);
		}

		public new GSelectBuilder<TDto> AddRsx(string v, string rsx, string alias = null, string[] fragments = null, bool required = false, string fragment = null)
		{
			return (GSelectBuilder<TDto>)base.AddRsx(v, rsx, alias, fragments, required, fragment);
		}

		public new GSelectBuilder<TDto> From(string table, string alias = null, string[] fragments = null)
		{
			return (GSelectBuilder<TDto>)base.From(table, alias, fragments);
		}

		public new GSelectBuilder<TDto> OrderBy(string order)
		{
			return (GSelectBuilder<TDto>)base.OrderBy(order);
		}


		public GSelectBuilder<TDto> WithPermissions(Func<TDto, GPermissionSet> permissionsCompute)
		{
			return (GSelectBuilder<TDto>)this.WithPermissions<TDto>(permissionsCompute);
		}

		public GSelectBuilder<TDto> Compute(string alias, Func<TDto, object> compute, string[] fragments = null,
			Action<TDto, object> set = null)
		{
			return (GSelectBuilder<TDto>)this.Compute<TDto>(alias, compute, fragments, set);
		}

		public new GSelectBuilder<TDto> ComputeOnce(string alias, Action<string, IEnumerable<TDto>> computeOnce,
			string[] fragments = null)
		{
			// The typed callback is wrapped in an untyped Action over IEnumerable, and the
			// sequence the base passes in is cast to IEnumerable<TDto>.
			return (GSelectBuilder<TDto>)base.ComputeOnce(alias, new Action<string, IEnumerable>((n, e) => computeOnce(n, (IEnumerable<TDto>)e)), fragments);
		}

		[SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest(GAppLogic al, IGServiceListRequest rq)
		{
			return base.ExecuteRequest<TDto>(al, rq);
		}

		[SecurityCritical]
		public GServiceReadResponse<TDto> ExecuteRequest(GAppLogic al, IGServiceReadRequest rq,
			bool throwDataNotFound = true)
		{
			// By default, throwDataNotFound is true.
			return base.ExecuteRequest<TDto>(al, rq, throwDataNotFound);
		}

		[SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest(GDatabase db, IGServiceListRequest rq)
		{
			return base.ExecuteRequest<TDto>(db, rq);
		}

		[SecurityCritical]
		public IList<TDto> Execute(GDatabase db)
		{
			return Execute<TDto>(db);
		}

		[SecurityCritical]
		public IList<TDto> Execute(GAppLogic al)
		{
			return Execute<TDto>(al);
		}

		[SecurityCritical]
		public IList<TDto> Execute(int glcCode, GDatabase db, string glcFile = "", int glcLine = 0)
		{
			// The glcCode, glcFile and glcLine arguments are passed along unchanged.
			return Execute<TDto>(glcCode, db, glcFile, glcLine);
		}

		[SecurityCritical]
		public IList<TDto> Execute(int glcCode, GAppLogic al, string glcFile = "", int glcLine = 0)
		{
			return Execute<TDto>(glcCode, al, glcFile, glcLine);
		}

		[SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest(int glcCode, GAppLogic al, IGServiceListRequest rq,
			string glcFile = "", int glcLine = 0)
		{
			return ExecuteRequest<TDto>(glcCode, al, rq, glcFile, glcLine);
		}

		[SecurityCritical]
		public GServiceReadResponse<TDto> ExecuteRequest(int glcCode, GAppLogic al, IGServiceReadRequest rq,
			bool throwDataNotFound = true, string glcFile = "", int glcLine = 0)
		{
			return ExecuteRequest<TDto>(glcCode, al, rq, throwDataNotFound, glcFile, glcLine);
		}

		[SecurityCritical]
		public GServiceListResponse<TDto> ExecuteRequest(int glcCode, GDatabase db, IGServiceListRequest rq,
			string glcFile = "",
			int glcLine = 0)
		{
			return ExecuteRequest<TDto>(glcCode, db, rq, glcFile, glcLine);
		}
	}

	public static class GSelectBuilderExtensions
	{
		public static TDto DbSelect<TDto>(this GDatabase db, int a_error_location_code, GSelectBuilder select,
			TDto dto) where TDto : class
		{
			// A new context per call keeps Result and Binds limited to this query, and
			// ForDatabase(db) comes before Build.
			var ctx = new GSelectBuilder.BuildContext();
			select.ForDatabase(db).Build(ctx);
			db.DbSelectQm(a_error_location_code, ctx.Result, ctx.Binds.ToArray(), dto);
			// Computes run only after the select has filled dto, so they see the loaded values.
			select.RunComputes1(dto);
			return dto;
		}

		public static DataTable DbFill(this GDatabase db, int a_error_location_code, GSelectBuilder select,
			DataTable a_tabulka)
		{
			var ctx = new GSelectBuilder.BuildContext();
			select.ForDatabase(db).Build(ctx);
			// Unlike DbSelectQm, the table comes before the binds here, and computes run over the
			// filled table afterwards.
			db.DbFillQm(a_error_location_code, ctx.Result, a_tabulka, ctx.Binds.ToArray());
			select.RunComputes(a_tabulka);
			return a_tabulka;
		}
	}
}
