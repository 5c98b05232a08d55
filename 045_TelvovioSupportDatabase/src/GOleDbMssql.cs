/*
 * Adapts the shared OLE DB database layer to SQL Server. The constructor fixes the database type.
 * The overrides supply what differs per server: which error numbers count as login or lock
 * failures, how procedure names are quoted, how the result sets of a procedure call are read, and
 * how a connection string is assembled. Transaction control pairs a T-SQL batch that brings
 * @@TRANCOUNT to a known level with an OleDbTransaction kept in moTransaction, and the batch runs
 * first. Parameter metadata and catalog lookups query system views with positional "?" parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using Telvovio.General;
using System.Linq;
using System.Runtime.Caching;
using System.Data.SqlClient;

namespace Telvovio.Support.Database
{	
	public class GOleDbMssql : GOleDbMain
	{
    /// <summary>
    /// Holds the number passed to CreateConnectStringVirtual; it is set on each call before any
    /// early return.
    /// </summary>
    private int? _log_por_cislo_from_connect;

    public GOleDbMssql(IPasswordSecret ConnectString, System.Boolean UseUnicode, bool IsAzure, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, GDbLog aDbLog, bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string Provider = "", string Profile = "",string Revize = "") : base(ConnectString, UseUnicode, IsAzure, User, Password, Database, Server, Faze, LogPorCislo, aDbLog, Pooling, LockTimeout, ConnectionTimeout, Provider, Profile, Revize)
    {
      moCurrentDbType = GDBCommon.DatabaseType.MSSQL;
    }

    protected override bool UserPassErrorTest(int ErrNum, String sMessage)
    {
      // Only the error number decides; the message is ignored, so 18456 is the single value that
      // returns true.
      return ErrNum == 18456;
    }

    protected override bool IsUserPassExspirationError(int ErrNum, String sMessage)
    {
      // Accepts the same number as UserPassErrorTest, so every error that test accepts is also
      // reported here.
      if (ErrNum == 18456)
        return true;
      // Also accepts any message containing the text "[28000]", whatever the error number.
      if (sMessage != null && sMessage.Contains("[28000]"))
        return true;

      return false;
    }

    protected override bool LockErrorTest(int ErrNum, String sMessage, OleDbException ex)
    {
      bool blLockError = false;
      // Native errors are read from the exception itself, so a null exception gives false whatever
      // ErrNum and sMessage hold; one matching entry among several errors is enough.
      if (ex != null)
      {
        foreach (var oErr in ex.Errors)
        {
          if (((OleDbError)oErr).NativeError == 1222)
          {
            blLockError = true;
            break;
          }
        }
      }
      return blLockError;
    }

    protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure)
    {
      // The package argument is ignored here.
      string lName = "";
      if (!GDBCommon.IsEmpty(lSchema))
        lName = lSchema + ".";
      // The procedure is bracketed and the schema, when given, is prefixed without brackets:
      // schema "dbo" with procedure "p" gives "dbo.[p]", and an empty schema gives "[p]".
      lName = lName + "[" + lProcedure + "]";
      return lName;
    }

    protected override void ReadOutputProcedureValues()
    {
      ReadOutputSQLValues();
    }

    protected override void ExecuteProcedureVirtual()
    {
      SetCommandTransaction(null);
      // The command's transaction is cleared through SetCommandTransaction before the reader is
      // opened.
      moDataReader = DbCommand.ExecuteReader();
      // Positions the reader on the first row of the first result set so its values can be read at
      // once; the result of Read is discarded.
      moDataReader.Read();
    }

    protected override bool FetchProcedureVirtual()
    {
      // Each call moves to the next result set and reads its first row, so one call consumes one
      // result set; false means that set is empty or there is no further set.
      moDataReader.NextResult();
      return moDataReader.Read();
    }

    protected override void _CommitWorkBeginWork(Int32? errorCode = null)
    {
      LogStart(null, null, "_CommitWorkBeginWork");
      using (var timer = GetDbActionTimer("DB.CommitWorkBeginWork"))
      {
        // The connection strings built here switch MARS off, so a reader left open on this
        // connection would stop the next command from executing.
        CloseReader();  //rekurzivni zanoreni pri COMMIT u UnitTestu 20. 12. 2012

        // With n open transactions the first loop commits all n, so the count drops to 0 and BEGIN
        // TRAN raises it to 1; for example, a count of 2 becomes 0 and then 1.
        String sqlStr = ("WHILE @@TRANCOUNT > 0 COMMIT TRAN; " +
                         "BEGIN TRAN; " +
                         "WHILE @@TRANCOUNT > 1 COMMIT TRAN;");
        using (IDbCommand dbCommand = GetNewDbCommand(sqlStr, null, true))
        {
          dbCommand.ExecuteNonQuery();
        }

        // The owner thread and the flag are set before the OleDbTransaction is swapped, so both
        // are already set if BeginTransaction throws.
        _TransactionOwnerThreadId = Thread.CurrentThread.ManagedThreadId;
        _InTransaction = true;
        // The previous OleDbTransaction is committed and released before a new ReadCommitted one
        // starts, so moTransaction never holds two objects; with no earlier one, only the new one
        // is created.
        if (moTransaction != null)
        {
          moTransaction.Commit();
          moTransaction.Dispose();
          moTransaction = null;
        }
        moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);
        LogFinish(timer, "_CommitWorkBeginWork");
      }
    }

    protected override void _RollbackWorkBeginWork(Int32? errorCode = null)
    {
      LogStart(null, null, "_RollbackWorkBeginWork");
      using (var timer = GetDbActionTimer("DB.RollbackWorkBeginWork"))
      {
        // A single ROLLBACK TRAN undoes every nesting level, so an IF suffices here where the
        // commit variant needs a loop; a count of 3 goes to 0, and BEGIN TRAN then sets it to 1.
        String sqlStr =
          ("IF @@TRANCOUNT > 0 ROLLBACK TRAN; " +
           "BEGIN TRAN; " +
           "WHILE @@TRANCOUNT > 1 COMMIT TRAN;");
        using (IDbCommand dbCommand = GetNewDbCommand(sqlStr, null, true))
        {
          dbCommand.ExecuteNonQuery();
        }

        _TransactionOwnerThreadId = Thread.CurrentThread.ManagedThreadId;
        _InTransaction = true;
        // Same order as in _CommitWorkBeginWork, but the old OleDbTransaction is rolled back
        // instead of committed before the new ReadCommitted one begins.
        if (moTransaction != null)
        {
          moTransaction.Rollback();
          moTransaction.Dispose();
          moTransaction = null;
        }
        moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);
        LogFinish(timer, "_RollbackWorkBeginWork");
      }
    }

    protected override void _CommitWork(Int32? errorCode = null)
    {
      LogStart(null, null, "_CommitWork");
      using (var timer = GetDbActionTimer("DB.CommitWork"))
      {
        // Commits every nesting level on the server and then the OleDbTransaction, and starts no
        // new transaction; further work runs outside a transaction until _BeginWork or one of the
        // BeginWork variants runs.
        using (IDbCommand dbCommand = GetNewDbCommand("WHILE @@TRANCOUNT > 0 COMMIT TRAN;", null, true))
        {
          dbCommand.ExecuteNonQuery();
        }
        if (moTransaction != null)
        {
          moTransaction.Commit();
          moTransaction.Dispose();
          moTransaction = null;
        }
        LogFinish(timer, "_CommitWork");
      }
    }

    protected override void _RollbackWork(Int32? errorCode = null)
    {
      LogStart(null, null, "_RollbackWork");
      using (var timer = GetDbActionTimer("DB.RollbackWork"))
      {
        // The IF keeps ROLLBACK TRAN from raising an error when no transaction is open; one
        // rollback clears all levels.
        using (IDbCommand dbCommand = GetNewDbCommand("IF @@TRANCOUNT > 0 ROLLBACK TRAN;", null, true))
        {
          dbCommand.ExecuteNonQuery();
        }
        if (moTransaction != null)
        {
          moTransaction.Rollback();
          moTransaction.Dispose();
          moTransaction = null;
        }
        LogFinish(timer, "_RollbackWork");
      }
    }

    protected override void _BeginWork(Int32? errorCode = null)
    {
      LogStart(null, null, "_BeginWork");
      using (var timer = GetDbActionTimer("DB.BeginWork"))
      {
        // Starts a server transaction only when none is open and folds deeper nesting down to one
        // level: a count of 0 becomes 1, a count of 3 becomes 1 after two commits, and a count of
        // 1 is left as it is.
        using (IDbCommand dbCommand = GetNewDbCommand("IF @@TRANCOUNT = 0 BEGIN TRAN; WHILE @@TRANCOUNT > 1 "
                                                 + " COMMIT TRAN;", null, true))
        {
          dbCommand.ExecuteNonQuery();
        }
        moTransaction = moConnection.BeginTransaction(IsolationLevel.ReadCommitted);
        LogFinish(timer, "_BeginWork");
      }
    }

    protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password, String Database, String Server, String Faze, Int32 a_log_por_cislo, bool Pooling, int LockTimeout = 70, int ConnectionTimeout = 30, String ProviderName = "", String Profile = "",string Revize = "")
    {
      // Stored first, so the number is recorded even when a ready connection string is returned
      // unchanged below.
      _log_por_cislo_from_connect = a_log_por_cislo;

      String conStr = "";
      // A supplied ConnectString takes precedence: it is returned as is, and none of the other
      // arguments are applied.
      if (ConnectString != null)
        return ConnectString;

      // Any ProviderName other than these two exact, case-sensitive values, including the default
      // empty string, falls back to SQLOLEDB.
      if (ProviderName == "MSOLEDBSQL19")
      {
        GDBCommon.AddToStr(ref conStr, "Provider=MSOLEDBSQL19", ";");
      }
      else if(ProviderName == "MSOLEDBSQL")
      {
        // Provider olemb in CREATE TABLE does not work
        //   SER-10161 - Vazne potize s OLEDB providerem v aktualizacni fazi BUILD 293
        // this provider is avalaible from SQL Server 2012 - for testing old codes Microsoft OLE DB Provider for SQL Server
        GDBCommon.AddToStr(ref conStr, "Provider=MSOLEDBSQL", ";");
      }
      else
      {
        GDBCommon.AddToStr(ref conStr, "Provider=SQLOLEDB", ";");
      }

      if (mbIsAzure)
      {
        // A leading "#" means Server is used verbatim: "#Sales" with server "host,1444" gives
        // "Server=tcp:host,1444" and "Database=Sales". Without it, server "acme" gives
        // "Server=tcp:acme.database.windows.net,1433". Database must not be null on this path.
        if (Database.StartsWith("#"))
        {
          GDBCommon.AddToStr(ref conStr, "Server=tcp:" + Server, ";");
          GDBCommon.AddToStr(ref conStr, "Database=" + Database.Substring(1), ";");
        }
        else
        {
          GDBCommon.AddToStr(ref conStr, "Server=tcp:" + Server + ".database.windows.net" + "," + "1433", ";");
          GDBCommon.AddToStr(ref conStr, "Database=" + Database, ";");
        }

        // Password must be non-null whenever User is set, because its Secret is read; an empty
        // User switches to Windows integrated security.
        if (!GDBCommon.IsEmpty(User))
        {
          GDBCommon.AddToStr(ref conStr, "User ID=" + User, ";");
          GDBCommon.AddToStr(ref conStr, "Password=" + Password.Secret, ";");
        }
        else
        {
          GDBCommon.AddToStr(ref conStr, "Integrated Security=SSPI", ";");
        }

        GDBCommon.AddToStr(ref conStr, "Encrypt=True", ";");
        GDBCommon.AddToStr(ref conStr, "TrustServerCertificate=False", ";");

        // The builder contributes only its two retry settings, rendered with its own keyword
        // spelling and appended as one more segment after the encryption options.
        var sConnectionStringBuilder = new SqlConnectionStringBuilder
        {
          ConnectRetryCount = 10,
          ConnectRetryInterval = 5
        };

        String sStringBuilder = sConnectionStringBuilder.ToString();

        GDBCommon.AddToStr(ref conStr, sStringBuilder, ";");
      }
      else
      {

        if (!GDBCommon.IsEmpty(User))
        {
          GDBCommon.AddToStr(ref conStr, "User ID=" + User, ";");
          GDBCommon.AddToStr(ref conStr, "Password=" + Password.Secret, ";");
        }
        else
        {
          GDBCommon.AddToStr(ref conStr, "Integrated Security=SSPI", ";");
        }

        // Outside Azure the server and database are inserted as given, with no "#" handling and no
        // domain suffix.
        GDBCommon.AddToStr(ref conStr, "Data Source=" + Server, ";");
        GDBCommon.AddToStr(ref conStr, "Initial Catalog=" + Database, ";");
      }

      GDBCommon.AddToStr(ref conStr, $"Connection Timeout={ConnectionTimeout.ToString()}", ";");


      String PoolLifetime = "";

      String sRevizeTxt = "";
      // Faze "Build" with Revize "7" gives "Application Name=Build [7]"; without Revize only the
      // Faze text is used, and with an empty Faze no application name is added.
      if (!String.IsNullOrEmpty(Revize))
      {
        sRevizeTxt = $" [{Revize}]";
      }


      if (!String.IsNullOrEmpty(Faze))
      {
        GDBCommon.AddToStr(ref conStr, "Application Name=" + Faze + sRevizeTxt + PoolLifetime, ";");
      }

      // With pooling off "Pooling=False" is added; with pooling on the pool is capped at 1000
      // connections.
      if (!Pooling)
      {
        GDBCommon.AddToStr(ref conStr, "Pooling=False", ";");
      }
      else
      {
        GDBCommon.AddToStr(ref conStr, "Max Pool Size=1000", ";");
      }
      GDBCommon.AddToStr(ref conStr, "MARS Connection=False", ";");
      // The result may contain the password in plain text, so it is returned wrapped in
      // GSecureString.
      return new GSecureString(conStr);
    }

    protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password, String Database, String Server, String Faze, Int32 LogPorCislo)
    {
      // Forwards with Pooling on and the long overload's defaults for the remaining arguments, so
      // this path always selects SQLOLEDB.
      return CreateConnectStringVirtual(ConnectString, User, Password, Database, Server, Faze, LogPorCislo, true);
    }

    protected override Int32 GetTransCountVirtual()
    {
      // The count comes from the server through SELECT @@TRANCOUNT, not from local state; -1 means
      // the query yielded no integer.
      return GetInnerTransactionCount();
    }

    protected override void ExecSetNocount(bool a_NoCount)
    {
      // NoCount caches the last setting sent, so a matching value skips the round trip; a null
      // cache always sends the statement.
      if (NoCount != null && NoCount.Value == a_NoCount)
        return;

      String sSql = "";
      if (a_NoCount)
      {
        sSql = "SET NOCOUNT ON";
      }
      else
      {
        sSql = "SET NOCOUNT OFF";
      }

      using (var dbCommand = GetNewDbCommand(sSql, null, true))
      {
        dbCommand.ExecuteNonQuery();
      }
      // The cache is updated only after the statement succeeds, so a failed call keeps the old
      // value and the next call sends the statement again.
      NoCount = a_NoCount;
    }

    //kvuli rollbacku u mssql nemuzeme CheckInTransaction
    //zjistovat pomoci DbPracDatConnection.State
    //SER-9225
    //nova funkce, jelikoz ostatni faze mohou rollbackovat
    private Int32 GetInnerTransactionCount()
    {
      // A null result from SelectInt is reported as -1, which callers can tell apart from a real
      // count of 0.
      int? obj = SelectInt("SELECT @@TRANCOUNT");
      return obj != null ? obj.Value : -1;
    }

    protected override GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name)
    {
      var schema = new GProcedureDbSchema
      {
        Owner = owner,
        Package = package,
        Name = name
      };

      // Owner and name are sent as one "owner.name" parameter for object_id(?); an unknown name
      // makes object_id NULL, the query returns no rows, and all four arrays come out empty.
      var procedureName = owner + "." + name;

      var sql = @"select   
                                   'ColumnName' = name,   
                                   'ProviderType' = type_name(user_type_id),   
                                   'ColumnSize' = max_length,   
                                   'Prec' = case when type_name(system_type_id) = 'uniqueidentifier'
                                            then precision   
                                              else OdbcPrec(system_type_id, max_length, precision) end,
                                 'Scale' = OdbcScale(system_type_id, scale),
                                 'Order' = parameter_id,
                                'Output' = is_output, 
                               'Collation' = convert(sysname,
                                                   case when system_type_id in (35, 99, 167, 175, 231, 239)
                                                 then ServerProperty('collation') end)   
                                  from sys.parameters 
                                  where object_id = object_id(?)
                                  order by parameters.parameter_id";

      var commandTable = GetDataTable(sql, new GString(procedureName));
      var columnNameIndex = Telvovio.General.GCommon.Parse(commandTable.Columns["ColumnName"]?.Ordinal, -1);
      var columnSizeIndex = Telvovio.General.GCommon.Parse(commandTable.Columns["ColumnSize"]?.Ordinal, -1);

      // If either column is missing from the result, none of the four parameter arrays is
      // assigned.
      if (columnNameIndex > -1 && columnSizeIndex > -1)
      {
        // Rows are split on the is_output flag and sorted by parameter_id, so each array follows
        // the procedure's declaration order.
        var inParamRows = commandTable.Select("Output = 0", "Order");
        var outParamRows = commandTable.Select("Output = 1", "Order");

        var inParamsCount = inParamRows.Length;
        schema.InParamsName = new string[inParamsCount];
        schema.InParamsSize = new int[inParamsCount];
        for (int i = 0; i < inParamsCount; i++)
        {
          string inParam = inParamRows[i][columnNameIndex].ToString();
          // "@total" is stored as "total"; CurrentDbType is MSSQL in this class, so only the "@"
          // prefix decides.
          if (CurrentDbType == GDBCommon.DatabaseType.MSSQL && inParam.StartsWith("@"))
          {
            inParam = inParam.Substring(1);
          }
          schema.InParamsName[i] = inParam;

          // Stays -1 when the size is NULL or does not parse as Int32; a max_length of 8 gives 8,
          // and a server value of -1 also arrives as -1.
          schema.InParamsSize[i] = -1;
          object columnSizeObject = inParamRows[i][columnSizeIndex];
          if (columnSizeObject is DBNull == false)
          {
            if (Int32.TryParse(columnSizeObject.ToString(), out var paramSize))
            {
              schema.InParamsSize[i] = paramSize;
            }
          }
        }

        var outParamsCount = outParamRows.Length;
        schema.OutParamsName = new string[outParamsCount];
        schema.OutParamsSize = new int[outParamsCount];
        for (int i = 0; i < outParamsCount; i++)
        {
          string outParam = outParamRows[i][columnNameIndex].ToString();
          if (CurrentDbType == GDBCommon.DatabaseType.MSSQL && outParam.StartsWith("@"))
          {
            outParam = outParam.Substring(1);
          }
          schema.OutParamsName[i] = outParam;

          schema.OutParamsSize[i] = -1;
          object columnSizeObject = outParamRows[i][columnSizeIndex];
          if (columnSizeObject is DBNull == false)
          {
            if (Int32.TryParse(columnSizeObject.ToString(), out var paramSize))
            {
              schema.OutParamsSize[i] = paramSize;
            }
          }
        }
      }

      return schema;
    }

    #region Database catalog
    public override String[] GetDbProcedureList(String owner, String nameLike)
    {
      // Lists procedures of one owner by joining sysobjects to sysusers on uid and keeping xtype
      // 'P'; nameLike is applied as a LIKE pattern as given, so any wildcards come from the
      // caller.
      var sqlStr = ($"  SELECT sysobjects.name{GDBCommon.CrLf}" +
                    $"                                  FROM dbo.sysobjects   sysobjects,{GDBCommon.CrLf}" +
                    $"\t\t\t                           dbo.sysusers     sysusers {GDBCommon.CrLf}" +
                    $"                                 WHERE sysusers.name\t  = ?\t\t\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysusers.uid\t      = sysobjects.uid\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysobjects.xtype   = 'P'\t\t\t\t\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysobjects.name LIKE ?");

      DataTable dt = new DataTable();
      this.FillDataTableX(dt, sqlStr, new GString(owner), new GString(nameLike));

      var result = new List<string>();

      // NULL and non-string values are skipped, and the names are trimmed and returned in the
      // order the rows arrive.
      foreach (DataRow row in dt.Rows)
      {
        if (row[0] is DBNull == false)
        {
          string name = row[0] as string;
          if (name != null)
          {
            result.Add(name.Trim());
          }
        }
      }
      return result.ToArray();
    }

    public override String[] GetDbFunctionList(String owner, String nameLike)
    {
      // Same lookup as GetDbProcedureList, except that it keeps objects of the three listed type
      // codes.
      var sqlStr = ($"  SELECT sysobjects.name{GDBCommon.CrLf}" +
                    $"                                  FROM dbo.sysobjects   sysobjects,{GDBCommon.CrLf}" +
                    $"\t\t\t                           dbo.sysusers     sysusers {GDBCommon.CrLf}" +
                    $"                                 WHERE sysusers.name\t  = ?\t\t\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysusers.uid\t      = sysobjects.uid\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysobjects.type IN ('IF','TF','FN')\t\t\t\t\t{GDBCommon.CrLf}" +
                    $"\t\t\t                       AND sysobjects.name LIKE ?");

      DataTable dt = new DataTable();
      this.FillDataTableX(dt, sqlStr, new GString(owner), new GString(nameLike));

      var result = new List<string>();

      foreach (DataRow row in dt.Rows)
      {
        if (row[0] is DBNull == false)
        {
          string name = row[0] as string;
          if (name != null)
          {
            result.Add(name.Trim());
          }
        }
      }
      return result.ToArray();
    }

    public override String GetDbProcedureDefinition(String owner, String name)
    {
      // Owner and name are joined as "owner.name" and sent as one parameter; for an unknown object
      // the SQL yields NULL.
      GString gName = new GString(owner + "." + name);

      string sql = "SELECT OBJECT_DEFINITION (OBJECT_ID( ? ))";

      return SelectString(sql, gName);
    }

    public override String GetDbFunctionDefinition(String owner, String name)
    {
      // Same query as GetDbProcedureDefinition, so functions and procedures are read alike.
      GString gName = new GString(owner + "." + name);

      string sql = "SELECT OBJECT_DEFINITION (OBJECT_ID( ? ))";

      return SelectString(sql, gName);
    }

    #endregion Database catalog
  }
}
