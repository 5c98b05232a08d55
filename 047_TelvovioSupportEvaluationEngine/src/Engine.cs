using System;
using System.Collections.Generic;


namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Run mode of a script.
  /// </summary>
  public enum VRUNTYPE
  {
    debug, trace, release, performance, undefined, normal
  }

  /// <summary>
  /// powerbuilder nebo csharpe
  /// </summary>
  public enum VRUNREZIM
  {
    powerbuilder, csharpe
  }

  /// <summary>
  /// Kind of script inclusion.
  /// </summary>
  public enum VTYPEINCLUDE
  {
    include, 
    try_include, 
    macro,
    error_script
  }

  /// <summary>
  /// Whether a variable is local or global; @ is needed because global is a keyword.
  /// </summary>
  public enum VSCOPE
  {
    locale,
    @global
  }

  /// <summary>
  /// Data types of script variables; NONE is the default value of the enum.
  /// </summary>
  public enum VTYPE
  {
    NONE,
    ANY,
    SMALLINT,
    INTEGER,
    LONG,
    LONGLONG,
    STRING,
    VARCHAR,
    SVARCHAR,
    DATE,
    DATETIME,
    TIME,
    DECIMAL,
    BOOL,
    BLOB,
    DOUBLE,
    LIST,
    DYNAMIC,
    VARIANT,
    SQLSTATE,
    ROW,
    TABLE,
    XMLDOC,
    XMLNODE,
    XMLNODELIST
  }

  /// <summary>
  /// Token identifiers used by the expression parser.
  /// </summary>
  public enum TKID
  {
    AND,
    OR,
    NOT,
    GT,
    LT,
    GE,
    LE,
    EQ,
    NE,
    LIKE,
    NOTLIKE,
    IN,
    NOTINT,
    BETWEEN,
    NOTBETWEEN,
    ADD,
    SUB,
    MUL,
    DIV,
    DIVINT,
    MOD,
    POWER,
    OPEN,
    CLOSE,
    END,
    COMMA,
    PERIOD,
    ATOM
  }

  /// <summary>
  /// Token categories used to group operators by kind.
  /// </summary>
  public enum TKTYPE
  {
    NEGATION,
    LOGICAL,
    GROUPCOMPARE,
    BETWEENCOMPARE,
    COMPARE,
    ADDSUB,
    MULDIV,
    POWER,
    GROUP,
    LITERAL,
    IDENTIFIER
  }

  /// <summary>
  /// Signature of a function that a plugin adds to the engine.
  /// </summary>
  public delegate object AdtEngineFunction(GEvaluationEngine ce,List<Expression> parms);

  /// <summary>
  /// Plugins register their functions on the given engine and are disposable.
  /// </summary>
  public interface IAdtPlugin:IDisposable
  {
      void RegisterAdtFunction(string a_dll_name , GEvaluationEngine ce);
  }

  /// <summary>
  /// Callback raised when a variable changes, with its type, precision, scope and task.
  /// </summary>
  public delegate void OnVarValueChangedDelegate(string a_var_name, object a_var_value, VTYPE a_var_type, int? a_var_prec, VSCOPE a_platnost, int a_task_id);

  public delegate void OnDatabaseChangedDelegate(string a_profile , string a_login , int a_task_id);

  /// <summary>
  /// The request and response delegates below let the host answer engine needs such as SQL reads,
  /// files, scripts, includes and display.
  /// </summary>
  public delegate GAdtVarReadFromSqlResponse OnVarReadFromSqlRequredDelegate(GAdtVarReadFromSqlRequest a_Requirement);

  public delegate GAdtGetFileResponse OnGetFileRequredDelegate(GAdtGetFileRequredRequest a_Requirement);

  public delegate GAdtLoadScriptResponse OnLoadScriptRequredDelegate(GAdtLoadScriptRequest a_Requirement);

  public delegate GAdtUnLoadScriptResponse OnUnLoadScriptRequredDelegate(GAdtUnLoadScriptRequest a_Requirement);

  public delegate GAdtIncludeResponse OnIncludeRequredDelegate(GAdtIncludeRequest a_Requirement);

  public delegate GAdtDisplayResponse OnDisplayRequredDelegate(GAdtDisplayRequest a_Requirement);


  /// <summary>
  /// Kinds of requests the engine can send to the host user interface.
  /// </summary>
  public enum GRequrementEnum
  {
      on_hard_error,

      on_error,

      /// <summary>
      /// klasické platformní "Message Box" 
      /// </summary>
      show,
      hide,

      /// <summary>
      /// výstup do console
      /// </summary>
      print,
      print_ln,
      print_cr,

      clear,

      info,
      question,
      input,

      wait,

      /// <summary>
      /// označení souboru pro nahrání (native dialog window)
      /// </summary>
      get_file_load,

      /// <summary>
      /// označení souboru pro uložení (native dialog window)
      /// </summary>
      get_file_save,

      /// <summary>
      /// označení souboru pro zadání názvu slovníku (native dialog window)
      /// </summary>
      get_dictionary_load,

      /// <summary>
      /// zobrazení seznamu předvoleb (command line)
      /// </summary>
      list_show,

      /// <summary>
      /// výběr z předvoleb (native dialog window)
      /// </summary>
      list_select,

      /// <summary>
      /// výběr z předvoleb (command line)
      /// </summary>
      list_small_select,

      /// <summary>
      /// Přerušení běhu skriptu dokud není stlačena některá klávesa
      /// </summary>
      pause,
      select_show_no_stop,

      // The kinds GAdtDisplayRequest.type sorts requests into for a host without a window.
      Interaction,
      Error = on_error,
      Print = print,
      Print_ln = print_ln,
      Print_cr = print_cr
      
  }

  public enum GOrderTypeEnum
  {
    ASC,
    DESC
  }

  /// <summary>
  /// The user's choice after an error; Unknown is the default value.
  /// </summary>
  public enum GErrorUserResponseEnum
  {
    Unknown,
    Continue,
    Skip,
    Retry,
    Stop,
    Terminate,
    Ignore,
    IgnoreAll,
  }






}
