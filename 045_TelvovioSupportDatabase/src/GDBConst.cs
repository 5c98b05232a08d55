using System;
using System.Globalization;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// SQL pieces that differ between the database engines: current time, string concatenation,
	/// trim, substring, upper, null replacement, the dummy FROM and date and number literals.
	/// GDatabase makes one for its connection (GDatabase.DBConst). Function pieces such as Upper,
	/// Substr and TrimFrom open the call; the caller writes the arguments and the closing bracket.
	/// </summary>
	public class GDBConst : IGObject
	{
		public const string DateFormat = "yyyy-MM-dd";

		private readonly GDBCommon.DatabaseType moDatabaseType;
		private readonly bool mbIsAzure;

		public GDBConst(GDBCommon.DatabaseType a_database_type, bool a_is_azure)
		{
			moDatabaseType = a_database_type;
			mbIsAzure = a_is_azure;
		}

		public GDBCommon.DatabaseType DatabaseType
		{
			get { return moDatabaseType; }
		}

		public bool IsAzure
		{
			get { return mbIsAzure; }
		}

		/// <summary>Current date and time of the database server.</summary>
		public string Sysdate
		{
			get
			{
				switch (moDatabaseType)
				{
					case GDBCommon.DatabaseType.Oracle: return "SYSDATE";
					case GDBCommon.DatabaseType.MSSQL: return "GETDATE()";
					case GDBCommon.DatabaseType.SQLite: return "datetime('now','localtime')";
					default: return "CURRENT";
				}
			}
		}

		/// <summary>String concatenation operator.</summary>
		public string StrConcat
		{
			get { return moDatabaseType == GDBCommon.DatabaseType.MSSQL ? "+" : "||"; }
		}

		/// <summary>Opens a trim of both ends; TrimTo closes it.</summary>
		public string TrimFrom
		{
			get { return moDatabaseType == GDBCommon.DatabaseType.MSSQL ? "LTRIM(RTRIM(" : "TRIM("; }
		}

		public string TrimTo
		{
			get { return moDatabaseType == GDBCommon.DatabaseType.MSSQL ? "))" : ")"; }
		}

		/// <summary>FROM clause of a select that reads no table (empty where the engine needs none).</summary>
		public string FromDummy
		{
			get
			{
				switch (moDatabaseType)
				{
					case GDBCommon.DatabaseType.Oracle: return " FROM dual";
					case GDBCommon.DatabaseType.Informix: return " FROM sysmaster:sysdual";
					default: return "";
				}
			}
		}

		/// <summary>Opens a substring call: expression, 1-based start, length follow.</summary>
		public string Substr
		{
			get { return moDatabaseType == GDBCommon.DatabaseType.MSSQL ? "SUBSTRING(" : "SUBSTR("; }
		}

		/// <summary>Opens an upper-case call.</summary>
		public string Upper
		{
			get { return "UPPER("; }
		}

		/// <summary>Name of the function that replaces a null value.</summary>
		public string Nvl
		{
			get
			{
				switch (moDatabaseType)
				{
					case GDBCommon.DatabaseType.MSSQL: return "ISNULL";
					case GDBCommon.DatabaseType.SQLite: return "IFNULL";
					default: return "NVL";
				}
			}
		}

		/// <summary>
		/// Substring of a_expression from the 0-based a_start, a_length characters long.
		/// </summary>
		public string Substring(string a_expression, int a_start, int a_length)
		{
			return Substr + a_expression + ", " + (a_start + 1).ToString(CultureInfo.InvariantCulture) + ", " + a_length.ToString(CultureInfo.InvariantCulture) + ")";
		}

		/// <summary>Date as the text of a date literal (without apostrophes); empty for null.</summary>
		public string DBDateString(GDate a_date)
		{
			return DBDateString(moDatabaseType, a_date);
		}

		/// <summary>Date literal with apostrophes, or NULL.</summary>
		public string DBDateStringAp(GDate a_date)
		{
			if (a_date == null || a_date.IsNull)
			{
				return "NULL";
			}
			return "'" + DBDateString(a_date) + "'";
		}

		/// <summary>Date literal with apostrophes of the date part, or NULL.</summary>
		public string DBDateStringAp(GDateTime a_date)
		{
			if (a_date == null || a_date.IsNull)
			{
				return "NULL";
			}
			return "'" + a_date.Value.ToString(DateFormat, CultureInfo.InvariantCulture) + "'";
		}

		public static string DBDateString(GDBCommon.DatabaseType a_database_type, GDate a_date)
		{
			if (a_date == null || a_date.IsNull)
			{
				return "";
			}
			return a_date.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		/// <summary>Number literal with a decimal point, or NULL.</summary>
		public static string DBDecimalString(GDBCommon.DatabaseType a_database_type, GDecimal a_decimal)
		{
			if (a_decimal == null || a_decimal.IsNull)
			{
				return "NULL";
			}
			return a_decimal.Value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
