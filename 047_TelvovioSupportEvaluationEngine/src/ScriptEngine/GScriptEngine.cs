using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.ScriptEngine
{
  /// <summary>
  /// Runs an ADT script of a package without a window (server jobs, policy scripts): the commands
  /// of the script's reader one after another on an evaluation engine (AdtEvalEng) over the given
  /// database.
  /// <list type="bullet">
  /// <item>SQL (SELECT, INSERT, UPDATE, UPDATEBLOB, DELETE, MERGE, CREATE, DROP, ALTER, TRUNCATE,
  /// GRANT, REVOKE, EXECUTE, CALL, COMMIT, ROLLBACK, RECONNECT, LOAD, UNLOAD, OUTPUT) through
  /// GAdtSqlEngine; script variables named in the SQL (Var.x, Val.x) are bound as parameters.</item>
  /// <item>INCLUDE / TRY_INCLUDE / MACRO file [, arguments]: another script of the package, in a
  /// child engine (a macro shares the caller's variables); RETURN [values] ends the script, its
  /// values come back as the include's value and the caller's Var.out_arg_n;
  /// THROW, MESSAGE, PAUSE as the engine's functions.</item>
  /// <item>LET Var.x = expression assigns; any other command is an expression (function calls such
  /// as Print_Ln, ExportVar; also a command word followed by '(', e.g. Throw(1, 0, 'text')).</item>
  /// <item>The package has one .adt script; the files it includes have other extensions.</item>
  /// </list>
  /// A failing command asks OnDisplayRequred (on_error) unless err_stop/err_ignore let it pass:
  /// Continue/Skip go on, Ignore/IgnoreAll go on and stop asking, Retry repeats, anything else
  /// (also no answer) ends the run with the error.
  /// </summary>
  public class GScriptEngine : IDisposable
  {
    private const string ErrorTitle = "Chyba při vykonání scriptu";

    private static readonly HashSet<string> SqlCommands = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
      "INSERT", "UPDATE", "UPDATEBLOB", "DELETE", "MERGE", "CREATE", "DROP", "ALTER", "TRUNCATE", "GRANT", "REVOKE", "EXECUTE", "EXEC", "CALL"
    };

    private static readonly HashSet<string> DdlCommands = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
      "CREATE", "DROP", "ALTER", "TRUNCATE", "GRANT", "REVOKE"
    };

    private GAdtScriptSourceManager _source_manager;
    private GAdtScriptReader _reader;
    private CancellationToken _cancel_token;
    private GEvaluationEngine _engine;

    public GScriptEngine(GAdtScriptSourceManager a_source_manager, GAdtScriptReader a_reader, CancellationToken a_cancel_token, Dictionary<string, object> a_parameters, GDatabase a_database)
    {
      _source_manager = a_source_manager;
      _reader = a_reader;
      _cancel_token = a_cancel_token;
      _engine = new GEvaluationEngine(a_cancel_token, a_reader.script_name, a_database != null);
      if (a_database != null)
        _engine.ExternalDatabase = a_database;
      _engine.OnIncludeRequred = RunInclude;
      if (a_parameters != null)
      {
        foreach (KeyValuePair<string, object> parameter in a_parameters)
        {
          _engine.SetVar(parameter.Key, parameter.Value);
        }
      }
    }

    public GEvaluationEngine AdtEvalEng
    {
      get { return _engine; }
    }

    public bool is_gui
    {
      get { return _engine.is_gui; }
      set { _engine.is_gui = value; }
    }

    public event OnDisplayRequredDelegate OnDisplayRequred
    {
      add { _engine.OnDisplayRequred += value; }
      remove { _engine.OnDisplayRequred -= value; }
    }

    /// <summary>
    /// The variables the script exported for the host (ExportVar).
    /// </summary>
    public Dictionary<string, object> OutputVariables
    {
      get { return _engine.OutputVariables; }
    }

    public void Run()
    {
      RunScript(_engine, _reader);
    }

    private void RunScript(GEvaluationEngine a_engine, GAdtScriptReader a_reader)
    {
      GAdtSqlEngine sql = new GAdtSqlEngine(a_engine);
      GAdtCommand command;
      while ((command = a_reader.ReadCommand()) != null)
      {
        _cancel_token.ThrowIfCancellationRequested();
        command.cancel_token = _cancel_token;
        a_engine.akt_command = command;
        if (!RunCommand(a_engine, sql, command) || a_engine.IsHalt)
          break;
      }
    }

    /// <summary>
    /// Runs one command, asking about its error; false ends the script (RETURN).
    /// </summary>
    private bool RunCommand(GEvaluationEngine a_engine, GAdtSqlEngine a_sql, GAdtCommand a_command)
    {
      while (true)
      {
        try
        {
          return Execute(a_engine, a_sql, a_command);
        }
        catch (GAdtUserThrowException)
        {
          throw;
        }
        catch (GAdtException exc)
        {
          a_command.Error = exc;
          if (!a_engine.TestErrStop(exc.AdtErrNumber))
            return true;
          GAdtDisplayResponse response = a_engine.DisplayRequred(new GAdtDisplayRequest(GRequrementEnum.on_error, ErrorTitle, exc.Message, a_command));
          a_command.ErrorUserResponse = response == null ? GErrorUserResponseEnum.Stop : response.ErrorUserResponse;
          switch (a_command.ErrorUserResponse)
          {
            case GErrorUserResponseEnum.Continue:
            case GErrorUserResponseEnum.Skip:
              return true;
            case GErrorUserResponseEnum.Ignore:
              a_engine.AddTo_err_ignore(exc.AdtErrNumber);
              return true;
            case GErrorUserResponseEnum.IgnoreAll:
              a_engine.SetVar("Var.err_stop", false);
              return true;
            case GErrorUserResponseEnum.Retry:
              continue;
            default:
              throw;
          }
        }
      }
    }

    private bool Execute(GEvaluationEngine a_engine, GAdtSqlEngine a_sql, GAdtCommand a_command)
    {
      string type = a_command.command_type;
      string rest = a_command.command_text.Substring(type.Length).Trim();
      // Include('x'), Throw(…) … written as calls are expressions, not commands
      if (rest.StartsWith("(") && type != "SELECT" && !SqlCommands.Contains(type))
        type = "";
      switch (type)
      {
        case "SELECT":
          BindVariables(a_command);
          a_sql.Delej_Select(a_command);
          return true;
        case "COMMIT":
          a_sql.Delej_Commit(a_command);
          return true;
        case "ROLLBACK":
          a_sql.Delej_Rollback(a_command);
          return true;
        case "RECONNECT":
          a_sql.Delej_ReConnect(a_command);
          return true;
        case "LOAD":
          a_sql.Delej_Load(a_command);
          return true;
        case "UNLOAD":
        case "OUTPUT":
          a_sql.Delej_Unload(a_command);
          return true;
        case "INCLUDE":
        case "TRY_INCLUDE":
        case "MACRO":
          string file_name = rest, arguments = "";
          int comma = IndexOutsideQuotes(rest, ',');
          if (comma >= 0)
          {
            file_name = rest.Substring(0, comma).Trim();
            arguments = rest.Substring(comma + 1).Trim();
          }
          if (!file_name.StartsWith("'") && !file_name.StartsWith("\"") && !file_name.StartsWith("Var.", StringComparison.OrdinalIgnoreCase))
            file_name = "'" + file_name + "'";
          a_engine.Delej_Include(a_command, file_name, arguments);
          return true;
        case "RETURN":
          if (rest != "")
            a_engine.Delej_Return(rest);
          return false;
        case "THROW":
          a_engine.Delej_Throw(a_command, rest);
          return true;
        case "MESSAGE":
          a_engine.Delej_Message(a_command, rest);
          return true;
        case "PAUSE":
          a_engine.Delej_Pause(a_command);
          return true;
        case "LET":
          int equals = IndexOutsideQuotes(rest, '=');
          if (equals <= 0)
            throw new GAdtInvalidSyntaxException(a_command.command_text);
          a_engine.SetVar(rest.Substring(0, equals).Trim(), a_engine.Evaluate(rest.Substring(equals + 1).Trim()));
          return true;
      }
      if (SqlCommands.Contains(type))
      {
        a_command.is_ddl_command = DdlCommands.Contains(type);
        BindVariables(a_command);
        a_sql.Delej_SqlCommand(a_command);
        return true;
      }
      a_engine.Evaluate(a_command.command_text);
      return !a_engine.IsHalt;
    }

    /// <summary>
    /// Replaces each Var.x / Val.x outside quotes and @( ) in the SQL with a bind name Bin._caNNNNNN
    /// standing for it in the command's symbols.
    /// </summary>
    private static void BindVariables(GAdtCommand a_command)
    {
      string text = a_command.command_text;
      StringBuilder sql = new StringBuilder();
      int i = 0;
      while (i < text.Length)
      {
        char c = text[i];
        if (c == '\'' || c == '"')
        {
          int end = text.IndexOf(c, i + 1);
          while (end >= 0 && end + 1 < text.Length && text[end + 1] == c)
            end = text.IndexOf(c, end + 2);
          end = end < 0 ? text.Length - 1 : end;
          sql.Append(text, i, end - i + 1);
          i = end + 1;
          continue;
        }
        if (c == '@' && i + 1 < text.Length && text[i + 1] == '(')
        {
          int end = text.IndexOf(')', i);
          end = end < 0 ? text.Length - 1 : end;
          sql.Append(text, i, end - i + 1);
          i = end + 1;
          continue;
        }
        bool word_start = i == 0 || !(char.IsLetterOrDigit(text[i - 1]) || text[i - 1] == '_' || text[i - 1] == '.');
        if (word_start && i + 4 < text.Length && (string.Compare(text, i, "Var.", 0, 4, StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(text, i, "Val.", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)
            && (char.IsLetter(text[i + 4]) || text[i + 4] == '_'))
        {
          int end = i + 4;
          while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
            end++;
          string name = text.Substring(i, end - i);
          string bind = "Bin._ca" + (a_command.symbols.Count + 1).ToString("000000");
          a_command.symbols[bind] = name;
          sql.Append(bind);
          i = end;
          continue;
        }
        sql.Append(c);
        i++;
      }
      a_command.command_text = sql.ToString();
      a_command.command_text_sql = a_command.command_text;
    }

    private static int IndexOutsideQuotes(string a_text, char a_char)
    {
      char quote = '\0';
      for (int i = 0; i < a_text.Length; i++)
      {
        char c = a_text[i];
        if (quote != '\0')
        {
          if (c == quote)
            quote = '\0';
        }
        else if (c == '\'' || c == '"')
          quote = c;
        else if (c == a_char)
          return i;
      }
      return -1;
    }

    /// <summary>
    /// include / try_include / macro of the engine: the package's file runs in a child engine with
    /// the arguments as Var.in_param_n / Var.in_arg_n; its first returned value (Var.out_arg_0)
    /// comes back. try_include of a file the package lacks does nothing.
    /// </summary>
    private GAdtIncludeResponse RunInclude(GAdtIncludeRequest a_request)
    {
      if (!_source_manager.ContainsFile(a_request.file_name))
      {
        if (a_request.type == VTYPEINCLUDE.try_include)
          return new GAdtIncludeResponse(null, false);
      }
      bool is_macro = a_request.type == VTYPEINCLUDE.macro;
      using (GAdtScriptReader reader = _source_manager.MakeAdtScriptReader(a_request.file_name))
      {
        GEvaluationEngine child = new GEvaluationEngine(_cancel_token, reader.script_name, a_request.engine, is_macro);
        foreach (KeyValuePair<string, object> parameter in a_request.parameters)
        {
          child.SetVarFromParent(parameter.Key, parameter.Value);
        }
        RunScript(child, reader);
        if (is_macro)
          a_request.engine.ReturnFromMacro(child);
        else
        {
          // the values given to RETURN are the caller's too
          foreach (KeyValuePair<string, object> variable in child.Variables)
          {
            if (variable.Key.StartsWith("Var.out_arg_", StringComparison.OrdinalIgnoreCase) || variable.Key.StartsWith("Var.out_param_", StringComparison.OrdinalIgnoreCase))
              a_request.engine.SetVar(variable.Key, variable.Value);
          }
        }
        object value;
        child.Variables.TryGetValue("Var.out_arg_0", out value);
        return new GAdtIncludeResponse(value, child.IsHalt);
      }
    }

    public void Dispose()
    {
      _engine.Dispose();
    }
  }
}
