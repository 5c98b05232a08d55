using System;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// A table value that binds to an Oracle user-defined collection type: the native Oracle back
	/// end passes the object made by ConvertDataTableToOracleUdt as the parameter value.
	/// </summary>
	public interface IGOracleGTable : IGDbType
	{
		object ConvertDataTableToOracleUdt();
	}
}
