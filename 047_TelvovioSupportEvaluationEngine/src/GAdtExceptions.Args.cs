/*
 * Adds constructors to a family of ADT exception types. Each builds its message from a resource
 * code plus format arguments through PrepareMessage, looking the text up in the calling assembly,
 * then copies the error number, the resulting Message and the command into the ADT fields. Most
 * types share the same three shapes. The identifier exception takes its assembly explicitly and
 * keeps the first argument. The SQL command exception can replace its number and text with a
 * recognised database error. The read and truncation exceptions also store the offending value,
 * the column number and a fixed SQL state.
 */
using System;
using System.Reflection;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Support.EvaluationEngine
{
	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtCommandException
	{
		/// <summary>
		/// NoInlining matters because Assembly.GetCallingAssembly returns the assembly of the
		/// method's caller; if this constructor were inlined, the caller's caller could be reported
		/// and the resource text looked up in the wrong assembly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtCommandException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			// _AdtErrText is copied from Message only after the base constructor has run, so it
			// matches what Message reports for this exception.
			_AdtErrText = Message;
			// The command is stored as given, null included.
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Same as the constructor above, with innerException handed to the base as the cause.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtCommandException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Without a command or arguments: _AdtCommand keeps its default, and PrepareMessage is
		/// called without format arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtCommandException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInvalidArgumentException
	{
		/// <summary>
		/// Mirrors GAdtCommandException: the message is the resource text for
		/// a_resourceCodeForAdtErrText formatted with a_args, taken from the caller's assembly,
		/// which NoInlining keeps correct.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidArgumentException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Both GetCallingAssembly calls in this initializer run in the same constructor, so the
		/// base and PrepareMessage get the same assembly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidArgumentException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Leaves _AdtCommand unassigned; only the number and text are set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidArgumentException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInternalException
	{
		/// <summary>
		/// Same pattern; when no arguments follow the command, the params form passes an empty
		/// a_args array.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInternalException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInternalException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// The short form keeps no command.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInternalException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInvalidTypeException
	{
		/// <summary>
		/// Same pattern as above; the number given is stored unchanged, unlike in the SQL read and
		/// truncation exceptions below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidTypeException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidTypeException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// No command and no format arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidTypeException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInvalidSyntaxException
	{
		/// <summary>
		/// Same three constructors; in the inner-exception form the base keeps the cause while the
		/// ADT fields are filled here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidSyntaxException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidSyntaxException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Short form without a command.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidSyntaxException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInvalidDataException
	{
		/// <summary>
		/// Same pattern; the calling assembly, not this one, provides the resource text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidDataException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidDataException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Number and text only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidDataException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtInvalidScriptException
	{
		/// <summary>
		/// Same pattern; as in each of these constructors, _AdtErrText is read back from Message
		/// after the base has run.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidScriptException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidScriptException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// No command is kept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidScriptException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// Constructors whose message is the resource text formatted with the given arguments; one with
	/// an inner exception, one without a command.
	/// </summary>
	public partial class GAdtPluginException
	{
		/// <summary>
		/// Same pattern; NoInlining sits on every constructor here because each one calls
		/// GetCallingAssembly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtPluginException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtPluginException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand, Exception innerException, params string[] a_args) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// No command and no arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtPluginException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
		}

	}

	/// <summary>
	/// The identifier (first argument) is kept in InvalidIdentifierName; the resources of the given
	/// assembly give the text.
	/// </summary>
	public partial class GAdtInvalidIdentifierException
	{
		/// <summary>
		/// No NoInlining here, because the assembly whose resources supply the text is passed in as
		/// a_assembly rather than taken from the call stack.
		/// </summary>
		public GAdtInvalidIdentifierException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, Assembly a_assembly, GAdtCommand a_AdtCommand, params string[] a_args) : base(a_AdtErrNumber, a_assembly, PrepareMessage(a_resourceCodeForAdtErrText, a_assembly, a_args))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
			// params allows an explicit null array, hence the check; for a_args {"col_x", "t"}
			// InvalidIdentifierName becomes col_x, and with no arguments it stays unset.
			if (a_args != null && a_args.Length > 0)
				_InvalidIdentifierName = a_args[0];
		}

	}

	/// <summary>
	/// Like the five-argument constructor, with arguments for the message, or without an inner
	/// exception.
	/// </summary>
	public partial class GAdtSqlCommandException
	{
		/// <summary>
		/// Here the inner exception comes before the command, unlike in the other types; the ADT
		/// number and text are set only in Init.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtSqlCommandException(int code, int resourceCode, Exception innerException, GAdtCommand a_AdtCommand, GDBCommon.DatabaseType a_db_type, params string[] a_args)
			: base(code, Assembly.GetCallingAssembly(), PrepareMessage(resourceCode, Assembly.GetCallingAssembly(), a_args), innerException)
		{
			// Init runs after the base constructor, so the exception handed to the SQL recogniser
			// already holds its inner exception and message.
			Init(a_AdtCommand, a_db_type);
		}

		/// <summary>
		/// Without an inner exception, the number, text and command are set directly, with no
		/// attempt to recognise a SQL error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtSqlCommandException(int code, int resourceCode, GAdtCommand a_AdtCommand, GDBCommon.DatabaseType a_db_type, params string[] a_args)
			: base(code, Assembly.GetCallingAssembly(), PrepareMessage(resourceCode, Assembly.GetCallingAssembly(), a_args))
		{
			// These three assignments mirror the plain ADT constructors, so this shape always
			// reports the code it was given.
			_AdtErrNumber = code;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
		}

		private void Init(GAdtCommand a_AdtCommand, GDBCommon.DatabaseType a_db_type)
		{
			_AdtCommand = a_AdtCommand;
			// When TryRecognizeSqlError returns true, the SQL number and text held on this
			// exception become the ADT number and text; when it returns false, Init assigns
			// neither.
			if (GDBException.TryRecognizeSqlError(this, a_db_type))
			{
				_AdtErrNumber = _SqlErrNumber;
				_AdtErrText = _SqlErrText;
			}
		}
	}
}

namespace Telvovio.Support.EvaluationEngine
{
	/// <summary>
	/// As the five-argument constructor, with the message formatted with the given arguments.
	/// </summary>
	public partial class GAdtSqlDataReadException
	{
		/// <summary>
		/// The text is looked up in this assembly's resources through GException.PrepareMessage,
		/// while the base still receives the calling assembly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtSqlDataReadException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand,
										IGDbType a_data_value, int? a_col_num, params string[] a_args)
			: base(a_AdtErrNumber, Assembly.GetCallingAssembly(), GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), a_args))
		{
			_data_value = a_data_value;
			// a_col_num is nullable, so an error without a known column keeps null.
			_col_num = a_col_num;
			// The stored number is fixed at -131010 whatever a_AdtErrNumber is, and the SQL number
			// and text then mirror the ADT ones.
			_AdtErrNumber = -131010;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
			_SqlErrNumber = _AdtErrNumber;
			_SqlErrText = _AdtErrText;
			// The SQL state is the same for every read exception made here.
			_SqlState = "22018";
		}
	}

	/// <summary>
	/// As the five-argument constructor, with the message formatted with the given arguments.
	/// </summary>
	public partial class GAdtSqldataTruncationException
	{
		/// <summary>
		/// Built like GAdtSqlDataReadException: the text comes from this assembly's resources, the
		/// number is the same fixed one, and the value and column are stored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtSqldataTruncationException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand,
								IGDbType a_data_value, int? a_col_num, params string[] a_args)
			: base(a_AdtErrNumber, Assembly.GetCallingAssembly(), GException.PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetExecutingAssembly(), a_args))
		{
			_data_value = a_data_value;
			_col_num = a_col_num;
			_AdtErrNumber = -131010;
			_AdtErrText = Message;
			_AdtCommand = a_AdtCommand;
			_SqlErrNumber = _AdtErrNumber;
			_SqlErrText = _AdtErrText;
			// Only the fixed SQL state differs from the read exception.
			_SqlState = "01505";
		}
	}
}
