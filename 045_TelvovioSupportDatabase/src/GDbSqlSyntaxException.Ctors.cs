using System;
using System.Reflection;
using System.Runtime.CompilerServices;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Constructors of GDbSqlSyntaxException used by the SQL text normalization of GDatabase: the
	/// error location, the message and the SQL text that failed.
	/// </summary>
	public partial class GDbSqlSyntaxException
	{
		/// <summary>
		/// The SQL text becomes SqlCommand and the first message parameter; further parameters
		/// (the bind name or character that failed) follow it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDbSqlSyntaxException(int code, int resourceCode, string a_sql_command, params object[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), Prepend(a_sql_command, parameters))
		{
			this.mnErrorCode = code;
			_SqlErrorTypeTxt = "SQL SYNTAX";
			_SqlCommand = a_sql_command;
		}

		private static object[] Prepend(string a_sql_command, object[] parameters)
		{
			object[] result = new object[(parameters == null ? 0 : parameters.Length) + 1];
			result[0] = a_sql_command;
			if (parameters != null)
			{
				Array.Copy(parameters, 0, result, 1, parameters.Length);
			}
			return result;
		}
	}
}
