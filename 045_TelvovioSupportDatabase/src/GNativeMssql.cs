using Telvovio.General;
using System;
using System.Data;
using Sys = System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Generic;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Implementace rozhraní ISQL pro provider MSSql
	/// </summary>
	public class GNativeMssql : GSqlBase, ISQL
  {
    #region Members

    //use types
    protected SqlConnection moConnection;
    protected SqlDataReader moDataReader;
    protected SqlCommand _DbCommand;


    /// <summary>
    /// The currently selected DBCommand to be used when calling DB commands. 
    /// This is not likely to be what is actually executing the DB commands as it is
    /// usually used during the creation and updating the DBCommand variable.
    /// </summary>
    protected SqlCommand DbCommand
    {
      // The command is created on first access. Reading this property never returns null unless
      // CreateDbCommand leaves _DbCommand null.
      get { if (_DbCommand == null) { this.CreateDbCommand(); } return _DbCommand; }
      set { _DbCommand = value; }
    }
    #endregion

    #region Constructor, Destructor
    public GNativeMssql(
      IPasswordSecret connectString, bool UseUnicode, bool IsAzure, string User,
      IPasswordSecret Password, string Database, string Server, string Faze,
      int  LogPorCislo, GDbLog aDbLog,
      bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, 
      string ProviderName = "", 
      string Profile = "", string Revize = "")
    {
      //store
      moDbLog = aDbLog;

      mbUseUnicode = UseUnicode;
      mbIsAzure = IsAzure;

      //fills
      moCurrentDbType = GDBCommon.DatabaseType.MSSQL;
      moCurrentDbProviderType= GDBCommon.ProviderType.Native;
      moCurrentDbProviderName = ProviderName;

      msDatabaseKey = GDatabase.CreateDatabaseKey(Database, Server);

      ConnectString = CreateConnectString(connectString, User, Password, Database, Server, Faze, LogPorCislo, Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize);

      //connect
      this.Connect();

      //default values
      miFrom = 0;
      // -1 means no limit on the number of rows returned.
      miCount = -1;//neboli behem SELECTu se zapoci jeste (neprenosi se pouze vysledky a tim se setri sit)
      msTbName = "";
    }

    #endregion
        
    #region public

    private int GetInnerTransactionCount()
    {
      IGDbType[] inParams = new IGDbType[] { new GInt32(0) };
      // @@TRANCOUNT is read back through the single element of the parameter array.
      // SelectImmediate fills that element with the value.
      SelectImmediate(@"SELECT @@TRANCOUNT", inParams);

      return (inParams[0] as GInt32).Value;
    }

    #endregion

    #region GNativeMssql : protected
    /// <summary>
    /// Creates a SqlParameter from a IGDbType item and configures it based on the properties
    /// of the IGDbType. The ParameterDirection and the parameter name are also set.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="direction">The direction of the parameter.</param>
    /// <param name="alternativename">If specified and if the current <see cref="SourceColumn"/> is empty, this
    /// name is set to the parameter name instead of the SourceColumn.</param>
    /// <param name="PutValue"></param>
    /// <param name="CutStringLen">If true, the size of a string parameter is taken from the length of its value instead of its MaxSize.</param>
    /// <param name="OnlyAlternativeName">If it's true that always sets parameter name = <paramref name="alternativename"/>, 
    /// instead of <see cref="SourceColumn"/>. Set this to true if u dont wanna add query parametr binding mark.</param>
    /// <returns></returns>
    protected SqlParameter CreateParam(IGDbType source,
      System.Data.ParameterDirection direction, string alternativename,
      bool PutValue,
      bool CutStringLen,
      bool OnlyAlternativeName)
    {
      SqlParameter  param= new SqlParameter();

      param.Direction = direction;
      param.IsNullable = source.IsNullable;

      // Set the name but clear first
      if (OnlyAlternativeName)
      {
        param.ParameterName = alternativename;
      }
      else
      {
        if ((source.SourceColumn == null) || (source.SourceColumn.Trim().Length == 0))
        {
          param.ParameterName = alternativename;
        }
        else
        {
          param.ParameterName = source.SourceColumn;
        }
      }

      #region Nastavení concrétního IGDbTypu

      if (source is GDate)
      {
        param.SqlDbType = SqlDbType.DateTime;
      }
      else if (source is GDateTime)
      {
        param.SqlDbType = SqlDbType.DateTime;
      }
      else if (source is GDecimal)
      {
        param.SqlDbType = SqlDbType.Decimal;
        // MaxPrecision is mapped to Scale (digits after the point) and MaxNumbers to Precision
        // (total digits). The cast to byte truncates values above 255.
        if((source as GDecimal).MaxPrecision.HasValue)
          param.Scale = (byte)(source as GDecimal).MaxPrecision.Value; // nenadefinovany datovy typ Decimal musi naplnit
        if ((source as GDecimal).MaxNumbers.HasValue)
          param.Precision = (byte)(source as GDecimal).MaxNumbers.Value; // nenadefinovany datovy typ Decimal musi naplnit
      }
      else if (source is GInt16)
      {
        param.SqlDbType = SqlDbType.SmallInt;
      }
      else if (source is GInt32)
      {
        param.SqlDbType = SqlDbType.Int;
      }
      else if (source is GInt64)
      {
        param.SqlDbType = SqlDbType.BigInt;
      }
      else if (source is GBlob)
      {
        param.SqlDbType = SqlDbType.Binary;
      }
      else if (source is GTable gTable)
      {
        param.SqlDbType = SqlDbType.Structured;
        // A structured parameter needs the SQL table type name, which is taken from the table name
        // of the value.
        param.TypeName = gTable.BaseValue.TableName;
      }
      else if (source is GDbTypeNull)
      {
        param.SqlDbType = SqlDbType.VarChar;
        // by default 0 size is used instead of null size. need to set max size manually to avoid collisions.
        param.Size = 1; 
      }
      else if (source is GString)
      {
        int maxSize; //maximální velikost jako parametr je 8000 (u unicode je to 4000)
        int param_length;

        if (this.mbUseUnicode)
        {
          param.SqlDbType = SqlDbType.NVarChar;
          maxSize = 4000;
        }
        else
        {
          param.SqlDbType = SqlDbType.VarChar;
          maxSize = 8000;
        }

        if (CutStringLen)
        {
          // The size comes from the current value, so the value must be set and non-null before
          // this is called.
          param_length = ((source as GString).DbValue).ToString().Length;
        }
        else
        {
          param_length = (source as GString).MaxSize;
        }

        // The size is capped at 4000 characters for nvarchar and 8000 for varchar. A longer string
        // gets size -1, which means the MAX type. For example, a 5000-character value gives
        // NVarChar(MAX) in unicode mode and VarChar(5000) otherwise.
        if (param_length <= maxSize)
        {
          param.Size = param_length;
        }
        else
        {
          param.Size = -1;
        }

      }
      else if (source is GEkoDate)
      {
        if (this.mbUseUnicode)
        {
          param.SqlDbType = SqlDbType.NVarChar;
        }
        else
        {
          param.SqlDbType = SqlDbType.VarChar;
        }
        param.Size = 6;
      }
      else if (source.GetType().IsAssignableTo(typeof(GEnum)))
      {
        Type keytype = (source as GEnum).KeyType;
        if(keytype == typeof(GInt16))
        {
          param.SqlDbType = SqlDbType.SmallInt;
        }
        else if(keytype == typeof(GInt32))
        {
          param.SqlDbType = SqlDbType.Int;
        }
        else if(keytype == typeof(GInt64))
        {
          param.SqlDbType = SqlDbType.BigInt;
        }
        else if(keytype == typeof(GString))
        {
          if (this.mbUseUnicode)
          {
            param.SqlDbType = SqlDbType.NVarChar;
          }
          else
          {
            param.SqlDbType = SqlDbType.VarChar;
          }
        }
        else
        {
          throw new GNotImplementedException(21370409, 21300202, source.GetType().ToString());
        }
      }
      else
      {
        throw new GNotImplementedException(21370408, 21300202, source.GetType().ToString());
      }//if GNone
      #endregion

      //hodnota v parametru
      if (PutValue && direction == ParameterDirection.Input)
      {
        param.Value = source.DbValue;
      }

      //navrat
      return param;
    }

    /// <summary>
    /// Vytvori nazev procedury podle jednotlivych casti a logiky pro danou databazi
    /// </summary>
    /// <param name="lSchema">The l ownner.</param>
    /// <param name="lPackage">The l package. tohle neni nikdy nastaveno (?)</param>
    /// <param name="lProcedure">Nazev procedury.</param>
    /// <returns>The created procedure name.</returns>
    protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure)
    {
      string sProc = "";

      if (!GDBCommon.IsEmpty(lSchema))
      {
        sProc = lSchema + ".";
      }

      // Only the procedure name is bracketed. The schema is used as given, and the package
      // argument is ignored. For example, "dbo" and "Load" give "dbo.[Load]".
      sProc=sProc+"["+lProcedure+"]";

      return sProc;
    }

    /// <summary>
    /// Creates the input sql params. Used when calling SELECT...
    /// </summary>
    protected override void CreateInputSQLparams()
    {
      if (moInputParams != null)
      {
        bool bForceNullable;
        SqlParameter param;

        for(int i=0; i< moInputParams.Length; i++)
        {
          // Table-valued parameters are rejected on this path. They are supported only through
          // CreateParam on other callers.
          if (moInputParams[i] is GTable)
          {
            throw new GNotImplementedException(21370051, 21300035);
          }

          if (moInputParams[i] is GString)
          {
            bForceNullable = true;
          }
          else
          {
            bForceNullable = false; //default
          }

          // For strings the last-but-one argument sizes the parameter by its value length. The
          // parameter gets the positional name from GetPrmName(i) without going through the source
          // column.
          param = this.CreateParam(this.moInputParams[i], System.Data.ParameterDirection.Input, GetPrmName(i), false, bForceNullable, true);
          DbCommand.Parameters.Add(param);
        }
      }
      else
      {
        // When there are no inputs, the parameters left from a previous call are cleared so they
        // are not sent again.
        DbCommand.Parameters.Clear();
      }
    }

    /// <summary>
    /// Creates the input SQL params.
    /// </summary>
    /// <param name="command"></param>
    /// <param name="inParams"></param>
    /// <param name="setSizeByValueLen">Set parameter size by value length (limit to MAX value). If it's false, parameter size is set by <see cref="IGDbType.SourceColumn"/> lenght (if RETURN value need to retrieve it).</param>
    /// <param name="setDecimalPrec"></param>
    public override void CreateInputSQLParams(System.Data.IDbCommand command, IGDbType[] inParams, bool setSizeByValueLen = true, bool setDecimalPrec = false)
    {
      if (inParams != null)
      {
        for (int i = 0; i < inParams.Length; i++)
        {
          if (inParams[i] is GTable)
          {
            throw new GNotImplementedException(21370223, 21300035);
          }

          SqlParameter param = this.CreateParam(inParams[i], System.Data.ParameterDirection.Input, GetPrmName(i), false, setSizeByValueLen, true);

          command.Parameters.Add(param);
        }
      }
      else
      {
        command.Parameters.Clear();
      }
    }

    /// <summary>
    /// Vytvori vstupni parametry dle standardniho postupu (nutno pozdeji doplnit hodnoty [<see cref="WriteInputSQLParamValues()"/>]).
    /// </summary>
    protected override void CreateInputProcParams()
    {
      // Procedure names that end in "_output]" are run with ExecuteNonQuery and named input and
      // output parameters. Every other procedure is read through a data reader with positional
      // parameters. The same suffix test is repeated in CreateOutputProcParams,
      // ReadOutputProcedureValues, ExecuteProcedureVirtual and FetchProcedureVirtual, so all five
      // must agree.
      if(DbCommand.CommandText.EndsWith("_output]"))
      {//procedura sparovana s WME DiSQL
        //figurience parametry procedury (seznam parametru musi odpovidat pouzivani [ExecuteProcedure.]):
        //1. VSTUPNI DATA
        //n. VYSTUPNI DATA
        if (this.moInputParams != null)
        {
          GProcedureDbSchema gProcedureDbSchema = null;
          // The parameter names from the schema are used only when their count matches the
          // supplied values exactly. A different count falls back to "@" + SourceColumn, so a
          // stale schema cannot shift names onto the wrong values.
          if (currentProcedureSchema != null && currentProcedureSchema.InParamsName.Length == this.moInputParams.Length)
          {
            gProcedureDbSchema = currentProcedureSchema;
          }
          //################

          for (int i = 0; i < this.moInputParams.Length; i++)
          {
            //check mandatory name
            string sPrmName = "@" + this.moInputParams[i].SourceColumn;
            if (gProcedureDbSchema != null)
            {
              string schemaItemName = gProcedureDbSchema.InParamsName[i];
              if (!schemaItemName.StartsWith("@"))
                schemaItemName = "@" + schemaItemName;
              sPrmName = schemaItemName;
            }
            //################

            //param
            SqlParameter param = this.CreateParam(this.moInputParams[i], ParameterDirection.Input, sPrmName, false, false, true);

            DbCommand.Parameters.Add(param);
          }
        }
      }
      else
      {//procedura nesparovana
        if (this.moInputParams != null)
        {
          for (int i = 0; i < this.moInputParams.Length; i++)
          {
            DbCommand.Parameters.Add(CreateParam(this.moInputParams[i], ParameterDirection.Input, "Inparam_" + i.ToString(), false, false, false));
            // The name is cleared right after the add, so the parameter is bound by position. This
            // relies on index i being the i-th parameter, which holds only if the collection was
            // empty before the loop.
            DbCommand.Parameters[i].ParameterName = null;
          }
        }
      }
    }


    /// <summary>
    /// Creates the output proc params. Used when calling a procedure, only the output params are created here.
    /// </summary>
    protected override void CreateOutputProcParams()
    {
      if(DbCommand.CommandText.EndsWith("_output]"))
      {//procedura sparovana s WME DiSQL
        //figurience parametry procedury (seznam parametru musi odpovidat pouzivani [ExecuteProcedure.]):
        //1. VSTUPNI DATA
        //n. VYSTUPNI DATA
        if (this.moOutputParams != null)
        {
          GProcedureDbSchema gProcedureDbSchema = null;
          if (currentProcedureSchema != null && currentProcedureSchema.OutParamsName.Length == this.moOutputParams.Length)
          {
            gProcedureDbSchema = currentProcedureSchema;
          }
          //###############

          for (int i = 0; i < this.moOutputParams.Length; i++)
          {
            if (this.moOutputParams[i] is GTable)
            {
              throw new GNotImplementedException(21370054, 21300035);
            }
            //check mandatory name
            string sPrmName = "@" + this.moOutputParams[i].SourceColumn;
            if(gProcedureDbSchema != null)
            {
              string schemaItemName = gProcedureDbSchema.OutParamsName[i];
              if (!schemaItemName.StartsWith("@"))
                schemaItemName = "@" + schemaItemName;
              sPrmName = schemaItemName;
            }
            //################

            //param
            SqlParameter param = this.CreateParam(this.moOutputParams[i], ParameterDirection.Output, sPrmName, false, false, true);

            DbCommand.Parameters.Add(param);
          }
        }
      }
    }

    /// <summary>
    /// Writes the input SQL param values.
    /// </summary>
    protected override void WriteInputSQLParamValues(bool setSize=false)
    {
      if (this.moInputParams != null && this.moInputParams.Length != 0)
      {
        for (int i = 0; i < this.moInputParams.Length; i++)
        {
          // The size is narrowed to the current value length, and a value over the 4000/8000 limit
          // gets size -1 (MAX), so a reused command matches the new value. Null strings keep the size they had.
          if (setSize && moInputParams[i] is GString && !moInputParams[i].IsNull)
            DbCommand.Parameters[i].Size = (moInputParams[i] as GString).Value.Length <= (mbUseUnicode ? 4000 : 8000) ? (moInputParams[i] as GString).Value.Length : -1;//limitace MSSQL datoveho typu [nVarChar = 4000]
          DbCommand.Parameters[i].Value = this.moInputParams[i].DbValue;
        }
      }
    }

    /// <summary>
    /// Writes the input SQL param values.
    /// </summary>
    /// <param name="command"></param>
    /// <param name="inParams"></param>
    /// <param name="setSize"></param>
    public override void WriteInputSQLParamValues(System.Data.IDbCommand command, IGDbType[] inParams, bool setSize = false)
    {
      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370228, 21300106, "WriteInputSQLParamValues", "SqlCommand");

      if (inParams == null || inParams.Length == 0)
        return;

      for (int i = 0; i < inParams.Length; i++)
      {
        if (setSize && inParams[i] is GString && !inParams[i].IsNull)
          cmd.Parameters[i].Size = (inParams[i] as GString).Value.Length <= (this.mbUseUnicode ? 4000 : 8000) ? (inParams[i] as GString).Value.Length : -1;//limitace MSSQL datoveho typu [nVarChar = 4000]
        cmd.Parameters[i].Value = inParams[i].DbValue;
      }
    }

    /// <summary>
    /// Open new <see cref="System.Data.IDataReader"/>.
    /// </summary>
    /// <param name="command"></param>
    /// <param name="behavior"></param>
    /// <returns></returns>
    /// <exception cref="GInvalidCastException"></exception>
    private protected override System.Data.IDataReader _OpenReader(System.Data.IDbCommand command, System.Data.CommandBehavior behavior = System.Data.CommandBehavior.Default)
    {
      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370234, 21300106, "_OpenReader", "SqlCommand");

      return (SqlDataReader) cmd.ExecuteReader(behavior);
    }

		
    /// <summary>
    /// Clears the input SQL param values.
    /// </summary>
    protected override void ClearInputSQLParamValues()
    {
      DbCommand.Parameters.Clear();
    }

    protected override void _CreateDbCommand()
    {
      if (_DbCommand == null)
        _DbCommand = _CreateNewDbCommand();
    }

    protected SqlCommand _CreateNewDbCommand()
    {
      SqlCommand dbCommand = new SqlCommand();
      dbCommand.CommandTimeout = this.miCommandTimeout;
      dbCommand.Connection = this.moConnection;
      return dbCommand;
    }

    protected override void _ReleaseDbCommand()
    {
      if (_DbCommand != null) 
      {
        _DbCommand.Cancel();
        _DbCommand.Dispose();
        _DbCommand = null;
      }
    }

    protected override void _SetCommandType(System.Data.CommandType commandType)
    {
      DbCommand.CommandType = commandType;
    }

    protected override System.Data.CommandType GetCommandType()
    {
      return DbCommand.CommandType;
    }

    protected override void SetCommandText(string commandText)
    {
      DbCommand.CommandText = commandText;
    }

    protected override string GetCommandText()
    {
      return DbCommand.CommandText;
    }

    internal override void SetCommandTransaction(System.Data.IDbCommand command = null)
    {
    }

    /// <summary>
    /// Read output procedure values.
    /// </summary>
    protected override void ReadOutputProcedureValues()
    {
      if (DbCommand.CommandText.EndsWith("_output]"))
      {
        //for this DB the output procedure are vrapped
        if (this.moOutputParams != null)
        {
          int i_Return = 0;
          int i_Out = 0;

          // Output values are matched by order. The i-th parameter whose direction is Output fills
          // moOutputParams[i_Out], and input parameters are skipped. The loop stops at whichever
          // list runs out first, so extra entries on either side are left untouched.
          while (i_Out < this.moOutputParams.Length && i_Return < DbCommand.Parameters.Count)
          {
            SqlParameter param = DbCommand.Parameters[i_Return];
            if (param.Direction == System.Data.ParameterDirection.Output)
            {
              if (param.Value == null || param.Value is System.DBNull)
              {
                this.moOutputParams[i_Out].DbValue = null;
              }
              else
              {
                this.GetMssParamValue(this.moOutputParams[i_Out], param);
              }

              i_Out++;
            }

            i_Return++;
          }
        }
      }
      else
      {
        try
        {
          ReadOutputSQLValues();
        }
        catch (GException e)
        {
          throw new GException(21370086, 21300044, e, DbCommand.CommandText, e.LongMessage);
        }
        catch (Exception e)
        {
          throw new GException(21370084, 21300044, e, DbCommand.CommandText, e.Message);
        }
      }
    }

    private void GetMssParamValue(IGDbType GinPrm, DbParameter MssPrm)
    {
      if (GinPrm is GString || GinPrm is GEkoDate)
      {
        GinPrm.DbValue = MssPrm.Value.ToString();
        return;
      }

      if (GinPrm is GInt16)
      {
        GinPrm.DbValue = MssPrm.Value;
        return;
      }

      if (GinPrm is GInt32)
      {
        GinPrm.DbValue = MssPrm.Value;
        return;
      }

      if (GinPrm is GInt64)
      {
        GinPrm.DbValue = MssPrm.Value;
        return;
      }

      if (GinPrm is GDecimal)
      {
        GinPrm.DbValue = MssPrm.Value;
        return;
      }

      if (GinPrm is GDate || GinPrm is GDateTime)
      {
        GinPrm.DbValue = MssPrm.Value;
        return;
      }

      throw new GNotImplementedException(21370059, 21300038, "GetMssParamValue", GinPrm.GetType().ToString());
    }

    /// <summary>
    /// Execute database command.
    /// </summary>
    protected override void ExecuteProcedureVirtual()
    {
      if (DbCommand.CommandText.EndsWith("_output]"))
      {
        DbCommand.ExecuteNonQuery();
      }
      else
      {
        // The reader is advanced once here. FetchProcedureVirtual then moves to the next result
        // set and reads the row that holds the result.
        moDataReader = DbCommand.ExecuteReader();
        moDataReader.Read();//first row always empty
      }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns>True OR False if no next record (Hodnota True znamena ze ma prejit na dalsi radek).</returns>
    protected override bool FetchProcedureVirtual()
    {
      if (DbCommand.CommandText.EndsWith("_output]"))
      {
        return true;//for this DB the output procedure are vrapped
      }

      // This depends on the procedure returning at least two result sets. If the second one is
      // missing, Read returns false.
      moDataReader.NextResult();
      return moDataReader.Read();//second row always has result - this DB function select have only 2 rows
    }

    /// <summary>
    /// Connection State.
    /// </summary>
    public override bool GetConnectedState()
    {
      lock (_moConnectionLockObject)
      {
        return (((IDbConnection)moConnection)?.State == ConnectionState.Open);
      }
    }

    /// <summary>
    /// _Connects to the database and creates a new SqlCommand
    /// </summary>
    protected override void _Connect()
    {
      LogStart(memberName: $"_Connect");

      lock (_moConnectionLockObject)
      {
        // Connect to database
        moConnection = new SqlConnection(ConnectString.Secret);
        moConnection.StateChange += new StateChangeEventHandler(DbConnectionStateChangedEvent);
        try
        {
          moConnection.Open();
        }
        catch (SqlException ex)
        {
          if (this.UserPassErrorTest(ex.Number, ex.Message))
          {
            string errMsg = ex.Message;
            // The State of error 18456 gives the reason for the login failure. The mapped text is
            // appended to the server message, and states outside the listed ones keep the message
            // unchanged.
            if (ex.State >= 2 && ex.State <= 5)
            {
              errMsg += " Invalid userid";
            }
            else if (ex.State == 6)
            {
              errMsg += " Attempt to use a Windows login name with SQL Authentication";
            }
            else if (ex.State == 7)
            {
              errMsg += " Login disabled and password mismatch";
            }
            else if (ex.State == 8)
            {
              errMsg += " Password mismatch";
            }
            else if (ex.State == 9)
            {
              errMsg += " Invalid password";
            }
            else if (ex.State == 11 || ex.State == 12)
            {
              errMsg += " Valid login but server access failure";
            }
            else if (ex.State == 13)
            {
              errMsg += " SQL Server service paused";
            }
            else if (ex.State == 18)
            {
              errMsg += " Change password required";
            }
            throw new GDBLoginException(21370007, 21300005, errMsg);
          }
          else
          {
            throw new GDBException(21370008, 24200050, ex);
          }
        }
        // The command has to exist, and BeginWork has to run, before the connection is handed out,
        // so every connection starts inside an open transaction.
        CreateDbCommand();
        BeginWork();

        moDataReader = null;
      }

      LogFinish(memberName: $"_Connect");
    }

    /// <summary>
    /// Disconnect from the database.
    /// </summary>
    protected override void _Disconnect()
    {
      LogStart(memberName: $"_Disconnect");

      lock (_moConnectionLockObject)
      {
        if (moDataReader != null)
        {
          if (!moDataReader.IsClosed)
          {
            try
            {
              moDataReader.Close();
            }
            catch { }
          }
          moDataReader = null;
        }

        try
        {
          // If the rollback fails, the flag is still cleared so that the disconnect can finish
          // releasing the command and the connection.
          if (_InTransaction)
          {
            _RollbackWork();
          }
        }
        catch
        {
          _InTransaction = false;
        }

        ReleaseDbCommand();
        if (moConnection != null)
        {
          if (moConnection.State == ConnectionState.Open)
            moConnection.Close();
          moConnection.Dispose();
          moConnection = null;
        }
      }

        LogFinish(memberName: $"_Disconnect");
    }

    /// <summary>
    /// ClearAllPools.
    /// </summary>
    public override void ClearAllPools()
    {
      SqlConnection.ClearAllPools();
    }

    /// <summary>
    /// Commits the current transaction if there is one.
    /// </summary>
    protected override void _CommitWork(int? errorCode = default)
    {
      LogStart();
      using (var timer = GetDbActionTimer("DB.CommitWork"))
      {
        // The loop commits until @@TRANCOUNT reaches zero, so every nesting level is committed at
        // once and not only the innermost one.
        using (System.Data.IDbCommand command = GetNewDbCommand(@"WHILE @@TRANCOUNT > 0  COMMIT TRAN;"))
        {
          command.ExecuteNonQuery();
        }

        LogFinish(timer);
      }
    }

    /// <summary>
    /// Rolls back the curent transaction.
    /// </summary>
    protected override void _RollbackWork(int? errorCode = default)
    {
      LogStart();
      using (var timer = GetDbActionTimer("DB.RollbackWork"))
      {
        // A single ROLLBACK in SQL Server undoes every nesting level. The IF keeps this from
        // failing when no transaction is open.
        using (System.Data.IDbCommand command = GetNewDbCommand(@"IF @@TRANCOUNT > 0 ROLLBACK TRAN;"))
        {
          command.ExecuteNonQuery();
        }

        LogFinish(timer);
      }
    }

    /// <summary>
    /// Starts a new transaction and commits any pending transaction
    /// </summary>
    protected override void _BeginWork(int? errorCode = default)
    {
      LogStart();
      using (var timer = GetDbActionTimer("DB.BeginWork"))
      {
        //commit pending transaction
        using (System.Data.IDbCommand command = GetNewDbCommand(@"WHILE @@TRANCOUNT > 0  COMMIT TRAN; BEGIN TRAN; "))
        {
          command.ExecuteNonQuery();
        }

        LogFinish(timer);
      }
    }

    /// <summary>
    /// Closes the current DataReader if it is opened.
    /// </summary>
    public override void CloseReader()
    {
      if (moDataReader != null)
      {
        if (!moDataReader.IsClosed)
        {
          try
          {
            moDataReader.Close();
          }
          catch { }
        }
        moDataReader = null;
      }
    }

    /// <summary>
    /// Creates the SQL connection string.
    /// </summary>
    public override IPasswordSecret CreateConnectString(
      IPasswordSecret ConnectString, string User, IPasswordSecret Password, string Database, string Server, string Faze,
      int LogPorCislo,
      bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, 
      string ProviderName = "",
      string Profile = "", string Revize = "")
    {
      #region Precedence
      // The connection string sent by the caller takes precedence over anything else
      if(ConnectString != null)
      {
        // When the caller supplies a complete connection string, it is returned unchanged and all
        // the other arguments are ignored.
        return ConnectString;
      }
      #endregion

      string sConnectString = "";

      #region Construct

      if (this.mbIsAzure)
      {
        // is database embedded?
        if(Database.StartsWith("#"))
        {
          GDBCommon.AddToStr(ref sConnectString, "Server=tcp:" + Server, ";");
          GDBCommon.AddToStr(ref sConnectString, "Database=" + Database.Substring(1), ";");
        }
        else
        {
          GDBCommon.AddToStr(ref sConnectString, "Server=tcp:" + Server + ".database.windows.net,1433", ";");
          GDBCommon.AddToStr(ref sConnectString, "Database=" + Database, ";");
        }

        if (!GDBCommon.IsEmpty(User))
        {
          GDBCommon.AddToStr(ref sConnectString, "User ID=" + User, ";");
          GDBCommon.AddToStr(ref sConnectString, "Password=" + Password.Secret, ";");
        }
        else
        {
          GDBCommon.AddToStr(ref sConnectString, "Integrated Security=SSPI", ";");
        }

        GDBCommon.AddToStr(ref sConnectString, "Encrypt=True", ";");
        GDBCommon.AddToStr(ref sConnectString, "TrustServerCertificate=False", ";");

      }
      else
      {
        if (!GDBCommon.IsEmpty(User))
        {
          GDBCommon.AddToStr(ref sConnectString, "User ID=" +User, ";");
          GDBCommon.AddToStr(ref sConnectString, "Password=" + Password.Secret, ";");
        }
        else
        {
          GDBCommon.AddToStr(ref sConnectString, "Integrated Security=SSPI", ";");
        }

        GDBCommon.AddToStr(ref sConnectString, "Data Source=" + Server, ";");
        GDBCommon.AddToStr(ref sConnectString, "Initial Catalog=" + Database, ";");
      }
      #endregion

      #region Application identification
      
      string sProfile ="";
      string sRevize ="";

      //revize (do application name se dopiste revize)
      if (!String.IsNullOrEmpty(Revize))
      {
        sRevize = " [" + Revize + "]";
      }

      //pokud je$faze$, pak v Application Name tam bude i tento udaj
      if (!GDBCommon.IsEmpty(Faze))
      {
        // The Application Name is added only when Faze is set. For example, Faze "P" with Revize
        // "7" gives "Application Name=P [7]".
        GDBCommon.AddToStr(ref sConnectString, "Application Name=" + Faze + sRevize + sProfile, ";");
      }

      #endregion

      #region Save on final string
      
      //mozne nastavit pooling
      if (!Pooling)
      {
        GDBCommon.AddToStr(ref sConnectString, "Pooling=False", ";");
      }
      else
      {
        GDBCommon.AddToStr(ref sConnectString, "Max Pool Size=1000", ";");
      }
      

      GDBCommon.AddToStr(ref sConnectString, "MultipleActiveResultSets=False", ";");
      GDBCommon.AddToStr(ref sConnectString, string.Format("Connection Timeout={0}", ConnectionTimeout.ToString()), ";");

      SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
      // The connection reconnects idle connections up to 10 times, 5 seconds apart. Only these two
      // keys come from the builder, which leaves all its other settings at their defaults.
      builder.ConnectRetryCount = 10;
      builder.ConnectRetryInterval = 5;

      string retryConfig = builder.ToString();
      GDBCommon.AddToStr(ref sConnectString, retryConfig, ";");
      
      #endregion

      #region Return

      return new GSecureString(sConnectString);

      #endregion
    }

    /// <summary>
    /// Nastavuje timeout pro provadeni prikazu
    /// </summary>
	  public override void SetCommandTimeout(int sec)
	  {
      this.miCommandTimeout = sec;
      if (DbCommand != null)
      {
        DbCommand.CommandTimeout = sec;
      }
	  }

    protected override DataTable GetProcedureInput()
    {
      SqlCommand dbCommandBackup = null;
      IGDbType[] inputParamsBackup = null;
      IGDbType[] outputParamsBackup = null;
      try
      {
        //vstupni test
        if ((DbCommand == null) || (DbCommand.CommandType != System.Data.CommandType.StoredProcedure) || (string.IsNullOrWhiteSpace(DbCommand.CommandText)))
        {
          return null; //pokud na vstupu neni platna definice storedProcedury, pak nelze vyhodnotit
        }

        //backup parsovanych atributu
        dbCommandBackup = DbCommand.Clone();
        inputParamsBackup = moInputParams?.Clone() as IGDbType[];
        outputParamsBackup = moOutputParams?.Clone() as IGDbType[];

        // The result is returned before finally restores the previous command. Only the old state
        // comes back, and the returned table is not affected.
        return GDbValidator.GetProcedureInputParameters(this, GDBCommon.DatabaseType.MSSQL, DbCommand.CommandText);
      }
      catch (Exception e)
      {
        throw new GException(23200052, 23200046, typeof(GNativeMssql).Assembly, e, this.DbCommand.CommandText, e.Message);
      }
      finally
      {
        //navrat record setu na původní hodnoty
        if (dbCommandBackup != null)
        {
          DbCommand = dbCommandBackup;
          moInputParams = inputParamsBackup;
          moOutputParams = outputParamsBackup;
        }
      }
    }

    protected override DataTable GetProcedureOutput()
    {
      SqlCommand dbCommandBackup = null;
      IGDbType[] inputParamsBackup = null;
      IGDbType[] outputParamsBackup = null;
      try
      {
        //vstupni test
        if ((DbCommand == null) || (DbCommand.CommandType != System.Data.CommandType.StoredProcedure) || (string.IsNullOrWhiteSpace(DbCommand.CommandText)))
        {
          return null; //pokud na vstupu neni platna definice storedProcedury, pak nelze vyhodnotit
        }

        //backup parsovanych atributu
        dbCommandBackup = DbCommand.Clone();
        inputParamsBackup = moInputParams?.Clone() as IGDbType[];
        outputParamsBackup = moOutputParams?.Clone() as IGDbType[];

        return GDbValidator.GetProcedureOutputParameters(this, GDBCommon.DatabaseType.MSSQL, DbCommand.CommandText);
      }
      catch (Exception e)
      {
        throw new GException(21370073, 21300042, typeof(GNativeMssql).Assembly, e);
      }
      finally
      {
        //navrat record setu na původní hodnoty
        if (dbCommandBackup != null)
        {
          DbCommand = dbCommandBackup;
          moInputParams = inputParamsBackup;
          moOutputParams = outputParamsBackup;
        }
      }
    }

    /// <summary>
    /// Executes the not query.
    /// </summary>
    /// <param name="command"></param>
    /// <returns>The affected records.</returns>
    protected override int _ExecuteNonQuery(System.Data.IDbCommand command)
    { 
      //get result
      try
      {
        return command.ExecuteNonQuery();
      }
      catch (SqlException ex)
      {
        throw new GDBException(24200089, 24200060, ex);
      }
    }
		
    /// <summary>
    /// Executes the scalar.
    /// </summary>
    /// <param name="command"></param>
    /// <returns></returns>
    protected override object _ExecuteScalar(System.Data.IDbCommand command)
    {
      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370270, 21300106, "_ExecuteScalar", "SqlCommand");
      
      //get result
      try
      {
        return cmd.ExecuteScalar();
      }
      catch (SqlException ex)
      {
        throw new GDBException(21370121, 21300069, ex);
      }
    }

    /// <summary>
    /// Prepares the command.
    /// </summary>
    /// <param name="command"></param>
    /// <exception cref="GInvalidCastException"></exception>
    internal override void CommandPrepare(System.Data.IDbCommand command)
    {
      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370276, 21300106, "CommandPrepare", "SqlCommand");

      try
      {
        cmd.Prepare();
      }
      catch (SqlException ex)
      {
        throw new GDBException(24200099, 24200089, ex);
      }
    }

    /// <summary>
    /// Opens the reader for standart processing.
    /// </summary>
    protected override void _OpenReader(System.Data.CommandBehavior behavior = System.Data.CommandBehavior.Default)
    {
      moDataReader = DbCommand.ExecuteReader(behavior);
    }

    /// <summary>
    /// Reads from reader.
    /// </summary>
    /// <returns>The read is finished (to false).</returns>
    protected override bool _ReadReader()
    {
      return this.moDataReader.Read();
    }

    /// <summary>
    /// Gets the value reader.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <returns>The value.</returns>
    protected override object GetValueReader(int index)
    {
      return this.moDataReader.GetValue(index);
    }

    /// <summary>
    /// Return all row values(from open reader).
    /// </summary>
    /// <returns></returns>
    protected override object[] GetValuesReader()
    {
      object[] arr = new object[moDataReader.FieldCount];
      moDataReader.GetValues(arr);
      return arr;
    }

    /// <summary>
    /// Gets the schema table.
    /// </summary>
    /// <returns>Schema fo the reader.</returns>
    public override DataTable GetSchemaTable()
    {
      return moDataReader.GetSchemaTable();
    }

    /// <summary>
    /// Gets the data reader. Warning, can be null.
    /// </summary>
    /// <returns>The reader used by this instance.</returns>
    public override System.Data.IDataReader GetDataReader()
    {
      return moDataReader;
    }

    /// <summary>
    /// Retrieves stream from db result.
    /// </summary>
    /// <param name="dataReader"></param>
    /// <param name="i"></param>
    /// <returns>Stream</returns>
    /// <exception cref="GInvalidCastException"></exception>
    public override Stream GetStream(Sys.IDataReader dataReader, int i)
    {
      SqlDataReader reader = dataReader as SqlDataReader;
      if(reader == null)
        throw new GInvalidCastException(21370300, 21300106, "GetStream", "SqlDataReader");
            
      try
      {
        return reader.GetStream(i);
      }
      catch (SqlException ex)
      {
        throw new GDBException(21370293, 21300117, ex);
      }
    }

    /// <summary>
    /// Gets the command instance used for creation. Null if not initialized by strict sql.
    /// </summary>
    /// <returns>The used command.</returns>
    public override System.Data.IDbCommand GetDbCommand()
    {
      return _DbCommand;
    }

    /// <summary>
    /// Creates the new database command. Type set to text, need to init CommandText manualy.
    /// </summary>
    /// <param name="commandText"></param>
    /// <param name="inParams"></param>
    /// <param name="setSizeByValueLen"></param>
    /// <param name="setDecimalPrec"></param>
    /// <returns></returns>
    /// <exception cref="GInvalidCastException"></exception>
    public override System.Data.IDbCommand GetNewDbCommand(string commandText = null, IGDbType[] inParams = null,
      bool setSizeByValueLen = true, bool setDecimalPrec = false)
    {
      // Any open reader is closed first. With MultipleActiveResultSets=False, a new command cannot
      // run while a reader is still open on the connection.
      this.CloseReader();
      SqlCommand command = _CreateNewDbCommand();
      command.CommandType = System.Data.CommandType.Text;

      // When parameters are given, the binding marks in the text are replaced with argument names
      // so that they match the parameters created below.
      if (!string.IsNullOrWhiteSpace(commandText) && inParams != null)
        command.CommandText = ReplaceBindingMarkToBindingArgumentName(commandText, inParams);
      else if (!string.IsNullOrWhiteSpace(commandText))
        command.CommandText = commandText;

      if (inParams != null && inParams.Length != 0)
      {
        CreateInputSQLParams(command, inParams, setSizeByValueLen, setDecimalPrec);
        WriteInputSQLParamValues(command, inParams);
      }
      return command;
    }

    /// <summary>
    /// Gets the connection instance.
    /// </summary>
    /// <returns></returns>
    public override System.Data.IDbConnection GetConnection()
    {
      return moConnection;
    }

    /// <summary>
    /// Supports bulk insert.
    /// </summary>
    public override bool BulkCopyIsSupported
    {
      get
      {
        return true;
      }
    }
    
    /// <summary>
    /// Bulk copy.
    /// </summary>
    /// <param name="table"></param>
    /// <param name="destinationTableName"></param>
    /// <param name="columnMappings"></param>
    /// <param name="bulkCopyTimeout"></param>
    /// <param name="batchSize"></param>
    public override void BulkCopy(System.Data.DataTable table, string destinationTableName, Dictionary<string, string> columnMappings, int? bulkCopyTimeout=null, int? batchSize=null)
    {
      //SqlBulkCopyOptions.ux :
      //UseInternalTransaction - when specified, each batch of the bulk-copy operation will occur within a transaction - default is to use the connection-level transaction
      //CheckConstraints - When specified, the bulk copy enforces constraint checks except for FOREIGN KEY.Default is NOT to enforce any constraints.

      using (SqlTransaction transaction = moConnection.BeginTransaction()) 
      {        
        // The copy runs inside its own transaction on the shared connection and keeps source
        // identity values, enforces CHECK constraints, keeps nulls instead of applying column
        // defaults and fires insert triggers. Nothing is committed unless WriteToServer returns
        // without throwing; on an exception the using block disposes the transaction, which rolls
        // it back.
        using (var bulk = new SqlBulkCopy(moConnection, SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.KeepNulls | SqlBulkCopyOptions.FireTriggers, transaction))
        {          
          if (bulkCopyTimeout != null)
            bulk.BulkCopyTimeout = bulkCopyTimeout.Value;
          if (batchSize != null)
            bulk.BatchSize = batchSize.Value;

          bulk.DestinationTableName = destinationTableName;
          foreach (var x in columnMappings)
            bulk.ColumnMappings.Add(x.Key, x.Value);

          bulk.WriteToServer(table);
          
          transaction.Commit();
        }
      }   
    }

    public override string GetDataTypeName(int a_provider_type)
    {
      return ((System.Data.SqlDbType)a_provider_type).ToString();
    }

    /// <summary>
    /// Reads row from current dataReader(must be opened)
    /// </summary>
    /// <returns>The row object array. If reader is empty, null.</returns>
    public override object[] SelectFetchObjects()
    {
      object[] values = null;
      bool bExistNextRow = moDataReader.Read();
      if (bExistNextRow)
      {      
        values = new object[moDataReader.FieldCount];
        moDataReader.GetValues(values);
        return values;
      }
      return null;
    }

    public override System.Data.IDataRecord SelectFetchRecord()
    {
      bool bExistNextRow = moDataReader.Read();
      if (bExistNextRow)
      {
        // The reader itself is returned, so the record is valid only until the next Read or until
        // the reader is closed.
        return moDataReader;
      }
      return null;
    }

    /// <summary>
    /// Sets the behavior of SQL Server when selecting records from the database. Can affect SELECT speed.
    /// </summary>
    /// <param name="a_NoCount">If the value is <c>true</c>, proceed with the <c>NOCOUNT</c> parameter on, if the value is <c>false</c>, proceed with the <c>NOCOUNT</c>
    /// parameter off.</param>
    protected override void ExecSetNocount(bool a_NoCount)
    {
      //already set to the requested value
      if (NoCount != null && NoCount == a_NoCount)
        return;

      string sSql="";

      if (a_NoCount) 
      {
        sSql = "SET NOCOUNT ON";
      } 
      else
      {
        sSql = "SET NOCOUNT OFF";
      }

      using (System.Data.IDbCommand DbCmd = GetNewDbCommand(sSql))
      {
        DbCmd.ExecuteNonQuery();
      }

      NoCount = a_NoCount;
    }

    protected override int _DataAdapterFill(System.Data.IDbCommand command, DataTable dataTable)
    {
      int returnValue = -1;

      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370254, 21300106, "_DataAdapterFill", "SqlCommand");

      using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd))
      {
        returnValue = sqlDataAdapter.Fill(dataTable);
      }

      return returnValue;
    }

    protected override int _DataAdapterFill(System.Data.IDbCommand command, DataSet dataSet, string srcTable)
    {
      int returnValue = -1;

      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370266, 21300106, "_DataAdapterFill", "SqlCommand");

      using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd))
      {
        returnValue = sqlDataAdapter.Fill(dataSet, srcTable);
      }

      return returnValue;
    }

    protected override int _DataAdapterFill(System.Data.IDbCommand command, DataSet dataSet, int startRecord, int maxRecord, string srcTable)
    {
      int returnValue = -1;

      SqlCommand cmd = command as SqlCommand;
      if (cmd == null)
        throw new GInvalidCastException(21370255, 21300106, "_DataAdapterFill", "SqlCommand");

      using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd))
      {
        returnValue = sqlDataAdapter.Fill(dataSet, startRecord, maxRecord, srcTable);
      }

      return returnValue;
    }

    /// <summary>
    /// Returns the current transaction count. Transactions can be nested and nested
    /// transactions in most cases are ignored. Only last COMMIT WORK or ROLLBACK WORK has
    /// any effect.
    /// </summary>
    public override int TransactionCount()
    {
      return GetInnerTransactionCount();
    }

    protected override GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name)
    {
      GProcedureDbSchema returnValue=new GProcedureDbSchema();
      returnValue.Owner = owner;
      returnValue.Package = package;
      returnValue.Name=name;

      string sSql = @"select   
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

      string procedureName = owner + "." + name;

      DataTable dt= GetDataTable(sSql, new IGDbType[] { new GString(procedureName) });

      int columnName=GCommon.Parse( dt.Columns["ColumnName"]?.Ordinal, -1);
      int columnSize=GCommon.Parse( dt.Columns["ColumnSize"]?.Ordinal, -1);

      // Without both the name and the size columns, the schema is returned with no parameter
      // lists.
      if(columnName>-1 && columnSize>-1)
      {
        //input
        DataRow[] inRows = dt.Select("Output = 0","Order");
        //output
        DataRow[] outRows = dt.Select("Output = 1","Order");

        {
          //input
          int inCount = inRows.Length;
          returnValue.InParamsName = new string[inCount];
          returnValue.InParamsSize = new int[inCount];

          for (int i = 0; i < inCount; i++)
          {
            string param_name= inRows[i][columnName].ToString();
            // The leading "@" is removed here. The create methods add it back when they build the
            // parameter names.
            if(CurrentDbType == GDBCommon.DatabaseType.MSSQL && param_name.StartsWith("@")) 
              param_name= param_name.Substring(1);
            returnValue.InParamsName[i] = param_name;
            returnValue.InParamsSize[i] = -1;

            object paramSize = inRows[i][columnSize];
            int outParamSizeParsed;
            // The size stays -1 when max_length is null or cannot be parsed. A MAX type reports -1
            // by itself.
            if (!(paramSize is DBNull) && int.TryParse(paramSize.ToString(), out outParamSizeParsed))
              returnValue.InParamsSize[i] = outParamSizeParsed;
          }
        }

        {
          //output
          int outCount = outRows.Length;
          returnValue.OutParamsName = new string[outCount];
          returnValue.OutParamsSize = new int[outCount];

          for (int i = 0; i < outCount; i++)
          {
            string param_name= outRows[i][columnName].ToString();
            if(CurrentDbType == GDBCommon.DatabaseType.MSSQL && param_name.StartsWith("@")) 
              param_name= param_name.Substring(1);
            returnValue.OutParamsName[i] = param_name;
            returnValue.OutParamsSize[i] = -1;

            object paramSize = outRows[i][columnSize];
            int outParamSizeParsed;
            if (!(paramSize is DBNull) && int.TryParse(paramSize.ToString(), out outParamSizeParsed))
              returnValue.OutParamsSize[i] = outParamSizeParsed;
          }
        }

      }

      return returnValue;
    }

    public override string[] GetDbProcedureList(string owner, string nameLike)
    {
      #region 1.0.68.14 (08.02.2019) dirty fix with binding args
      // The "?" marks are positional and are bound in order: the schema first, then the LIKE
      // pattern. The newest procedures are listed first.
      const string sqlCommand = @"  SELECT objects.name
                                  FROM sys.objects      objects
                                 WHERE SCHEMA_NAME(objects.schema_id)	  = ?
			                       AND objects.type   = 'P'						
			                       AND objects.name LIKE ?
                              ORDER BY objects.create_date desc ";
      #endregion


      DataTable dt= new DataTable();

      FillDataTableX(dt, sqlCommand, new IGDbType[] { new GString(owner), new GString(nameLike) });

      List<string> returnValue = new List<string>();
      foreach (DataRow r in dt.Rows)
      {
        object nameOb = r[0];
        if (!(nameOb is DBNull))
        {
          string procName = nameOb as string;

          if (procName != null)
          {
            returnValue.Add(procName.Trim());
          }
        }
      }

      return returnValue.ToArray();
    }

    public override string[] GetDbFunctionList(string owner, string nameLike)
    {
      #region 1.0.68.14 (08.02.2019) dirty fix with binding args
      // IF, TF and FN cover inline table-valued, multi-statement table-valued and scalar
      // functions.
      const string sqlCommand = @"  SELECT objects.name
                                  FROM sys.objects      objects
                                 WHERE SCHEMA_NAME(objects.schema_id)	  = ?
			                       AND objects.type IN ('IF','TF','FN')					
			                       AND objects.name LIKE ?
                              ORDER BY objects.create_date desc ";
      #endregion


      DataTable dt = new DataTable();

      FillDataTableX(dt, sqlCommand, new IGDbType[] { new GString(owner), new GString(nameLike) });

      List<string> returnValue = new List<string>();
      foreach (DataRow r in dt.Rows)
      {
        object nameOb = r[0];
        if (!(nameOb is DBNull))
        {
          string procName = nameOb as string;

          if (procName != null)
          {
            returnValue.Add(procName.Trim());
          }
        }
      }

      return returnValue.ToArray();
    }

    public override string GetDbProcedureDefinition(string owner, string name)
    {
      // OBJECT_DEFINITION is given the schema-qualified name "owner.name".
      GString ownerparam = new GString(owner + "." + name);
      string sql = @"SELECT OBJECT_DEFINITION (OBJECT_ID( ? ))";
      
      return SelectString(sql, new IGDbType[] { ownerparam });
    }
		
    public override string GetDbFunctionDefinition(string owner, string name)
    {
      GString ownerparam = new GString(owner + "." + name);
      string sql = @"SELECT OBJECT_DEFINITION (OBJECT_ID( ? ))";

      return SelectString(sql, new IGDbType[] { ownerparam });
    }

    public void Dispose()
    {
      this.Disconnect();
    }

    /// <summary>
    /// Metoda určena pro otestování číselných kódů a textových zpráv pro chyby v názvu uživatele a/nebo v heslu při připojování do databáze ORACLE/MSSQL.
    /// </summary>
    /// <param name="ErrNum">Číslo chyby pro test.</param>
    /// <param name="sMessage">Text zprávy pro tesr</param>
    /// <returns>Vrací true pokud se jednalo o chybu v uživatelském jménu a/nebo v heslu.</returns>
    protected bool UserPassErrorTest(int ErrNum, string sMessage)
    {
      // Only error 18456 counts as a login failure. Every other SqlException during Open is thrown
      // as a general database error.
      return ErrNum == 18456; //18456 je MSSQL chybový kód pro chybu v názvu uživatele a/nebo v heslu.
    }
    #endregion
  }
}
