/*
 * Adapts the shared OleDb database layer to Informix. It builds an Ifxoledbc connection string,
 * opens the connection, sorts provider errors into login and lock exceptions, and reads procedure
 * metadata and source text from the informix system catalogs. Most members override hooks of
 * GOleDbMain and work on its shared connection, transaction, command and data-reader fields.
 * _Connect relies on ConnectString already existing, and leaves a command created and BeginWork
 * called. The fill methods can trim CHAR columns: they first probe the command's schema, then fill
 * the table, then trim the listed columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Telvovio.General;


namespace Telvovio.Support.Database
{
	public class GOleDbInformix : GOleDbMain
	{
		public GOleDbInformix(IPasswordSecret ConnectString, bool UseUnicode, bool IsAzure, string User, IPasswordSecret Password,
					   string Database, string Server, string Faze, int LogPorCislo, GDbLog aDbLog,
					   bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "") :
			base(ConnectString, UseUnicode, IsAzure, User, Password, Database, Server, Faze, LogPorCislo, aDbLog,
				 Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize)
		{

			// The base constructor runs first, so the Informix type is recorded only after it
			// returns.
			moCurrentDbType = GDBCommon.DatabaseType.Informix;
		}


		protected override void _RollbackWork(Nullable<Int32> errorCode = null)
		{
			// Rolls back the current transaction, if there is one, then disposes it and clears the
			// field, so a later call finds no transaction. A rollback on an already completed
			// transaction is ignored when its message matches the completed-transaction text in
			// either of the two languages checked. Any other exception is rethrown before
			// disposal, which leaves moTransaction set.
			LogStart(null, null, "_RollbackWork");

			// The timer is disposed when the using block ends, so it covers both the rollback and
			// the finish log entry.
			using (this.GetDbActionTimer("DB.RollbackWork")) {
				if (moTransaction != null) {
					try {
						moTransaction.Rollback();
					} catch (InvalidOperationException ex) when (ex.Message.Contains("Tato transakce OleDbTransaction byla dokončena a nelze ji již použít", StringComparison.InvariantCultureIgnoreCase) ||
											ex.Message.Contains("This OleDbTransaction has completed; it is no longer usable", StringComparison.InvariantCultureIgnoreCase)) {
						//dela to problemy, takze pokud uz transakce byla dokoncena tak jsou chyby tady
						//zatim to takhle vypnu
					} catch (Exception) {
						throw;
					}
					moTransaction.Dispose();
					moTransaction = null;
				}
				LogFinish(null, null, "_RollbackWork");
			}
		}

		/// <summary>
		/// vrati zkonstruovany nazev procedury, prazdny schema se neuvadi, v Informix schema pokud je, je pred .
		/// </summary>
		/// <param name="lSchema"></param>
		/// <param name="lPackage"></param>
		/// <param name="lProcedure"></param>
		/// <returns></returns>
		protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure)
		{
			// Example: ("", "pkg", "sp_x") gives "sp_x", and ("informix", "pkg", "sp_x") gives
			// "informix.sp_x".
			string vraceno = "";
			if (!GDBCommon.IsEmpty(lSchema)) {
				vraceno = lSchema + '.';
			}

			vraceno += lProcedure;
			return vraceno;
		}

		//BUG-16274 provede spustenou dopredu definovanou SQL proceduru
		protected override void ExecuteProcedureVirtual()
		{
			// Runs the command prepared in DbCommand and keeps the reader in moDataReader, which
			// FetchProcedureVirtual then reads one row at a time.
			SetCommandTransaction(null);
			try {
				moDataReader = DbCommand.ExecuteReader();
			} catch(OleDbException ex) {
				// ErrNum is passed as 0 with a message, so the test matches on message text. Lock
				// errors become GDBLockException and every other OleDbException becomes
				// GDBException; both wrap the original exception.
				if (LockErrorTest(0, ex.Message, ex)) {
					throw new GDBLockException(24200072, 24200072, ex);
				}
				throw new GDBException(24200087, 24200087, ex);
			}
		}


		protected override bool FetchProcedureVirtual()
		{
			try {
				// Returns false once the reader has no more rows. Lock errors are wrapped; other
				// provider errors and non-OleDb exceptions pass through unchanged.
				return moDataReader.Read();
			} catch (OleDbException ex) {
				if (LockErrorTest(0, ex.Message, ex)) {
					throw new GDBLockException(24200076, 24200076, ex);
				}
				throw;
			}

		}

		protected override void ReadOutputProcedureValues()
		{
			// Output values are read the same way as for plain SQL statements.
			ReadOutputSQLValues();
		}


		protected override Boolean UserPassErrorTest(Int32 ErrNum, String sMessage)
		{
			// With no message, the native error number decides. Otherwise only the message counts,
			// searched for the code in parentheses: "... (-952)" matches whatever ErrNum is.
			if (sMessage == null) {
				return ErrNum == -951 || ErrNum == -952;
			}
			return sMessage.Contains("(-951)") || sMessage.Contains("(-952)");
		}

		protected override Boolean LockErrorTest(Int32 ErrNum, String sMessage, OleDbException ex)
		{
			// Uses the same two-mode test as UserPassErrorTest over seven codes. For example, a
			// message containing "(-154)" returns true even with ErrNum 0.
			if (sMessage == null) {
				return ErrNum == -106 || ErrNum == -107 || ErrNum == -113 || ErrNum == -134 || ErrNum == -143 || ErrNum == -144 || ErrNum == -154;
			}
			return sMessage.Contains("(-106)")
				|| sMessage.Contains("(-107)")
				|| sMessage.Contains("(-113)")
				|| sMessage.Contains("(-134)")
				|| sMessage.Contains("(-143)")
				|| sMessage.Contains("(-144)")
				|| sMessage.Contains("(-154)")
				;
		}

		protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password,
																	  String Database, String Server, String Faze, Int32 LogPorCislo,
																	  Boolean Pooling, Int32 LockTimeout = 70, Int32 ConnectionTimeout = 30,
																	  string ProviderName = "", string Profile = "", string Revize = "")
		{
			String conn = "";
			String src = "";

			// A connect string supplied by the caller is returned unchanged and the remaining
			// arguments are not used. Only the path below builds a new string.
			if (ConnectString != null) {
				return ConnectString;
			}

			src = GDBCommon.PrepareInformixDsource(Database, Server);

			GDBCommon.AddToStr(ref conn, "Provider=Ifxoledbc", ";");
			GDBCommon.AddToStr(ref conn, "User ID=" + User, ";");
			// The password is read out of its secret here, so the finished string is returned
			// wrapped in a GSecureString rather than as a plain string.
			GDBCommon.AddToStr(ref conn, "Password=" + Password.Secret, ";");
			GDBCommon.AddToStr(ref conn, "Data Source=" + src, ";");

			// With pooling off, "Pooling=False" is added; with pooling on, "Max Pool Size=1000" is
			// added instead.
			if (!Pooling) {
				GDBCommon.AddToStr(ref conn, "Pooling=False", ";");
			} else {
				GDBCommon.AddToStr(ref conn, "Max Pool Size=1000", ";");
			}

			// The timeout part is always added; the default is 30.
			GDBCommon.AddToStr(ref conn, String.Format("Connection Timeout={0}", ConnectionTimeout.ToString()), ";");

			return new GSecureString(conn);
		}


		protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password,
																	  String Database, String Server, String Faze, Int32 LogPorCislo)
		{
			// Delegates with pooling on, so the long overload's defaults apply, including a 30
			// second connection timeout.
			return CreateConnectStringVirtual(ConnectString, User, Password,
												Database, Server, Faze, LogPorCislo,
												true);
		}

		protected override Boolean CheckSQLCommand(String SQLCommand)
		{

			// Commands of 16384 characters or more are rejected: length 16383 passes and 16384
			// fails. A null command throws NullReferenceException.
			if (SQLCommand.Length >= 16384) {
				return false;
			}

			return true;
		}

		private String SetDBMoneyTo(String newvalue)
		{
			return newvalue;
		}


		protected override void _Connect()
		{
			LogStart(null, null, "_Connect");
			// The lock serializes connects so two threads cannot replace moConnection at the same
			// time.
			lock (_moConnectionLockObject) {
				String decimalsep = String.Empty;

				// Each call creates a new connection from the current ConnectString. StateChange
				// is wired before Open, so the transition to open is reported too.
				moConnection = new OleDbConnection(ConnectString.Secret);
				moConnection.StateChange += DbConnectionStateChangedEvent;

				decimalsep = SetDBMoneyTo(".");
				try {
					//BUG-16173 zajisteni jestli se muze spojit se servrem
					moConnection.Open();
					//Set back our local format
					SetDBMoneyTo(decimalsep);
				} catch (OleDbException ex) {
					SetDBMoneyTo(decimalsep);

					// Only the last error in the provider's collection is checked. A login match
					// throws GDBLoginException without the original exception. A non-match or an
					// empty collection rethrows the original OleDbException.
					Int32 iCount = ex.Errors.Count;
					if (iCount > 0) {
						if (UserPassErrorTest(ex.Errors[iCount - 1].NativeError, ex.Errors[iCount - 1].Message)) {
							throw new GDBLoginException();
						} else {
							throw;
						}
					} else {
						throw;
					}
				}

				// Reached only after Open succeeds. Clearing moDataReader means no reader left
				// from an earlier connection is reused.
				CreateDbCommand();
				BeginWork();
				moDataReader = null;
			}
			LogFinish(null, null, "_Connect");
		}

		//BUG-16592 zjisti definici procedury z DB v datovych typech pro naplneni SQLite
		protected override GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name)
		{
			// Reads one procedure's parameters by owner and exact name, ordered by paramid, and
			// splits them by paramattr. Values 1 and 2 go to the in-arrays and values 2 to 5 go to
			// the out-arrays, so a parameter with value 2 appears in both.
			GProcedureDbSchema procedureDbSchema = new GProcedureDbSchema { Owner = owner, Package = package, Name = name };
			String sqlselect = @"SELECT 
                        b.paramid AS ColumnOrder,
                        b.paramname AS ColumnName,
                        b.paramtype AS ProviderType,
                        b.paramlen AS ColumnSize,
                        b.paramattr AS ColumnDirection
                   FROM 
                        informix.sysprocedures a,
                        informix.sysproccolumns b
                  WHERE a.procid = b.procid AND 
                        a.owner = ? AND 
                        a.procname = ?  
                 ORDER BY b.paramid ";
			try {
				var dt = GetDataTable(sqlselect, new IGDbType[] { new GString(owner), new GString(name) });
				var lcOrdinalColumnName = dt.Columns["ColumnName"]?.Ordinal ?? -1;
				var lcOrdinalColumnSize = dt.Columns["ColumnSize"]?.Ordinal ?? -1;
				// If either column is missing, the schema is returned without these arrays
				// assigned.
				if (lcOrdinalColumnName > -1 && lcOrdinalColumnSize > -1) {
					var inParams = dt.Select("ColumnDirection IN ( 1, 2 ) ", "ColumnOrder");
					var outParams = dt.Select("ColumnDirection IN ( 2, 3, 4, 5 )", "ColumnOrder");
					var max = inParams.Length;
					procedureDbSchema.InParamsName = new string[max];
					procedureDbSchema.InParamsSize = new int[max];
					for (int i = 0; i < max; i++) {
						var row = inParams[i];
						var paramName = row[lcOrdinalColumnName].ToString();
						procedureDbSchema.InParamsName[i] = paramName;
						// -1 marks an unknown size; it is kept when paramlen is NULL or not an
						// integer.
						procedureDbSchema.InParamsSize[i] = -1;
						var val = row[lcOrdinalColumnSize];
						if (!(val is System.DBNull) && int.TryParse(val.ToString(), out int lcNumberValue)) {
							procedureDbSchema.InParamsSize[i] = lcNumberValue;
						}
					}

					max = outParams.Length;
					procedureDbSchema.OutParamsName = new string[max];
					procedureDbSchema.OutParamsSize = new int[max];
					for (int i = 0; i < max; i++) {
						var row = outParams[i];
						var paramName = row[lcOrdinalColumnName].ToString();
						procedureDbSchema.OutParamsName[i] = paramName;
						procedureDbSchema.OutParamsSize[i] = -1;
						var val = row[lcOrdinalColumnSize];
						if (!(val is System.DBNull) && int.TryParse(val.ToString(), out int lcNumberValue)) {
							procedureDbSchema.OutParamsSize[i] = lcNumberValue;
						}
					}
				}
			} catch (Exception) {
				// Any failure, including a query error, gives null instead of an exception, so
				// callers must check for null.
				procedureDbSchema = null;
			}
			return procedureDbSchema;
		}

		public override string[] GetDbProcedureList(string owner, string nameLike)
		{
			// nameLike is bound as a LIKE parameter, so callers pass wildcards such as "sp%".
			// Names come back trimmed and NULL or non-string values are skipped. No match gives an
			// empty array.
			string sql = @"SELECT sysprocedures.procname
                                FROM informix.sysprocedures  
                               WHERE sysprocedures.owner = ?	
			                     AND sysprocedures.procname LIKE ?";  /*sp%*/
			DataTable lcDataTable = new DataTable();
			FillDataTableX(lcDataTable, sql, new IGDbType[] { new GString(owner), new GString(nameLike) });
			List<String> lcList = new List<String>();
			foreach (DataRow lcRow in lcDataTable.Rows) {
				var lcValue = lcRow[0];
				if (!(lcValue is System.DBNull)) {
					if ((lcValue as String) is String lcStr) {
						lcList.Add(lcStr.Trim());
					}
				}
			}
			return lcList.ToArray();
		}

		public override string[] GetDbFunctionList(string owner, string nameLike)
		{
			// Same as GetDbProcedureList, limited to rows with isproc 'f' and mode O, R, D or T.
			string sql = @"SELECT sysprocedures.procname
                                FROM informix.sysprocedures  
                               WHERE sysprocedures.owner = ?	
								 AND isproc = 'f'
								 AND mode IN ('O', 'R', 'D', 'T')
			                     AND sysprocedures.procname LIKE ?";  /*sp%*/
			DataTable lcDataTable = new DataTable();
			FillDataTableX(lcDataTable, sql, new IGDbType[] { new GString(owner), new GString(nameLike) });
			List<String> lcList = new List<String>();
			foreach (DataRow lcRow in lcDataTable.Rows) {
				var lcValue = lcRow[0];
				if (!(lcValue is System.DBNull)) {
					if ((lcValue as String) is String lcStr) {
						lcList.Add(lcStr.Trim());
					}
				}
			}
			return lcList.ToArray();
		}
		/// <summary>
		/// vrati hlavecku a telo procedury
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override string GetDbProcedureDefinition(string owner, string name)
		{
			var result = new StringBuilder();
			// First finds procid by owner and exact name. With no value, the result is an empty
			// string.
			string sql = @"SELECT sysprocedures.procid
                                  FROM informix.sysprocedures
                                 WHERE sysprocedures.owner = ?
                                   AND sysprocedures.procname = ?";
			int? procId = this.SelectInt(sql, new IGDbType[] { new GString(owner), new GString(name) });
			if (procId.HasValue) {
				// Text rows with datakey 'T' are joined in seqno order, which rebuilds a body
				// stored across several rows. The joined text is trimmed once at the end, not row
				// by row.
				string sql2 = "SELECT seqno, data FROM informix.sysprocbody WHERE procid = ? AND datakey = 'T' ORDER BY seqno";
				DataTable lcDataTable = new DataTable();
				FillDataTableX(lcDataTable, sql2, new IGDbType[] { new GInt32(procId.Value) });
				foreach (DataRow lcRow in lcDataTable.Rows) {
					var lcValue = lcRow[1];
					if (!(lcValue is System.DBNull)) {
						if ((lcValue as String) is String lcStr) {
							result.Append(lcStr);
						}
					}
				}
			}
			return result.ToString().Trim();
		}
		/// <summary>
		/// vrati hlavecku a telo funkce
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override string GetDbFunctionDefinition(string owner, string name)
		{
			var result = new StringBuilder();
			// Uses the same procid lookup and text concatenation as GetDbProcedureDefinition.
			string sql = @"SELECT sysprocedures.procid
                                  FROM informix.sysprocedures
                                 WHERE sysprocedures.owner = ?
                                   AND sysprocedures.procname = ?";
			int? procId = this.SelectInt(sql, new IGDbType[] { new GString(owner), new GString(name) });
			if (procId.HasValue) {
				string sql2 = "SELECT seqno, data FROM informix.sysprocbody WHERE procid = ? AND datakey = 'T' ORDER BY seqno";
				DataTable lcDataTable = new DataTable();
				FillDataTableX(lcDataTable, sql2, new IGDbType[] { new GInt32(procId.Value) });
				foreach (DataRow lcRow in lcDataTable.Rows) {
					var lcValue = lcRow[1];
					if (!(lcValue is System.DBNull)) {
						if ((lcValue as String) is String lcStr) {
							result.Append(lcStr);
						}
					}
				}
			}
			return result.ToString().Trim();
		}

		/// <summary>
		/// protoze informix umi CHAR(n) typy kde na konci jsou mezery, tak kod je vycistuje
		/// a toto je vyjimka -> najde sloupce ktere je tusi
		/// </summary>
		/// <param name="command"></param>
		public override int[] GetCharListColumns(IDbCommand command)
		{
			// SchemaOnly returns column metadata without data rows. The result lists the
			// zero-based ordinals of columns whose provider type is a defined OleDbType that maps
			// to the name "char".
			List<int> lcResult = new List<int>();

			using (var reader = OpenReader(command, CommandBehavior.SchemaOnly)) {
				DataTable adoSchemaDataTable = reader.GetSchemaTable();
				int lcIndex = 0;
				foreach (DataRow row in adoSchemaDataTable.Rows) {
					Type fieldType = (Type)row["DataType"];
					TypeCode fieldTypeCode = Type.GetTypeCode(fieldType);
					var providerTypeValue = row["ProviderType"];
					if (providerTypeValue != null && !(providerTypeValue is System.DBNull) &&
									   int.TryParse(providerTypeValue.ToString(), out int lcNumberValue) && GEnumValueDto.IsDefined<OleDbType>(lcNumberValue)) {
						string typeName = GDatabase.GetDataTypeName(GDBCommon.ProviderType.OleDb, GDBCommon.DatabaseType.Informix, lcNumberValue);
						if (typeName != null && typeName.Equals("char", StringComparison.CurrentCultureIgnoreCase)) //znak
						{
							lcResult.Add(lcIndex);
						}
					}
					// The index advances for every schema row, skipped ones included, so it stays
					// equal to the column ordinal.
					lcIndex++;
				}
			}

			return lcResult.ToArray();
		}

		protected override int _DataAdapterFill(IDbCommand command, DataTable dataTable)
		{

			// Only OleDbCommand is accepted; anything else raises GInvalidCastException.
			int lcResult = -1;
			if (!(command is OleDbCommand)) {
				throw new GInvalidCastException(21370401, 21300106, new object[] { "_DataAdapterFill", "OleDbCommand" });
			}
			int[] charColumns = new int[0];
			// The CHAR column list comes from a separate schema-only execution of the same
			// command, run before Fill, and is applied to the filled table afterwards.
			if (this.TrimCharColumns) {
				charColumns = this.GetCharListColumns((OleDbCommand)command);
			}

			using (var lcAdapter = new OleDbDataAdapter((OleDbCommand)command)) {
				lcResult = lcAdapter.Fill(dataTable);
			}

			if (this.TrimCharColumns) {
				GSqlBase.TrimDataTable(dataTable, charColumns);
			}
			return lcResult;
		}


		protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, String srcTable)
		{
			int lcResult = -1;
			if (!(command is OleDbCommand)) {
				throw new GInvalidCastException(21370402, 21300106, new object[] { "_DataAdapterFill", "OleDbCommand" });
			}
			int[] charColumns = new int[0];
			// Only runs when TrimCharColumns is set; otherwise the list stays empty.
			if (this.TrimCharColumns) {
				charColumns = this.GetCharListColumns((OleDbCommand)command);
			}
			using (var lcAdapter = new OleDbDataAdapter((OleDbCommand)command)) {
				lcResult = lcAdapter.Fill(dataSet, srcTable);
			}
			if (this.TrimCharColumns) {
				// The table to trim is looked up in the DataSet by srcTable.
				GSqlBase.TrimDataTable(dataSet.Tables[srcTable], charColumns);
			}
			return lcResult;
		}


		protected override int _DataAdapterFill(IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, String srcTable)
		{
			int lcResult = -1;
			if (!(command is OleDbCommand)) {
				throw new GInvalidCastException(21370403, 21300106, new object[] { "_DataAdapterFill", "OleDbCommand" });
			}
			int[] charColumns = new int[0];
			if (this.TrimCharColumns) {
				charColumns = this.GetCharListColumns((OleDbCommand)command);
			}
			using (var lcAdapter = new OleDbDataAdapter((OleDbCommand)command)) {
				// startRecord and maxRecord limit which rows the adapter keeps. Trimming still
				// uses the column list taken before the fill.
				lcResult = lcAdapter.Fill(dataSet, startRecord, maxRecord, srcTable);
			}
			if (this.TrimCharColumns) {
				GSqlBase.TrimDataTable(dataSet.Tables[srcTable], charColumns);
			}
			return lcResult;
		}

	}
}
