/*
 * Exception types for database command failures. GDbSqlCommandException carries the failing SQL
 * text, an error-type label and the input (and optionally output) parameters. It builds its
 * Message by formatting these into CRLF-separated labelled lines. The four subclasses each add one
 * detail: a row count, an expected column count, or a column number with the offending value. Each
 * subclass has its own static formatter, which runs inside the base-constructor argument, before
 * any field is assigned. Each class overrides OnGetCategory to report a fixed ExceptionCategory.
 * GDbObjectLockException stands apart, deriving from GException and carrying only a message or a
 * code.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Support.Database
{
	#region GDbSqlCommandException

	[Serializable]
	[System.Security.SecurityCritical]
	public class GDbSqlCommandException : GDBException
	{
		#region CTORS
		public GDbSqlCommandException() : base() {}
		public GDbSqlCommandException(string message) : base(message) { }
		public GDbSqlCommandException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Deserialization constructor; subclasses chain to it from their own protected
		/// serialization constructors.
		/// </summary>
		protected GDbSqlCommandException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
		#endregion

		#region OnGetCategory
		[System.Security.SecuritySafeCritical]
		protected override ExceptionCategory OnGetCategory() { return ExceptionCategory.Internal; }
		#endregion

		#region CTORS NOT TO DELETE
		/// <summary>
		/// NoInlining keeps this constructor as its own stack frame, so Assembly.GetCallingAssembly
		/// returns the assembly of the code that called it rather than one it was inlined into;
		/// that assembly is passed to the base along with resourceCode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GDbSqlCommandException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, System.Reflection.Assembly.GetCallingAssembly(), innerException, parameters) { }

		public GDbSqlCommandException(int code, int resourceCode, System.Reflection.Assembly assembly, params Object[] parameters) : base(code, resourceCode, assembly, parameters) { }
		public GDbSqlCommandException(int code, int resourceCode, System.Reflection.Assembly assembly, Exception innerException, params Object[] parameters) : base(code, resourceCode, assembly, innerException, parameters) { }
		#endregion

		#region CTORS UNCHECKED

		/// <summary>
		/// Message is composed by the in/out formatter before the body runs; the body then copies
		/// the same inputs into fields so handlers can read them without parsing Message.
		/// </summary>
		protected GDbSqlCommandException(int code, string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, IGDbType[] a_out_params)
			: base(GetSqlCommandTextWithParams(a_sql_error_type_txt, a_sql_command, a_in_params, a_out_params))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = a_sql_error_type_txt;
			_SqlCommand = a_sql_command;
			_SqlParamsIn = a_in_params;
			_SqlParamsOut = a_out_params;
		}
		/// <summary>
		/// Same as the protected overload but without output parameters, so _SqlParamsOut is left
		/// unassigned here.
		/// </summary>
		public GDbSqlCommandException(int code, string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params)
			: base(GetSqlCommandTextWithParams(a_sql_error_type_txt, a_sql_command, a_in_params))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = a_sql_error_type_txt;
			_SqlCommand = a_sql_command;
			_SqlParamsIn = a_in_params;
		}
		#endregion

		#region Get SQL Text with Parameters
		/// <summary>
		/// Renders each input parameter with ToUnlString followed by "|", and a null entry as
		/// "NULL|". For example, [null, x] where x renders "5" gives "NULL|5|", and an empty array
		/// gives an empty IN DATA. a_in_params itself must not be null, since foreach over a null
		/// array throws.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params)
		{
			string l_in_params = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToUnlString());
			}
			return string.Format("SQL ERROR TYPE:{0}\r\nSQL:{1}\r\nIN DATA:{2}", a_sql_error_type_txt, a_sql_command, l_in_params);
		}
		/// <summary>
		/// In this overload, input parameters are rendered with ToString while output parameters
		/// use ToUnlString. Both lists use the same "|"-terminated layout, and both arrays must be
		/// non-null for the loops to run.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, IGDbType[] a_out_params)
		{
			string l_in_params = "";
			string l_out_params = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToString());
			}
			foreach (IGDbType item in a_out_params)
			{
				if (item == null)
					l_out_params += "NULL|";
				else
					l_out_params += string.Format("{0}|", ((IGDbType)item).ToUnlString());
			}
			return string.Format("SQL ERROR TYPE:{0}\r\nSQL:{1}\r\nIN DATA: {2}\r\nOUT DATA: {3}", a_sql_error_type_txt, a_sql_command, l_in_params, l_out_params);
		}
		#endregion

	}
	#endregion

	#region GDbTooManyColumnsException

	[Serializable]
	[System.Security.SecurityCritical]
	public class GDbTooManyColumnsException : GDbSqlCommandException
	{
		#region CTORS
		public GDbTooManyColumnsException() : base() { }
		public GDbTooManyColumnsException(string message) : base(message) { }
		public GDbTooManyColumnsException(string message, Exception innerException) : base(message, innerException) { }
		protected GDbTooManyColumnsException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
		#endregion

		#region OnGetCategory
		[System.Security.SecuritySafeCritical]
		protected override ExceptionCategory OnGetCategory() { return ExceptionCategory.ClientCritical; }
		#endregion

		#region CTORS UNCHECKED
		/// <summary>
		/// a_cols_count becomes the EXPECTED COLUMNS line of Message and is also stored in
		/// _RowCount.
		/// </summary>
		public GDbTooManyColumnsException(int code, int resourceCode, string a_sql_select, IGDbType[] a_in_params, int a_cols_count)
			: base(GetSqlCommandTextWithParams("SELECT TO_MANY_COLUMNS", a_sql_select, a_in_params, a_cols_count))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = "SELECT TO_MANY_COLUMNS";
			_SqlCommand = a_sql_select;
			_SqlParamsIn = a_in_params;
			_RowCount = a_cols_count;
		}
		#endregion

		#region Get SQL Text with Parameters
		/// <summary>
		/// Output has the base layout plus a fourth line; for example, 3 columns gives "...IN
		/// DATA:&lt;params&gt;\r\nEXPECTED COLUMNS:3". Input parameters are rendered with ToString.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, int a_cols_count)
		{
			string l_in_params = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToString());
			}
			return string.Format("SQL ERROR TYPE:{0}\r\nSQL:{1}\r\nIN DATA:{2}\r\nEXPECTED COLUMNS:{3}", a_sql_error_type_txt, a_sql_command, l_in_params, a_cols_count.ToString());
		}
		#endregion

	}
	#endregion

	#region GDbTooManyRowsException

	[Serializable]
	[System.Security.SecurityCritical]
	public class GDbTooManyRowsException : GDbSqlCommandException
	{
		#region CTORS
		public GDbTooManyRowsException() : base() { }
		public GDbTooManyRowsException(string message) : base(message) { }
		public GDbTooManyRowsException(string message, Exception innerException) : base(message, innerException) { }
		protected GDbTooManyRowsException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
		#endregion

		#region OnGetCategory
		[System.Security.SecuritySafeCritical]
		protected override ExceptionCategory OnGetCategory() { return ExceptionCategory.ClientCritical; }
		#endregion

		#region CTORS
		/// <summary>
		/// a_rows_count is stored in _RowCount and printed as SELECTED ROWS; for example, 2 gives
		/// "SELECTED ROWS:2".
		/// </summary>
		public GDbTooManyRowsException(int code, int resourceCode, string a_sql_select, IGDbType[] a_in_params, int a_rows_count)
			: base(GetSqlCommandTextWithParams("SELECT TO_MANY_ROWS", a_sql_select, a_in_params, a_rows_count))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = "SELECT TO_MANY_ROWS";
			_SqlCommand = a_sql_select;
			_SqlParamsIn = a_in_params;
			_RowCount = a_rows_count;
		}
		#endregion

		#region Get SQL Text with Parameters
		/// <summary>
		/// Same layout as the column-count formatter, differing only in the label of the final
		/// line.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, int a_rows_count)
		{
			string l_in_params = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToString());
			}
			return string.Format("SQL ERROR TYPE:{0}\r\nSQL:{1}\r\nIN DATA:{2}\r\nSELECTED ROWS:{3}", a_sql_error_type_txt, a_sql_command, l_in_params, a_rows_count.ToString());
		}
		#endregion

	}
	#endregion

	#region GDbDataValueException

	[Serializable]
	[System.Security.SecurityCritical]
	public class GDbDataValueException : GDbSqlCommandException
	{
		/// <summary>
		/// Resolves to the assembly defining this type, so PrepareMessage looks up resourceCode
		/// there, whoever constructs the exception.
		/// </summary>
		private static System.Reflection.Assembly ThisAssembly => typeof(GDbDataValueException).Assembly;
		#region CTORS
		public GDbDataValueException() : base() { }
		public GDbDataValueException(string message) : base(message) { }
		public GDbDataValueException(string message, Exception innerException) : base(message, innerException) { }
		protected GDbDataValueException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
		#endregion

		#region OnGetCategory
		[System.Security.SecuritySafeCritical]
		protected override ExceptionCategory OnGetCategory() { return ExceptionCategory.SQLCritical; }
		#endregion

		#region CTORS UNCHECKED
		/// <summary>
		/// Internal, so only code in this assembly can raise it. _SqlErrorTypeTxt is fixed to
		/// "DATA_VALUE_ERROR", and _ColName holds the column number as text; for example, 4 becomes
		/// "4".
		/// </summary>
		internal GDbDataValueException(int code, int resourceCode, string a_sql_command, IGDbType[] a_in_params, int a_col_num, IGDbType a_value)
			: base(GetSqlCommandTextWithParams(PrepareMessage(resourceCode, ThisAssembly), a_sql_command, a_in_params, a_col_num, a_value))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = "DATA_VALUE_ERROR";
			_SqlCommand = a_sql_command;
			_SqlParamsIn = a_in_params;
			_ColNumber = a_col_num;
			_ColName = a_col_num.ToString();
		}
		#endregion

		#region Get SQL Text with Parameters
		/// <summary>
		/// The format indices run out of argument order: {0} is the prepared error text, {3} the
		/// column, {4} the value, and {1} and {2} the SQL and inputs. The result reads ERROR TEXT,
		/// ERROR COLUMN, ERROR DATA, SQL, IN DATA. a_value is rendered with ToUnlString plus "|",
		/// or "NULL|" when null.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, int a_col_num, IGDbType a_value)
		{
			string l_in_params = "";
			string l_value = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToString());
			}
			// A single value still gets the "|" terminator, so it matches the parameter-list
			// style.
			if (a_value == null)
				l_value += "NULL|";
			else
				l_value += string.Format("{0}|", ((IGDbType)a_value).ToUnlString());


			return string.Format("SQL ERROR TYPE:DATA_VALUE_ERROR\r\nERROR TEXT:{0}\r\nERROR COLUMN:{3}\r\nERROR DATA:{4}\r\nSQL:{1}\r\nIN DATA:{2}", a_sql_error_type_txt, a_sql_command, l_in_params, a_col_num.ToString(), l_value);
		}
		#endregion

	}
	#endregion

	#region GDbTruncatedValueException

	[Serializable]
	[System.Security.SecurityCritical]
	public class GDbTruncatedValueException : GDbSqlCommandException
	{
		#region CTORS
		public GDbTruncatedValueException() : base() { }
		public GDbTruncatedValueException(string message) : base(message) { }
		public GDbTruncatedValueException(string message, Exception innerException) : base(message, innerException) { }
		protected GDbTruncatedValueException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
		#endregion

		#region OnGetCategory
		[System.Security.SecuritySafeCritical]
		protected override ExceptionCategory OnGetCategory() { return ExceptionCategory.ClientCritical; }
		#endregion

		#region CTORS UNCHECKED
		public GDbTruncatedValueException(int code, string a_sql_select, IGDbType[] a_in_params, int a_col_num, IGDbType a_value)
			: base(GetSqlCommandTextWithParams("SELECT DATA_TRUNCATED", a_sql_select, a_in_params, a_col_num, a_value))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = "SELECT DATA_TRUNCATED";
			_SqlCommand = a_sql_select;
			_SqlParamsIn = a_in_params;
			_ColNumber = a_col_num;
			_ColName = a_col_num.ToString();
		}
		#endregion

		#region Get SQL Text with Parameters
		/// <summary>
		/// Unlike the data-value formatter, this keeps arguments in order: type, SQL, inputs, then
		/// ERROR COLUMN and ERROR DATA last.
		/// </summary>
		private static string GetSqlCommandTextWithParams(string a_sql_error_type_txt, string a_sql_command, IGDbType[] a_in_params, int a_col_num, IGDbType a_value)
		{
			string l_in_params = "";
			string l_value = "";
			foreach (IGDbType item in a_in_params)
			{
				if (item == null)
					l_in_params += "NULL|";
				else
					l_in_params += string.Format("{0}|", ((IGDbType)item).ToString());
			}
			if (a_value == null)
				l_value += "NULL|";
			else
				l_value += string.Format("{0}|", ((IGDbType)a_value).ToUnlString());


			return string.Format("SQL ERROR TYPE:{0}\r\nSQL:{1}\r\nIN DATA:{2}\r\nERROR COLUMN:{3}\r\nERROR DATA:{4}", a_sql_error_type_txt, a_sql_command, l_in_params, a_col_num.ToString(), l_value);
		}
		#endregion

	}
	#endregion

	#region GDbObjectLockException

	[Serializable]
	public class GDbObjectLockException : GException, IGObject
	{
		#region public GDbObjectLockException()
		public GDbObjectLockException() : base() { }
		#endregion

		#region protected GDbObjectLockException(SerializationInfo serializationInfo, StreamingContext streamingContext)
		protected GDbObjectLockException(SerializationInfo serializationInfo, StreamingContext streamingContext) :
			base(serializationInfo, streamingContext) { }
		#endregion

		#region public GDbObjectLockException(string message)
		public GDbObjectLockException(string message) : base(message) { }
		#endregion

		#region public GDbObjectLockException(string message, Exception innerException)
		public GDbObjectLockException(string message, Exception innerException) : base(message, innerException) { }
		#endregion

		#region internal GDbObjectLockException(int code)
		/// <summary>
		/// Internal code-only constructor; the code is passed unchanged to GException's integer
		/// constructor.
		/// </summary>
		internal GDbObjectLockException(int code) : base(code) { }
		#endregion

	}
	#endregion

}
