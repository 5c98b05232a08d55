/*
 * Adapts the shared OLE DB layer to Oracle through the OraOLEDB provider. Errors are recognised by
 * message prefixes, and procedure names are built quoted and upper-cased. A procedure call runs as
 * a non-query: CreateOutputProcParams adds Output-direction parameters, and
 * ReadOutputProcedureValues copies their values back in matching order. Connection strings are
 * built from user, password and server. Parameter metadata and catalog data come from the
 * SYS.ALL_* dictionary views, with owner and name upper-cased in the catalog lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Threading;
using Telvovio.General;
using System.Linq;

namespace Telvovio.Support.Database
{	
	public class GOleDbOracle : GOleDbMain
	{
    public GOleDbOracle(IPasswordSecret ConnectString, System.Boolean UseUnicode, bool IsAzure, string User, IPasswordSecret Password, string Database, string Server, string Faze, int LogPorCislo, GDbLog aDbLog, bool Pooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, string ProviderName = "", string Profile = "", string Revize = "") : base(ConnectString, UseUnicode, IsAzure, User, Password, Database, Server, Faze, LogPorCislo, aDbLog, Pooling, LockTimeout, ConnectionTimeout, ProviderName, Profile, Revize)
    {
      moCurrentDbType = GDBCommon.DatabaseType.Oracle;
    }
		
    protected override bool UserPassErrorTest(int ErrNum, String sMessage)
    {
      // Only the message prefix counts; ErrNum is ignored, and a null message gives false.
      return ((sMessage != null) && sMessage.StartsWith("ORA-01017"));
    }

    protected override bool IsUserPassExspirationError(int ErrNum, String sMessage)
    {
      // Prefix match on the message alone, like UserPassErrorTest but with a different code
      // prefix.
      return ((sMessage != null) && sMessage.StartsWith("ORA-28001"));
    }
		
    protected override string CreateProcedureName(string lSchema, string lPackage, string lProcedure)
    {
      // Schema "hr", package "pay" and procedure "calc" give HR.PAY."CALC"; each part is added
      // only when it is not empty.
      string lName = "";
      if (!GDBCommon.IsEmpty(lSchema))
        lName = lSchema + ".";

      if (!GDBCommon.IsEmpty(lPackage))
        lName = lName + lPackage + ".";

      lName = lName + "\"" + lProcedure + "\"";
      // Upper-casing runs after quoting, so the quoted procedure part loses lower case as well.
      lName = lName.ToUpper();
      return lName;
    }


		
    protected override void ExecuteProcedureVirtual()
    {
      // The command is bound to moTransaction and executed without a reader, so results arrive
      // only through output parameters.
      DbCommand.Transaction = moTransaction;
      DbCommand.ExecuteNonQuery();
		}
		
    protected override bool FetchProcedureVirtual()
    {
        // Returns true without reading anything, since no result set is opened for the call.
        return true;
    }

    protected override void CreateOutputProcParams()
    {
      if (moOutputParams != null)
      {
        // Each output value gets a generated name "Outparam_0", "Outparam_1" and so on, in
        // moOutputParams order; nothing is added when moOutputParams is null.
        for (int i = 0; i < moOutputParams.Length; i++)
        {
          DbCommand.Parameters.Add(CreateOleDbParam(moOutputParams[i], ParameterDirection.Output, "Outparam_" + i.ToString(), false, false, false));
        }
      }
    }
		
    protected override void ReadOutputProcedureValues()
    {
      if (moOutputParams != null)
      {
        int k = 0;
        int i = 0;
        // The i-th output value is matched with the i-th command parameter whose direction is
        // exactly Output, and other parameters are skipped. For parameters In, Out, In, Out, the
        // two values come from positions 1 and 3. The loop stops when either list runs out, and
        // any output values left over keep their old values.
        while (i < moOutputParams.Length && k < DbCommand.Parameters.Count)
        {
          if (DbCommand.Parameters[k].Direction == ParameterDirection.Output)
          {
            moOutputParams[i].DbValue = DbCommand.Parameters[k].Value;
            i ++;
          }
          k ++;
        }
      }
		}

		
    protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password, String Database, String Server, String Faze, Int32 LogPorCislo, bool Pooling, int LockTimeout = 70, int ConnectionTimeout = 30, String ProviderName = "", String Profile = "",string Revize = "")
    {
      String conStr = "";
      String sServerName = "";

      // A supplied ConnectString is returned unchanged, and no other argument is applied.
      if (ConnectString != null)
        return ConnectString;

      sServerName = Server;
      // A "@TNS:" prefix in any letter case is removed, so "@tns:ORCL" becomes "ORCL"; a server
      // string of five characters or fewer is used as is, and Server must not be null.
      if (sServerName.Length > 5)
      {
        if (sServerName.Substring(0, 5).ToUpper() == "@TNS:")
        {
          sServerName = sServerName.Remove(0, 5);
        }
      }

      GDBCommon.AddToStr(ref conStr, "Provider=" + "OraOLEDB.Oracle", ";");

      // Password must be non-null when User is given, because its Secret is read; without a user,
      // OSAuthent=1 is set instead.
      if (!GDBCommon.IsEmpty(User))
      {
        GDBCommon.AddToStr(ref conStr, "User ID=" + User, ";");
        GDBCommon.AddToStr(ref conStr, "Password=" + Password.Secret, ";");
      }
      else
      {
        GDBCommon.AddToStr(ref conStr, "OSAuthent=1", ";");
      }

      GDBCommon.AddToStr(ref conStr, "Data Source=" + sServerName, ";");


      // Only provider, credentials, data source, pooling, timeout and PwdChgDlg go into the
      // string; Database, Faze and Revize are not written into it.
      if (!Pooling)
      {
        GDBCommon.AddToStr(ref conStr, "Pooling=False", ";");
      }
      else
      {
        GDBCommon.AddToStr(ref conStr, "Max Pool Size=1000", ";");
      }


      GDBCommon.AddToStr(ref conStr, $"Connection Timeout={ConnectionTimeout.ToString()}", ";");
      GDBCommon.AddToStr(ref conStr, "PwdChgDlg=0", ";");

      return new GSecureString(conStr);
    }

    protected override IPasswordSecret CreateConnectStringVirtual(IPasswordSecret ConnectString, String User, IPasswordSecret Password, String Database, String Server, String Faze, Int32 LogPorCislo) 
    {
      // Forwards with pooling on and the long overload's defaults for the remaining arguments.
      return CreateConnectStringVirtual(ConnectString, User, Password, Database, Server, Faze, LogPorCislo, true);
    }
    #region Database catalog
    protected override GProcedureDbSchema GetDbSchemaForProcedure(string owner, string package, string name)
    {
      var schema = new GProcedureDbSchema
      {
        Owner = owner,
        Package = package,
        Name = name
      };

      DataTable commandTable = null;

      // A blank or whitespace package selects the query that requires PACKAGE_NAME to be NULL;
      // otherwise rows must match the package too. Owner, package and name are passed as given,
      // without upper-casing.
      if (String.IsNullOrWhiteSpace(package))
      {
        var sql = @"SELECT   
								   ARGUMENT_NAME,   
                                   PLS_TYPE,   
                                   DATA_LENGTH,   
                                   DATA_PRECISION,
                                   DATA_SCALE,
								   POSITION,
								   IN_OUT, 
                                   CHARACTER_SET_NAME
                            FROM SYS.ALL_ARGUMENTS
                           WHERE OWNER = ?
							 AND PACKAGE_NAME Is Null
							 AND OBJECT_NAME = ?
                            ORDER BY POSITION";
        commandTable = GetDataTable(sql, new GString(owner), new GString(name));
      }
      else
      {
        var sql = @"SELECT   
								   ARGUMENT_NAME,   
                                   PLS_TYPE,   
                                   DATA_LENGTH,   
                                   DATA_PRECISION,
                                   DATA_SCALE,
								   POSITION,
								   IN_OUT, 
                                   CHARACTER_SET_NAME
                            FROM SYS.ALL_ARGUMENTS
                           WHERE OWNER = ?
							 AND PACKAGE_NAME = ?
							 AND OBJECT_NAME = ?
                            ORDER BY POSITION";
        commandTable = GetDataTable(sql, new GString(owner), new GString(package), new GString(name));
      }

      var columnNameIndex = Telvovio.General.GCommon.Parse(commandTable.Columns["ARGUMENT_NAME"]?.Ordinal, -1);
      var columnSizeIndex = Telvovio.General.GCommon.Parse(commandTable.Columns["DATA_LENGTH"]?.Ordinal, -1);

      if (columnNameIndex > -1 && columnSizeIndex > -1)
      {
        // Only IN_OUT values 'IN' and 'OUT' are taken, each sorted by POSITION; rows with any
        // other value go into neither array.
        var inParamRows = commandTable.Select("IN_OUT = 'IN' ", "POSITION");
        var outParamRows = commandTable.Select("IN_OUT = 'OUT' ", "POSITION");

        var inParamsCount = inParamRows.Length;
        schema.InParamsName = new string[inParamsCount];
        schema.InParamsSize = new int[inParamsCount];
        for (int i = 0; i < inParamsCount; i++)
        {
          // Names are kept exactly as the view returns them, with no prefix stripped.
          string inParam = inParamRows[i][columnNameIndex].ToString();
          schema.InParamsName[i] = inParam;

          // Stays -1 when DATA_LENGTH is NULL or does not parse as Int32.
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

    public override String[] GetDbProcedureList(String owner, String nameLike)
    {
      string sql = @"SELECT all_objects.object_name
                                FROM SYS.all_objects
                               WHERE all_objects.OWNER = ?	
			                     AND all_objects.object_name LIKE ?";

      DataTable dt = new DataTable();
      // Owner and pattern are upper-cased before binding; the query filters only on owner and name
      // pattern, with no object-type condition.
      this.FillDataTableX(dt, sql, new GString(owner.ToUpper()), new GString(nameLike.ToUpper()));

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

    
    public override String[] GetDbFunctionList(String owner, String nameLike)
    {
      string sql = @"SELECT OBJECT_NAME
								FROM all_procedures 
							   WHERE OBJECT_TYPE ='FUNCTION'  
								 AND OWNER = ? 
								 AND OBJECT_NAME LIKE ?";

      DataTable dt = new DataTable();
      // Upper-cased like GetDbProcedureList, but limited to rows of all_procedures whose
      // OBJECT_TYPE is FUNCTION.
      this.FillDataTableX(dt, sql, new GString(owner.ToUpper()), new GString(nameLike.ToUpper()));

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
      StringBuilder result = new StringBuilder();

      // Source rows are read in line order and appended with no separator, so any line breaks come
      // only from the stored text; with no rows the result is an empty string.
      string sql = "SELECT text FROM SYS.all_source WHERE owner = ? AND type = 'PROCEDURE' AND name = ? ORDER BY line";

      DataTable dt = new DataTable();
      this.FillDataTableX(dt, sql, new GString(owner.ToUpper()), new GString(name.ToUpper()));

      foreach (DataRow row in dt.Rows)
      {
        if (row[0] is DBNull == false)
        {
          string name0 = row[0] as string;
          if (name0 != null)
          {
            result.Append(name0);
          }
        }
      }
      return result.ToString();
    }

    public override String GetDbFunctionDefinition(String owner, String name)
    {
      StringBuilder result = new StringBuilder();

      // Same as GetDbProcedureDefinition, but it reads source of type FUNCTION.
      string sql = "SELECT text FROM SYS.all_source WHERE owner = ? AND type = 'FUNCTION' AND name = ? ORDER BY line";

      DataTable dt = new DataTable();
      this.FillDataTableX(dt, sql, new GString(owner.ToUpper()), new GString(name.ToUpper()));

      foreach (DataRow row in dt.Rows)
      {
        if (row[0] is DBNull == false)
        {
          string name0 = row[0] as string;
          if (name0 != null)
          {
            result.Append(name0);
          }
        }
      }
      return result.ToString();
    }

    #endregion Database catalog
  }
}
