using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// One command of an ADT script as the script runner hands it to the engine: its text (as
  /// written, after variable substitution, as SQL), where it stands in the script, the SQL
  /// arguments and symbols, and what running it gave (rows, duration, error).
  /// </summary>
  public class GAdtCommand
  {
    private Stopwatch _watch;

    public GAdtCommand(string a_script_name, int a_from_line, string a_command_type, string a_command_text)
    {
      script_name = a_script_name;
      from_line = a_from_line;
      command_type = a_command_type;
      command_text_orig = a_command_text;
      command_text = a_command_text;
      command_text_sql = a_command_text;
      symbols = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// What kind of text a command is (a command built outside a script, e.g. an UNLOAD of a function).
    /// </summary>
    public enum CommandBaseTypeEnum
    {
      SQL,
      ADT
    }

    /// <summary>
    /// A command built outside a script: its kind, word and texts, the script and position it is
    /// reported under, and its symbols. The counters a script runner keeps start as given.
    /// </summary>
    public GAdtCommand(CommandBaseTypeEnum a_base_type, string a_command_type, string a_command_text, string a_command_text_sql,
      string a_script_name, string a_percent_position, long a_from_position, long a_to_position, int a_from_line, int a_to_line,
      int a_from_column, int a_to_column, int a_level, int a_block, int a_index, Dictionary<string, object> a_symbols)
      : this(a_script_name, a_from_line, a_command_type, a_command_text)
    {
      command_base_type = a_base_type;
      command_text_sql = a_command_text_sql;
      percent_position = a_percent_position;
      if (a_symbols != null)
        symbols = new Dictionary<string, object>(a_symbols, StringComparer.OrdinalIgnoreCase);
    }

    public CommandBaseTypeEnum command_base_type { get; set; }
    public string script_name { get; set; }
    public int from_line { get; set; }
    public string percent_position { get; set; }
    /// <summary>
    /// The command word in upper case (SELECT, UPDATE, UPDATEBLOB, INCLUDE …).
    /// </summary>
    public string command_type { get; set; }
    public string command_text_orig { get; set; }
    public string command_text { get; set; }
    public string command_text_sql { get; set; }
    public bool is_ddl_command { get; set; }
    public IGDbType[] command_sql_in_arguments { get; set; }
    public Dictionary<string, object> symbols { get; set; }
    public CancellationToken cancel_token { get; set; }
    public int? sqlnrows { get; set; }
    public TimeSpan? duration { get; set; }
    public Exception Error { get; set; }
    /// <summary>
    /// What the host answered to this command's error (on_error).
    /// </summary>
    public GErrorUserResponseEnum ErrorUserResponse { get; set; }

    public string command_log_text
    {
      get { return command_text; }
    }

    public string command_log_sql_text
    {
      get { return command_text_sql; }
    }

    /// <summary>
    /// The SQL text on one line, for the short log.
    /// </summary>
    public string command_log_sql_text_small
    {
      get { return (command_text_sql ?? "").Replace("\r", " ").Replace("\n", " "); }
    }

    public void SqlCommandStarted()
    {
      duration = null;
      _watch = Stopwatch.StartNew();
    }

    public void SqlCommandStoped()
    {
      if (_watch != null)
      {
        _watch.Stop();
        duration = _watch.Elapsed;
      }
    }
  }
}
