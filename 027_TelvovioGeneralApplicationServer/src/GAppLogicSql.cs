/*
 * Gives database-backed application-logic servers a set of helpers: a cached check for the EKO
 * submodel, builders that turn two-column selects or DTO lists into key/text dictionaries, row
 * loaders, and wrappers for the stored procedures behind login/logout state and AUS begin/end.
 * Each select first passes through AddMarkToSql, which appends a trailing SQL comment with the
 * caller's location code. It is then prepared on Database.SQL, opened, fetched row by row and
 * closed. The stored-procedure wrappers turn any failure into a GException with fixed codes, and
 * the public login, logout and AUS-end methods delegate to private implementations.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Drawing.Drawing2D;

using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Třída pro použití v serverech aplikační logiky, které pracují s databází
	/// </summary>
	public abstract class  GAppLogicSql : GAppLogic
	{
		/// <summary>
		/// Holds the result of DbTestEkoSubmodel for this instance; it stays null until the first
		/// query runs.
		/// </summary>
		private bool?       _IsEkoSubmodel;

		public GAppLogicSql() : base()
		{
		}
		public GAppLogicSql(GDatabase database) : base(database)
		{
		}
		public GAppLogicSql(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
		}
		public GAppLogicSql(GAppLogic parentServer) : base(parentServer)
		{
		}

		/// <summary>
		/// Always returns the assembly that declares GAppLogicSql, even when called from a derived
		/// class.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get
			{
				return typeof(GAppLogicSql).Assembly;
			}
		}


		/// <summary>
		/// Queries only once per instance and caches the answer, a false result included.
		/// </summary>
		public bool DbTestEkoSubmodel()
		{
			bool ret_val = false;
			if (this._IsEkoSubmodel.HasValue == false)
			{
				string sql_select = @"
                                SELECT count(*)
                                  FROM vas.gincsmo
                                 WHERE submodel = 'EKO'
                                       AND aktivita IN ( 100 , 500 )";
				// Gives true only when the count is exactly 1, so zero matching rows and two or
				// more matching rows both give false.
				if (Sql.DbSelectCount(21300334, sql_select) == 1)
				{
					ret_val = true;
				}
				this._IsEkoSubmodel = ret_val;
			}
			else
			{
				ret_val = this._IsEkoSubmodel.Value;
			}

			return ret_val;
		}

		/// <summary>
		/// Needs at least two columns: column 0 is the key, column 1 the text, and extra columns
		/// are ignored. Returns an empty dictionary when the select does not open. A repeated key
		/// makes Dictionary.Add throw ArgumentException.
		/// </summary>
		/// <summary>The same for a statement named (not numbered) by its caller; the name is not marked.</summary>
		public Dictionary<int, string> MakeDataEnumShortFromSqlSelect(string a_sql_name, string a_select, GDbTypeList a_in_arguments = null)
		{
			// Passes location code 0, so the appended mark reads " --GLC:0:0".
			return MakeDataEnumShortFromSqlSelect(0, a_select, a_in_arguments);
		}

		/// <summary>
		/// Rows are checked one by one, so a select with fewer than two columns that returns no
		/// rows gives an empty dictionary instead of throwing.
		/// </summary>
		public Dictionary<int, string> MakeDataEnumShortFromSqlSelect(int a_error_location_code, string a_select, GDbTypeList a_in_arguments = null)
		{
			Dictionary<int, string> ret_val = new Dictionary<int, string>();
			if (a_in_arguments == null)
			{
				a_in_arguments = new GDbTypeList();
			}

			// For example, "SELECT id, txt FROM t" with code 42 becomes "SELECT id, txt FROM t
			// --GLC:42:0".
			a_select = this.AddMarkToSql(a_select, a_error_location_code);

			this.Database.SQL.SelectPrepare(a_select, a_in_arguments.ToArray());
			// When the select does not open, no reader is closed and the empty dictionary is
			// returned.
			if (this.Database.SQL.SelectOpen() == true)
			{
				IDataRecord data_rec;
				while ((data_rec = this.Database.SQL.SelectFetchRecord()) != null)
				{
					if (data_rec.FieldCount < 2)
					{
						throw new GArgumentException(21300213, 21300059, a_select);
					}
					object key = null;
					// The key column's type decides how it is read; other types, such as Boolean
					// or DateTime, leave key null and lead to the exception below with the type
					// name.
					TypeCode type = Type.GetTypeCode(data_rec.GetFieldType(0));
					switch (type)
					{
						case TypeCode.SByte:
						case TypeCode.Byte:
						case TypeCode.Int16:
						case TypeCode.UInt16:
						case TypeCode.Int32:
						case TypeCode.UInt32:
						case TypeCode.Int64:
						case TypeCode.UInt64:
						case TypeCode.Single:
							key = data_rec.GetValue(0);
							break;
						case TypeCode.Double:
							key = data_rec.GetDouble(0);
							break;
						case TypeCode.Decimal:
							key = data_rec.GetDecimal(0);
							break;
						case TypeCode.Char:
						case TypeCode.String:
							key = data_rec.GetString(0);
							break;
					}
					if (key == null)
					{
						throw new GArgumentException(21300214, 21300061, a_select, type.ToString());
					}
					string txt = data_rec.GetString(1);

					// Convert.ToInt32 rounds a fractional key to the nearest integer, with ties
					// going to the even one: 2.5 becomes 2 and 3.5 becomes 4. Keys 2.4 and 2.5
					// therefore both map to 2, and the second Add throws. A string key must parse
					// as an integer, and a value outside the Int32 range throws OverflowException.
					int key_int = Convert.ToInt32(key);

					ret_val.Add(key_int, txt);
				}
				this.Database.SQL.CloseReader();
			}

			return ret_val;
		}

		/// <summary>
		/// Accepts a key column only if it is Char or String, and reads column 1 as the text; keys
		/// use the dictionary's default case-sensitive ordinal comparison, so "A" and "a" are
		/// separate entries while a repeated key throws.
		/// </summary>
		public Dictionary<string, string> MakeDataEnumStringFromSqlSelect(int a_error_location_code, string a_select, GDbTypeList a_in_arguments = null)
		{
			Dictionary<string, string> ret_val = new Dictionary<string, string>();

			if (a_in_arguments == null)
			{
				a_in_arguments = new GDbTypeList();
			}

			a_select = this.AddMarkToSql(a_select, a_error_location_code);

			this.Database.SQL.SelectPrepare(a_select, a_in_arguments.ToArray());
			if (this.Database.SQL.SelectOpen() == true)
			{
				IDataRecord data_rec;
				while ((data_rec = this.Database.SQL.SelectFetchRecord()) != null)
				{
					if (data_rec.FieldCount < 2)
					{
						throw new GArgumentException(21300218, 21300059, a_select);
					}

					string key = null;
					TypeCode type = System.Type.GetTypeCode(data_rec.GetFieldType(0));
					switch (type)
					{
						case TypeCode.Char:
						case TypeCode.String:
							key = data_rec.GetString(0);
							break;
					}
					if (key == null)
					{
						throw new GArgumentException(21300219, 21300060, a_select, type.ToString());
					}
					string txt = data_rec.GetString(1);

					ret_val.Add(key, txt);
				}
				this.Database.SQL.CloseReader();
			}

			return ret_val;
		}

		/// <summary>
		/// Returns an empty dictionary when either field name is missing from T's accessor.
		/// Otherwise it adds one entry per DTO whose key is a non-null IGDbTypeNumber and whose
		/// text is a non-null GString, with the text trimmed.
		/// </summary>
		public Dictionary<int, string> MakeDataEnumIntFromDtoList<T>(List<T> dataList, string pkColumnName, string txtColumnName) where T : IGDto
		{			
			Dictionary<int, string> ret_val = new Dictionary<int, string>();

			GDtoAccessor accessor = GDtoAccessor.Get<T>();
			bool containsPkColumn = false;
			bool containsTxtColumn = false;
			GDtoAccessor.Field pkField = null;
			GDtoAccessor.Field txtField = null;

			// Both names are confirmed during this scan before the accessor indexer is used, so a
			// missing name never reaches the indexer.
			foreach (GDtoAccessor.Field field in accessor)
			{
				if (field.Name == pkColumnName)
				{
					containsPkColumn = true;
				}

				if (field.Name == txtColumnName)
				{
					containsTxtColumn = true;
				}
			}

			if (containsPkColumn && containsTxtColumn)
			{
				pkField = accessor[pkColumnName];
				txtField = accessor[txtColumnName];
			}

			if (pkField != null && txtField != null)
			{
				foreach (T dto in dataList)
				{
					int? pkValue = default(int?);
					string txtValue = null;

					try
					{
						object oPkValue = pkField.GetValue(dto);
						if(oPkValue == null)
						{
							// A continue inside the try still skips straight to the next DTO.
							continue;
						}

						if(oPkValue is System.DBNull)
						{
							continue;
						}

						IGDbType gdboPkValue = oPkValue as IGDbType;
						if (gdboPkValue != null && gdboPkValue.IsNull == true)
						{
							continue;
						}

						// A key value that is not an IGDbTypeNumber leaves pkValue empty; the text
						// is still read, but the row is dropped at the end.
						IGDbTypeNumber gdboPkValueNumb = oPkValue as IGDbTypeNumber;
						if (gdboPkValueNumb != null)
						{
							pkValue = gdboPkValueNumb.ToInt32();
						}

					}
					catch
                    { 
					}

					try
                    {
						object oTxtValue = txtField.GetValue(dto);
						if (oTxtValue == null)
						{
							continue;
						}

						if (oTxtValue is System.DBNull)
						{
							continue;
						}

						IGDbType gdboTxtValue = oTxtValue as IGDbType;
						if (gdboTxtValue != null && gdboTxtValue.IsNull == true)
						{
							continue;
						}

						// Text held in any type other than GString leaves txtValue null, so the
						// row is skipped.
						GString gstrTxtValue = oTxtValue as GString;
						if (gstrTxtValue != null)
						{
							txtValue = gstrTxtValue.BaseValueTrimmed;
						}
					}
					catch
                    {
                    }

					// The Add is outside both try blocks, so two DTOs with the same key throw
					// ArgumentException.
					if(pkValue.HasValue && txtValue != null)
                    {
						ret_val.Add(pkValue.Value, txtValue);
					}
				}
			}

			return ret_val;
		}

		public List<T> DbLoadAll<T>() where T : class, new()
		{
			// A fresh GWhereBuilder with no conditions set is passed to DbSelect.
			GWhereBuilder where = new GWhereBuilder();
			return this.Sql.DbSelect<T>(where);
		}

		public List<T> DbLoad<T>(GWhereBuilder a_where) where T : class, new()
		{
			return this.Sql.DbSelect<T>(a_where);
		}

		/// <summary>
		/// Speciální funkce pro změnu stavu, která je hledána v trigeru.
		///  
		/// Volá SP gspg_login_next
		/// </summary>
		public void DbCallSpgLoginNextCloseTrans()
		{
			this._DbCallSpgLoginNextCloseTrans();
		}

		/// <summary>
		/// Speciální funkce pro změnu stavu, která je hledána v trigeru.
		///  
		/// Volá SP gspg_logout_next
		/// </summary>
		public void DbCallSpgLogoutNextCloseTrans()
		{
			this._DbCallSpgLogoutNextCloseTrans();
		}

        /// <summary>
        /// Vrací klíč záznamu do AUS.
        /// </summary>
        public string DbCallSpAusBeginCloseTrans(string a_proces_id, string a_proces_txt, Int16 a_ktg_uziv_akce, string a_path_akce, string a_class_akce, string a_param_akce, int a_gor_code)
		{
			// The object type is fixed at 0 and sxs at a single space for every call made through
			// this string overload.
			GInt16 typ_obj = new GInt16(0);
            GString sxs = new GString(" "); 
			// Only the underlying string of the returned AUS key is returned.
			string ret_val = this.DbCallSpAusBeginCloseTrans(new GString(a_proces_id), new GString(a_proces_txt), new GInt16(a_ktg_uziv_akce), new GString(a_path_akce), new GString(a_class_akce), new GString(a_param_akce), typ_obj, sxs, new GInt32(a_gor_code)).BaseValue;

			return ret_val;
		}

		/// <summary>
		/// Ukončení zápisu do AUS
		/// </summary>
		public GString DbCallSpAusEndCloseTrans(string a_ixs_aus)
		{
			return this._DbCallSpAusEndCloseTrans(new GString(a_ixs_aus));
		}

		/// <summary>
		/// Implementace operace <see cref="DbCallSpgLoginNextCloseTrans"/>
		/// </summary>
		private void _DbCallSpgLoginNextCloseTrans()
		{
			try
			{
				// The procedure runs only when an application revision and a session login number
				// are present and not blank; otherwise the method returns without doing anything.
				if (this.ApplicationInfo != null
					&& this.ApplicationInfo.Revize.IsBlank(true) == false
					&& this.SessionInfo != null
					&& this.SessionInfo.LogPorCislo.IsBlank(true) == false
					)
				{
					gspg_login_next call = new gspg_login_next(this.Database);

					// An empty IxsAus on the server context is sent as GString.Null instead of an
					// empty string.
					call.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(1), this.SessionInfo.IxsLpc, this.ApplicationInfo.Revize, (this.ServerContext.IxsAus == string.Empty ? GString.Null : new GString(this.ServerContext.IxsAus, 12)));
					call.Execute();
				}
			}
			catch (GNonFatalSplException exSpl)
			{
				throw new GOperationAccessDeniedException(21300075, 21090034, exSpl.UserErrorText);
			}
			catch (Exception ex)
			{
				throw new GException(21300074, 21090035, ex);
			}
		}

		/// <summary>
		/// Implementace operace <see cref="DbCallSpgLogoutNextCloseTrans"/>
		/// </summary>
		private void _DbCallSpgLogoutNextCloseTrans()
		{
			try
			{
				if (this.ApplicationInfo != null
					&& this.ApplicationInfo.Revize.IsBlank(true) == false
					&& this.SessionInfo != null
					&& this.SessionInfo.LogPorCislo.IsBlank(true) == false
					)
				{
					gspg_logout_next call = new gspg_logout_next(this.Database);

					// Logout sends the same session and revision arguments as login but no AUS
					// key.
					call.SetInParams(this.SessionInfo.LogPorCislo, new GInt16(1), this.SessionInfo.IxsLpc, this.ApplicationInfo.Revize);
					call.Execute();
				}
			}
			catch (Exception ex)
			{
				throw new GException(21300076, 21090036, ex);
			}
		}

		/// <summary>
		/// Vrací ixs_aus.
		/// </summary>
		public GString DbCallSpAusBeginCloseTrans(GString a_proces_id, GString a_proces_txt, GInt16 a_ktg_uziv_akce, GString a_path_akce, GString a_class_akce, GString a_param_akce, GInt16 a_typ_obj, GString a_sxs, GInt32 a_gor_code)
		{
			GString ret_val = null;
			try
			{
				gsp_aus_begin2 call = new gsp_aus_begin2(this.Database);
				// SessionInfo is dereferenced without a null check, so a missing session becomes a
				// NullReferenceException that the catch below wraps in a GException.
				call.SetInParams(this.SessionInfo.IxsLpc, a_proces_id, a_proces_txt, a_ktg_uziv_akce, a_path_akce, a_class_akce, a_param_akce, a_typ_obj, a_sxs, a_gor_code);
				call.Execute();
				ret_val = call.o_ixs_aus;
			}
			catch (Exception ex)
			{
				throw new GException(21300077, 21090037, ex);
			}

			return ret_val;
		}

		/// <summary>
		/// Implementace operace <see cref="DbCallSpAusEndCloseTrans"/>
		/// </summary>
		private GString _DbCallSpAusEndCloseTrans(GString a_ixs_aus)
		{
			// Nothing assigns ret_val, so a successful call returns null.
			GString ret_val = null;

			try
			{
				gsp_aus_end2 call = new gsp_aus_end2(this.Database);
				call.SetInParams(a_ixs_aus);
				call.Execute();
			}
			catch (Exception ex)
			{
				throw new GException(21300078, 21090038, ex);
			}

			return ret_val;
		}

		/// <summary>
		/// Prida do SELECTu nove hodnoty (za znak '--'), ktere pak zpusobi hledani v glc 
		/// </summary>
		public string AddMarkToSql(string a_select, int a_error_code)
		{
			// The mark is added as an SQL line comment, so it does not change what the query does,
			// but any text appended to the same line afterward would also become part of the
			// comment.
			string ret_val = a_select + " --GLC:" + a_error_code.ToString() + ":0";

			return ret_val;
		}
	}
}
