// Stand-in for Oracle.ManagedDataAccess.Client (ODP.NET managed driver for .NET Framework): only the
// types and members that Telvovio.Support.Database calls. Commands, parameters, adapters and
// readers behave as ADO.NET objects; opening a connection fails with OracleException, since no
// Oracle server is reachable from this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;

namespace Oracle.ManagedDataAccess.Client
{
	public enum OracleDbType
	{
		BFile = 101, Blob = 102, Byte = 103, Char = 104, Clob = 105, Date = 106, Decimal = 107, Double = 108,
		Long = 109, LongRaw = 110, Int16 = 111, Int32 = 112, Int64 = 113, IntervalDS = 114, IntervalYM = 115,
		NClob = 116, NChar = 117, NVarchar2 = 119, Raw = 120, RefCursor = 121, Single = 122, TimeStamp = 123,
		TimeStampLTZ = 124, TimeStampTZ = 125, Varchar2 = 126, XmlType = 127, Array = 128, Object = 129,
		Ref = 130, BinaryDouble = 132, BinaryFloat = 133, Boolean = 134, Json = 135
	}

	public enum OracleCollectionType { None = 0, PLSQLAssociativeArray = 1 }

	public enum OracleParameterStatus { Success = 0, NullFetched = 1, NullInsert = 2, Truncation = 3 }

	[Flags]
	public enum OracleBulkCopyOptions { Default = 0, UseInternalTransaction = 1 }

	[Serializable]
	public class OracleException : DbException
	{
		public OracleException(int number, string message) : base(message, number)
		{
			Number = number;
		}

		public int Number { get; }
	}

	public sealed class OracleConnection : DbConnection
	{
		private string m_connectionString;

		public OracleConnection() : this("") { }
		public OracleConnection(string connectionString) { m_connectionString = connectionString ?? ""; }

		public override string ConnectionString { get { return m_connectionString; } set { m_connectionString = value ?? ""; } }
		public override string Database { get { return ""; } }
		public override string DataSource
		{
			get
			{
				var builder = new DbConnectionStringBuilder();
				try { builder.ConnectionString = m_connectionString; } catch (ArgumentException) { return ""; }
				object value;
				return builder.TryGetValue("Data Source", out value) ? Convert.ToString(value) : "";
			}
		}
		public override string ServerVersion { get { return ""; } }
		/// <summary>
		/// State is always Closed, even after Open or Close. So every CheckOpen and WriteToServer
		/// call ends in ORA-03114, unlike the real connection, whose State follows Open and Close.
		/// </summary>
		public override ConnectionState State { get { return ConnectionState.Closed; } }

		public static void ClearAllPools() { }

		public override void Open()
		{
			throw new OracleException(12541, "ORA-12541: Cannot connect. No listener at " + DataSource + " (no Oracle server is reachable from this machine).");
		}

		public override void Close() { }
		public override void ChangeDatabase(string databaseName) { throw new OracleException(3114, "ORA-03114: Not connected to Oracle."); }
		public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel) { return (OracleTransaction)BeginDbTransaction(isolationLevel); }
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new OracleException(3114, "ORA-03114: Not connected to Oracle."); }
		protected override DbCommand CreateDbCommand() { return new OracleCommand { Connection = this }; }
	}

	public sealed class OracleTransaction : DbTransaction
	{
		private readonly OracleConnection m_connection;

		internal OracleTransaction(OracleConnection connection) { m_connection = connection; }
		public override IsolationLevel IsolationLevel { get { return IsolationLevel.ReadCommitted; } }
		protected override DbConnection DbConnection { get { return m_connection; } }
		public override void Commit() { throw new OracleException(3114, "ORA-03114: Not connected to Oracle."); }
		public override void Rollback() { throw new OracleException(3114, "ORA-03114: Not connected to Oracle."); }
	}

	public sealed class OracleParameter : DbParameter
	{
		/// <summary>
		/// The type stays Varchar2 until OracleDbType or DbType is set. Setting Value infers
		/// nothing here, while ODP.NET derives the parameter's type from the value's .NET type.
		/// </summary>
		private OracleDbType m_oracleDbType = OracleDbType.Varchar2;
		private DbType m_dbType = DbType.String;

		public OracleParameter() { }
		public OracleParameter(string name, object value) { ParameterName = name; Value = value; }

		public OracleDbType OracleDbType { get { return m_oracleDbType; } set { m_oracleDbType = value; } }
		public override DbType DbType { get { return m_dbType; } set { m_dbType = value; m_oracleDbType = ToOracleDbType(value); } }
		public OracleCollectionType CollectionType { get; set; }
		public OracleParameterStatus[] ArrayBindStatus { get; set; }
		public int[] ArrayBindSize { get; set; }
		public string UdtTypeName { get; set; }
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override string SourceColumn { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }
		public override int Size { get; set; }
		public override void ResetDbType() { DbType = DbType.String; }

		private static OracleDbType ToOracleDbType(DbType type)
		{
			switch (type)
			{
				case DbType.Int16: return OracleDbType.Int16;
				case DbType.Int32: return OracleDbType.Int32;
				case DbType.Int64: return OracleDbType.Int64;
				case DbType.Decimal: return OracleDbType.Decimal;
				case DbType.Double: return OracleDbType.Double;
				case DbType.Date: return OracleDbType.Date;
				case DbType.DateTime: return OracleDbType.TimeStamp;
				case DbType.Binary: return OracleDbType.Blob;
				default: return OracleDbType.Varchar2;
			}
		}
	}

	public sealed class OracleParameterCollection : DbParameterCollection
	{
		private readonly List<OracleParameter> m_items = new List<OracleParameter>();

		public new OracleParameter this[int index] { get { return m_items[index]; } set { m_items[index] = value; } }
		public new OracleParameter this[string name] { get { return m_items[IndexOf(name)]; } set { m_items[IndexOf(name)] = value; } }
		public override int Count { get { return m_items.Count; } }
		public override object SyncRoot { get { return m_items; } }
		public OracleParameter Add(OracleParameter value) { m_items.Add(value); return value; }
		public override int Add(object value) { m_items.Add((OracleParameter)value); return m_items.Count - 1; }
		public override void AddRange(Array values) { foreach (object v in values) Add(v); }
		public override void Clear() { m_items.Clear(); }
		public override bool Contains(object value) { return m_items.Contains((OracleParameter)value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((ICollection)m_items).CopyTo(array, index); }
		public override IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
		public override int IndexOf(object value) { return m_items.IndexOf((OracleParameter)value); }
		public override int IndexOf(string parameterName) { return m_items.FindIndex(p => p.ParameterName == parameterName); }
		public override void Insert(int index, object value) { m_items.Insert(index, (OracleParameter)value); }
		public override void Remove(object value) { m_items.Remove((OracleParameter)value); }
		public override void RemoveAt(int index) { m_items.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return m_items[index]; }
		protected override DbParameter GetParameter(string parameterName) { return m_items[IndexOf(parameterName)]; }
		protected override void SetParameter(int index, DbParameter value) { m_items[index] = (OracleParameter)value; }
		protected override void SetParameter(string parameterName, DbParameter value) { m_items[IndexOf(parameterName)] = (OracleParameter)value; }
	}

	public sealed class OracleCommand : DbCommand, ICloneable
	{
		private readonly OracleParameterCollection m_parameters = new OracleParameterCollection();

		public OracleCommand() { }
		public OracleCommand(string commandText) { CommandText = commandText; }
		public OracleCommand(string commandText, OracleConnection connection) { CommandText = commandText; Connection = connection; }

		public override string CommandText { get; set; } = "";
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; } = CommandType.Text;
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		public bool BindByName { get; set; }
		public int InitialLOBFetchSize { get; set; }
		public int InitialLONGFetchSize { get; set; }
		public new OracleConnection Connection { get; set; }
		public new OracleTransaction Transaction { get; set; }
		public new OracleParameterCollection Parameters { get { return m_parameters; } }
		protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OracleConnection)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }
		protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OracleTransaction)value; } }

		public new OracleParameter CreateParameter() { return new OracleParameter(); }
		protected override DbParameter CreateDbParameter() { return new OracleParameter(); }
		public override void Cancel() { }
		public override void Prepare() { CheckOpen(); }
		public override int ExecuteNonQuery() { CheckOpen(); return -1; }
		public override object ExecuteScalar() { CheckOpen(); return null; }
		public new OracleDataReader ExecuteReader() { return (OracleDataReader)ExecuteDbDataReader(CommandBehavior.Default); }
		public new OracleDataReader ExecuteReader(CommandBehavior behavior) { return (OracleDataReader)ExecuteDbDataReader(behavior); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { CheckOpen(); return null; }

		public object Clone()
		{
			var clone = new OracleCommand(CommandText, Connection) { CommandTimeout = CommandTimeout, CommandType = CommandType, Transaction = Transaction, BindByName = BindByName, InitialLOBFetchSize = InitialLOBFetchSize, InitialLONGFetchSize = InitialLONGFetchSize };
			foreach (OracleParameter p in m_parameters)
			{
				clone.Parameters.Add(new OracleParameter(p.ParameterName, p.Value) { DbType = p.DbType, OracleDbType = p.OracleDbType, Direction = p.Direction, Size = p.Size, IsNullable = p.IsNullable, SourceColumn = p.SourceColumn, CollectionType = p.CollectionType, UdtTypeName = p.UdtTypeName, ArrayBindStatus = p.ArrayBindStatus });
			}
			return clone;
		}

		private void CheckOpen()
		{
			if (Connection == null || Connection.State != ConnectionState.Open)
				throw new OracleException(3114, "ORA-03114: Not connected to Oracle.");
		}
	}

	public abstract class OracleDataReader : DbDataReader
	{
		public bool SuppressGetDecimalInvalidCastException { get; set; }
	}

	public sealed class OracleDataAdapter : DbDataAdapter
	{
		public OracleDataAdapter() { }
		public OracleDataAdapter(OracleCommand selectCommand) { SelectCommand = selectCommand; }
		public new OracleCommand SelectCommand { get { return (OracleCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
	}

	public sealed class OracleBulkCopyColumnMappingCollection
	{
		private readonly List<KeyValuePair<string, string>> m_items = new List<KeyValuePair<string, string>>();

		public void Add(string sourceColumn, string destinationColumn) { m_items.Add(new KeyValuePair<string, string>(sourceColumn, destinationColumn)); }
		public int Count { get { return m_items.Count; } }
	}

	public sealed class OracleBulkCopy : IDisposable
	{
		private readonly OracleConnection m_connection;

		/// <summary>
		/// The options argument is dropped here. In ODP.NET, UseInternalTransaction makes each
		/// batch run in its own transaction.
		/// </summary>
		public OracleBulkCopy(OracleConnection connection, OracleBulkCopyOptions options) { m_connection = connection; }

		public int BulkCopyTimeout { get; set; } = 30;
		public int BatchSize { get; set; }
		public string DestinationTableName { get; set; }
		public OracleBulkCopyColumnMappingCollection ColumnMappings { get; } = new OracleBulkCopyColumnMappingCollection();

		public void WriteToServer(DataTable table)
		{
			if (m_connection == null || m_connection.State != ConnectionState.Open)
				throw new OracleException(3114, "ORA-03114: Not connected to Oracle.");
		}

		public void Dispose() { }
	}
}

namespace Oracle.ManagedDataAccess.Types
{
	using Oracle.ManagedDataAccess.Client;

	[Serializable]
	public class OracleTypeException : SystemException
	{
		public OracleTypeException(int number, string message) : base(message) { Number = number; }
		public int Number { get; }
	}

	public interface INullable
	{
		bool IsNull { get; }
	}

	public interface IOracleCustomType
	{
		void FromCustomObject(OracleConnection con, object udt);
		void ToCustomObject(OracleConnection con, object udt);
	}

	public interface IOracleCustomTypeFactory
	{
		IOracleCustomType CreateObject();
	}

	public interface IOracleArrayTypeFactory
	{
		Array CreateArray(int numElems);
		Array CreateStatusArray(int numElems);
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class OracleArrayMappingAttribute : Attribute
	{
	}

	/// <summary>Reads and writes attributes of a user-defined type object; here the object is an object[] of attribute values.</summary>
	public static class OracleUdt
	{
		public static object GetValue(OracleConnection con, object udt, int attrIndex)
		{
			return ((object[])udt)[attrIndex];
		}

		public static void SetValue(OracleConnection con, object udt, int attrIndex, object attrValue)
		{
			((object[])udt)[attrIndex] = attrValue;
		}
	}
}
