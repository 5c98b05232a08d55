using System;
using System.Reflection;
using System.Runtime.CompilerServices;

using Telvovio.General;
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Constructors of GDBException that take message parameters after the inner exception, as
	/// the back ends call them (for example the server, database and provider message of a
	/// failed connect).
	/// </summary>
	public partial class GDBException
	{
		/// <summary>
		/// Like GDBException(code, resourceCode, innerException): the details of an inner
		/// GDBException are taken over; the parameters fill the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDBException(int code, int resourceCode, Exception innerException, params object[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
		{
			this.mnErrorCode = code;
			if (innerException is GDBException)
			{
				GDBException x = (GDBException)innerException;
				this.SqlCommand = x.SqlCommand;
				this.SqlCommandOrig = x.SqlCommandOrig;
				this.SqlErrNumber = x.SqlErrNumber;
				this.SqlErrNumbers = x.SqlErrNumbers;
				this.SqlErrorTypeTxt = x.SqlErrorTypeTxt;
				this.SqlErrText = x.SqlErrText;
				this.SqlErrTexts = x.SqlErrTexts;
				this.SqlParamsIn = x.SqlParamsIn;
				this.SqlParamsOut = x.SqlParamsOut;
				this.SqlState = x.SqlState;
				this.SqlStates = x.SqlStates;
			}
		}

		/// <summary>
		/// A message from the resource with parameters, without an inner exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDBException(int code, int resourceCode, params object[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), parameters)
		{
			this.mnErrorCode = code;
		}

		/// <summary>
		/// Like GDBException(code, resourceCode, dbType, commandText, commandParams,
		/// innerException), with parameters for the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDBException(int code, int resourceCode, DatabaseType? dbType, string commandText, IGDbType[] commandParams, Exception innerException, params object[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
		{
			this.mnErrorCode = code;
			_SqlCommand = commandText;
			_SqlParamsIn = commandParams;
			if (TryRecognizeSqlError(dbType))
				SetSqlLongMessage();
			else
				SetLongMessage();
		}
	}
}
