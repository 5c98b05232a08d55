/*
 * Makes database work callable from scripts run by the evaluation engine. Register binds
 * script-level function names to the static handlers below, and each handler receives the engine
 * and its list of argument expressions. The connection handlers connect, reconnect, commit, roll
 * back and switch among named connection instances kept by the engine. The List_Db_* handlers read
 * metadata from the connected database, and the List_DbXml_* handlers read the same kinds of
 * metadata from an XML schema model; both store a DataTable in a "List." script variable and
 * return its row count. Most handlers reset Var.sqlcode, Var.sqldbcode and Var.sqlerrtext on entry
 * and fill them before rethrowing SQL errors, so scripts can inspect the last database outcome.
 * DB_Load_Blobs fills BLOB columns from files named in a UNL file, and DB_Export_Dual appends to a
 * script that unloads matching rows from two databases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using static Telvovio.Support.AdtEvaluationEngine.ListDataSets.DatabaseTable;
using static Telvovio.Support.EvaluationEngine.FKeyColumnsDataSet;
using static Telvovio.Support.EvaluationEngine.FKeysDataSet;
using static Telvovio.Support.EvaluationEngine.IndexColumnsDataSet;
using static Telvovio.Support.EvaluationEngine.PkColumnsDataSet;
using static Telvovio.Support.EvaluationEngine.TableColumnChecksDataSet;
using static Telvovio.Support.EvaluationEngine.TableColumnsDataSet;
using static Telvovio.Support.EvaluationEngine.TableIndexesDataSet;
using static Telvovio.Support.EvaluationEngine.GFnDataSet;
using static Telvovio.Support.EvaluationEngine.GSpDataSet;
using System.Xml;

namespace Telvovio.Support.AdtEvaluationEngine
{
  //#########################################################################
  // D A T A B A Z E

  internal static class GAdtDbFunctions
  {
    /// <summary>
    /// Registers every database function with the engine under the name a script uses to call it.
    /// Each entry pairs a script name with one or two argument counts, a handler from this class
    /// and, for most entries, a help text that gives the call signature and a short Czech
    /// description. Script names and handler names differ in places, for example DB_Create_Connect
    /// maps to DBCreateConnect, so search by the registered string when tracing a script call back
    /// to its handler.
    /// </summary>
    public static void Register(GEvaluationEngine ce)
    {
      // The help strings are the text shown to script authors. The first line of each repeats the
      // signature, including optional arguments in square brackets, such as the pooling flag of
      // DB_Connect.
      ce.RegisterFunction("DB_Corect_sql", 1, DB_Corect_sql, "string DB_Corect_sql( string select )\n"
          + "Korekce SQL selectu pro cílový DB stroj.");
      ce.RegisterFunction("DB_Connect", 1, 4, DB_Connect, "bool DB_Connect( string profil, string login, string password [,bool pooling] )\n"
          + "Připojení k databázi. Může skončit chybnou.");
      ce.RegisterFunction("Try_DB_Connect", 3, 4, Try_DB_Connect, "bool Try_DB_Connect( string profil, string login, string password [,bool pooling] )\n"
          + "Připojení k databázi. Nevyhazuje chybu.");
      ce.RegisterFunction("DB_Disconnect", 0, DB_DisConnect, "DB_Disconnect()\n"
          + "Odpojení aktuálního databázového připojení.");
      ce.RegisterFunction("DB_ReConnect", 1, DB_ReConnect, "DB_ReConnect()\n"
          + "Realizuje disconnect a connect aktuálního databázového připojení.");
      ce.RegisterFunction("DB_Commit", 0, DB_Commit, "DB_Commit()\n"
          + "Realizuje databázový COMMIT WORK a BEGIN WORK");
      ce.RegisterFunction("DB_RollBack", 0, DB_RollBack, "DB_RollBack()\n"
          + "Realizuje databázový ROLLBACK WORK a BEGIN WORK");
      ce.RegisterFunction("DB_Create_Connect", 1, DBCreateConnect, "DB_Create_Connect( string a_db_name )\n"
          + "Vytvoří pojmenovanou instanci databázového připojení a nastaví ji jako aktuální pro SQL příkazy.");
      ce.RegisterFunction("DB_Clone_Connect", 1, DBCloneConnect, "DB_Clone_Connect( string a_new_db_name )\n"
          + "Z aktuální instance databáze vytvoří novou pojmenovanou instanci databázového připojení a nastaví ji jako aktuální pro SQL příkazy.");
      ce.RegisterFunction("DB_Get_Connect", 1, DBGetConnect, "DB_Get_Connect( string a_db_name )\n"
          + "Zadanou pojmenovanou instanci databázového připojení nastaví jako aktuální pro SQL příkazy.");
      ce.RegisterFunction("DB_Disconnect_All", 0, 1, DBDisconnectAll, "DB_Disconnect_All( )\n"
          + "Odpojí všechny připojné instance databázových připojení.");
      ce.RegisterFunction("DB_Destroy_Connect_All", 0, 1, DBDestroyConnectAll, "DB_Destroy_Connect_All( )\n"
          + "Zničí všechny instance databázových připojení.");

      // Registered without a help text, unlike most neighbouring entries, so only its name and
      // argument count are known to the engine.
      ce.RegisterFunction("List_Sp_Arguments", 3, List_Sp_Arguments);
      ce.RegisterFunction("List_Db_Tables", 2, 3, List_Db_Tables, "List_Db_Tables( string listName, string owner, string tableNameLike ) - funkce pro načtení seznamu DB tabulek");
      ce.RegisterFunction("List_Db_Columns", 3, List_Db_Columns, "List_Db_Columns( string listName, string owner, string tableName ) - funkce pro načtení seznamu sloupců DB tabulky");
      ce.RegisterFunction("List_Db_PkColumns", 3, List_Db_PkColumns, "List_Db_Columns( string listName, string owner, string tableName ) - funkce pro načtení seznamu sloupců DB tabulky");
      ce.RegisterFunction("List_Db_Indexes", 3, List_Db_Indexes, "List_DbXml_Indexes( string listName, string owner, string tableName ) - funkce pro načtení seznamu indexů tabulky");
      ce.RegisterFunction("List_Db_IndexColumns", 2, List_Db_IndexColumns, "List_Db_IndexColumns( string listName, string idxName )");
      ce.RegisterFunction("List_Db_UIndexes", 3, List_Db_UIndexes, "List_DbXml_UIndexes( string listName, string owner, string tableName ) - funkce pro načtení seznamu unikátních indexů tabulky");
      ce.RegisterFunction("List_Db_UIndexColumns", 2, List_Db_UIndexColumns, "List_DbXml_UIndexColumns( string listName, string idxName )");

      // List_Db_FKeys
      ce.RegisterFunction("List_Db_FKeys", 3, List_Db_FKeys, "List_DbXml_FKeys( string listName, string owner, string tableName ) - funkce pro načtení seznamu indexů tabulky");
      ce.RegisterFunction("List_Db_FKeyColumns", 2, List_Db_FKeyColumns, "List_DbXml_FKeyColumns( string listName, string idxName )");

      ce.RegisterFunction("List_Db_Procedures", 3, List_Db_Procedures, "List_Db_Procedures( string listName, string owner, string spNameLike ) - funkce pro načtení seznamu storovek z DB");
      ce.RegisterFunction("List_Db_Functions", 3, List_Db_Functions, "List_Db_Functions( string listName, string owner, string spNameLike ) - funkce pro načtení seznamu funkci z DB");

      ce.RegisterFunction("DB_Load_sp_definition", 2, DB_Load_sp_definition, "Stirng DB_Load_sp_definition( string spOwner, string spName  ) - funkce načtení definice SP z DB");
      ce.RegisterFunction("DB_Load_fn_definition", 2, DB_Load_fn_definition, "Stirng DB_Load_fn_definition( string spOwner, string spName  ) - funkce načtení definice FN z DB");


      ce.RegisterFunction("List_DbXml_Tables", 3, 5, List_DbXml_Tables, "List_DbXml_Tables( string listName, string a_xml_file, string owner, string tableNameLike, string subModel ) - funkce pro načtení seznamu DB tabulek z XML modelu");
      ce.RegisterFunction("List_DbXml_Columns", 4, List_DbXml_Columns, "List_DbXml_Columns( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu sloupců DB tabulky z XML modelu");
      ce.RegisterFunction("List_DbXml_PkColumns", 4, List_DbXml_PkColumns, "List_Db_Columns( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu sloupců PK DB tabulky");

      ce.RegisterFunction("List_DbXml_Indexes", 2, 4, List_DbXml_Indexes, "List_DbXml_Indexes( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu indexů tabulky");
      ce.RegisterFunction("List_DbXml_IndexColumns", 3, List_DbXml_IndexColumns, "List_DbXml_IndexColumns( string listName, string a_xml_file, string idxName )");
      ce.RegisterFunction("List_DbXml_UIndexes", 2, 4, List_DbXml_UIndexes, "List_DbXml_UIndexes( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu unikátních indexů tabulky");
      ce.RegisterFunction("List_DbXml_UIndexColumns", 3, List_DbXml_UIndexColumns, "List_DbXml_UIndexColumns( string listName, string a_xml_file, string idxName )");

      ce.RegisterFunction("List_DbXml_FKeys", 2, 6, List_DbXml_FKeys, "List_DbXml_FKeys( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu indexů tabulky");
      ce.RegisterFunction("List_DbXml_FKeyColumns", 3, List_DbXml_FKeyColumns, "List_DbXml_FKeyColumns( string listName, string a_xml_file, string idxName )");
      ce.RegisterFunction("List_DbXml_Checks", 2, 4, List_DbXml_Checks, "List_DbXml_Checks( string listName, string a_xml_file, string owner, string tableName ) - funkce pro načtení seznamu check-ů tabulky");


      ce.RegisterFunction("DB_Load_Blobs", 4, DB_Load_Blobs, "DB_Load_Blob( string unl_file, string tabName, string pkColList, string blobColList ) - funkce načtení blobů podle UNL souboru");

      ce.RegisterFunction("DB_Export_Dual", 4, DB_Export_Dual, "DB_Export_Dual( string export_file, string a_xml_file, string a_first_db, string a_second_db ) - funkce vygeneruje ADT scipt pro dualní export shodnych dat ze dvou DB.");

      // for debugging purpose
      ce.RegisterFunction("db_test_oracle_nls", 1, db_test_oracle_nls);

      // DB_COMMAND runs an arbitrary SQL statement through the same engine path that ordinary
      // script SQL commands use; see Db_Command below.
      ce.RegisterFunction("DB_COMMAND", 1, Db_Command);

      ce.RegisterFunction("DB_SetCommandTimeout", 1, DB_SetCommandTimeout, "bool DB_SetCommandTimeout( Long a_second )");

    }

    /// <summary>
    /// Connects the current connection instance using a profile name and credentials, retrying when
    /// the connection cannot be made. It returns true on success and false once the retries run out
    /// on false results. Unlike Try_DB_Connect, it reads its arguments by casting the expressions
    /// directly rather than calling Evaluate, and it lets login and system-limit failures escape to
    /// the script.
    /// </summary>
    static object DB_Connect(GEvaluationEngine ce, List<Expression> p)
    {
      bool is_ok = false;
      bool pooling = false;
      string login = "";
      string password = "";
      string profil = (string)p[0];

      if (p.Count > 1)
      {
        login = (string)p[1];
        password = (string)p[2];
      }

      if (p.Count > 3)
        pooling = (bool)p[3];

      // Login and password default to empty strings, so this check only fires when the script
      // passes null values explicitly; it throws before any status variable is touched.
      if (((object)password == null) || ((object)login == null))
        throw new GAdtCommandException(21360400, 21367199, null);

      // Clears the three status variables that a script reads after a database call, so a
      // successful connect never leaves the previous command's error code visible.
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      int attempt = 0;
      // Retries, with the attempt counter rising on each exception or failed attempt. A false
      // return gives up with false once attempt exceeds 2, else sleeps 10 s and loops. Other exceptions rethrow once
      // attempt exceeds 2, which allows four tries in total. A system-limit error code or a login
      // failure rethrows at once, since retrying cannot help.
      while (true)
      {
        try
        {
          is_ok = ce.DbConnect(profil, login, password, pooling);
          if (is_ok)
            break;
          if (attempt > 2)
            break;
          // Only a false result pauses for 10 seconds before the next try. An unknown exception
          // falls through to attempt++ and loops straight back with no pause.
          Thread.Sleep(10000);
        }
        catch (GDBException ex) when (ex.ErrorCode == 21370204) //připojení neprobehlo kvůli limitu systému
        {
          throw;
        }
        catch (GDBLoginException) //špatné udaje - nemá cenu
        {
          throw;
        }
        catch (Exception) //neznámý problém - ještě to zkusím
        {
          // At attempt 0, 1 and 2 the exception is swallowed and the loop tries again. At attempt
          // 3 it is rethrown, so the caller sees the fourth failure's exception, not the first
          // one.
          if (attempt > 2)
            throw;
        }
        attempt++;
      }
      return is_ok;
    }
    /// <summary>
    /// Single-attempt variant of DB_Connect meant for scripts that want to test a connection
    /// without stopping on error. It returns false on a login failure or a GAdtSqlCommandException.
    /// Any other exception type still propagates, and there is no retry or sleep.
    /// </summary>
    static object Try_DB_Connect(GEvaluationEngine ce, List<Expression> p)
    {
      bool is_ok = false;
      bool pooling = false;
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      // Each argument is evaluated through its expression, so script variables and expressions are
      // accepted here. The first three arguments are required, and the pooling flag is read only
      // when a fourth is supplied.
      string profil = (string)p[0].Evaluate();
      string login = (string)p[1].Evaluate();
      string password = (string)p[2].Evaluate();
      if (p.Count > 3)
        pooling = (bool)p[3].Evaluate();
      try
      {
        is_ok = ce.DbConnect(profil, login, password, pooling);
      }
      catch (GDBLoginException)
      {
        is_ok = false;
      }
      catch (GAdtSqlCommandException)
      {
        is_ok = false;
      }
      return is_ok;
    }
    /// <summary>
    /// Disconnects the current connection instance. It returns false without doing anything when
    /// nothing is connected, and true after a disconnect that raised no exception.
    /// </summary>
    static object DB_DisConnect(GEvaluationEngine ce, List<Expression> p)
    {
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      bool is_ok = false;

      if (ce.Database.Connected)
      {
        try
        {
          ce.DbDisconnect();
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          // A GAdtSqlCommandException already carries the database error number and text, so they
          // are copied into the status variables and the same exception is rethrown for the
          // script's error handling.
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          // Other exceptions that IsSqlError accepts are wrapped in a GAdtSqlCommandException
          // tagged with the active database type and the handler name. This branch does not set
          // the status variables. Exceptions that IsSqlError rejects skip both catch blocks and
          // reach the caller unchanged.
          throw new GAdtSqlCommandException(21360053, 21367055, ex, null, ce.Database.Setup.ActiveDatabase, "DB_DisConnect");
        }

        is_ok = true;
      }
      return is_ok;
    }

    /// <summary>
    /// Disconnects if needed and connects again under the given profile, reusing the user name and
    /// password object kept in the current connection's setup. The result is the connection state
    /// after the attempt, not the value returned by DbConnect.
    /// </summary>
    static object DB_ReConnect(GEvaluationEngine ce, List<Expression> p)
    {
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      string profil = (string)p[0].Evaluate();
      profil = profil.Trim();
      bool is_ok = false;
      try
      {

        // The credentials are read before DbDisconnect runs, so they come from the setup of the
        // connection being replaced. They are handed to the DbConnect overload that accepts the
        // password object as is.
        string lgn_name = ce.Database.Setup.User;
        IPasswordSecret password = ce.Database.Setup.Password;

        if (ce.Database.Connected)
        {
          ce.DbDisconnect();
          is_ok = true;
        }

        // This value is overwritten on the next line by Database.Connected, and the assignment in
        // the disconnect branch above is overwritten as well, so only the final connection state
        // is returned.
        is_ok = ce.DbConnect(profil, lgn_name, password, false);

        is_ok = ce.Database.Connected;
      }
      catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
      {
        ce.SetGVar("Var.sqlcode", -1);
        ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
        ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

        throw;
      }
      catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
      {
        throw new GAdtSqlCommandException(21360054, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "DB_DisConnect");
      }
      return is_ok;
    }

    /// <summary>
    /// Commits on the current connection if it is connected and returns true. When nothing is
    /// connected it returns false and issues no database call. Errors follow the same two-step
    /// handling as DB_DisConnect: status variables set and the exception rethrown, or a wrapped
    /// exception thrown.
    /// </summary>
    static object DB_Commit(GEvaluationEngine ce, List<Expression> p)
    {
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      bool is_ok = false;

      if (ce.Database.Connected)
      {
        try
        {
          ce.Database.Commit();
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360107, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "DB_Commit");
        }
        is_ok = true;
      }
      return is_ok;
    }

    /// <summary>
    /// Rollback counterpart of DB_Commit. It has the same false result when disconnected, the same
    /// true result on success and the same error handling, with its own error number in the wrapped
    /// exception.
    /// </summary>
    static object DB_RollBack(GEvaluationEngine ce, List<Expression> p)
    {
      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      bool is_ok = false;

      if (ce.Database.Connected)
      {
        try
        {
          ce.Database.Rollback();
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360056, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "DB_RollBack");
        }
        is_ok = true;
      }
      return is_ok;
    }

    /// <summary>
    /// Sets the command timeout of the current connection from a string argument. For example "30"
    /// parses to 30, the timeout is set and Var.sqlerrtext receives a confirmation message quoting
    /// 30. A non-numeric argument returns false before the status variables are reset, and a valid
    /// number on a disconnected instance also returns false.
    /// </summary>
    static object DB_SetCommandTimeout(GEvaluationEngine ce, List<Expression> p)
    {
      bool is_ok = false;

      int ts;
      if (int.TryParse((string)p[0], out ts))
      {
        ce.SetGVar("Var.sqlcode", 0);
        ce.SetGVar("Var.sqldbcode", 0);
        ce.SetGVar("Var.sqlerrtext", "");

        if (ce.Database.Connected)
        {
          ce.Database.SQL.SetCommandTimeout(ts);
          ce.SetGVar("Var.sqlerrtext", string.Format("CommandTimeOut byl nastaven na {0}", ts));
          is_ok = true;
        }
      }
      return is_ok;
    }

    /// <summary>
    /// Reads stored-procedure parameter metadata through GAdtSqlEngine and stores the table under
    /// "List." plus the first argument. For example, a first argument of ARGS stores the table in
    /// List.ARGS and returns its row count. When nothing is connected the result is null and no
    /// variable is written.
    /// </summary>
    static object List_Sp_Arguments(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;

      string l_Name = "List." + p[0].Evaluate().ToString();
      string name = p[1].Evaluate().ToString();
      string sql_fo = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadMsSqlSpParams(name, sql_fo);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360057, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Sp_Arguments");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Lists tables of an owner from the connected database. The optional third argument is a name
    /// pattern and defaults to "%", so a two-argument call asks for every table of the owner. The
    /// DataTable is stored under "List." plus the first argument, and the row count is returned.
    /// </summary>
    static object List_Db_Tables(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string object_name_like = "%";

      if (p.Count >= 3)
        object_name_like = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      // A disconnected instance is not an error here: the method returns null and leaves any
      // existing list variable untouched. A script can therefore tell "not connected" (null) apart
      // from "no matching tables" (0).
      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadTableList(owner, object_name_like);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360353, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Tables");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Lists the tables of one owner from an XML schema model. The model comes either from a file
    /// path or from a document already held in an "Xml." script variable. Optional arguments add a
    /// LIKE-style name filter and a sub-model filter, and both default to empty, which disables
    /// them.
    /// </summary>
    static object List_DbXml_Tables(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string owner = p[2].Evaluate().ToString();
      string tab_name_like = "";
      string sub_model = "";

      if (p.Count >= 4)
      {
        tab_name_like = p[3].Evaluate().ToString();
      }
      if (p.Count >= 5)
      {
        sub_model = p[4].Evaluate().ToString();
      }

      // The cached document is consulted only when no file with that name exists. If the file
      // exists it is always loaded from disk, even when an "Xml." variable of the same name also
      // holds a document.
      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }

      // Reached when no cached XmlDocument was found. A missing file at this point raises an
      // invalid-argument error; otherwise the file is parsed anew on every call, with no caching
      // of the result.
      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360371, 21367191, null, "List_DbXml_Tables");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      DbTablesDataTable result = _List_DbXml_Tables(xmlDoc, owner, tab_name_like, sub_model);

      ce.SetGVar(l_Name, result);

      return result.Rows.Count;
    }

    /// <summary>
    /// Builds the table list from the model. The owner is used as an element name directly under
    /// the dbschema root, and every child element of that owner node counts as one table, named by
    /// its element name. Each row pairs the owner with that table name, in document order.
    /// </summary>
    public static DbTablesDataTable _List_DbXml_Tables(XmlDocument xmlDoc, string v_owner, string v_tabNameLike, string v_submodel)
    {
      DbTablesDataTable ret_ds = new DbTablesDataTable();

      string xpath = "/dbschema/" + v_owner;

      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);

      // Zero matches means the owner is absent from the model, and more than one means it is
      // ambiguous; both raise the same invalid-argument error rather than returning an empty list.
      if (schemaNodes.Count != 1)
      {
        throw new GAdtInvalidArgumentException(21360372, 21367192, null, "List_DbXml_Tables");
      }

      xpath = "*";
      // With a sub-model given, only children whose sm attribute equals it exactly are returned.
      // For example, sub-model "B" keeps elements carrying sm="B" and drops those with no sm
      // attribute at all.
      if (!string.IsNullOrWhiteSpace(v_submodel))
        xpath = "*[ @sm='" + v_submodel + "']";

      foreach (XmlNode node in schemaNodes[0].SelectNodes(xpath))
      {
        string v_tabName = node.Name;
        // A blank pattern accepts every table; otherwise the element name must match the pattern
        // as a whole, case-insensitively.
        if (!string.IsNullOrWhiteSpace(v_tabNameLike) && !_LikeMatch(v_tabName, v_tabNameLike))
          continue;
        ret_ds.AddDbTablesRow(v_owner, v_tabName);
      }
      return ret_ds;
    }

    /// <summary>
    /// Emulates SQL LIKE with a regular expression: % matches any run of characters and _ matches
    /// exactly one character. The pattern is anchored at both ends and compared ignoring case.
    /// </summary>
    private static bool _LikeMatch(string value, string pattern)
    {
      // Regex.Escape leaves % and _ untouched, so they can be replaced after escaping while every
      // other character stays literal. For example "CUST_%" becomes "^CUST..*$", which matches
      // "cust_orders" and "CUSTX" but not "CUST", because _ requires one character.
      string rx = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
      return Regex.IsMatch(value, rx, RegexOptions.IgnoreCase);
    }

    /// <summary>
    /// Reads the column list of one table from the connected database through GAdtSqlEngine. It
    /// stores the table under the "List." name and returns its row count, or null without touching
    /// variables when nothing is connected.
    /// </summary>
    static object List_Db_Columns(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string tab_name = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadTableColumnList(owner, tab_name);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360354, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }


    /// <summary>
    /// XML-model counterpart of List_Db_Columns. It resolves the document the same way as
    /// List_DbXml_Tables, cached "Xml." variable only when no such file exists, and delegates the
    /// parsing to _List_DbXml_Columns. The table created on entry is replaced by that helper's
    /// result.
    /// </summary>
    static object List_DbXml_Columns(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;
      var ret_ds = new TableColumnsDataSet.TableColumnsDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string owner = p[2].Evaluate().ToString();
      string tab_name = p[3].Evaluate().ToString();

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }

      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360374, 21367191, null, "List_DbXml_Tables");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      ret_ds = _List_DbXml_Columns(xmlDoc, owner, tab_name);

      ce.SetGVar(l_Name, ret_ds);

      return ret_ds.Rows.Count;
    }

    /// <summary>
    /// Lists indexes from the XML model. Owner and table are optional: with neither, every index in
    /// the model is returned; with an owner only, that owner's indexes; with both, one table's
    /// indexes. See _List_DbXml_Indexes for the query each case builds.
    /// </summary>
    static object List_DbXml_Indexes(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      TableIndexesDataSet.TableIndexesDataTable result = new TableIndexesDataSet.TableIndexesDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string owner = "";
      string tab_name = "";

      if (p.Count > 2)
      {
        owner = p[2].Evaluate().ToString();
      }
      if (p.Count > 3)
      {
        tab_name = p[3].Evaluate().ToString();
      }

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360431, 21367191, null, "List_DbXml_Indexes");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      result = _List_DbXml_Indexes(xmlDoc, owner, tab_name);

      ce.SetGVar(l_Name, result);

      return result.Rows.Count;
    }

    /// <summary>
    /// Reads the index list of one table from the connected database. It follows the same
    /// null-when-disconnected and status-variable handling as List_Db_Columns.
    /// </summary>
    static object List_Db_Indexes(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string tab_name = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadTableIndexList(owner, tab_name);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360432, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Unique-index variant of List_Db_Indexes, reading through DbReadTableUIndexList with the same
    /// result and error handling.
    /// </summary>
    static object List_Db_UIndexes(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string tab_name = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadTableUIndexList(owner, tab_name);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360433, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Lists the columns of one foreign key by name from the connected database. It neither resets
    /// the status variables nor checks the connection, and any exception from GAdtSqlEngine reaches
    /// the caller unchanged.
    /// </summary>
    static object List_Db_FKeyColumns(GEvaluationEngine ce, List<Expression> p)
    {
      string l_Name = "List." + p[0].Evaluate().ToString();
      string idxName = p[1].Evaluate().ToString();

      GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

      DataTable l_rs = some_data_engine.DbReadTableFKeyColumnList(idxName);
      ce.SetGVar(l_Name, l_rs);
      return l_rs.Rows.Count;
    }

    /// <summary>
    /// Reads the foreign keys of one table from the connected database. It returns null when
    /// nothing is connected and otherwise the row count of the stored table.
    /// </summary>
    static object List_Db_FKeys(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string tab_name = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");


      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs = some_data_engine.DbReadTableFKeyList(owner, tab_name);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360434, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Lists the columns of one unique index by name. Like List_Db_FKeyColumns, it has no
    /// connection check and no status-variable handling.
    /// </summary>
    static object List_Db_UIndexColumns(GEvaluationEngine ce, List<Expression> p)
    {
      string l_Name = "List." + p[0].Evaluate().ToString();
      string idxName = p[1].Evaluate().ToString();

      GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

      DataTable l_rs = some_data_engine.DbReadUIndexColumnList(idxName);
      ce.SetGVar(l_Name, l_rs);
      return l_rs.Rows.Count;
    }

    /// <summary>
    /// Lists the columns of one index by name, with the same direct, unguarded call pattern as the
    /// two methods above.
    /// </summary>
    static object List_Db_IndexColumns(GEvaluationEngine ce, List<Expression> p)
    {
      string l_Name = "List." + p[0].Evaluate().ToString();
      string idxName = p[1].Evaluate().ToString();

      GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

      DataTable l_rs = some_data_engine.DbReadIndexColumnList(idxName);
      ce.SetGVar(l_Name, l_rs);
      return l_rs.Rows.Count;
    }

    /// <summary>
    /// Builds an XPath query over the index elements of the model, narrowing by the o (owner) and t
    /// (table) attributes only when those arguments are non-blank. A blank owner ignores any table
    /// given, so owner "" with table "ORDERS" returns every index in the model. The arguments are
    /// placed inside single-quoted XPath literals as they are.
    /// </summary>
    public static TableIndexesDataSet.TableIndexesDataTable _List_DbXml_Indexes(XmlDocument xmlDoc, string v_owner, string v_tabName)
    {

      var ret_ds = new TableIndexesDataSet.TableIndexesDataTable();

      string xpath = "";
      if (string.IsNullOrWhiteSpace(v_owner))
      {
        xpath = "/dbschema/indexes/index";
      }
      else if (string.IsNullOrWhiteSpace(v_tabName))
      {
        xpath = "/dbschema/indexes/index[ @o='" + v_owner + "']";
      }
      else
      {
        xpath = "/dbschema/indexes/index[ @o='" + v_owner + "' and @t='" + v_tabName + "']";
      }

      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);

      // Every matched index element must carry the o, t, n and d attributes, which become owner,
      // table, index name and definition. A missing attribute makes the indexer return null, and
      // reading Value from it throws.
      foreach (XmlNode node in schemaNodes)
      {
        string colsp_owner = node.Attributes["o"].Value;
        string colsp_tabName = node.Attributes["t"].Value;
        string colsp_name = node.Attributes["n"].Value;
        string colsp_def = node.Attributes["d"].Value;
        ret_ds.AddTableIndexesRow(colsp_owner, colsp_tabName, colsp_name, colsp_def);
      }
      return ret_ds;
    }

    /// <summary>
    /// Unique-index counterpart of List_DbXml_Indexes, with the same optional owner and table
    /// arguments and the same document resolution. Only the parsing helper differs.
    /// </summary>
    static object List_DbXml_UIndexes(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      TableIndexesDataSet.TableIndexesDataTable result = new TableIndexesDataSet.TableIndexesDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();

      string owner = "";
      string tab_name = "";

      if (p.Count() > 2)
      {
        owner = p[2].Evaluate().ToString();
      }
      if (p.Count() > 3)
      {
        tab_name = p[3].Evaluate().ToString();
      }

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }

      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360421, 21367191, null, "List_DbXml_Indexes");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      result = _List_DbXml_UIndexes(xmlDoc, owner, tab_name);

      ce.SetGVar(l_Name, result);

      return result.Rows.Count;
    }

    /// <summary>
    /// Same three-way query choice as _List_DbXml_Indexes, but over the uindex elements under
    /// uindexes. The rows use the same index table type, so callers can treat both lists alike.
    /// </summary>
    public static TableIndexesDataSet.TableIndexesDataTable _List_DbXml_UIndexes(XmlDocument xmlDoc, string v_owner, string v_tabName)
    {
      var ret_ds = new TableIndexesDataSet.TableIndexesDataTable();

      string xpath = "";
      if (string.IsNullOrWhiteSpace(v_owner))
      {
        xpath = "/dbschema/uindexes/uindex";
      }
      else if (string.IsNullOrWhiteSpace(v_tabName))
      {
        xpath = "/dbschema/uindexes/uindex[ @o='" + v_owner + "']";
      }
      else
      {
        xpath = "/dbschema/uindexes/uindex[ @o='" + v_owner + "' and @t='" + v_tabName + "']";
      }

      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);

      foreach (XmlNode node in schemaNodes)
      {
        string colsp_owner = node.Attributes["o"].Value;
        string colsp_tabName = node.Attributes["t"].Value;
        string colsp_name = node.Attributes["n"].Value;
        string colsp_def = node.Attributes["d"].Value;
        ret_ds.AddTableIndexesRow(colsp_owner, colsp_tabName, colsp_name, colsp_def);
      }
      return ret_ds;
    }

    /// <summary>
    /// Lists check constraints from the XML model, filtered by optional owner and table. Document
    /// resolution is the same as in the other List_DbXml_* handlers.
    /// </summary>
    static object List_DbXml_Checks(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      TableColumnChecksDataSet.TableChecksDataTable result = new TableColumnChecksDataSet.TableChecksDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();

      string owner = "";
      string tab_name = "";

      if (p.Count() > 2)
      {
        owner = p[2].Evaluate().ToString();
      }
      if (p.Count() > 3)
      {
        tab_name = p[3].Evaluate().ToString();
      }

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }

      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360459, 21367191, null, "List_DbXml_Indexes");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      result = _List_DbXml_Checks(xmlDoc, owner, tab_name);

      ce.SetGVar(l_Name, result);

      return result.Rows.Count;
    }

    /// <summary>
    /// Check elements use the co and ct attribute names for owner and table rather than o and t, so
    /// the filters are built on those. Blank arguments widen the query in the same order as for
    /// indexes: owner first, then table.
    /// </summary>
    public static TableColumnChecksDataSet.TableChecksDataTable _List_DbXml_Checks(XmlDocument xmlDoc, string v_owner, string v_tabName)
    {
      var ret_ds = new TableColumnChecksDataSet.TableChecksDataTable();

      string xpath = "";
      if (string.IsNullOrWhiteSpace(v_owner))
      {
        xpath = "/dbschema/checks/check";
      }
      else if (string.IsNullOrWhiteSpace(v_tabName))
      {
        xpath = "/dbschema/checks/check[ @co='" + v_owner + "']";
      }
      else
      {
        xpath = "/dbschema/checks/check[ @co='" + v_owner + "' and @ct='" + v_tabName + "']";
      }

      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);

      foreach (XmlNode node in schemaNodes)
      {
        string colsp_owner = node.Attributes["co"].Value;
        string colsp_tabName = node.Attributes["ct"].Value;
        string colsp_name = node.Attributes["n"].Value;
        // The check definition is the element's text content, not an attribute, so it can hold an
        // expression of any length. InnerText joins all descendant text.
        string colsp_def = node.InnerText;
        ret_ds.AddTableChecksRow(colsp_owner, colsp_tabName, colsp_name, colsp_def);
      }
      return ret_ds;
    }

    /// <summary>
    /// Lists foreign keys from the XML model. Up to four optional filters follow the file name: the
    /// child owner and table, then the referenced (primary) owner and table. Filters not supplied
    /// stay empty strings.
    /// </summary>
    static object List_DbXml_FKeys(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      var result = new FKeysDataSet.FKeysDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();

      string owner = "";
      string tab_name = "";
      string p_owner = "";
      string p_tab_name = "";

      if (p.Count() > 2)
      {
        owner = p[2].Evaluate().ToString();
      }
      if (p.Count() > 3)
      {
        tab_name = p[3].Evaluate().ToString();
      }
      if (p.Count() > 4)
      {
        p_owner = p[4].Evaluate().ToString();
      }
      if (p.Count() > 5)
      {
        p_tab_name = p[5].Evaluate().ToString();
      }

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360430, 21367191, null, "List_DbXml_Indexes");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      result = _List_DbXml_FKeys(xmlDoc, owner, tab_name, p_owner, p_tab_name);

      ce.SetGVar(l_Name, result);

      return result.Rows.Count;
    }

    public static FKeysDataSet.FKeysDataTable _List_DbXml_FKeys(XmlDocument xmlDoc, string v_owner, string v_tabName, string v_primOwner, string v_primTabName)
    {
      var ret_ds = new FKeysDataSet.FKeysDataTable();

      string xpath = "";
      // The first branch needs both owner arguments blank, so a call with only a primary owner set
      // moves on to a later branch.
      if (string.IsNullOrWhiteSpace(v_owner) && string.IsNullOrWhiteSpace(v_primOwner))
      {
        xpath = "/dbschema/fkeys/fkey";
      }
      else if (string.IsNullOrWhiteSpace(v_tabName) && string.IsNullOrWhiteSpace(v_primTabName))
      {
        xpath = "/dbschema/fkeys/fkey[ @co='" + v_owner + "']";
      }
      else if (string.IsNullOrWhiteSpace(v_primTabName))
      {
        xpath = "/dbschema/fkeys/fkey[ @co='" + v_owner + "' and @ct='" + v_tabName + "']";
      }
      else if (string.IsNullOrWhiteSpace(v_primOwner))
      {
        xpath = "/dbschema/fkeys/fkey[ @co='" + v_owner + "' and @ct='" + v_tabName + "' and @po='" + v_primOwner + "']";
      }
      else
      {
        xpath = "/dbschema/fkeys/fkey[ @co='" + v_owner + "' and @ct='" + v_tabName + "' and @po='" + v_primOwner + "' and @pt='" + v_primTabName + "' ]";
      }

      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);

      // Each fkey element must supply co, ct, po, pt and n. They map to child owner and table,
      // referenced owner and table, and the key name, and are added in that order with the name
      // first.
      foreach (XmlNode node in schemaNodes)
      {
        string fk_owner = node.Attributes["co"].Value;
        string fk_tabName = node.Attributes["ct"].Value;
        string p_owner = node.Attributes["po"].Value;
        string p_tabName = node.Attributes["pt"].Value;
        string fk_name = node.Attributes["n"].Value;
        ret_ds.AddFKeysRow(fk_name, fk_owner, fk_tabName, p_owner, p_tabName);
      }
      return ret_ds;
    }

    /// <summary>
    /// Lists the columns of one named index from the XML model. The third argument is the index
    /// name, and no owner or table is needed because the name alone selects the element.
    /// </summary>
    static object List_DbXml_IndexColumns(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;
      var ret_ds = new IndexColumnsDataSet.IndexColumnsDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string idxName = p[2].Evaluate().ToString();
      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360429, 21367191, null, "List_DbXml_IndexColumns");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      ret_ds = _List_DbXml_IndexColumns(xmlDoc, idxName);

      ce.SetGVar(l_Name, ret_ds);

      return ret_ds.Rows.Count;
    }

    /// <summary>
    /// Turns one index element into column rows. The element is found by its n attribute, each of
    /// its child elements names one column, and the owner, table, name and definition attributes of
    /// the index are repeated on every row.
    /// </summary>
    public static IndexColumnsDataSet.IndexColumnsDataTable _List_DbXml_IndexColumns(XmlDocument xmlDoc, string v_idx_name)
    {
      var ret_ds = new IndexColumnsDataSet.IndexColumnsDataTable();

      // najdi dany index
      string xpath = "/dbschema/indexes/index[ @n='" + v_idx_name + "']";
      // SelectSingleNode returns the first element in document order, so when two indexes share a
      // name in different tables, only the first one's columns are listed.
      XmlNode xmlnode_idx = xmlDoc.SelectSingleNode(xpath);
      if (xmlnode_idx == null)
      {
        throw new GAdtInvalidArgumentException(21360423, 21367211, null, v_idx_name);
      }

      // #10 - jde použít <index> element jako <thead>
      // #20 - najdi <column>
      XmlNodeList schemaNodes = xmlnode_idx.SelectNodes("*");
      // The position counts from 1 in child order. For example, an index with children <A/> and
      // <B/> yields rows with positions 1 and 2 and column names "A" and "B". An index with no
      // children yields an empty table rather than an error.
      int n_row = 0;
      string col_name = "";
      foreach (XmlNode node in schemaNodes)
      {
        // #30 - získej data IndexColumnsRow
        string owner = xmlnode_idx.Attributes["o"].Value;
        string tabName = xmlnode_idx.Attributes["t"].Value;
        string idx_name = xmlnode_idx.Attributes["n"].Value;
        string idx_def = xmlnode_idx.Attributes["d"].Value;
        col_name = node.Name;
        n_row++;

        ret_ds.AddIndexColumnsRow(owner, tabName, idx_name, idx_def, n_row, col_name);
      }
      return ret_ds;
    }

    /// <summary>
    /// Unique-index version of List_DbXml_IndexColumns, with the same three arguments and the same
    /// document resolution.
    /// </summary>
    static object List_DbXml_UIndexColumns(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;
      var ret_ds = new IndexColumnsDataSet.IndexColumnsDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string idxName = p[2].Evaluate().ToString();
      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360428, 21367191, null, "List_DbXml_UIndexColumns");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      ret_ds = _List_DbXml_UIndexColumns(xmlDoc, idxName);

      ce.SetGVar(l_Name, ret_ds);

      return ret_ds.Rows.Count;
    }

    /// <summary>
    /// Same construction as _List_DbXml_IndexColumns, but the element is looked up among the uindex
    /// elements. A name missing there raises its own error number, even if an ordinary index of
    /// that name exists.
    /// </summary>
    public static IndexColumnsDataSet.IndexColumnsDataTable _List_DbXml_UIndexColumns(XmlDocument xmlDoc, string v_idx_name)
    {
      var ret_ds = new IndexColumnsDataSet.IndexColumnsDataTable();

      // najdi dany index
      string xpath = "/dbschema/uindexes/uindex[ @n='" + v_idx_name + "']";
      XmlNode xmlnode_idx = xmlDoc.SelectSingleNode(xpath);
      if (xmlnode_idx == null)
      {
        throw new GAdtInvalidArgumentException(21360426, 21367211, null, v_idx_name);
      }

      // #10 - jde použít <index> element jako <thead>
      // #20 - najdi <column>
      XmlNodeList schemaNodes = xmlnode_idx.SelectNodes("*");
      int n_row = 0;
      string col_name = "";
      foreach (XmlNode node in schemaNodes)
      {
        // #30 - získej data IndexColumnsRow
        string owner = xmlnode_idx.Attributes["o"].Value;
        string tabName = xmlnode_idx.Attributes["t"].Value;
        string idx_name = xmlnode_idx.Attributes["n"].Value;
        string idx_def = xmlnode_idx.Attributes["d"].Value;
        col_name = node.Name;
        n_row++;

        ret_ds.AddIndexColumnsRow(owner, tabName, idx_name, idx_def, n_row, col_name);
      }
      return ret_ds;
    }

    /// <summary>
    /// Lists the column pairs of one foreign key by name from the XML model. The document is
    /// resolved as in the other XML handlers, using a pattern-matching cast on the cached variable.
    /// </summary>
    static object List_DbXml_FKeyColumns(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;
      var ret_ds = new FKeyColumnsDataSetDataTable();

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string idxName = p[2].Evaluate().ToString();
      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          if (ce.GetVar(key) is XmlDocument xml)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360424, 21367191, null, "List_DbXml_UIndexColumns");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      ret_ds = _List_DbXml_FKeyColumns(xmlDoc, idxName);

      ce.SetGVar(l_Name, ret_ds);

      return ret_ds.Rows.Count;
    }

    /// <summary>
    /// Finds the fkey element by its n attribute and emits one row per child element. Each row
    /// carries the key's owners and tables from the parent element plus the child column and its
    /// referenced column. Rows are numbered from 1 in child order.
    /// </summary>
    public static FKeyColumnsDataSetDataTable _List_DbXml_FKeyColumns(XmlDocument xmlDoc, string v_idx_name)
    {
      var ret_ds = new FKeyColumnsDataSetDataTable();

      // najdi dany index
      string xpath = "/dbschema/fkeys/fkey[ @n='" + v_idx_name + "']";
      XmlNode xmlnode_idx = xmlDoc.SelectSingleNode(xpath);
      if (xmlnode_idx == null)
      {
        throw new GAdtInvalidArgumentException(21360427, 21367211, null, v_idx_name);
      }

      // #10 - jde použít <index> element jako <thead>
      // #20 - najdi <column>
      XmlNodeList schemaNodes = xmlnode_idx.SelectNodes("*");
      int n_row = 0;

      foreach (XmlNode node in schemaNodes)
      {
        // #30 - získej data IndexColumnsRow
        string tab_owner = xmlnode_idx.Attributes["co"].Value;
        string tab_name = xmlnode_idx.Attributes["ct"].Value;
        string idx_name = xmlnode_idx.Attributes["n"].Value;
        string p_tab_owner = xmlnode_idx.Attributes["po"].Value;
        string p_tab_name = xmlnode_idx.Attributes["pt"].Value;
        string col_name = node.Name;
        // Each column child must carry a pc attribute naming the referenced column. For example
        // <CUST_ID pc="ID"/> pairs CUST_ID with ID in that row.
        string p_col_name = node.Attributes["pc"].Value;
        n_row++;

        ret_ds.AddFKeyColumnsDataSetRow(idx_name, tab_owner, tab_name, p_tab_owner, p_tab_name, n_row, col_name, p_col_name);
      }
      return ret_ds;
    }

    /// <summary>
    /// Reads a table's column definitions from the model. The owner element under dbschema holds
    /// one child element per table, and each table element holds one child per column, named after
    /// the column. Each column may carry df (default), nl (nullability) and pk (key position)
    /// attributes and a &lt;type&gt; child element.
    /// </summary>
    public static TableColumnsDataTable _List_DbXml_Columns(XmlDocument xmlDoc, string v_owner, string v_tabName)
    {
      var ret_ds = new TableColumnsDataSet.TableColumnsDataTable();

      // který model a danou záložku
      string xpath = "/dbschema/" + v_owner;
      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);
      // Exactly one owner element is required; a missing or duplicated owner raises an error
      // rather than producing an empty list.
      if (schemaNodes.Count != 1)
      {
        throw new GAdtInvalidArgumentException(21360375, 21367192, null, "List_DbXml_Tables");
      }

      xpath = v_tabName;
      schemaNodes = schemaNodes[0].SelectNodes(xpath);
      // The table name is used directly as an XPath step below the owner node, so it must match
      // the element name exactly, including case.
      if (schemaNodes.Count != 1)
      {
        throw new GAdtInvalidArgumentException(21360373, 21367193, null, "List_DbXml_Tables");
      }

      // #10 - jde použít <table> element jako <thead>
      // #20 - najdi <column>
      schemaNodes = schemaNodes[0].SelectNodes("*");
      // The row number counts every child element, including those skipped below for having no
      // <type>. For example, children A (typed), B (untyped) and C (typed) give rows numbered 1
      // and 3.
      int n_row = 0;
      foreach (XmlNode node in schemaNodes)
      {
        // #30 - získej data TableColumnsRow
        n_row++;
        var xml_colname = node.Name;

        string o_colType = "";
        string o_defVal = null;
        int o_keypos = 0;
        string o_nulls = "";


        // #40 - <type>
        var type_node = node.SelectSingleNode("type ");
        // Only columns with a type child become rows; the trailing space in the query is
        // insignificant to XPath, so it selects the <type> child element.
        if (type_node != null)
        {
          var xml_coltype = type_node.InnerText;

          // #50 - default
          var default_node = node.Attributes.GetNamedItem("df");
          if (default_node != null)
          {
            o_defVal = default_node.InnerText;
          }
          // #60 - nulls
          var nulls_node = node.Attributes.GetNamedItem("nl");
          if (nulls_node != null)
          {
            // Nullability is normalised to exactly "NOT NULL" or "NULL", ignoring case and
            // surrounding spaces. Any other nl value, or no nl attribute, leaves an empty string.
            if (nulls_node.InnerText.Trim().Equals("NOT NULL", StringComparison.InvariantCultureIgnoreCase))
            {
              o_nulls = "NOT NULL";
            }
            else if (nulls_node.InnerText.Trim().Equals("NULL", StringComparison.InvariantCultureIgnoreCase))
            {
              o_nulls = "NULL";
            }
          }
          // #70 - keypos
          var pk_node = node.Attributes.GetNamedItem("pk");
          int pk_pos;
          if (pk_node != null)
          {
            // A pk value that is not an integer is ignored and the key position stays 0, the same
            // as for a non-key column. The last two row values are always 0.
            if (int.TryParse(pk_node.InnerText, out pk_pos))
            {
              o_keypos = pk_pos;
            }
          }
          // #80 - přidej datový řádek
          ret_ds.AddTableColumnsRow(n_row, xml_colname, xml_coltype, o_defVal, o_keypos, o_nulls, 0, 0);
        }
      }
      return ret_ds;
    }

    /// <summary>
    /// XML-model counterpart of List_Db_PkColumns. It takes file, owner and table as required
    /// arguments and returns the number of key columns found.
    /// </summary>
    static object List_DbXml_PkColumns(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      string l_Name = "List." + p[0].Evaluate().ToString();
      string v_xml_fname = p[1].Evaluate().ToString();
      string owner = p[2].Evaluate().ToString();
      string tab_name = p[3].Evaluate().ToString();

      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
        {
          XmlDocument xml = ce.GetVar(key) as XmlDocument;
          if (xml != null)
          {
            xmlDoc = xml;
          }
        }
      }


      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))
        {
          throw new GAdtInvalidArgumentException(21360383, 21367191, null, "List_DbXml_Tables");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      var ret_ds = _List_DbXml_PkColumns(xmlDoc, owner, tab_name);

      ce.SetGVar(l_Name, ret_ds);

      return ret_ds.Rows.Count;
    }

    /// <summary>
    /// Walks the same owner and table elements as _List_DbXml_Columns but keeps only the columns
    /// whose pk attribute parses as an integer. Each row holds that position and the column name.
    /// </summary>
    public static PkColumnsDataTable _List_DbXml_PkColumns(XmlDocument xmlDoc, string v_owner, string v_tabName)
    {
      var ret_ds = new PkColumnsDataTable();

      // který model a danou záložku
      string xpath = "/dbschema/" + v_owner;
      XmlNodeList schemaNodes = xmlDoc.SelectNodes(xpath);
      if (schemaNodes.Count != 1)
      {
        throw new GAdtInvalidArgumentException(21360384, 21367192, null, "List_DbXml_Tables");
      }

      xpath = v_tabName;
      schemaNodes = schemaNodes[0].SelectNodes(xpath);
      if (schemaNodes.Count != 1)
      {
        throw new GAdtInvalidArgumentException(21360385, 21367193, null, "List_DbXml_Tables");
      }

      // #10 - jde použít <table> element jako <thead>
      // #20 - najdi <column>
      schemaNodes = schemaNodes[0].SelectNodes("*");
      int n_row = 0;
      foreach (XmlNode node in schemaNodes)
      {
        // #30 - získej data TableColumnsRow
        n_row++;
        var xml_colname = node.Name;

        var pk_node = node.Attributes.GetNamedItem("pk");
        int pk_pos;
        // Rows follow the document order of the columns, not the pk values. For example, ID pk="2"
        // followed by CODE pk="1" gives rows (2, ID) then (1, CODE). A non-numeric pk value drops
        // the column silently.
        if (pk_node != null)
        {
          if (int.TryParse(pk_node.InnerText, out pk_pos))
          {
            // #80 - přidej datový řádek
            ret_ds.AddPkColumnsRow(pk_pos, xml_colname);
          }
        }
      }
      return ret_ds;
    }

    /// <summary>
    /// Reads a table's primary-key columns from the connected database, returning null when nothing
    /// is connected. Otherwise it stores the table and returns its row count.
    /// </summary>
    static object List_Db_PkColumns(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string owner = p[1].Evaluate().ToString();
      string tab_name = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);

          DataTable l_rs =
              some_data_engine.DbReadPkColumnList(owner, tab_name);
          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360356, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Lists stored procedures of an owner whose names match the pattern. The names come from the
    /// connection's SQL layer as strings and are copied into a typed table, one row each.
    /// </summary>
    static object List_Db_Procedures(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string sp_owner = p[1].Evaluate().ToString();
      string sp_name_like = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          DataTableSpListDataTable l_rs = new DataTableSpListDataTable();

          // The owner written into each row is the argument passed in, not a value read back from
          // the database.
          List<string> l_data = ce.Database.SQL.GetDbProcedureList(sp_owner, sp_name_like).ToList();
          foreach (string item in l_data)
          {
            l_rs.AddDataTableSpListRow(sp_owner, item);
          }

          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360405, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Function counterpart of List_Db_Procedures, built the same way from GetDbFunctionList into a
    /// function-list table.
    /// </summary>
    static object List_Db_Functions(GEvaluationEngine ce, List<Expression> p)
    {
      int? n_rows = null;
      string l_Name = "List." + p[0].Evaluate().ToString();
      string sp_owner = p[1].Evaluate().ToString();
      string sp_name_like = p[2].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          DataTableFnListDataTable l_rs = new DataTableFnListDataTable();

          List<string> l_data = ce.Database.SQL.GetDbFunctionList(sp_owner, sp_name_like).ToList();
          foreach (string item in l_data)
          {
            l_rs.AddDataTableFnListRow(sp_owner, item);
          }

          ce.SetGVar(l_Name, l_rs);
          n_rows = l_rs.Rows.Count;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360406, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return n_rows;
    }

    /// <summary>
    /// Returns the source definition of one stored procedure as a string. The result is null when
    /// nothing is connected; SQL errors are handled as in the list functions.
    /// </summary>
    static object DB_Load_sp_definition(GEvaluationEngine ce, List<Expression> p)
    {
      string l_ret_val = null;

      string sp_owner = p[0].Evaluate().ToString();
      string sp_name = p[1].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          DataTableSpListDataTable l_rs = new DataTableSpListDataTable();

          // The definition is returned exactly as GetDbProcedureDefinition produces it, so any
          // formatting or trimming is up to that method.
          l_ret_val = ce.Database.SQL.GetDbProcedureDefinition(sp_owner, sp_name);
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360404, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return l_ret_val;
    }

    /// <summary>
    /// Returns the source definition of one database function, mirroring DB_Load_sp_definition but
    /// calling GetDbFunctionDefinition.
    /// </summary>
    static object DB_Load_fn_definition(GEvaluationEngine ce, List<Expression> p)
    {
      string l_ret_val = null;

      string sp_owner = p[0].Evaluate().ToString();
      string sp_name = p[1].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        try
        {
          DataTableFnListDataTable l_rs = new DataTableFnListDataTable();

          l_ret_val = ce.Database.SQL.GetDbFunctionDefinition(sp_owner, sp_name);
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          throw new GAdtSqlCommandException(21360407, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "List_Db_Columns");
        }
      }
      return l_ret_val;
    }

    /// <summary>
    /// Makes the named connection instance current, creating an empty, unconnected GDatabase for a
    /// new name. The script then has to connect the new instance itself. The method returns null in
    /// both cases.
    /// </summary>
    static object DBCreateConnect(GEvaluationEngine ce, List<Expression> p)
    {
      string db_name = p[0].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      // On the first call the registry is empty, so the connection in use until now is registered
      // as "SQLCA" first. That keeps it reachable later through DB_Get_Connect("SQLCA") after the
      // current instance changes.
      if (ce.GetDatabases().Count == 0)
        ce.AddDatabase("SQLCA", ce.Database);

      // An existing name is reused rather than replaced, so calling this twice with the same name
      // returns to the same instance and keeps its connection state.
      if (!ce.ContainsDatabase(db_name))
      {
        ce.Database = new GDatabase();
        ce.AddDatabase(db_name, ce.Database);
      }
      else
        ce.Database = ce.GetDatabase(db_name);

      return null;
    }

    /// <summary>
    /// Like DBCreateConnect, but a new name receives a clone of the current connection instead of
    /// an empty one, and the clone becomes current. An existing name simply becomes current again
    /// without cloning.
    /// </summary>
    static object DBCloneConnect(GEvaluationEngine ce, List<Expression> p)
    {
      string db_name = p[0].Evaluate().ToString();

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.GetDatabases().Count == 0)
        ce.AddDatabase("SQLCA", ce.Database);

      if (!ce.ContainsDatabase(db_name))
      {
        // The clone's command timeout is set to 0 before it is registered, so it does not keep the
        // timeout of the instance it was cloned from.
        ce.Database = ce.Database.CloneDatabase();
        ce.Database.SQL.SetCommandTimeout(0);
        ce.AddDatabase(db_name, ce.Database);
      }
      else
        ce.Database = ce.GetDatabase(db_name);

      return null;
    }
    /// <summary>
    /// Switches the current connection to a registered name and returns 1. An unknown name returns
    /// -1 and leaves the current connection unchanged.
    /// </summary>
    static object DBGetConnect(GEvaluationEngine ce, List<Expression> p)
    {
      int is_ok = -1;

      string db_name = p[0].Evaluate().ToString();

      if (ce.ContainsDatabase(db_name))
      {
        ce.Database = ce.GetDatabase(db_name);
        is_ok = 1;
      }
      return is_ok;
    }
    /// <summary>
    /// Disconnects every registered connection instance that is connected but keeps all of them
    /// registered, so they can be reconnected later by name. It always returns 1.
    /// </summary>
    static object DBDisconnectAll(GEvaluationEngine ce, List<Expression> p)
    {
      int is_ok = 1;

      Dictionary<string, GDatabase> dbs = ce.GetDatabases();

      if (dbs.Count != 0)
      {
        // Each instance is looked up again by name through GetDatabase rather than taken from the
        // dictionary values, and only connected instances receive Disconnect(true).
        foreach (string db_name in dbs.Keys)
        {
          GDatabase db = ce.GetDatabase(db_name);
          if (db.Connected)
            db.Disconnect(true);
        }
      }

      // Refreshes the engine variables from whichever instance is current after the loop, even
      // though that instance may have just been disconnected.
      ce.SetGVarByDatabase(ce.Database);

      return is_ok;
    }
    /// <summary>
    /// Removes every registered connection instance and disconnects those still connected. Nothing
    /// happens when the registry is empty, and the method always returns 1.
    /// </summary>
    static object DBDestroyConnectAll(GEvaluationEngine ce, List<Expression> p)
    {
      int is_ok = 1;


      Dictionary<string, GDatabase> dbs = ce.GetDatabases();

      if (dbs.Count != 0)
      {
        // The current connection becomes whatever was stored as "SQLCA", which is null if none
        // was. The loop then removes the remaining names, enumerating a copy of the keys.
        ce.Database = ce.RemoveDatabase("SQLCA");
        foreach (string db_name in dbs.Keys.ToList())
        {
          // The null check covers names whose removal yields no instance, so only a returned,
          // connected instance is disconnected.
          GDatabase db = ce.RemoveDatabase(db_name);
          if (db != null && db.Connected)
            db.Disconnect(true);
        }
      }

      return is_ok;
    }


    /// <summary>
    /// Debugging check that the Oracle session handles national characters. It returns the count
    /// from the test query when it is non-zero, -2 when the count is 0, -3 on a non-Oracle
    /// connection and -4 when nothing is connected.
    /// </summary>
    static object db_test_oracle_nls(GEvaluationEngine ce, List<Expression> p)
    {
      int is_ok = -1;

      // nastavený jazyk (NLS) serveru je neměnný a je nastavný administrátorem databáze. Je-li 
      // server nain­stalován správně, je tento jazyk odvozen od lokalizace operačního sys­tému hostitelského počítače. 
      // Ale v některých případech se server Oracle instaluje na operační sys­témy, které pracují v angličtině (USA), např. Unix. 
      // Hlášky serveru Oracle musí být k dis­pozici v národních znacích. Proto se musí ručně změnit jazyk 
      // NLS serveru tak, aby odpovídal jazyku klientů

      string sqlstr = "SELECT Count(*) \r\n" +
                      "    FROM dual \r\n" +
                      "   WHERE 'ÁÄČĎÉĚËÍŇÓÖŘŠŤÚŮÜÝŽáäčďéěëíňóöřšťúůüýž' = utl_raw.cast_to_varchar2(hextoraw('C1C4C8CFC9CCCBCDD2D3D6D88A8DDAD9DCDD8EE1E4E8EFE9ECEBEDF2F3F6F89A9DFAF9FCFD9E'))";

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (ce.Database.Connected)
      {
        if (ce.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
        {
          try
          {
            // The query counts one row from dual only if the accented literal equals the text the
            // server builds from the fixed hex bytes. A zero count therefore signals a
            // character-set mismatch and is mapped to -2.
            is_ok = ce.Database.SQL.SelectCount(sqlstr);
            if (is_ok == 0)
            {
              is_ok = -2;
            }
          }
          catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
          {
            ce.SetGVar("Var.sqlcode", -1);
            ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
            ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

            throw;
          }
          catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
          {
            throw new GAdtSqlCommandException(21360313, 21367185, ex, null, ce.Database.Setup.ActiveDatabase, "DB_Commit");
          }
        }
        else
        {
          // Non-Oracle connections are not queried at all, since the test relies on Oracle-only
          // objects such as dual and utl_raw.
          is_ok = -3;
        }
      }
      else
      {
        is_ok = -4;
      }
      return is_ok;
    }

    // pouze příkazy DLL, DML a DCL, SELECT, CALL
    static object Db_Command(GEvaluationEngine ce, List<Expression> p)
    {
      // Runs one SQL statement given as a string and returns 0 on success. A connection that was
      // lost is first restored if possible, and the statement then goes through GAdtSqlEngine with
      // empty name and type dictionaries, the same path script SQL commands use.
      int is_ok = -1;

      string sqlstr = (string)p[0];

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      // ShouldBeConnected separates an unexpected loss from a script that never connected or
      // disconnected on purpose. Only the unexpected case is logged and an emergency reconnect
      // attempted, and both outcomes of the attempt are logged.
      if (!ce.Database.Connected && ce.Database.ShouldBeConnected)
      {
        ce.LogSqlError(new GAdtSqlNoConnectException(21367200, null), "Bylo detekováno nenadálé ukončení DB připojení");
        ce.Database.EmergencyRestoreConnect();
        if (ce.Database.Connected)
          ce.LogError("Pokus o nouzové obnovení DB připojení byl úspěšný.");
        else
          ce.LogError("Pokus o nouzové obnovení DB připojení NEBYL úspěšný.");
      }

      if (ce.Database.Connected)
      {
        try
        {
          GAdtSqlEngine some_data_engine = new GAdtSqlEngine(ce);
          // The command runs under the engine's current command object, so errors and logging are
          // attributed to the script line that invoked DB_COMMAND.
          some_data_engine.Delej_SqlCommand_internal(ce.akt_command, sqlstr, new Dictionary<string, string>(), new GAdtDbTypeDictionary());
          is_ok = 0;
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          // Unlike the catch blocks in the list functions, this wrapped exception carries the
          // current command and the SQL text. The status variables are filled from it before it is
          // thrown, so scripts see the error either way.
          GAdtSqlCommandException result = new GAdtSqlCommandException(21360084, 21367185, ex, ce.akt_command, ce.Database.Setup.ActiveDatabase, sqlstr);

          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", result.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", result.SqlErrText);

          throw result;
        }
        catch (Exception)
        {
          // Exceptions that IsSqlError rejects are rethrown untouched, without setting the status
          // variables.
          throw;
        }
      }
      else
      {
        // Reached when the connection was never expected or the emergency restore failed; either
        // way no statement is sent.
        throw new GAdtSqlNoConnectException(21360436, null);
      }
      return is_ok;
    }



    // pouze příkazy DLL, DML a DCL, SELECT, CALL
    // Vrací "Updated SQL" v závislosti na dialektu konkrétní DB. Pokud bychom uměli zjistit i výstupní parametry,
    // tak bychom zde měli obdobu metody Delej_SqlCommand_internal.
    static object DB_Corect_sql(GEvaluationEngine ce, List<Expression> p)
    {
      // Returns the SQL text rewritten by the current connection for its database dialect, without
      // executing it. It shares Db_Command's reconnect attempt, error handling and exception when
      // no connection is available.
      string ret_update_sql = "";

      string update_sq_optimized = (string)p[0];

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      if (!ce.Database.Connected && ce.Database.ShouldBeConnected)
      {
        ce.LogSqlError(new GAdtSqlNoConnectException(21360437, null), "Bylo detekováno nenadálé ukončení DB připojení");
        ce.Database.EmergencyRestoreConnect();
        if (ce.Database.Connected)
          ce.LogError("Pokus o nouzové obnovení DB připojení byl úspěšný.");
        else
          ce.LogError("Pokus o nouzové obnovení DB připojení NEBYL úspěšný.");
      }

      if (ce.Database.Connected)
      {
        try
        {
          // Correct_Select_To_Db only rewrites the text; any output parameters the statement may
          // have are not discovered here.
          ret_update_sql = ce.Database.Correct_Select_To_Db(update_sq_optimized);
        }
        catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", ex.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", ex.SqlErrText);

          throw;
        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          GAdtSqlCommandException result = new GAdtSqlCommandException(21360438, 21367185, ex, ce.akt_command, ce.Database.Setup.ActiveDatabase, update_sq_optimized);

          ce.SetGVar("Var.sqlcode", -1);
          ce.SetGVar("Var.sqldbcode", result.SqlErrNumber);
          ce.SetGVar("Var.sqlerrtext", result.SqlErrText);

          throw result;
        }
        catch (Exception)
        {
          throw;
        }
      }
      else
      {
        throw new GAdtSqlNoConnectException(21367201, null);
      }
      return ret_update_sql;
    }


    /// <summary>
    /// Writes file contents into BLOB columns of existing rows, one UNL line per row. Each line
    /// holds the key values followed by one value per BLOB column, and each BLOB value is either
    /// empty (null) or a file name. Key column types come from a schema-only SELECT, rows are
    /// located by a parameterised WHERE on the key columns, and every update is committed at once.
    /// </summary>
    static object DB_Load_Blobs(GEvaluationEngine ce, List<Expression> p)
    {
      int is_ok = -1;
      int n_load_byte_arguments = 0;
      string in_value_list = "";
      string in_user_list = "";
      VTYPE[] t_args = null;

      var load_file = (string)p[0];
      var tabName = (string)p[1];
      var pkCol_list = (string)p[2];
      var blbCol_list = (string)p[3];

      ce.SetGVar("Var.sqlcode", 0);
      ce.SetGVar("Var.sqldbcode", 0);
      ce.SetGVar("Var.sqlerrtext", "");

      // The engine is asked to place the UNL file on disk first; only if it is still missing
      // afterwards is an error raised.
      if (!File.Exists(load_file))
      {
        ce.GetFileToDisc(load_file);
      }

      if (!File.Exists(load_file))
      {
        throw new GAdtInvalidArgumentException(21360378, 21367195, null, "DB_Load_Blobs");
      }

      // Same recovery as in Db_Command: an unexpected connection loss is logged and one emergency
      // restore is attempted before the connection is tested.
      if (!ce.Database.Connected && ce.Database.ShouldBeConnected) {
          ce.LogSqlError(new GAdtSqlNoConnectException(21367202, null), "Bylo detekováno nenadálé ukončení DB připojení");
          ce.Database.EmergencyRestoreConnect();
          if (ce.Database.Connected)
              ce.LogError("Pokus o nouzové obnovení DB připojení byl úspěšný.");
          else
              ce.LogError("Pokus o nouzové obnovení DB připojení NEBYL úspěšný.");
      }

      if (ce.Database.Connected)
      {
        // WHERE 1 = 0 returns no rows but still exposes the column schema. Only the key columns
        // and the table name are placed into the text, so the schema describes exactly the key
        // columns.
        string sql = String.Format("SELECT {0} FROM {2} WHERE 1 = 0 ", pkCol_list, blbCol_list, tabName);

        // připravím SELECT, aby bylo vidět datové typy
        ce.Database.SQL.SelectPrepare(sql);
        Boolean sql_success = false;
        try
        {
          ce.akt_command.command_text_sql = sql;
          ce.akt_command.command_sql_in_arguments = new IGDbType[] { };
          if (ce.run_type != VRUNTYPE.debug)
            ce.SetGVar("Var.akt_sql_cmd", sql);
          // The SELECT text is recorded on the current command and, outside debug runs, in
          // Var.akt_sql_cmd, so an error raised while opening it reports this statement.
          sql_success = ce.Database.SQL.SelectOpen();

        }
        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
        {
          // A failure opening the schema SELECT is logged as a sub-error before being thrown, so
          // the log shows it even if an outer handler adds its own message.
          var subexception = new GAdtSqlCommandException(21360379, 24567041, ex, ce.akt_command, ce.Database.Setup.ActiveDatabase);
          ce.LogSubSqlError(subexception);
          throw subexception;
        }

        // získám VTYPE
        GAdtDbTypeList types = new GAdtDbTypeList();

        if (sql_success)
        {
          List<VTYPE> v_types = new List<VTYPE>();

          // One schema row per selected key column, in select order. Each becomes a parameter type
          // and a position in the list of key values read from every UNL line.
          foreach (DataRow r in ce.Database.SQL.GetSchemaTable().Rows)
          {
            n_load_byte_arguments++;
            if (in_value_list != "")
            {
              in_value_list += ", ";
              in_user_list += ", ";
            }

            // BaseColumnName gives the real column name even when the select uses an alias.
            // ColumnName is the fallback, and as a last resort the name at the same position in
            // the key list supplied by the caller is used.
            string colName = r["BaseColumnName"].ToString();
            /*j111 více vyhovující pro name parametr, v BaseColumnName je skutečné jméno sloupce v ColumName je aliace
              j230 zajistí jestliže nelze převít jméno sloupce ze systémového datatable přechod na původní*/
            colName = colName?.Trim() ?? "";
            if (colName == string.Empty)
              colName = r["ColumnName"].ToString();

            colName = colName?.Trim() ?? "";
            // The positional fallback uses the running counter. For example, the second schema row
            // with no usable name takes the second entry of "ID, VER", which is " VER" and is
            // trimmed to "VER".
            if (colName == string.Empty ) {
                string[] items = pkCol_list.Split(',');
                if (items.Length >= n_load_byte_arguments)
                    colName = items[n_load_byte_arguments-1];
            }

            colName = colName?.Trim() ?? "";
            if (colName == string.Empty)
            {
              throw new GAdtCommandException(21360380, 21367196, ce.akt_command, n_load_byte_arguments.ToString(), "DB_Load_Blobs");
            }
            in_value_list += colName;
            in_user_list += "?";

            // The provider's numeric type code is turned into a type name, and size, precision and
            // scale are parsed where present. All four feed the mapping to an engine VTYPE.
            string type_name = ce.Database.SQL.GetDataTypeName((int)r["ProviderType"]);
            string csize = r["ColumnSize"].ToString();
            string prec = r["NumericPrecision"].ToString();
            string scale = r["NumericScale"].ToString();
            ushort u_csize;
            ushort u_prec;
            ushort u_scale;
            ushort? col_size = null;
            ushort? col_prec = null;
            ushort? col_scale = null;
            // Empty or out-of-range size, precision and scale values stay null rather than
            // failing, so types without them still map.
            if (csize != "" && ushort.TryParse(csize, out u_csize)) col_size = u_csize;
            if (prec != "" && ushort.TryParse(prec, out u_prec)) col_prec = u_prec;
            if (scale != "" && ushort.TryParse(scale, out u_scale)) col_scale = u_scale;
            VTYPE l_type = GAdtSqlEngine.GetAdtTypeFromDbType(ce.Database.Setup.ActiveDatabase, type_name,
                col_size,
                col_prec,
                col_scale );

            // VTYPE.ANY means no engine type matched the column. Loading stops here with the type
            // name, position and column name in the error.
            if (l_type == VTYPE.ANY)
            {
              throw new GAdtInternalException(21360036, 21367077, null, new String[] { type_name, Convert.ToString(n_load_byte_arguments), colName });
            }
            v_types.Add(l_type);
          }
          // These types fix how many leading UNL values are key values. Everything after them is
          // read as BLOB values.
          t_args = v_types.ToArray();

          // uvolnit zdroje !!!
          ce.Database.SQL.CloseReader();
        }

        var unl_row = "";
        var line_number = 0;
        // The file is opened read-only with FileShare.Read, so other readers can keep it open
        // while loading runs. The detected encoding is used for every line that follows.
        using (FileStream fs = new FileStream(load_file, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            // Zjistím encoding UNL souboru pro informaci operátora
            var result = GAdtFileUtils.DetectEncoding(fs, true);

            // A otevřu soubor jako StreamReader v daném encodingu
            using (StreamReader sr = new StreamReader(fs, result)) {
                var success = false;
                string[] unl_values = null;
                // success becomes true only when the user chooses Skip in the error dialog, so it
                // ends the load early; otherwise the loop runs until the end of the file.
                while (!sr.EndOfStream && !success)
                {
                    line_number++;
                    // ReadNextUnlLine returns both the raw line, kept for error messages, and the
                    // split values used for the parameters and BLOB columns.
                    GUnlFileUtils.ReadNextUnlLine(sr, out unl_row, out unl_values);
                    bool do_next_command = false;
                    // The inner loop repeats the same line only when the user answers Retry,
                    // reusing the already-read values.
                    do
                    {
                        do_next_command = false;
                        try {

                            // Builds typed parameters for the key columns from the leading UNL
                            // values, using the types taken from the schema.
                            IGDbType[] s_args = GAdtSqlEngine.MakeGDbTypeArray(ce.Database.Setup.ActiveDatabase, t_args, unl_values, false);
                            // A different parameter count means the line does not fit the key
                            // columns. The resulting error names the line number, file, expected
                            // and actual counts and the raw line.
                            if (t_args.Length != s_args.Length)
                            {
                                throw new GAdtInvalidDataException(21360049, 21367078, null, 
                                    line_number.ToString(), 
                                    load_file, 
                                    t_args.Length.ToString(),
                                    unl_values.Length.ToString(),
                                    unl_row);
                            }

                            // vytvoř WHERE dle aktuální tabulky
                            List<string> sbList = new List<string>();
                            // Key names are used exactly as split from the list, and their order
                            // must match the key values. For example "ID,VER" gives "ID = ? AND
                            // VER = ?".
                            foreach (string a in pkCol_list.Split(','))
                            {
                                sbList.Add(a + " = ?");
                            }
                            string where_sql = string.Join(" AND ", sbList);

                            var n_blb_column = 0;
                            // BLOB values follow the key values in the same order as the BLOB
                            // column list. For example, with keys "ID,VER" and BLOBs "DOC,IMG",
                            // DOC takes value index 2 and IMG index 3.
                            foreach (string s in blbCol_list.Split(','))
                            {
                                // #150 #160 Read all BLOB/CLOB
                                var load_next_value = unl_values[t_args.Length + n_blb_column];
                                // A null value sets the column to null for the row identified by
                                // the key parameters.
                                if (load_next_value == null)
                                {
                                    // update tabulky - nastav tabulku na null pokud v load nebyl text
                                    var update_sql = "UPDATE " + tabName + " SET " + s + " = null WHERE " + where_sql;

                                    // Each update is committed on its own, so rows already
                                    // processed stay written even if a later line fails.
                                    ce.Database.SQL.ExecuteOnly(update_sql, s_args);
                                    ce.Database.Commit(); // i když je to nevhodně časté commitování, nevím, co to způsobý u velkých BLOBů
                                }
                                else
                                {
                                    string load_filename = load_next_value;
                                    // A file name starting with .\ that is not found from the
                                    // working directory is resolved against the UNL file's own
                                    // folder. For example ".\img\a.bin" next to C:\exp\t.unl
                                    // becomes C:\exp\img\a.bin.
                                    if ((!File.Exists(load_filename)) && load_filename.StartsWith(@".\"))
                                    {
                                        load_filename = load_filename.Substring(2);
                                        load_filename = Path.Combine(Path.GetDirectoryName(load_file), load_filename);
                                    }

                                    // A value naming a file that still cannot be found is passed
                                    // over without an update or an error, and the column keeps its
                                    // current content.
                                    if (File.Exists(load_filename))
                                    {
                                        string update_sql = "UPDATE " + tabName + " SET " + s + " = ? WHERE " + where_sql;

                                        ce.Database.SQL.UpdateBlob(update_sql, load_filename, s_args);
                                        ce.Database.Commit();
                                    }
                                }
                                n_blb_column++;
                            }
                        } catch(Exception e)
                        {
                            // detekce chyb v UNL souboru #BERCES
                            if (e is GAdtInvalidDataException || e is GAdtSqldataTruncationException)
                            {
                                // Data and truncation errors are treated as problems in the UNL
                                // line. Parameters are cleared from the command because the error
                                // report already contains the line, and the error is attached to
                                // the command before logging.
                                GAdtCommand cmd = ce.akt_command;
                                cmd.command_sql_in_arguments = null;  // nebudu vypisovat parametry, už je to v unl_error
                                GAdtException gAdtException = e as GAdtException;
                                cmd.Error = gAdtException;
                                gAdtException.AdtCommand = cmd;
                                // Truncation errors are rewrapped as invalid-data errors that
                                // include the file, line number and raw line, keeping the original
                                // error number when it has one.
                                var gAdtEx = e is GAdtInvalidDataException error ? error :
                                    new GAdtInvalidDataException(gAdtException.AdtErrNumber??21360382, 21367084, cmd, gAdtException,
                                    load_file, line_number.ToString(), unl_row, gAdtException.ShortMessage, unl_row);

                                cmd.Error = gAdtEx; // aby to bylo korektní

                                ce.LogSqlError(gAdtEx);
                                
                                // Detekce #err_stop a chyb ignorovaných kódů chyb #BERCES
                                if(ce.TestErrStop(gAdtException.AdtErrNumber)) 
                                {
                                    // When TestErrStop reports that this error number should stop
                                    // the script, the user is asked how to go on. Otherwise the
                                    // error is only logged and loading continues with the next
                                    // line.
                                    GAdtDisplayRequest request = new GAdtDisplayRequest(GRequrementEnum.on_error, "Chyba při vykonání scriptu", gAdtException.Message, cmd);
                                    GAdtDisplayResponse response = null;

                                    response = ce.DisplayRequred(request);
                                    ce.LogSqlError(gAdtEx, $"-- <INFO> Uživatel odpověděl: {response.ToString()}");

                                    // Continue drops just this line. The other answers are Skip,
                                    // which ends the load, Ignore and IgnoreAll, which also change
                                    // later error handling, and Retry, which repeats the line.
                                    if (response.ErrorUserResponse == GErrorUserResponseEnum.Continue)
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <WARNING> Subpříkaz byl vynechán.");
                                        do_next_command = false;
                                    } else if (response.ErrorUserResponse == GErrorUserResponseEnum.Skip)
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <WARNING> Příkaz LOAD byl předčasně ukončen po načtení {line_number.ToString()} řádků. Nebyly načteny všechny řádky!!!");
                                        do_next_command = false;
                                        // Setting success ends the outer read loop, so lines after
                                        // this one are never loaded, as the warning logged above
                                        // states.
                                        success = true;
                                    }
                                    else if (response.ErrorUserResponse == GErrorUserResponseEnum.Ignore) // Přidej tuto chybu do listu ignorovaných chyb v rámci scriptu.
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <INFO> Od tohoto okamžiku bydou chyby č.{gAdtException.AdtErrNumber.ToString()} ignorovány.");
                                        // The error number joins the script's ignore list, so
                                        // later occurrences no longer stop the script.
                                        ce.AddTo_err_ignore(gAdtException.AdtErrNumber);
                                        do_next_command = false;
                                    }
                                    else if (response.ErrorUserResponse == GErrorUserResponseEnum.IgnoreAll) // !err_stop ==> !
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <WARNING> Od tohoto okamžiku bydou všechny chyby ignorovány.");
                                        // Turning off Var.err_stop affects the rest of the script,
                                        // not just this load.
                                        ce.SetVar("Var.err_stop", false);
                                        do_next_command = false;
                                    }
                                    else if (response.ErrorUserResponse == GErrorUserResponseEnum.Retry)
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <INFO> Příkaz bude opakován.");
                                        // Retry repeats the same line with the same values, so it
                                        // helps only if something outside the file has changed,
                                        // such as a referenced file now being present.
                                        do_next_command = true;
                                    }
                                    else 
                                    {
                                        ce.LogSqlError(gAdtEx, $"-- <WARNING> Vykonávání scriptu bude ukončeno.");
                                        // Any other answer ends the script by throwing the logged
                                        // error out of the load.
                                        throw gAdtEx;
                                    }
                                }
                            }
                            else
                            {
                                // All other failures, such as database errors from the updates,
                                // are wrapped in a command error with the file, line number and
                                // raw line. They are logged and then thrown, so they end the load
                                // without asking the user.
                                GAdtCommand cmd = ce.akt_command;
                                cmd.command_sql_in_arguments = null;  // nebudu vypisovat parametry, už je to v unl_error
                                cmd.Error = e;

                                var cmdEx = new GAdtCommandException(21360215, 21367084, cmd, 
                                    load_file, line_number.ToString(), unl_row, e.Message, unl_row);
                                cmd.Error = cmdEx; // aby to bylo korektní
                                ce.LogSqlError(cmdEx);

                                throw cmdEx;
                            }
                        }
                    } while (do_next_command); // Detekce GErrorUserResponseEnum.Retry
                }
            }
        }
        return is_ok;
      }
      else
      {
        throw new GAdtSqlNoConnectException(21367203, null);
      }
    }


    /// <summary>
    /// Appends to a script that unloads every table of owner vas present in both given databases,
    /// pairing rows by primary key. Tables and columns come from the XML model, resolved as in the
    /// other XML handlers. The output is ADT script text, not SQL that is run here, and the method
    /// always returns 1.
    /// </summary>
    static object DB_Export_Dual(GEvaluationEngine ce, List<Expression> p)
    {
      XmlDocument xmlDoc = null;

      string v_exp_sc_fname = (string)p[0];
      string v_xml_fname = (string)p[1];
      string v_first_db = (string)p[2];
      string v_second_db = (string)p[3];

      // The "Xml." variable is consulted only when no model file exists, matching the other XML
      // handlers. If neither exists the call fails before the output file is opened.
      if (!File.Exists(v_xml_fname))
      {
        string key = "Xml." + v_xml_fname;
        if (ce.TestVar(key))
          if (ce.GetVar(key) is XmlDocument xml)
          {
            xmlDoc = xml;
          }
      }

      if (xmlDoc == null)
      {
        if (!File.Exists(v_xml_fname))  
        {
           throw new GAdtInvalidArgumentException(21360386, 21367191, null, "List_DbXml_Tables");
        }
        xmlDoc = new XmlDocument();
        xmlDoc.Load(v_xml_fname);
      }

      // proběhnul načtení modelu dat - teď vygenerovat export script!

      // otevřít stream 
      using (var streamWriter = new StreamWriter(v_exp_sc_fname, true, new UTF8Encoding(true ))) // do souboru appenduju výstup z dalších DB
      {
        // napsat hlavičku
        streamWriter.WriteLine("--##IGNORE( 208 );;");
        // The output is opened for appending with a UTF-8 encoding that writes a byte-order mark,
        // so every call adds its own header and its own MULTITASK block after whatever the file
        // already holds.
        streamWriter.WriteLine("--##LET Var.err_file = \"@(file_path)err.log\";;");
        streamWriter.WriteLine("--##LET Var.unl_unicode = true;;");
        streamWriter.WriteLine("--##LET Var.unl_config = true;;");
        streamWriter.WriteLine("--##MULTITASK START;;");

        // The owner is fixed to vas for tables, key columns, columns and the generated FROM
        // clauses, with no name or sub-model filter.
        foreach (DbTablesRow kvTable in _List_DbXml_Tables(xmlDoc,"vas","","").Rows)
        {
          var col_list = new List<string>();
          var colB_list = new List<string>(); 
          var pk_list = new List<string>();

          // Key column names are collected first, in model order, to build the join condition
          // between the two copies of the table.
          foreach (var pk_col in _List_DbXml_PkColumns(xmlDoc, "vas", kvTable.table))
          {
            string inTable = pk_col.colname;
            pk_list.Add(inTable);
          }
          
          // Every column that has a type in the model is selected from both sides, prefixed A. for
          // the first database and B. for the second.
          foreach (var tab_col in _List_DbXml_Columns(xmlDoc, "vas", kvTable.table))
          {
            string inTable = tab_col.colname;

            col_list.Add( "A."+ inTable);
            colB_list.Add("B." + inTable);
          }
          var col_listS  = String.Join(",", col_list);
          var colB_listS = String.Join(",", colB_list);

          var pkcomp_list = new List<string>();
          foreach (string pk in pk_list) {
            pkcomp_list.Add("A." + pk + " = B." + pk); // někdy NULL
          }
          var pkcomp_listS = String.Join(" AND ", pkcomp_list);

          // Tables without key columns cannot be paired row by row, so they get a comment line in
          // the script instead of an UNLOAD.
          if( !pkcomp_listS.IsNullOrWhiteSpace())
          {
            // For example, table T with columns ID and N, key ID and databases D1 and D2 gives:
            // UNLOAD TO @(file_path)T.UNL SELECT A.ID,A.N, '[newline]', B.ID,B.N, '[endline]' FROM
            // [D1].[vas].[T] A, [D2].[vas].[T] B WHERE A.ID = B.ID;;
            string exp_line = "UNLOAD TO @(file_path)"+ kvTable.table + ".UNL SELECT " +
              col_listS + ", '[newline]', " + colB_listS + ", '[endline]' " +
              "FROM [" + v_first_db + "].[vas].[" + kvTable.table + "] A, " +
                "[" + v_second_db + "].[vas].[" + kvTable.table + "] B " +
              "WHERE " + pkcomp_listS + "" +
              ";;";
            streamWriter.WriteLine(exp_line);
          } else
          {
            // The comment line keeps the table visible in the generated script, so a reader can
            // see it was skipped rather than missed.
            streamWriter.WriteLine("-- Tabulka "+ kvTable.table+" nemám PK");

          }
        }

        // napsat závěr scriptu
        streamWriter.WriteLine("--##MULTITASK STOP;;");
        // The closing lines end the MULTITASK block and the script, matching the header written at
        // the start of this call.
        streamWriter.WriteLine("--##KONEC;;");
      }

      // The result is 1 whenever the script was written; failures surface as exceptions from the
      // model lookups or file access instead.
      return 1;
    }
  }
}
