// Stand-in for IBM.Data.Informix (IBM Informix .NET provider): only the types and members that
// Telvovio.Support.Database calls. Commands, parameters, adapters and readers behave as ADO.NET
// objects; opening a connection fails with IfxException, since no Informix client or server
// exists on this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace IBM.Data.Informix
{
	public enum IfxType
	{
		Char = 0, SmallInt = 1, Integer = 2, Float = 3, SmallFloat = 4, Decimal = 5, Serial = 6, Date = 7,
		Money = 8, Null = 9, DateTime = 10, Byte = 11, Text = 12, VarChar = 13, Interval = 14, NChar = 15,
		NVarChar = 16, Int8 = 17, Serial8 = 18, Set = 19, MultiSet = 20, List = 21, Row = 22, Collection = 23,
		LVarChar = 43, Blob = 110, Clob = 111, Boolean = 126, BigInt = 203, BigSerial = 204
	}

	public sealed class IfxError
	{
		internal IfxError(string message, int nativeError, string sqlState)
		{
			Message = message;
			NativeError = nativeError;
			SQLState = sqlState;
		}

		public string Message { get; }
		public int NativeError { get; }
		public string SQLState { get; }
	}

	public sealed class IfxErrorCollection : IEnumerable<IfxError>
	{
		private readonly List<IfxError> m_errors = new List<IfxError>();

		internal void Add(IfxError error) { m_errors.Add(error); }
		public int Count { get { return m_errors.Count; } }
		public IfxError this[int index] { get { return m_errors[index]; } }
		public IEnumerator<IfxError> GetEnumerator() { return m_errors.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return m_errors.GetEnumerator(); }
	}

	[Serializable]
	public class IfxException : DbException
	{
		[NonSerialized]
		private readonly IfxErrorCollection m_errors = new IfxErrorCollection();

		public IfxException(string message, int nativeError = -1, string sqlState = "08001") : base(message, nativeError)
		{
			m_errors.Add(new IfxError(message, nativeError, sqlState));
		}

		public IfxErrorCollection Errors { get { return m_errors; } }
	}

	public sealed class IfxConnection : DbConnection
	{
		private string m_connectionString;
		private ConnectionState m_state = ConnectionState.Closed;

		public IfxConnection() : this("") { }
		public IfxConnection(string connectionString) { m_connectionString = connectionString ?? ""; }

		public override string ConnectionString { get { return m_connectionString; } set { m_connectionString = value ?? ""; } }
		public override string Database { get { return Value("Database"); } }
		public override string DataSource { get { return Value("Server"); } }
		public override string ServerVersion { get { return ""; } }
		public override ConnectionState State { get { return m_state; } }
		public string ClientLocale { get; set; }
		public string DatabaseLocale { get; set; }

		private string Value(string key)
		{
			var builder = new DbConnectionStringBuilder();
			try { builder.ConnectionString = m_connectionString; } catch (ArgumentException) { return ""; }
			object value;
			return builder.TryGetValue(key, out value) ? Convert.ToString(value) : "";
		}

		/// <summary>
		/// Open always throws IfxException with native error -908, whatever the connection string,
		/// while the real provider connects to the Informix server. So State never becomes Open
		/// here.
		/// </summary>
		public override void Open()
		{
			throw new IfxException("ERROR [HY000] [Informix .NET provider] The IBM Informix client is not installed on this machine; cannot connect to " + DataSource + ".", -908, "08001");
		}

		public override void Close()
		{
			if (m_state != ConnectionState.Closed)
			{
				m_state = ConnectionState.Closed;
				OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
			}
		}

		/// <summary>
		/// Always throws here, unlike the real provider, which switches the database of an open
		/// connection.
		/// </summary>
		public override void ChangeDatabase(string databaseName) { throw new IfxException("Connection is not open."); }
		public new IfxTransaction BeginTransaction() { return (IfxTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
		public new IfxTransaction BeginTransaction(IsolationLevel isolationLevel) { return (IfxTransaction)BeginDbTransaction(isolationLevel); }

		/// <summary>
		/// Since Open never succeeds, State is never Open here, so starting a transaction always
		/// throws.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			if (m_state != ConnectionState.Open) throw new IfxException("Connection is not open.");
			return new IfxTransaction(this, isolationLevel);
		}

		protected override DbCommand CreateDbCommand() { return new IfxCommand { Connection = this }; }
	}

	public sealed class IfxTransaction : DbTransaction
	{
		private readonly IfxConnection m_connection;
		private readonly IsolationLevel m_level;

		internal IfxTransaction(IfxConnection connection, IsolationLevel level) { m_connection = connection; m_level = level; }
		public override IsolationLevel IsolationLevel { get { return m_level; } }
		protected override DbConnection DbConnection { get { return m_connection; } }
		/// <summary>
		/// Commit and Rollback always throw here, whereas the real provider ends the transaction on
		/// the server.
		/// </summary>
		public override void Commit() { throw new IfxException("Connection is not open."); }
		public override void Rollback() { throw new IfxException("Connection is not open."); }
	}

	public sealed class IfxParameter : DbParameter
	{
		private IfxType m_ifxType = IfxType.Char;

		public IfxParameter() { }
		public IfxParameter(string name, object value) { ParameterName = name; Value = value; }

		public IfxType IfxType { get { return m_ifxType; } set { m_ifxType = value; DbType = ToDbType(value); } }
		public override DbType DbType { get; set; } = DbType.String;
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override string SourceColumn { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }
		public override int Size { get; set; }
		public override void ResetDbType() { IfxType = IfxType.Char; }

		private static DbType ToDbType(IfxType type)
		{
			switch (type)
			{
				case IfxType.SmallInt: return DbType.Int16;
				case IfxType.Integer: case IfxType.Serial: return DbType.Int32;
				case IfxType.BigInt: case IfxType.Int8: case IfxType.Serial8: case IfxType.BigSerial: return DbType.Int64;
				case IfxType.Decimal: case IfxType.Money: return DbType.Decimal;
				case IfxType.Date: return DbType.Date;
				case IfxType.DateTime: return DbType.DateTime;
				case IfxType.Blob: case IfxType.Byte: return DbType.Binary;
				default: return DbType.String;
			}
		}
	}

	public sealed class IfxParameterCollection : DbParameterCollection
	{
		private readonly List<IfxParameter> m_items = new List<IfxParameter>();

		public new IfxParameter this[int index] { get { return m_items[index]; } set { m_items[index] = value; } }
		public override int Count { get { return m_items.Count; } }
		public override object SyncRoot { get { return m_items; } }
		public override int Add(object value) { m_items.Add((IfxParameter)value); return m_items.Count - 1; }
		public override void AddRange(Array values) { foreach (object v in values) Add(v); }
		public override void Clear() { m_items.Clear(); }
		public override bool Contains(object value) { return m_items.Contains((IfxParameter)value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((ICollection)m_items).CopyTo(array, index); }
		public override IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
		public override int IndexOf(object value) { return m_items.IndexOf((IfxParameter)value); }
		public override int IndexOf(string parameterName) { return m_items.FindIndex(p => p.ParameterName == parameterName); }
		public override void Insert(int index, object value) { m_items.Insert(index, (IfxParameter)value); }
		public override void Remove(object value) { m_items.Remove((IfxParameter)value); }
		public override void RemoveAt(int index) { m_items.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return m_items[index]; }
		protected override DbParameter GetParameter(string parameterName) { return m_items[IndexOf(parameterName)]; }
		protected override void SetParameter(int index, DbParameter value) { m_items[index] = (IfxParameter)value; }
		protected override void SetParameter(string parameterName, DbParameter value) { m_items[IndexOf(parameterName)] = (IfxParameter)value; }
	}

	public sealed class IfxCommand : DbCommand, ICloneable
	{
		private readonly IfxParameterCollection m_parameters = new IfxParameterCollection();

		public IfxCommand() { }
		public IfxCommand(string commandText) { CommandText = commandText; }
		public IfxCommand(string commandText, IfxConnection connection) { CommandText = commandText; Connection = connection; }

		public override string CommandText { get; set; } = "";
		public override int CommandTimeout { get; set; } = 30;
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		public new IfxConnection Connection { get; set; }
		public new IfxTransaction Transaction { get; set; }
		public new IfxParameterCollection Parameters { get { return m_parameters; } }
		protected override DbConnection DbConnection { get { return Connection; } set { Connection = (IfxConnection)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }
		protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (IfxTransaction)value; } }

		public new IfxParameter CreateParameter() { return new IfxParameter(); }
		protected override DbParameter CreateDbParameter() { return new IfxParameter(); }
		public override void Cancel() { }
		/// <summary>
		/// CheckOpen throws because the connection is never Open. Prepare and every Execute method
		/// therefore always throw IfxException with SQLSTATE HY010, and the -1 and null results
		/// that follow are never returned.
		/// </summary>
		public override void Prepare() { CheckOpen(); }
		public override int ExecuteNonQuery() { CheckOpen(); return -1; }
		public override object ExecuteScalar() { CheckOpen(); return null; }
		public new IfxDataReader ExecuteReader() { return (IfxDataReader)ExecuteDbDataReader(CommandBehavior.Default); }
		public new IfxDataReader ExecuteReader(CommandBehavior behavior) { return (IfxDataReader)ExecuteDbDataReader(behavior); }
		/// <summary>
		/// Never yields a reader here: CheckOpen always throws first, while the real provider runs
		/// the command and returns a data reader.
		/// </summary>
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { CheckOpen(); return null; }

		public object Clone()
		{
			var clone = new IfxCommand(CommandText, Connection) { CommandTimeout = CommandTimeout, CommandType = CommandType, Transaction = Transaction };
			foreach (IfxParameter p in m_parameters)
			{
				clone.Parameters.Add(new IfxParameter(p.ParameterName, p.Value) { IfxType = p.IfxType, Direction = p.Direction, Size = p.Size, IsNullable = p.IsNullable, SourceColumn = p.SourceColumn });
			}
			return clone;
		}

		private void CheckOpen()
		{
			if (Connection == null || Connection.State != ConnectionState.Open)
				throw new IfxException("ERROR [HY010] The connection is not open.", -1, "HY010");
		}
	}

	public abstract class IfxDataReader : DbDataReader
	{
	}

	/// <summary>
	/// Only the SelectCommand is wired to IfxCommand. Filling from it ends in the IfxException from
	/// the closed connection.
	/// </summary>
	public sealed class IfxDataAdapter : DbDataAdapter
	{
		public IfxDataAdapter() { }
		public IfxDataAdapter(IfxCommand selectCommand) { SelectCommand = selectCommand; }
		public new IfxCommand SelectCommand { get { return (IfxCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
	}
}
