/*
 * Implements an interpreter for a small formula language, together with the variable store,
 * database connections and logging that scripts use. GetToken scans text into tokens, and a chain
 * of ParseXxx methods builds an Expression tree by operator precedence. Evaluate runs that tree,
 * optionally through an ExpressionCache. Names resolve against the function table, built-in names,
 * globals, locals and constants. Every ordinary store goes through SetLVarInternal or
 * SetGVarInternal, which convert the value to the declared type, apply control-variable side
 * effects such as Var.log_file, and raise the change callback. Child engines share most tables
 * with their parent, and only the root engine disposes the registered databases.
 */
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using ExpressParam = System.Linq.Expressions.Expression<System.Func<object, object>>;

namespace Telvovio.Support.EvaluationEngine
{
   /// <summary>
   /// Deriving from MarshalByRefObject lets an instance be used across application-domain
   /// boundaries by reference. A root engine owns its tables, and a child engine built with the
   /// four-argument constructor takes most of them from its parent by reference.
   /// </summary>
   public class GEvaluationEngine : MarshalByRefObject, IDisposable, IGetVarObject
   {
      /// <summary>
      /// This lock is static, so it is shared by every engine in the process. It serializes the
      /// variable stores in SetLVarInternal, SetGVarInternal, SetOVar and ClearGVarInternal, and
      /// also display callbacks. The serialization covers all engines and threads, not only one
      /// engine tree.
      /// </summary>
      public static object thisAdtVarLock = new object();
      /// <summary>
      /// Also static. Every log, error, output and short-log write of any engine takes this lock
      /// inside WriteTextLineToEndFile, so lines from engines running on different tasks are not
      /// interleaved within one file.
      /// </summary>
      public static object thisLogFileLock = new object();

      #region --- Fields ---

      /// <summary>
      /// This tag is prefixed to log lines and passed to change callbacks. Zero means log lines
      /// carry no task prefix. It is set through task_id or by writing Var.task_id.
      /// </summary>
      protected int _task_id;
      protected CancellationToken _cancelation_token;
      protected SynchronizationContext _synchronization_context;
      protected GDatabase _external_database;
      protected GDatabase _database;
      /// <summary>
      /// Root of the engine tree. The main constructor points it at the engine itself, and child
      /// constructors copy the parent's root. Dispose releases databases only when this field
      /// equals the engine and _parent is null.
      /// </summary>
      protected GEvaluationEngine _main;
      protected GEvaluationEngine _parent;
      protected OnVarValueChangedDelegate _FnVarValueChanged;
      protected OnDatabaseChangedDelegate _FnDatabaseChanged;
      /// <summary>
      /// These fields hold the scanner state of the parse in progress: the text, its length, the
      /// read position and the current token. Each Parse call overwrites them, so one instance
      /// parses only one expression at a time.
      /// </summary>
      protected string _expr;
      protected int _len;
      protected int _ptr;
      protected string _idChars;
      protected Token _token;
      /// <summary>
      /// Maps a symbol to its token. Keys mix char and string values, so '=' and "==" are separate
      /// entries that both carry the EQ id. Children receive the parent's instance.
      /// </summary>
      protected Dictionary<Object, Token> _tkTbl;
      /// <summary>
      /// Maps function names, compared case-insensitively with the invariant culture, to their
      /// definitions. Children share the parent's instance, so a registration or removal made in
      /// any engine is seen by the whole tree.
      /// </summary>
      protected Dictionary<String, FunctionDefinition> _fnTbl;
      /// <summary>
      /// Globals and their type and precision tables. These are shared by reference with every
      /// child engine, so a global set in any engine is visible to all of them.
      /// </summary>
      protected Dictionary<string, Object> _globals;
      protected Dictionary<string, VTYPE> _globvarsType;
      /// <summary>
      /// Holds the names of locals that a non-macro child copied from its parent, plus names
      /// written through SetVarFromParent. DefineVar lets these names change type without the force
      /// flag.
      /// </summary>
      protected List<string> _vars_from_parent;
      protected Dictionary<string, Object> _constants;
      /// <summary>
      /// Local variables, with their types in _varsType and precisions in _varsTypePec. A macro
      /// child uses its parent's dictionaries directly, while a normal child starts with copies.
      /// </summary>
      protected Dictionary<string, Object> _vars;
      /// <summary>
      /// Output variables written by SetOVar. A child receives its parent's dictionaries, so every
      /// engine of a tree writes into the root's output set.
      /// </summary>
      protected Dictionary<string, Object> _vars_for_export;
      protected Dictionary<string, VTYPE> _varsType_for_export;
      protected Dictionary<string, VTYPE> _varsType;
      protected Dictionary<string, int?> _varsTypePec;
      protected Dictionary<string, int?> _globvarsTypePec;
      /// <summary>
      /// DefineVar reads the revision of this context to decide whether redeclaring a system name
      /// throws.
      /// </summary>
      protected GAdtRunContext _runContext;
      /// <summary>
      /// Object against which Dco. bindings are built. A child copies the parent's reference at
      /// construction and does not follow later changes to the parent's DataContext.
      /// </summary>
      protected object _dataContext;
      protected bool _optimize;
      protected ExpressionCache _cache;
      protected CultureInfo _ci;
      /// <summary>
      /// _decimal is always '.', because the CultureInfo setter assigns it regardless of culture.
      /// _percent is the first character of the culture's percent symbol. The scanner uses both
      /// characters to find number literals.
      /// </summary>
      protected char _decimal;
      protected char _percent;
      protected object v_null_object;
      /// <summary>
      /// Named connections. The Database setter registers the main connection as "SQLCA" when the
      /// map is empty. The map is shared by reference with every child, and access to it is locked
      /// on the dictionary itself.
      /// </summary>
      private Dictionary<string, GDatabase> _Databases;
      /// <summary>
      /// Reported to scripts as Var.script_engine_version through GetVarInternal.
      /// </summary>
      protected int _script_engine_version;
      protected bool _log_all;
      protected VRUNREZIM _run_rezim;
      protected GAdtCommand _akt_command;
      private GAdtCommand _last_command;
      private bool _remove_comments;
      private PluginService<IAdtPlugin> _adtPlugins;

      /// <summary>
      /// Reported to scripts as Var.evaluation_engine_version.
      /// </summary>
      protected int _evaluation_engine_version = 2;
      /// <summary>
      /// These are error-handling switches driven by Var.err_stop, Var.err_pis, Var.err_ignore and
      /// Var.err_nepis through SetVarInternal. The two lists hold the integer codes parsed from the
      /// comma-separated strings. A macro child shares the list objects with its parent.
      /// </summary>
      protected bool _err_stop = true;
      protected bool _err_pis = true;
      protected string _err_ignore = "";
      protected string _err_nepis = "";
      protected List<int> _err_ignore_list = new List<int>();
      protected List<int> _err_nepis_list = new List<int>();
      /// <summary>
      /// Target files for the full log, the output of executed commands, the error log and the
      /// short log. An empty string disables that target.
      /// </summary>
      protected string _log_file = "";
      protected string _out_file = "";
      protected string _err_file = "";
      protected string _s_log_file = "";
      protected string _script_name = "";
      protected string _error_script_name = "";
      /// <summary>
      /// Release by default. A child copies its parent's run type when it is constructed.
      /// </summary>
      protected VRUNTYPE _run_type = VRUNTYPE.release;

      #endregion

      #region --- Formula evaluation ---

      /// <summary>
      /// True means the statement separator ";;" and false means ";". The flag is kept in step with
      /// the variable Var.separ_znak in both directions.
      /// </summary>
      protected bool _double_separ_znak = true;
      private bool _is_halt = false;
      /// <summary>
      /// Position text of the include being evaluated. script_stack appends it, and it is empty
      /// between includes.
      /// </summary>
      protected string _scipt_position = "";
      protected string _script_stack = "";
      protected bool _is_gui = true;

      public bool double_separ_znak {
         get { return _double_separ_znak; }
         set {
            _double_separ_znak = value;
            // The variable is written through SetLVar, whose SetVarInternal step assigns
            // _double_separ_znak again with the same value. This keeps the flag and Var.separ_znak
            // from drifting apart.
            if (value) {
               this.SetLVar("Var.separ_znak", ";;");
            }
            else {
               this.SetLVar("Var.separ_znak", ";");
            }
         }
      }

      public string script_stack {
         get { return this._script_stack + this._scipt_position; }
         set {
            this._script_stack = value;
         }
      }
      public bool IsHalt { get => _is_halt; set => _is_halt = value; }
      /// <summary>
      /// The setter also publishes the flag as Var.is_gui through SetVar. That call updates a
      /// global of that name when one exists, and otherwise creates or updates a local.
      /// </summary>
      public bool is_gui { get => _is_gui; set { _is_gui = value; SetVar("Var.is_gui",_is_gui); } }

      /// <summary>
      /// Copies back the settings a macro may have changed. A macro child shares its parent's
      /// variable dictionaries and error lists, but these strings and flags were copied by value in
      /// its constructor. Without this call, a log file chosen inside the macro would not reach the
      /// caller.
      /// </summary>
      public void ReturnFromMacro(GEvaluationEngine v_macro_engine)
      {
         this._double_separ_znak = v_macro_engine._double_separ_znak;
         this._log_file = v_macro_engine._log_file;
         this._out_file = v_macro_engine._out_file;
         this._err_file = v_macro_engine._err_file;
         this._s_log_file = v_macro_engine._s_log_file;
         this._log_all = v_macro_engine._log_all;
      }
      #endregion


      #region --- Class GEvaluationEngine ---

      /// <summary>
      /// A default CancellationToken can never be cancelled, so engines created this way run
      /// without cancellation.
      /// </summary>
      public GEvaluationEngine(bool noDbSupport = false) : this(new CancellationToken(), noDbSupport)
      {
      }

      /// <summary>
      /// Builds a root engine: it is its own _main, has no parent, and owns fresh variable
      /// dictionaries and an empty database map. With noDbSupport the main database stays null, so
      /// members that dereference Database, such as DbDisconnect or the Oracle checks in the error
      /// logging, cannot be used on it.
      /// </summary>
      public GEvaluationEngine(CancellationToken a_cancelation_token, bool noDbSupport = false) {
         _Databases = new Dictionary<string, GDatabase>();
         _cancelation_token = a_cancelation_token;
         _main = this;
         _parent = null;
         if (noDbSupport) {
            _database = null;
         }
         else {
            _database = new GDatabase();
         }

         // Children copy these delegates, which stay bound to the root. Variable and database
         // change events from any engine of the tree therefore reach the root's current
         // OnVarValueChanged and OnDatabaseChanged handlers.
         _FnVarValueChanged = new OnVarValueChangedDelegate(InternalVarValueChanged);
         _FnDatabaseChanged = new OnDatabaseChangedDelegate(InternalDatabaseChanged);

         // Assigning the property also fixes the decimal and percent characters the scanner
         // depends on, so it must happen before any Parse call.
         CultureInfo = CultureInfo.CurrentCulture;
         // _tkTbl and _fnTbl are still null here, so both helpers build fresh tables.
         // GetFunctionTable also lets the built-in groups register their functions, which they do
         // by calling RegisterFunction on this instance.
         _tkTbl = GetSymbolTable();
         _fnTbl = GetFunctionTable();
         _constants = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

         // The plugin service raises PluginsAdded and PluginsRemoved. Their handlers add or remove
         // plugin functions in the function table.
         _adtPlugins = new PluginService<IAdtPlugin>();
         _adtPlugins.PluginsAdded += PluginService_PluginAdded;
         _adtPlugins.PluginsRemoved += PluginService_PluginRemoved;
         _globals = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
         _globvarsType = new Dictionary<string, VTYPE>(StringComparer.OrdinalIgnoreCase);
         _globvarsTypePec = new Dictionary<string, int?>(StringComparer.OrdinalIgnoreCase);

         _vars_from_parent = new List<string>();
         _vars = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
         _varsType_for_export = new Dictionary<string, VTYPE>(StringComparer.OrdinalIgnoreCase);
         _varsType = new Dictionary<string, VTYPE>(StringComparer.OrdinalIgnoreCase);
         _varsTypePec = new Dictionary<string, int?>(StringComparer.OrdinalIgnoreCase);

         _vars_for_export = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

         // Caching and optimization are on by default. CacheExpressions and OptimizeExpressions
         // switch them off.
         this._cache = new ExpressionCache(this);
         this._optimize = true;
      }

      public GEvaluationEngine(CancellationToken a_cancelation_token, String a_script_name, bool noDbSupport = false) : this(a_cancelation_token, noDbSupport) {
         this._script_name = a_script_name;
      }

      /// <summary>
      /// Builds a child engine for a called script or macro. Shared with the parent: database map,
      /// callbacks, root, run type, database object, culture, output variables, plugin service,
      /// globals with their type tables, data and run contexts, and the token and function tables.
      /// Constants start empty. a_is_macro decides whether locals and the logging and error
      /// settings are shared with the parent or copied from it.
      /// </summary>
      public GEvaluationEngine(CancellationToken a_cancelation_token, String a_script_name, GEvaluationEngine a_parent, bool a_is_macro) {
         this._Databases = a_parent._Databases;

         this.OnIncludeRequred = a_parent.OnIncludeRequred;
         this.OnDisplayRequred = a_parent.OnDisplayRequred;
         this.OnDatabaseChanged = a_parent.OnDatabaseChanged;
         this.OnGetFileRequred = a_parent.OnGetFileRequred;
         this.OnVarReadFromSqlRequred = a_parent.OnVarReadFromSqlRequred;
         this.OnVarValueChanged = a_parent.OnVarValueChanged;
         this._script_name = a_script_name;
         this._error_script_name = a_parent.error_script_name;

         _cancelation_token = a_cancelation_token;
         _main = a_parent._main;
         _parent = a_parent;
         this._run_type = a_parent.run_type;

         // The database is assigned to the field directly rather than through the Database setter,
         // so no SQLCA registration and no change callback happen here.
         _database = _parent.Database;
         // These must be set before the variable copy further down, because SetLVar raises
         // FnVarValueChanged for every copied variable.
         _FnVarValueChanged = _parent.FnVarValueChanged;
         _FnDatabaseChanged = _parent.FnDatabaseChanged;
         CultureInfo = _parent.CultureInfo;

         // jen read only
         this._vars_for_export = a_parent.OutputVariables;
         this._varsType_for_export = a_parent.OutputVariableTypes;

         this._adtPlugins = a_parent.AdtPlugins;
         this._globals = a_parent.Globals;
         this._globvarsType = a_parent.GlobVariablesType;
         this._globvarsTypePec = a_parent.GlobVariablesTypePrecision;
         this._dataContext = a_parent._dataContext;
         this._runContext = a_parent._runContext;
         this._tkTbl = a_parent._tkTbl;
         this._fnTbl = a_parent._fnTbl;
         this._constants = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

         // A macro works on the parent's own local dictionaries and error-code lists, so any
         // variable it sets is visible to the caller immediately. The file names and flags are
         // copied by value and come back through ReturnFromMacro.
         if (a_is_macro) {
            this._vars_from_parent = a_parent._vars_from_parent;
            this._vars = a_parent.Variables;
            this._varsType = a_parent.VariablesType;
            this._varsTypePec = a_parent.VariablesTypePrecision;
            this._log_file = a_parent._log_file;
            this._out_file = a_parent._out_file;
            this._err_file = a_parent._err_file;
            this._s_log_file = a_parent._s_log_file;

            this._log_all = a_parent._log_all;
            this._err_ignore_list = a_parent._err_ignore_list;
            this._err_nepis_list = a_parent._err_nepis_list;

            this._err_nepis = a_parent._err_nepis;
            this._err_ignore = a_parent._err_ignore;
            this._err_pis = a_parent._err_pis;
            this._err_stop = a_parent._err_stop;
            this._double_separ_znak = a_parent._double_separ_znak;
         }
         else {
            // navratove hodnoty nastavim jako lokalni
            this._vars_from_parent = new List<string>();
            // The copied names are remembered so that DefineVar in the child may redeclare them
            // with a different type.
            foreach (KeyValuePair<String, Object> node in a_parent.Variables) {
               this._vars_from_parent.Add(node.Key);
            }

            this._vars = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
            this._varsType = new Dictionary<string, VTYPE>(StringComparer.OrdinalIgnoreCase);
            this._varsTypePec = new Dictionary<string, int?>(StringComparer.OrdinalIgnoreCase);
            // Values are copied with their type and precision through the raw SetLVar overload,
            // without conversion. Its SetVarInternal step re-applies control variables, so a
            // parent local Var.log_file also sets this child's log target. Every copied name
            // raises the change callback.
            foreach (KeyValuePair<String, Object> node in a_parent.Variables) {
               if (a_parent.GetLVar(node.Key, out object aval, out VTYPE atyp, out int? apec)) {
                  this.SetLVar(node.Key, aval, atyp, apec);
               }
            }
         }

         this._cache = new ExpressionCache( this );
         this._optimize = true;
      }

      /// <summary>
      /// Returns a non-macro child of this engine with its own copy of the locals, the same log
      /// settings and a separate database object. The profile name is copied in both branches, so
      /// the clone reports the same profile even when it got a new, unconnected GDatabase.
      /// </summary>
      public virtual GEvaluationEngine CloneEvaluationEngine() {
         GEvaluationEngine ev= new GEvaluationEngine( this._cancelation_token, this._script_name, this, false );
         // nenačítám symboly
         ev._script_name = this._script_name;
         ev._error_script_name = this._error_script_name;
         ev._log_file = this._log_file;
         ev._out_file = this._out_file;
         ev._err_file = this._err_file;
         ev._s_log_file = this._s_log_file;
         ev._log_all = this._log_all;

         // A prepared database is cloned with the false argument, and its command timeout is then
         // set to 0. Otherwise the clone starts from a new GDatabase.
         if (Database.Prepared) {
            ev._database = Database.CloneDatabase(false);
            ev._database.SQL.SetCommandTimeout(0);
         }
         else {
            ev._database = new GDatabase();
         }
         ev._database.Setup.Profile = Database.Setup.Profile;

         return ev;
      }

      #region - zpetne volani-
      /// <summary>
      /// Forwards a variable change to OnVarValueChanged with the Var., List. and Row. prefixes
      /// removed. The checks run one after another and ignore case, so "Var.abc" becomes "abc" and
      /// "Var.List.t" loses both prefixes and becomes "t". Nothing happens when no handler is
      /// attached.
      /// </summary>
      private void InternalVarValueChanged(string a_var_name, object a_var_value, VTYPE a_var_type, int? a_var_prec, VSCOPE a_platnost, int a_task_id) {

         if (OnVarValueChanged != null) {
            string name = a_var_name;
            if (name.StartsWith("Var.", true, CultureInfo.CurrentCulture)) {
               name = name.Substring(4);
            }
            if (name.StartsWith("List.", true, CultureInfo.CurrentCulture)) {
               name = name.Substring(5);
            }
            if (name.StartsWith("Row.", true, CultureInfo.CurrentCulture)) {
               name = name.Substring(4);
            }

            OnVarValueChanged.Invoke(name, a_var_value, a_var_type, a_var_prec, a_platnost, a_task_id);
         }
      }

      /// <summary>
      /// Passes profile, login and task id through unchanged. With no handler attached, the call
      /// does nothing.
      /// </summary>
      private void InternalDatabaseChanged(string a_profile, string a_login, int a_task_id) {
         if (OnDatabaseChanged != null) {
            OnDatabaseChanged.Invoke(a_profile, a_login, a_task_id);
         }
      }

      #endregion

      #endregion

      #region --- Class Expression ---

      // Parse an expression and create an Expression object.
      public Expression ParseWithAlias(string expression, out string a_alias) {
         // Works like Parse, except that a single trailing atom after the expression becomes its
         // alias. "a + b total" parses a + b and returns "total" in a_alias. The alias is the
         // token value as text, so a trailing literal also counts. Any other leftover token
         // throws.
         a_alias = "";
         _expr = expression;
         _len = _expr.Length;
         _ptr = 0;
         // A leading '=' is skipped, so "=1+2" and "1+2" parse the same way.
         if (_len > 0 && _expr[0] == '=')
            _ptr++;

         // parse the expression
         Expression x = ParseExpression();
         if (_token.ID == TKID.ATOM) {
            a_alias = _token.Value.ToString();
         }
         else if (_token.ID != TKID.END) {
            throw new GAdtInvalidSyntaxException(21360175, 21367134, null, new string[] { _token.ID.ToString(), _token.Value.ToString() });
         }

         // try to optimize expression
         if (_optimize) {
            // Optimize may return a different tree, so the result must be assigned back.
            x = x.Optimize();
         }
         return x;
      }

      // Parse an expression and create an Expression object.
      public Expression Parse(string expression) {
         _expr = expression;
         _len = _expr.Length;
         _ptr = 0;
         if (_len > 0 && _expr[0] == '=')
            _ptr++;

         // parse the expression
         Expression x = ParseExpression();
         // After ParseExpression the whole input must be consumed. Any token other than END, for
         // example the second 1 in "1 1", raises a syntax error carrying the token id and value.
         if (_token.ID != TKID.END) {
            throw new GAdtInvalidSyntaxException(21360174, 21367134, null, new string[] { _token.ID.ToString(), _token.Value.ToString() });
         }

         // try to optimize expression
         if (_optimize) {
            x = x.Optimize();
         }

         return x;
      }

      // Evaluate an expression
      public Object Evaluate(string expression) {
         // With caching on, the cache indexer supplies the parsed tree for the text. With caching
         // off, the text is parsed again on every call.
         return (_cache != null ? _cache[expression] : Parse(expression)).Evaluate();
      }

      // Evaluate an expression using one or more named parameters
      public Object Evaluate(string text, params ExpressParam[] parameters) {
         // Each parameter is a lambda such as x => 5. The lambda's parameter name becomes the
         // variable name, and the body is compiled and invoked with 0 as argument to get the
         // value. When a name repeats, the last value wins. Values are stored through SetVar, so
         // an existing global of that name is updated, otherwise a local is written, and the
         // values stay set after the call.
         Dictionary<string, Object> dct = new Dictionary<string, Object>();
         foreach (ExpressParam p in parameters) {
            string vName = p.Parameters.Single().Name;
            object pValue = p.Compile()(0);
            dct[vName] = pValue; // use dct to re-use named parameter
         }
         foreach (KeyValuePair<string, Object> pair in dct) {
            SetVar(pair.Key, pair.Value);
         }
         return Evaluate(text); // evaluate
      }

      // Property to enable/disable expression caching
      public bool CacheExpressions {
         // Turning caching on creates an empty cache, and turning it off discards the cache.
         // Setting the current value again keeps the existing cache and its contents.
         get { return _cache != null; }
         set {
            if (value != CacheExpressions) {
               _cache = value ? new ExpressionCache(this) : null;
            }
         }
      }

      // Property to enable/disable expression optimizations
      public bool OptimizeExpressions {
         get { return _optimize; }
         set { _optimize = value; }
      }

      // Get/set the identifier characters (besides letters and digits)
      public string IdentifierChars {
         // Extra characters GetToken accepts in identifiers, including as the first character.
         // With null, an identifier starts with a letter or '_' and continues with letters,
         // digits, '_' and '.'.
         get { return _idChars; }
         set { _idChars = value; }
      }

      // Register external function
      public void RegisterFunction(string pluginName, string functionName, int parmMin, int parmMax, AdtEngineFunction fn, string a_description) {
         // The first registration of a name wins. A later one with the same name, compared
         // case-insensitively, is ignored rather than replacing it. The plugin name is stored so
         // PluginService_PluginRemoved can find this plugin's functions.
         if (_fnTbl.ContainsKey(functionName) == false) {
            _fnTbl.Add(functionName, new FunctionDefinition(pluginName, false, parmMin, parmMax, fn, a_description));
         }
      }
      public void RegisterFunction(string pluginName, string functionName, int parmCount, AdtEngineFunction fn, string a_description) {
          // Fixed arity: the minimum and maximum are the same count. ParseAtom treats -1 in either
          // bound as no limit.
          RegisterFunction(pluginName, functionName, parmCount, parmCount, fn, a_description);
      }
      public void RegisterFunction(string functionName, int parmMin, int parmMax, AdtEngineFunction fn, string a_description) {
         if (_fnTbl.ContainsKey(functionName) == false) {
            _fnTbl.Add(functionName, new FunctionDefinition(parmMin, parmMax, fn, a_description));
         }
      }
      public void RegisterFunction(string functionName, int parmCount, AdtEngineFunction fn, string a_description) {
          RegisterFunction(functionName, parmCount, parmCount, fn, a_description);
      }
      public void RegisterFunction(string functionName, int parmMin, int parmMax, AdtEngineFunction fn) {
         if (_fnTbl.ContainsKey(functionName) == false) {
            _fnTbl.Add(functionName, new FunctionDefinition(parmMin, parmMax, fn ));
         }
      }
      public void RegisterFunction(string functionName, int parmCount, AdtEngineFunction fn) {
          RegisterFunction(functionName, parmCount, parmCount, fn);
      }
       /// <summary>
       /// Removes the name if present, and ignores a name that is not registered. Because the table
       /// is shared, the function disappears for the whole engine tree.
       /// </summary>
       public void UnRegisterFunction(string functionName)
       {
           if ( _fnTbl.ContainsKey( functionName ) ) {
               _fnTbl.Remove( functionName );
           }
       }

      // Register deterministic external function
      public void RegisterDeterministicFunction(string pluginName, string functionName, int parmMin, int parmMax, AdtEngineFunction fn, string a_description) {
         // Registers the function as deterministic by passing the true flag. Otherwise this
         // behaves like RegisterFunction: an existing name keeps its definition.
         if (_fnTbl.ContainsKey(functionName) == false) {
            _fnTbl.Add(functionName, new FunctionDefinition(pluginName, true, parmMin, parmMax, fn, a_description));
         }
      }
      public void RegisterDeterministicFunction(string pluginName, string functionName, int parmCount, AdtEngineFunction fn, string a_description) {
          RegisterDeterministicFunction(pluginName, functionName, parmCount, parmCount, fn, a_description);
      }
      public void RegisterDeterministicFunction(string functionName, int parmMin, int parmMax, AdtEngineFunction fn, string a_description) {
         // Unlike the plugin overload, this overload calls Dictionary.Add directly. Registering a
         // name that already exists therefore throws ArgumentException instead of being ignored.
         _fnTbl.Add(functionName, new FunctionDefinition(true, parmMin, parmMax, fn, a_description));
      }
      public void RegisterDeterministicFunction(string functionName, int parmCount, AdtEngineFunction fn, string a_description) {
          RegisterDeterministicFunction(functionName, parmCount, parmCount, fn, a_description);
      }
      public void RegisterDeterministicFunction(string functionName, int parmMin, int parmMax, AdtEngineFunction fn) {
         _fnTbl.Add(functionName, new FunctionDefinition(true, parmMin, parmMax, fn));
      }
      public void RegisterDeterministicFunction(string functionName, int parmCount, AdtEngineFunction fn) {
          RegisterDeterministicFunction(functionName, parmCount, parmCount, fn);
      }

      /// <summary>
      /// ParseAtom tries this lookup after constants and before the Var. and Dco. fallbacks. Here
      /// only the identifier "null", in any case, resolves, yielding v_null_object. The method is
      /// virtual, so a derived class can expose more named objects.
      /// </summary>
      public virtual bool GetExternalObject(string identifier, out object a_vysledek) {
         bool is_ok = false;
         a_vysledek = v_null_object;
         if (identifier.ToLower() == "null") {
            is_ok = true;
         }

         return is_ok;
      }

      public virtual object DataContext {
         get { return _dataContext; }
         set { _dataContext = value; }
      }
      public virtual GAdtRunContext RunContext {
         get { return _runContext; }
         set { _runContext = value; }
      }
      /// <summary>
      /// These properties return the live dictionaries, not copies. The child constructor reads
      /// them to share the parent's state.
      /// </summary>
      public Dictionary<String, FunctionDefinition> Functions {
         get { return this._fnTbl;  }
      }
      public Dictionary<String, Object> Variables {
         get { return this._vars; }
      }

      public Dictionary<String, Object> OutputVariables {
         get { return this._vars_for_export; }
      }
      public Dictionary<String, VTYPE> OutputVariableTypes {
         get { return this._varsType_for_export; }
      }

      public Dictionary<String, Object> Constants {
         get { return _constants; }
      }

      public PluginService<IAdtPlugin> AdtPlugins {
         get { return this._adtPlugins; }
         set { _adtPlugins = value; }
      }

      public Dictionary<String, Object> Globals {
         get { return this._globals; }
         set { this._globals = value; }
      }

      public OnVarValueChangedDelegate FnVarValueChanged {
         get { return _FnVarValueChanged; }
      }

      public OnDatabaseChangedDelegate FnDatabaseChanged {
         get { return _FnDatabaseChanged; }
      }

      public Dictionary<String, VTYPE> VariablesType {
         get { return this._varsType; }
      }
      public Dictionary<String, VTYPE> GlobVariablesType {
         get { return this._globvarsType; }
      }

      public Dictionary<String, int?> VariablesTypePrecision {
         get { return this._varsTypePec; }
      }
      public Dictionary<String, int?> GlobVariablesTypePrecision {
         get { return this._globvarsTypePec; }
      }

      public CultureInfo CultureInfo {
         get { return this._ci; }
         set {
            this._ci = value;

            // Get number format info
            NumberFormatInfo nfi = this._ci.NumberFormat;
            // The decimal separator stays '.' whatever the culture, which matches ParseDecimal's
            // invariant parsing. Only the percent sign follows the culture.
            _decimal = '.';
            _percent = nfi.PercentSymbol[0];
         }
      }

      public CancellationToken Cancelation_token {
         get { return _cancelation_token; }
         set { _cancelation_token = value; }
      }

      public SynchronizationContext Synchronization_context { 
         get {  return _synchronization_context; }
         set { _synchronization_context = value; }
      }

      public int task_id {
         get {  return _task_id; }
         set {  _task_id= value; }
      }
      #endregion


      // Get the symbol table
      Dictionary<Object, Token> GetSymbolTable() {
         // Builds the table only once; a child receives the parent's table in its constructor
         // instead. Single characters are stored as char keys, and multi-character symbols and
         // keywords as string keys. GetToken looks each one up with the matching key type.
         if (_tkTbl == null) {
            _tkTbl = new Dictionary<Object, Token>();

            // single-char symbols
            AddToken('+', TKID.ADD, TKTYPE.ADDSUB);
            AddToken('-', TKID.SUB, TKTYPE.ADDSUB);
            AddToken('(', TKID.OPEN, TKTYPE.GROUP);
            AddToken(')', TKID.CLOSE, TKTYPE.GROUP);
            AddToken('*', TKID.MUL, TKTYPE.MULDIV);
            AddToken(',', TKID.COMMA, TKTYPE.GROUP);
            AddToken('.', TKID.PERIOD, TKTYPE.GROUP);
            AddToken('/', TKID.DIV, TKTYPE.MULDIV);
            AddToken('\\', TKID.DIVINT, TKTYPE.MULDIV);
            AddToken('=', TKID.EQ, TKTYPE.COMPARE);
            AddToken('>', TKID.GT, TKTYPE.COMPARE);
            AddToken('<', TKID.LT, TKTYPE.COMPARE);
            AddToken('^', TKID.POWER, TKTYPE.POWER);

            // double-char symbols
            AddToken("==", TKID.EQ, TKTYPE.COMPARE);
            AddToken("<>", TKID.NE, TKTYPE.COMPARE);
            AddToken("!=", TKID.NE, TKTYPE.COMPARE);
            AddToken(">=", TKID.GE, TKTYPE.COMPARE);
            AddToken("<=", TKID.LE, TKTYPE.COMPARE);
            AddToken("like", TKID.LIKE, TKTYPE.COMPARE);
            AddToken("not like", TKID.NOTLIKE, TKTYPE.COMPARE);
            AddToken("between", TKID.BETWEEN, TKTYPE.BETWEENCOMPARE);
            AddToken("not between", TKID.NOTBETWEEN, TKTYPE.BETWEENCOMPARE);
            AddToken("in", TKID.IN, TKTYPE.GROUPCOMPARE);
            AddToken("not in", TKID.NOTINT, TKTYPE.GROUPCOMPARE);
            AddToken("and", TKID.AND, TKTYPE.LOGICAL);
            AddToken("or", TKID.OR, TKTYPE.LOGICAL);
            AddToken("not", TKID.NOT, TKTYPE.NEGATION);
         }
         return _tkTbl;
      }
      void AddToken(Object symbol, TKID id, TKTYPE type) {
         Token tk = new Token(symbol, id, type);
         _tkTbl.Add(symbol, tk);
      }

      // Get the function table.
      // Inheriting classes can use this method to add additional
      // application-specific functions.
      public virtual Dictionary<String, FunctionDefinition> GetFunctionTable() {
         // Builds a table with case-insensitive invariant-culture names and lets each built-in
         // group register into it. The parser later looks up between, notbetween, group_in and
         // group_not_in in this table by name. Being virtual, the method lets a derived class
         // supply a different table.
         if (_fnTbl == null) {
            _fnTbl = new Dictionary<String, FunctionDefinition>(StringComparer.InvariantCultureIgnoreCase);
            Logical.Register(this);
            MathTrig.Register(this);
            Text.Register(this);
            Statistical.Register( this );

            GAdtBaseFunction.Register(this);
            GAdtTypeFunctions.Register( this );
         }
         return _fnTbl;
      }

      // Parser implementation
      Expression ParseExpression() {
         // Reads the first token and parses a full logical expression. Precedence from loosest to
         // tightest: and/or (one level, left to right), not, in and not in, between, comparisons,
         // + and -, *, / and \, ^, unary sign, atom. So "a or b and c" groups as (a or b) and c.
         GetToken();
         return ParseLogical();
      }
      Expression ParseLogical() {
         Expression x = ParseNegation();
         while (_token.Type == TKTYPE.LOGICAL) {
            Token tk = _token;
            GetToken();
            Expression rgt = ParseNegation();
            x = new BinaryExpression(tk, x, rgt);
         }
         return x;
      }
      Expression ParseNegation() {
         // Although written as a loop, the body returns at once. One not applies to the following
         // group-compare expression only, so "not a and b" parses as (not a) and b. A second not
         // in a row reaches ParseAtom and throws.
         while (_token.Type == TKTYPE.NEGATION) {
            Token tkNeg = _token;
            GetToken();
            Expression expr = ParseGroupCompare();
            return new UnaryExpression(tkNeg, expr);
         }
         return ParseGroupCompare();
      }
      Expression ParseGroupCompare() {
         Expression x = ParseBetweenCompare();
         // For "x in (1, 2, 3)" the IN token is current and _ptr sits after the keyword, so
         // GetParameters reads the parenthesized list and the next GetToken steps past ')'. The
         // left operand and the list go to the group_in or group_not_in function. For "()" the
         // list is null.
         while (_token.Type == TKTYPE.GROUPCOMPARE) {
            Token tk = _token;
            List<Expression> parms = GetParameters();
            GetToken();
            FunctionDefinition fn;
            if (tk.ID == TKID.IN) {
               _fnTbl.TryGetValue("group_in", out fn);
            }
            else if (tk.ID == TKID.NOTINT) {
               _fnTbl.TryGetValue("group_not_in", out fn);
            }
            else {
               throw new GAdtInvalidIdentifierException(21360170, 21367131, this.GetAssembly(), null, _token.ID.ToString());
            }

            // A group function missing from the table is reported while parsing, not later at
            // evaluation.
            if (fn == null) {
               throw new GAdtInvalidIdentifierException(21360371, 21367189, this.GetAssembly(), null, _token.ID.ToString());
            }

            x = new BinaryGroupExpression(fn, x, parms, this);
         }
         return x;
      }
      Expression ParseBetweenCompare() {
         Expression x = ParseCompare();
         // kontrola BETWEEN
         if( _token.Type == TKTYPE.BETWEENCOMPARE) {
            Token tk = _token;

            // For "x between 1 and 3", ParseExpression parses everything after the keyword as one
            // logical expression. Its top node must be an AND, whose left and right sides become
            // the lower and upper bound. Any other top node, as in "x between 1 or 3", is a syntax
            // error.
            BinaryExpression bt=  ParseExpression() as BinaryExpression;
            if (bt != null && bt._token.ID == TKID.AND ) {
               Expression from_expr = bt._lft;
               Expression to_expr = bt._rgt;

               FunctionDefinition fn;
               if (tk.ID == TKID.BETWEEN) {
                  _fnTbl.TryGetValue("between", out fn);
               }
               else if (tk.ID == TKID.NOTBETWEEN) {
                  _fnTbl.TryGetValue("notbetween", out fn);
               }
               else {
                  throw new GAdtInvalidIdentifierException(21360171, 21367132, this.GetAssembly(), null, _token.ID.ToString());
               }

               x = new BetweenExpression(fn, x, from_expr, to_expr, this);
               return x;
            }
            else {
               throw new GAdtInvalidSyntaxException(21360172, 21367133);
            }
         }

         return x;
      }
      /// <summary>
      /// Comparisons chain left to right, so "a &lt; b = c" becomes (a &lt; b) = c.
      /// </summary>
      Expression ParseCompare() {
         Expression x = ParseAddSub();
         while (_token.Type == TKTYPE.COMPARE) {
            Token tk = _token;
            GetToken();
            Expression rgt = ParseAddSub();
            x = new BinaryExpression(tk, x, rgt);
         }
         return x;
      }
      /// <summary>
      /// Left-associative: "1 - 2 - 3" is (1 - 2) - 3, which is -4.
      /// </summary>
      Expression ParseAddSub() {
         Expression x = ParseMulDiv();
         while (_token.Type == TKTYPE.ADDSUB) {
            Token tk = _token;
            GetToken();
            Expression rgt = ParseMulDiv();
            x = new BinaryExpression(tk, x, rgt);
         }
         return x;
      }
      /// <summary>
      /// '\' is the integer-division token DIVINT and sits on the same level as * and /, so "7 \ 2
      /// * 3" is (7 \ 2) * 3.
      /// </summary>
      Expression ParseMulDiv() {
         Expression x = ParsePower();
         while (_token.Type == TKTYPE.MULDIV) {
            Token tk = _token;
            GetToken();
            Expression rgt = ParsePower();
            x = new BinaryExpression(tk, x, rgt);
         }
         return x;
      }
      /// <summary>
      /// ^ is left-associative here: "2^3^2" becomes (2^3)^2, which is 64.
      /// </summary>
      Expression ParsePower() {
         Expression x = ParseUnary();
         while (_token.Type == TKTYPE.POWER) {
            Token tk = _token;
            GetToken();
            Expression rgt = ParseUnary();
            x = new BinaryExpression(tk, x, rgt);
         }
         return x;
      }
      /// <summary>
      /// A sign applies to one atom and binds tighter than ^, so "-2^2" parses as (-2)^2, which is
      /// 4. Only one sign is taken: in "--2" the second '-' is not an atom, and ParseAtom throws.
      /// </summary>
      Expression ParseUnary() {
         if (_token.ID == TKID.ADD || _token.ID == TKID.SUB) {
            Token tk = _token;
            GetToken();
            Expression expr = ParseAtom();
            return new UnaryExpression(tk, expr);
         }
         return ParseAtom();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      Expression ParseAtom()
      {
         // Builds the leaf or parenthesized node for the current token and then reads one token
         // past it. A token that forms no atom, such as an operator where a value is expected,
         // leaves x null and ends in Throw().
         Expression x = null;
         FunctionDefinition fnDef = null;

         switch( _token.Type ) {
            // literal: build literal expression value
            case TKTYPE.LITERAL:
               x = new Expression( _token );
               break;

            // identifier: variable or function evaluation
            case TKTYPE.IDENTIFIER:
               // Resolution order: function table, built-in names and row columns through
               // GetVarInternal, globals, locals, constants, GetExternalObject, and then the
               // var.x.y and Dco. forms. A global therefore hides a local of the same name in
               // expressions, a function name hides any variable, and a variable hides a constant.
               string id = (string)_token.Value;
               if( _fnTbl.TryGetValue( id, out fnDef) ){
                  // A function name without parentheses, or followed by "()", gets a null list and
                  // counts as zero arguments. With ParmMin 1 and ParmMax 2, both f() and f(1, 2,
                  // 3) throw. A bound of -1 is not checked.
                  List<Expression> parms = GetParameters();
                  int nParms = parms == null ? 0 : parms.Count;

                  if( fnDef.ParmMin != -1 && nParms < fnDef.ParmMin ) {
                     throw new GAdtInvalidArgumentException(24567038, 24567028, null, new string[] { id, fnDef.ParmMax.ToString(), nParms.ToString() } );
                  }
                  if( fnDef.ParmMax != -1 && nParms > fnDef.ParmMax ) {
                     throw new GAdtInvalidArgumentException(24567037, 24567027, null, new string[] { id, fnDef.ParmMax.ToString(), nParms.ToString() } );
                  }
                  x = new FunctionExpression( fnDef, parms, this );
               }
               else
               {
                  //  prvni je moje proměnna...pak systemova
                  object a_value;
                  VTYPE a_type;
                  // The node receives this engine and the name rather than the value looked up
                  // here. The name is therefore read again when the tree is evaluated, for example
                  // for Var.now.
                  if( GetVarInternal( id, out a_value, out a_type ) ) {
                     x = new SystemVariableExpression( this, id );
                  }
                  // moje variables
                  else if( _globals.ContainsKey( id ) ) {
                     // Members are collected only from separate '.' tokens found by GetMember,
                     // each with an optional argument list. The scanner keeps dots inside
                     // identifiers, so text such as Var.r.col arrives as one name. Such a name is
                     // resolved through GetVarInternal or the var. fallback below, not here.
                     Token idMbr = GetMember();
                     if( idMbr==null )
                        x = new VariableExpression( _globals, id );
                     else {
                        // read member variable(s)
                        List<BindingInfo> bindings = new List<BindingInfo>();
                        while( idMbr!=null ) {
                           bindings.Add( new BindingInfo( (string)idMbr.Value, GetParameters() ) );
                           idMbr= GetMember();
                        }
                        x = new BindingVarExpression( _globals, id, bindings, _ci );
                     }
                  }
                  // jen lokalni - read element or member
                  else if( _vars.ContainsKey( id ) ) {
                     // Same member handling as for globals, but against the local dictionary.
                     Token idMbr= GetMember();
                     if( idMbr==null )
                        x = new VariableExpression( _vars, id );
                     else {
                        // read member variable(s)
                        List<BindingInfo> bindings= new List<BindingInfo>();
                        while( idMbr!=null ) {
                           bindings.Add( new BindingInfo( (string)idMbr.Value, GetParameters() ) );
                           idMbr = GetMember();
                        }
                        x = new BindingVarExpression( _vars, id, bindings, _ci );
                     }
                  }
                  else if( _constants.ContainsKey( id ) ) {
                     // identifier refers to constant: build variable expression
                     x = new VariableExpression( _constants, id );
                  }
                  else {
                     // find symbol in context
                     object xVal = null;
                     if( GetExternalObject( id, out xVal ) ) {
                        // wrap external object in expression
                        x = new XObjectExpression( xVal );
                     }
                     else {
                        // zda se, ze je to var....
                        if( id.StartsWith( "var.", StringComparison.InvariantCultureIgnoreCase ) ) {
                           // Fallback for var.<name>.<rest> when var.<name> is a local but the
                           // full text is not a variable. For Var.obj.prop.sub, the local is
                           // var.obj and "prop.sub" becomes the first binding; further '.' members
                           // follow. The local dictionary ignores case, so the lower-case "var."
                           // key still matches.
                           string var_name = id.Substring( 4 );
                           // bude se jednat o binding?
                           if( var_name.Contains( "." ) ) {
                              string binding_param = var_name.Substring( 0, var_name.IndexOf( '.' ) );
                              string binding_var_name = "var." + binding_param;
                              if( _vars.ContainsKey( binding_var_name ) ) {
                                 List<BindingInfo> bindings = new List<BindingInfo>();
                                 string binding_element = var_name.Substring( var_name.IndexOf( '.' ) + 1 );
                                 // resolve member variable path
                                 bindings.Add( new BindingInfo( binding_element, GetParameters() ) );
                                 Token idMbr = GetMember();
                                 while( idMbr != null ) {
                                    bindings.Add( new BindingInfo( (string)idMbr.Value, GetParameters() ) );
                                    idMbr = GetMember();
                                 }
                                 x = new BindingVarExpression( _vars, binding_var_name, bindings, _ci );
                                 // break leaves the switch directly and skips the Dco. check
                                 // below. The GetToken after the switch still runs.
                                 break;
                              }
                           }
                        }

                        // bude to dataset?
                        if( id.StartsWith( "Dco.", StringComparison.InvariantCultureIgnoreCase ) ) {
                           // Data-context form: the identifier text after the "Dco." prefix
                           // becomes the first binding, so Dco.customer.name gives
                           // "customer.name". This is bound against DataContext. GetMember only
                           // looks ahead here; when no separate '.' follows, it restores the
                           // identifier as the current token and that text is used.
                           GetMember();
                           Token idMbr = _token;
                           // read member variable(s)
                           List<BindingInfo> bindings = new List<BindingInfo>();
                           while( idMbr != null ) {
                              string var_name = (string)idMbr.Value;
                              var_name = var_name.Substring( 4 );
                              bindings.Add( new BindingInfo( var_name, GetParameters() ) );
                              idMbr = GetMember();
                           }
                           x = new BindingExpression( bindings, this.DataContext, this._ci );
                        }
                        else {
                           // A name that matches nothing raises an invalid-identifier error naming
                           // it.
                           throw new GAdtInvalidIdentifierException( 24567036, 24567026, this.GetAssembly(), null, id );
                        }
                     }
                  }
               }
               break;

            // Among group tokens only '(' can start an atom. ')', ',', '.' and END throw here, so
            // an expression that ends too early, such as "1 +", fails at this point. The inside is
            // parsed from the logical level and must be followed by ')'.
            case TKTYPE.GROUP: 
               if( _token.ID != TKID.OPEN ) {
                  throw new GAdtInvalidSyntaxException( 24567040, 24567030 );
               }
               GetToken();
               x = ParseLogical();
               if( _token.ID != TKID.CLOSE ) {
                  throw new GAdtInvalidSyntaxException( 24567039, 21367209 );
               }
               break;
         }
         if( x == null ) {
            Throw();
         }
         GetToken();
         return x;
      }

      // Parser (token extraction)
      void GetToken() {

         // Scans one token from _expr at _ptr into _token and moves _ptr past it. Every character
         // up to and including space counts as white space and is skipped first. Order of tests:
         // end of text, symbol operators, word operators, numbers, quoted strings, #dates#,
         // identifiers. Anything else throws, quoting the text before the bad character.
         string token;

         // skip white space
         while (_ptr < _len && _expr[_ptr] <= ' ') {
            _ptr++;
         }

         // are we done?
         if (_ptr >= _len) {
            // END has the GROUP type, so a premature end reaches ParseAtom's group case and is
            // reported there.
            _token = new Token(null, TKID.END, TKTYPE.GROUP);
            return;
         }

         // prepare for next token
         char cChr = _expr[_ptr];
         // Only ASCII letters count, so an identifier cannot start with an accented letter unless
         // that letter is listed in IdentifierChars.
         bool isLetter = cChr >= 'a' && cChr <= 'z' || cChr >= 'A' && cChr <= 'Z';
         bool isDigit = cChr >= '0' && cChr <= '9';
         int x;
         // The look-ahead character is 0 past the end, so tests on it never index beyond the text.
         if (_ptr + 1 >= _len) {
            x = 0;
         }
         else {
            x = _expr[_ptr + 1];
         }
         int nextChr = x;

         // operators or delimiters
         if (!isLetter && !isDigit  && !(cChr == _decimal &&  nextChr >= '0' && nextChr <= '9' ) ) {
            // This block is reached only for characters that are neither letters nor digits. A '.'
            // followed by a digit is excluded, because it starts a number such as .5 rather than
            // the PERIOD token.
            bool combined_not_found = false;

            // resolve combined operators
            if (_ptr < _len) {
               // Two-character operators are tried before single ones: "!=" and "==" here, ">=",
               // "<=" and "<>" below. A pair that is not in the table sets combined_not_found,
               // which also blocks the single-character lookup. So ">>" ends in the syntax error
               // at the end of the method.
               if ( ( cChr == '!' ||  cChr=='=') && nextChr == '=') {
                  if( _tkTbl.TryGetValue( _expr.Substring(_ptr, 2), out Token tk) ) { // operator found
                     _token = tk;
                     _ptr++;
                     _ptr++;
                     return;
                  }
                  combined_not_found = true;
               }
            }

            // '>' or '<' followed by '>' or '=' forms a pair. Followed by anything else, the
            // single-character table is used instead.
            if (!combined_not_found && _ptr < _len) {
               if (cChr == '>' || cChr == '<') {
                  if (nextChr == '>' || nextChr == '=') {
                     if (_tkTbl.TryGetValue(_expr.Substring(_ptr, 2), out Token tk)) { // operator found
                        _token = tk;
                        _ptr++;
                        _ptr++;
                        return;
                     }
                     combined_not_found = true;
                  }
               }
            }

            // single-char operators
            if ( !combined_not_found && _tkTbl.TryGetValue( cChr, out Token tk1 ) ) 
            {  // operator or delimiter found
               _token = tk1;
               _ptr++;
               return;
            }
         }

         // special text versions of the logical operators (and leading spaces)
         if (isLetter) {
            // Word operators are recognised only when the word is followed by a space or tab, or
            // '(' for in. Identifiers that merely start with these letters, such as inner or
            // order, are not split. A variable named like an operator and followed by a blank is
            // read as the operator. Here "between" leaves _ptr on the blank, which the next call
            // skips.
            if (_ptr+ 7 < _len) {
               if (_expr[_ptr] == 'b' || _expr[_ptr] == 'B') {
                  if (_expr[_ptr + 1] == 'e' || _expr[_ptr + 1] == 'E') {
                     if (_expr[_ptr + 2] == 't' || _expr[_ptr + 2] == 'T') {
                        if (_expr[_ptr + 3] == 'w' || _expr[_ptr + 3] == 'W') {
                           if (_expr[_ptr + 4] == 'e' || _expr[_ptr + 4] == 'E') {
                              if (_expr[_ptr + 5] == 'e' || _expr[_ptr + 5] == 'E') {
                                 if (_expr[_ptr + 6] == 'n' || _expr[_ptr + 6] == 'N') {
                                    if (_expr[_ptr + 7] == ' ' || _expr[_ptr + 7] == '\t') {
                                       if (_tkTbl.TryGetValue( "between", out Token tk)) { // operator found
                                          _token = tk;
                                          _ptr += 7;
                                          return;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }

            // klíčové slovo "like"
            if (_ptr + 4 < _len) {
               // "like" followed by a blank. _ptr advances 4 and stops on the blank.
               if (_expr[_ptr] == 'l' || _expr[_ptr] == 'L') {
                  if (_expr[_ptr + 1] == 'i' || _expr[_ptr + 1] == 'I') {
                     if (_expr[_ptr + 2] == 'k' || _expr[_ptr + 2] == 'K') {
                        if (_expr[_ptr + 3] == 'e' || _expr[_ptr + 3] == 'E') {
                           if (_expr[_ptr + 4] == ' ' || _expr[_ptr + 4] == '\t' ) {
                              if (_tkTbl.TryGetValue("like", out Token tk)) { // operator found
                                 _token = tk;
                                 _ptr += 4;
                                 return;
                              }
                           }
                        }
                     }
                  }
               }
            }

            //"in", TKID.IN, TKTYPE.GROUPCOMPARE
            if (_ptr + 2 < _len) {
               // "in" also accepts a directly following '(', so "x in(1,2)" works. _ptr stops on
               // the '(' or blank, and GetParameters then reads the list.
               if (_expr[_ptr] == 'i' || _expr[_ptr] == 'I') {
                  if (_expr[_ptr + 1] == 'n' || _expr[_ptr + 1] == 'N') {
                     if (_expr[_ptr + 2] == ' ' || _expr[_ptr + 2] == '\t' || _expr[_ptr + 2] == '(') {
                        if (_tkTbl.TryGetValue("in", out Token tk)) { // operator found
                           _token = tk;
                           _ptr += 2;
                           return;
                        }
                     }
                  }
               }
            }

            //"and", TKID.AND, TKTYPE.LOGICAL
            if (_ptr + 3 < _len) {
               // For "and", _ptr also moves past the blank. The result is the same either way,
               // since blanks are skipped anyway.
               if (_expr[_ptr] == 'A' || _expr[_ptr] == 'a') {
                  if (_expr[_ptr + 1] == 'N' || _expr[_ptr + 1] == 'n') {
                     if (_expr[_ptr + 2] == 'D' || _expr[_ptr + 2] == 'd') {
                        if (_expr[_ptr + 3] == ' ' || _expr[_ptr + 3] == '\t') {
                           if (_tkTbl.TryGetValue( "and", out Token tk)) { // operator found
                              _token = tk;
                              _ptr += 4;
                              return;
                           }
                        }
                     }
                  }
               }
            }

            //"not", TKID.NOT, TKTYPE.LOGICAL
            if (_ptr + 3 < _len) {
               // After "not " the first non-blank word decides the token. "in" (followed by blank,
               // tab or '('), "like " or "between " produce one combined NOTINT, NOTLIKE or
               // NOTBETWEEN token, with _ptr right after that word. Any other word stops the
               // search and yields plain NOT. So "x not in (1)" gives NOTINT and "not a" gives
               // NOT.
               if (_expr[_ptr] == 'N' || _expr[_ptr] == 'n') {
                  if (_expr[_ptr + 1] == 'O' || _expr[_ptr + 1] == 'o') {
                     if (_expr[_ptr + 2] == 'T' || _expr[_ptr + 2] == 't') {
                        if (_expr[_ptr + 3] == ' ' || _expr[_ptr + 3] == '\t') {
                           // x NOT IN nebo NOT IN(1,2,3)
                           int test_ptr = _ptr + 4;
                           // Each of the three scans starts again just after "not " and stops at
                           // the first non-blank character.
                           for (; test_ptr < _len; test_ptr++) {
                              if (_expr[test_ptr] != ' ' && _expr[test_ptr] != '\t') {
                                 if ((_expr[test_ptr] == 'i' || _expr[test_ptr] == 'I')
                                    && (_expr[test_ptr + 1] == 'n' || _expr[test_ptr + 1] == 'N')
                                    && (_expr[test_ptr + 2] == ' ' || _expr[test_ptr + 2] == '\t' || _expr[test_ptr + 2] == '(')
                                    ) {
                                    if (_tkTbl.TryGetValue("not in", out Token tk)) { // operator found
                                       _token = tk;
                                       _ptr = test_ptr + 2;
                                       return;
                                    }
                                 }
                                 else {
                                    break;
                                 }
                              }
                           }


                           // x not like 'dddd'
                           test_ptr = _ptr + 4;
                           for (; test_ptr < _len; test_ptr++) {
                              if (_expr[test_ptr] != ' ' && _expr[test_ptr] != '\t') {
                                 if ((_expr[test_ptr] == 'l' || _expr[test_ptr] == 'L')
                                    && (_expr[test_ptr + 1] == 'i' || _expr[test_ptr + 1] == 'I')
                                    && (_expr[test_ptr + 2] == 'k' || _expr[test_ptr + 2] == 'K')
                                    && (_expr[test_ptr + 3] == 'e' || _expr[test_ptr + 3] == 'E')
                                    && (_expr[test_ptr + 4] == ' ' || _expr[test_ptr + 4] == '\t')
                                    ) {
                                    if (_tkTbl.TryGetValue("not like", out Token tk)) { // operator found
                                       _token = tk;
                                       _ptr = test_ptr + 4;
                                       return;
                                    }
                                 }
                                 else {
                                    break;
                                 }
                              }
                           }


                           // x not between 1 and 3
                           test_ptr = _ptr + 4;
                           for (; test_ptr < _len; test_ptr++) {
                              if (_expr[test_ptr] != ' ' && _expr[test_ptr] != '\t') {
                                 if ((_expr[test_ptr] == 'b' || _expr[test_ptr] == 'B')
                                    && (_expr[test_ptr + 1] == 'e' || _expr[test_ptr + 1] == 'E')
                                    && (_expr[test_ptr + 2] == 't' || _expr[test_ptr + 2] == 'T')
                                    && (_expr[test_ptr + 3] == 'w' || _expr[test_ptr + 3] == 'W')
                                    && (_expr[test_ptr + 4] == 'e' || _expr[test_ptr + 4] == 'E')
                                    && (_expr[test_ptr + 5] == 'e' || _expr[test_ptr + 5] == 'E')
                                    && (_expr[test_ptr + 6] == 'n' || _expr[test_ptr + 6] == 'N')
                                    && (_expr[test_ptr + 7] == ' ' || _expr[test_ptr + 7] == '\t')
                                    ) {
                                    if (_tkTbl.TryGetValue("not between", out Token tk)) { // operator found
                                       _token = tk;
                                       _ptr = test_ptr + 7;
                                       return;
                                    }
                                 }
                                 else {
                                    break;
                                 }
                              }
                           }

                           // plain not
                           if (_tkTbl.TryGetValue("not", out Token tk3)) { // operator found
                              _token = tk3;
                              _ptr += 4;
                              return;
                           }
                        }
                     }
                  }
               }
            }

            //"or", TKID.OR, TKTYPE.LOGICAL
            if (_ptr + 2 < _len) {
               // "or" followed by a blank. _ptr moves past the blank.
               if (_expr[_ptr] == 'O' || _expr[_ptr] == 'o') {
                  if (_expr[_ptr + 1] == 'R' || _expr[_ptr + 1] == 'r') {
                     if (_expr[_ptr + 2] == ' ' || _expr[_ptr + 2] == '\t' ) {
                        if (_tkTbl.TryGetValue( "or", out Token tk)) { // operator found
                           _token = tk;
                           _ptr += 3;
                           return;
                        }
                     }
                  }
               }
            }
         }

         // real number literals
         if (isDigit || cChr == _decimal) {
            // r_first_digit records that a decimal point was seen and stays null for integer
            // literals. The loop only finds where the literal ends: digits, one decimal point, one
            // e or E with an optional sign, and a percent sign that is consumed and ends the
            // literal. For example, "2.5e-3" spans six characters and "50%" spans three.
            int? r_first_digit = null;
            bool e_string_found = false;

            decimal x1 = 0m;
            int y = 0;
            for (; (y + _ptr) < _len; y++) {
               char c = _expr[_ptr + y];
               if (c >= '0' && c <= '9') {
                  x1 = (x1 * 10m) + (c - '0');
                  if (r_first_digit >= 0) {
                     r_first_digit = r_first_digit * 10;
                  }
               }
               else if (c == _decimal && r_first_digit == null) {
                  r_first_digit = 1;
               }
               else if ( (c == 'E' || c == 'e') && !e_string_found ) {
                  e_string_found = true;
                  c = _expr[(_ptr + y) + 1];
                  // A sign right after the exponent marker is stepped over here, so the loop
                  // continues with the exponent digits.
                  if (c == '+' || c == '-') {
                     y++;
                  }
               }
               else if( c == _percent ) {
                  y++;
                  break;
               }
               else {
                  break;
               }
            }
            // The text found is parsed again by ParseDecimal, so "2.5e-3" gives 0.0025 and "50%"
            // gives 0.5. The value accumulated in the loop is replaced by this result.
            x1 = ParseDecimal(_expr.Substring(_ptr, y), _ci );

            // we don't want decimals represented as decimal
            if( r_first_digit == null ) {
               if( short.MinValue < x1 && x1 < short.MaxValue ) {
                  x1 = (short)x1;
               }
               else if( int.MinValue < x1 && x1 < int.MaxValue ) {
                  x1 = (int)x1;
               }
               else if( long.MinValue < x1 && x1 < long.MaxValue ) {
                  x1 = (long)x1;
               }
            }
            // _ptr moves past the whole literal, including a consumed percent sign.
            _token = new Token(x1, TKID.ATOM, TKTYPE.LITERAL);
            _ptr += y;
            return;
         }

         // string literals
         if (cChr == '"' || cChr == '\'') {
            // A string opens with " or ' and closes with the same character. Inside, that
            // character is written doubled, and the scan steps over a doubled pair but stops at a
            // single one. Reaching the end without a closing quote throws. So 'it''s' yields it's.
            char c = cChr;
            int x1 = 1;
            for (; x1 + _ptr < _len; x1++) {
               c = _expr[_ptr + x1];
               if (c == cChr) {
                  int x2 ;
                  if (x1 + _ptr >= _len - 1) {
                     x2 = 32;
                  } else {
                     x2 = _expr[_ptr + x1 + 1];
                  }
                  if (x2 != cChr) {
                     break;
                  } else {
                     x1++;
                  }
               }
            }
            if (c != cChr) {
               throw new GAdtInvalidSyntaxException(24567041, 24567031);
            }

            // Takes the text between the quotes, still containing doubled quotes, and moves _ptr
            // past the closing quote.
            string strValue = _expr.Substring( _ptr+1, x1 - 1 );
            _ptr = _ptr + x1 + 1;
            StringBuilder sb = new StringBuilder();
            int xx = strValue.Length;
            for( int i= 0; i < xx; i++) {
               char a1 = strValue[ i ];
               char a2 = i < xx - 1 ? strValue[ i + 1 ]:' ';
               // Unescaping: a doubled " or ' becomes one of its kind whatever the delimiter, ~~
               // becomes ~, and ~r, ~n and ~t become CR, LF and tab. A lone ~ before any other
               // character is kept. So "a~tb" holds a, tab, b, and 'say ""hi""' holds say "hi".
               if( a1 == '"' && a2 == '"' || a1 == '\'' && a2 == '\'' || a1 == '~' && a2 == '~' ) {
                  sb.Append( a1 );
                  i++;
               }
               else if( a1 == '~' && a2 == 'r' ) {
                  sb.Append( '\r' );
                  i++;
               }
               else if( a1 == '~' && a2 == 'n' ) {
                  sb.Append( '\n' );
                  i++;
               }
               else if( a1 == '~' && a2 == 't' ) {
                  sb.Append( '\t' );
                  i++;
               }
               else {
                  sb.Append( a1 );
               }
            }
            _token = new Token( sb.ToString(), TKID.ATOM, TKTYPE.LITERAL );
            return;
         }

         // datum #...#
         if (cChr == '#' ) {
            // #...# is a date literal. Everything up to the next '#' is parsed by DateTime.Parse
            // with the engine culture. A missing closing '#' raises a plain Exception through
            // Throw(string), not a syntax exception.
            int x1 = 1;
            for (; x1 + _ptr < _len; x1++) {
               cChr = _expr[_ptr + x1];
               if (cChr == '#' ) {
                  break;
               }
            }
            if (cChr != '#') {
               Throw("Can't find final date delimiter ('#').");
            }
            string strValue = _expr.Substring(_ptr+1, x1 - 1);
            _ptr = _ptr + x1 + 1;
            _token = new Token( DateTime.Parse( strValue, this._ci), TKID.ATOM, TKTYPE.LITERAL);
            return;
         }


         // end of expression
         if (!isLetter && cChr != '_' && ( _idChars == null || _idChars.IndexOf(cChr) < 0)) {
            // Only a letter, '_' or a character from IdentifierChars may start an identifier. The
            // error message carries the expression text up to the bad character.
            throw new GAdtInvalidSyntaxException(24567042, 24567032, null, new string[] { _expr.Substring(0, _ptr) } );
         }

         // parse variable identifier
         x = 1;
         // The identifier runs over letters, digits, '.', '_' and IdentifierChars, so
         // Var.customer.name is a single token. Because dots belong to the name, row-column and
         // member access are later resolved from the whole name.
         for (; x + _ptr < _len; x++) {
            cChr = _expr[_ptr + x];
            bool dot = cChr == '.';
            isLetter = cChr >= 'a' && cChr <= 'z' || cChr >= 'A' && cChr <= 'Z';
            isDigit = cChr >= '0' && cChr <= '9';
            if ( !isLetter && !isDigit && !dot && cChr != '_' &&( _idChars == null || _idChars.IndexOf(cChr) < 0)
               &&!( x == 3 && _expr[_ptr + 3 ] == '.' && (_expr[_ptr + 2] == 'r' || _expr[ _ptr + 2] == 'R') && (_expr[_ptr + 1] == 'a' || _expr[ _ptr + 1] == 'A') && ( _expr[_ptr ] == 'v' || _expr[ _ptr ] == 'V') )
               &&!( x == 3 && _expr[_ptr + 3] == '.' && (_expr[_ptr + 2] == 'n' || _expr[_ptr + 2] == 'N') && (_expr[_ptr + 1] == 'o' || _expr[_ptr + 1] == 'O') && (_expr[_ptr] == 'c' || _expr[_ptr] == 'C') )
               ) {
               break;
            }
         }
         
         token = _expr.Substring(_ptr, x );
         _ptr += x;
         _token = new Token(token, TKID.ATOM, TKTYPE.IDENTIFIER);
      }

      // ** number parsing helpers

      static double ParseDouble(string str, CultureInfo ci) {
         // A trailing culture percent symbol divides by 100, so "12.5%" gives 0.125. Both branches
         // parse in the given culture with NumberStyles.Any.
         if (str.Length > 0 && str[str.Length - 1] == ci.NumberFormat.PercentSymbol[0]) {
            str = str.Substring(0, str.Length - 1);
            return double.Parse(str, NumberStyles.Any, ci) / 100;
         }
         return double.Parse(str, NumberStyles.Any, ci);
      }

      static decimal ParseDecimal(string str, CultureInfo ci) {
         // With a trailing percent sign, the rest is parsed in the given culture and divided by
         // 100. Otherwise the text is parsed with the invariant culture and NumberStyles.Float,
         // which allows a sign, an exponent and '.' as the decimal point but no thousands
         // separators. This matches the fixed '.' the scanner uses.
         if (str.Length > 0 && str[str.Length - 1] == ci.NumberFormat.PercentSymbol[0]) {
            str = str.Substring(0, str.Length - 1);
            return decimal.Parse(str, NumberStyles.Any, ci) / 100m;
         }
         return decimal.Parse(str, NumberStyles.Float, CultureInfo.InvariantCulture);
      }

      // ** parsing helpers

      // Get a list of parameters (empty list if no parameters)
      List<Expression> GetParameters() {

          // leading '('?
          int ptr0 = this._ptr;
         // Looks ahead for '(' without consuming it; if the next token is not '(', position and
         // current token are restored and null is returned. "()" also returns null, leaving _ptr
         // after ')' with CLOSE current. Otherwise _ptr is reset to just after '(' so
         // ParseExpression reads the first argument again. The list must end with ')'.
         int ptr1 = this._ptr;
          int ptr2 = this._ptr;
         Token savToken = this._token;
         GetToken();
          if (_token.ID != TKID.OPEN) {
              _ptr = ptr2;
              this._token = savToken;
              return null;
          }
          ptr2 = this._ptr;
          GetToken();
          if (_token.ID == TKID.CLOSE) {
              return null;
          }
          _ptr = ptr2;

         // parse list of parameters
         List<Expression> parms = new List<Expression>();
         Expression x = ParseExpression();
         parms.Add(x);
         // Each ParseExpression call begins with GetToken, which steps over the comma just seen.
         while (_token.ID == TKID.COMMA) {
            ptr0 = this._ptr;
            x = ParseExpression();
            ptr1 = this._ptr;
            parms.Add(x);
         }

         // trailing ')'?
         if (_token.ID != TKID.CLOSE) {
            try {
               if( ptr1 != ptr0 ) {
                  string s = _expr.Substring( ptr0, ptr1 - ptr0 );
               }
            }
            catch {

            }
              // The error message carries the whole expression text.
              throw new GAdtInvalidSyntaxException(24567044, 24567029, null, new string[] { _expr } );
         }
         return parms;
      }

      // Looks ahead and returns member token if found (null if not found)
      // Member is tokenType.IDENTIFIER preceded by a '.'
      Token GetMember() {
         // Peeks for a separate '.' token. When none follows, position and current token are
         // restored and null is returned, so callers can loop until null. After a '.', a token
         // that is not an identifier throws. On success the member token is current.
         int ptr = this._ptr;
         Token savToken = this._token;
         GetToken();
         if (_token.ID != TKID.PERIOD) {
            _ptr = ptr;
            this._token = savToken;
            return null;
         }
         GetToken();
         if (_token.Type != TKTYPE.IDENTIFIER) {
            throw new GAdtInvalidSyntaxException(24567043, 21367210);
         }
         return _token;
      }

      /// <summary>
      /// Generic syntax error, used by ParseAtom when no atom can be built.
      /// </summary>
      static void Throw() {
         throw new GAdtInvalidSyntaxException(24567045, 24567033);
      }
      static void Throw(string msg) {
         throw new Exception(msg);
      }

      #region --- Zpetne volani Display ---

      /// <summary>
      /// Display requests from all engines run one at a time under the static variable lock. The
      /// method returns null when no handler is attached.
      /// </summary>
      public GAdtDisplayResponse DisplayRequred( GAdtDisplayRequest a_request) {
         GAdtDisplayResponse v_response = null;
         if (OnDisplayRequred != null) {
            lock (GEvaluationEngine.thisAdtVarLock) {
               v_response = OnDisplayRequred.Invoke(a_request);
            }
         }

         return v_response;
      }
      #endregion

      #region --- Zpetne nacteni souboru do sit ---

      /// <summary>
      /// Asks the host to fetch a file and returns the result flag of its response. With no handler
      /// attached, the call throws NotImplementedException rather than returning false.
      /// </summary>
      public Boolean GetFileToDisc(string a_file_name) {
         bool is_ok = false;
         if (OnGetFileRequred != null) {
            GAdtGetFileRequredRequest req = new GAdtGetFileRequredRequest(a_file_name);
            GAdtGetFileResponse res = OnGetFileRequred.Invoke(req);
            is_ok = res.result;
         }
         else {
            throw new System.NotImplementedException();
         }

         return is_ok;
      }

      #endregion

      #region - metody pro zpetna volani

      /// <summary>
      /// Host callbacks. A child copies most of these from its parent at construction, so handlers
      /// attached to the parent later are not seen by existing children. The exception is variable
      /// and database change events, which go through the root's forwarders and use the root's
      /// current handlers.
      /// </summary>
      public OnVarValueChangedDelegate OnVarValueChanged;

      public OnDatabaseChangedDelegate OnDatabaseChanged;

      public OnDisplayRequredDelegate OnDisplayRequred;

      public OnIncludeRequredDelegate OnIncludeRequred;

      public OnLoadScriptRequredDelegate OnLoadScriptRequred;

      public OnUnLoadScriptRequredDelegate OnUnLoadScriptRequred;

      public OnVarReadFromSqlRequredDelegate OnVarReadFromSqlRequred;

      public OnGetFileRequredDelegate OnGetFileRequred;
      #endregion

      #region --- Destruktory ---

      private bool disposedValue = false; // To detect redundant calls

      /// <summary>
      /// Only the root engine, being its own _main and having no parent, releases connections. Each
      /// registered database other than the external one is rolled back and disconnected if
      /// connected, ignoring errors from both steps, and then disposed. The main database follows
      /// the same steps and the field is cleared. Child engines only mark themselves disposed.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
         if (!disposedValue) {
            if (disposing) {
               if( this._main == this && this._parent == null  ) {
                  if (this._Databases != null ) {
                     foreach( GDatabase v_database in this._Databases.Values ) {
                        if ( v_database != null ) {
                           if( _external_database == null || v_database != _external_database ) {
                              if( v_database.Connected ) {
                                 try {
                                    v_database.Rollback();
                                 }
                                 catch { }
                                 try {
                                    v_database.Disconnect(true);
                                 }
                                 catch { }
                              }
                              v_database.Dispose();
                           }
                        }
                     }
                  }
                  if (this._database != null ) {
                     if( this._external_database == null || this._database != this._external_database ) {
                        if( _database.Connected ) {
                           try {
                              _database.Rollback();
                           }
                           catch { }
                           try {
                              _database.Disconnect(true);
                           }
                           catch { }
                        }
                        _database.Dispose();
                        _database = null;
                     }
                  }
               }
            }

            disposedValue = true;
         }
      }

      // This code added to correctly implement the disposable pattern.
      public void Dispose() {
         Dispose(true);
      }

      #endregion


      #region - inicializace variables z "konstant"

      /// <summary>
      /// Replaces all constants of this engine. Each value must be a string, because the cast
      /// throws otherwise, and its @(...) references are substituted first. Substitution can
      /// evaluate expressions, so a reference may use constants added earlier in this loop.
      /// </summary>
      public void Set_Constants_From_Symbols( Dictionary<string,object> symbols ) {
         this.Constants.Clear();
         foreach( KeyValuePair<string, object> symbol in symbols) {

            // podpora replaces v textu v konstantach
            string text = (string)symbol.Value;
            text = Subst_Vars( text) ;
            this.Constants.Add( symbol.Key, text );
         }
      }

      #endregion

      #region - zpracovani jednotlivych adt funkci

      #region - vola funkci new_lib_element
      public object Delej_Include(GAdtCommand a_prikaz, string a_file_name, string a_params) {
         String include_text = "";
         if (a_params == "") {
            include_text = String.Format("{0}( {1} )", a_prikaz.command_type.ToLower(), a_file_name);
         }
         else {
            include_text = String.Format("{0}( {1}, {2} )", a_prikaz.command_type.ToLower(), a_file_name, a_params);
         }
         // informace o pozici
         string p_position = a_prikaz.percent_position;
         // The position is 1-based: from_line 9 gives "[10]", and with percent position 40 it
         // gives "[10] (40%)". The position is reset only when evaluation returns normally, so
         // after an exception script_stack still ends with it.
         if (p_position == "" ) {
            this._scipt_position = "[" + (a_prikaz.from_line + 1).ToString() +"]" ;
         }
         else {
            this._scipt_position = "[" + ( a_prikaz.from_line + 1 ).ToString() + "] ("+ p_position +"%)";
         }

         object result = this.Evaluate( include_text );
         this._scipt_position = "";
         return result;
      }
      #endregion
      #region - vola funkci Return
      /// <summary>
      /// Evaluates Return( params ), with a_params inserted as expression text. The function call
      /// does the work, and the returned bool is false in every case.
      /// </summary>
      public bool Delej_Return(string a_params)
      {
         bool is_ok = false;

         string include_text = "";
         include_text = String.Format("Return( {0} )", a_params);
         Evaluate(include_text);
         return is_ok;
      }
      #endregion
      #region - vola funkci Throw
      /// <summary>
      /// Evaluates Throw( params ) with a_params as expression text. The command argument is not
      /// read, and the result is false in every case.
      /// </summary>
      public bool Delej_Throw(GAdtCommand a_prikaz, string a_params) {
         bool is_ok = false;

         string include_text = "";
         include_text = String.Format("Throw( {0} )", a_params);
         Evaluate(include_text);
         return is_ok;
      }
      #endregion
      #region - vola funkci message
      /// <summary>
      /// Text starting with "Con._cs" is passed as an expression, so the constant is resolved. Any
      /// other text is wrapped in double quotes and shown literally. The title comes from a
      /// resource text placed between single quotes.
      /// </summary>
      public bool Delej_Message(GAdtCommand a_prikaz, string a_message_text) {
         bool is_ok = false;

         String include_text = "";
         string message = a_message_text.Trim();
         if( !message.StartsWith( "Con._cs" ) )
            message = "\"" + message + "\"";
         string hh= GResources.GetResourceText(21367176);
         include_text = string.Format("Message_Box( '{0}', {1} )", hh, message);
         Evaluate(include_text);
         return is_ok;
      }
      #endregion

      #region - vola funkci pause
      /// <summary>
      /// Evaluates Pause with no arguments and returns true in every case.
      /// </summary>
      public bool Delej_Pause(GAdtCommand a_prikaz) {
         bool is_ok = true;

         String include_text = "";
         include_text = "Pause(  )";
         Evaluate(include_text);
         return is_ok;
      }
      #endregion
      #region - vola funkci by pripadny tisk naruseni

      /// <summary>
      /// Does nothing unless the engine runs with a GUI. The text goes through the temporary global
      /// Var._message_for_print rather than being pasted into the expression, so quotes or tildes
      /// in it need no escaping. The global is removed afterwards. The result is false in every
      /// case.
      /// </summary>
      public bool Print_Ln( string a_message_text ) {
         bool is_ok = false;
         if( this.is_gui ) {
            String include_text = "";
            string message = a_message_text.Trim();
            this.SetGVar("Var._message_for_print", message);
            include_text = "Display_Print_Ln( Var._message_for_print )";
            Evaluate( include_text );
            this.ClearGVarInternal("Var._message_for_print");
         }
         return is_ok;
      }
      #endregion
      #region - vola funkci on error

      /// <summary>
      /// Stores the include text under one variable per listed code, so "100, 200" sets
      /// on_error(100) and on_error(200). The names carry no Var. prefix and are lower-cased and
      /// trimmed by SetVar. The result is false.
      /// </summary>
      public bool Delej_OnError(GAdtCommand a_prikaz, string a_errors_number, String a_include) {

         bool is_ok = false;
         String[] err_list = a_errors_number.Split(',');
         foreach (String err in err_list) {
            SetVar( "on_error(" + err.Trim() + ")", a_include);
         }

         return is_ok;
      }
      #endregion
      #endregion

      #region - DATABASE

      /// <summary>
      /// Uses a connection owned by the host. Storing it in _external_database keeps Dispose from
      /// rolling back, disconnecting or disposing it. Assigning it through Database also registers
      /// it as SQLCA when no database is registered yet, and raises the change callback.
      /// </summary>
      public GDatabase ExternalDatabase {
         set {
            _external_database = value;
            Database = _external_database;
            SetGVarByDatabase( this.Database  );
         }
      }

      public GDatabase Database {
         get { return _database; }
         set {
            // The value must not be null, because Connected is read on it below. SQLCA is
            // registered only when the map is still empty.
            _database= value;
            // nemame zadnou databazi, pridam ji jako SQLCA
            if (this.GetDatabases().Count ==0) {
               this.AddDatabase( "SQLCA", this._database );
            }

            // The connection globals are refreshed in both branches. The change callback gets
            // profile and user when connected, and empty strings otherwise.
            if (_database.Connected) {
               SetGVarByDatabase(_database);
               FnDatabaseChanged( Database.Setup.Profile, Database.Setup.User, this.task_id );
            }
            else {
               SetGVarByDatabase(_database);
               FnDatabaseChanged("", "", this.task_id);
            }
         }
      }

      /// <summary>
      /// Disconnects only an open connection, then clears the connection globals and reports empty
      /// profile and login.
      /// </summary>
      public void DbDisconnect() {
         if (this.Database.Connected) {
            Database.Disconnect(true);
            SetGVarByDatabase(this.Database);
            this.FnDatabaseChanged("", "", task_id);
         }
      }

      /// <summary>
      /// Wraps a plain password in a GSecureString. A null password stays null and is passed on.
      /// </summary>
      public bool DbConnect(string a_profil, string a_login, string a_passwd, bool aPooling = false, string a_faze = "", int a_log_por_cislo = -1) {
         GSecureString a_pw = null;
         if (a_passwd != null) {
            a_pw = new GSecureString(a_passwd);
         }
         return this.DbConnect(a_profil, a_login, a_pw, aPooling, a_faze, a_log_por_cislo);
      }

      /// <summary>
      /// Resets Var.sqlcode, Var.sqldbcode and Var.sqlerrtext to 0, 0 and "". It then closes any
      /// open connection, ignoring errors, creates a missing database object through the Database
      /// setter, and opens the profile on that same object with the static DbConnect. A blank
      /// profile throws before anything is disconnected.
      /// </summary>
      public bool DbConnect(string a_profil, string a_login, IPasswordSecret a_passwd, bool aPooling = false, string a_faze = "", int a_log_por_cislo = -1) {
         bool is_ok = false;

         this.SetGVar("Var.sqlcode", 0);
         this.SetGVar("Var.sqldbcode", 0);
         this.SetGVar("Var.sqlerrtext", "");

         if (!string.IsNullOrWhiteSpace(a_profil)) {
            #region - odpojeni puvodni databaze

            try {
               if (this.Database != null) {
                  if (this.Database.Connected) {
                     this.Database.Disconnect(true);
                     SetGVarByDatabase(this.Database);
                     this.FnDatabaseChanged("", "", task_id);
                  }
               }
            }
            catch
            { }

            #endregion

            try {
               if (this.Database == null) {
                  this.Database = new GDatabase();
               }

               GDatabase cDB = this.Database;

               is_ok = GEvaluationEngine.DbConnect(a_profil, a_login, a_passwd, ref cDB, out Dictionary<string, object> parametry, aPooling, a_faze, a_log_por_cislo);
               SetGVarByDatabase(cDB);
               this.FnDatabaseChanged(a_profil, a_login, task_id);

            }
            catch(GDBException ex) when (ex.ErrorCode == 21370204) {
               // This one error code is rethrown unchanged. The handlers below wrap login
               // failures, record SQL command errors in the Var.sql* globals before rethrowing
               // them, and wrap other SQL errors as command exceptions. Exceptions that match no
               // filter propagate as they are.
               throw;
            
            }
            catch (GDBLoginException ex) {
               throw new GAdtSqlLoginException(21367211, ex);
            }
            catch (GAdtSqlCommandException ex) when (GAdtSqlCommandException.IsSqlError(ex)) {
               // -1 marks a failed connect in Var.sqlcode. The database's own number and text go
               // to Var.sqldbcode and Var.sqlerrtext.
               this.SetGVar("Var.sqlcode", -1 );
               this.SetGVar("Var.sqldbcode",  ex.SqlErrNumber);
               this.SetGVar("Var.sqlerrtext", ex.SqlErrText);
               throw;
            }
            catch(Exception ex) when (GAdtSqlCommandException.IsSqlError(ex)) {
               throw new GAdtSqlCommandException(21360051, 21367185, ex, null, this.Database.Setup.ActiveDatabase, new string[] { "DbConnect" });
            }
         }
         else {
            throw new GAdtInvalidDataException(21360132, 21367113);
         }
         return is_ok;
      }

      /// <summary>
      /// Opens a_database for a profile described in the Windows registry under HKEY_LOCAL_MACHINE,
      /// and fills a_parametry with Var.* values describing the connection. The object is reused:
      /// an open connection is closed first, its setup is rebuilt, and Connect is called. The
      /// result is the Connected state afterwards; errors from Connect are not caught here.
      /// </summary>
      public static bool DbConnect(string a_profil, string a_login, IPasswordSecret a_passwd, ref GDatabase a_database, out Dictionary<string, object> a_parametry, bool aPooling = false, string a_faze = "", int a_log_por_cislo = -1) {

         a_parametry = new Dictionary<string, object>();
         string user_id = a_login;
         string dbms = "OleDb";
         string typ_db = "";
         string server = "";
         string database = "";
         
         GDBCommon.ProviderType dbms_ole_native = 0;
         string database_type = "";
         bool unicode = false;

         bool azure = false;
         bool is_ok = false;


         if (a_database.Connected) {
            a_database.Disconnect(true);
         }

         // With no phase given, the main module's file name without extension is used, so a
         // process started from app.exe gives "app".
         if (string.IsNullOrWhiteSpace( a_faze) ) {
            a_faze= Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName);
         }

         // The profile key is read first from the WOW6432Node branch, the 32-bit registry view on
         // 64-bit Windows. The plain branch is read only when that yields no Typ_Db, and a missing
         // plain key throws. Absent values read as empty strings.
         using (Microsoft.Win32.RegistryKey v_key=Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED\\SET_" + a_profil)) {
            if( v_key != null ) {
               typ_db = (string)v_key.GetValue("Typ_Db", string.Empty);
               server = (string)v_key.GetValue("ServerName32", string.Empty);
               database = (string)v_key.GetValue("Database", string.Empty);
               
               string typ_dr_net = (string)v_key.GetValue("typ_dr_net", string.Empty);
               
               azure = GEvaluationEngine.string_to_boolean( (string)v_key.GetValue("is_azure", string.Empty) );
               v_key.Close();
            }
         }

         if (typ_db == "") {
            using (Microsoft.Win32.RegistryKey v_key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Telvovio\\GINIS\\SHARED\\SET_" + a_profil)) {
               if( v_key == null ) {
                  throw new Exception("Error in DB Connect:DB Profile " + a_profil + " not found in registry");
               }
               typ_db = (string)v_key.GetValue("Typ_Db", string.Empty);
               server = (string)v_key.GetValue("ServerName32", string.Empty);
               database = (string)v_key.GetValue("Database", string.Empty);

               string typ_dr_net = (string)v_key.GetValue("typ_dr_net", string.Empty);

               azure = GEvaluationEngine.string_to_boolean((string)v_key.GetValue("is_azure", string.Empty));

               v_key.Close();
            }
         }

         if ("Native".Equals("Native", StringComparison.InvariantCultureIgnoreCase) ) {
            dbms_ole_native = GDBCommon.ProviderType.Native;
            dbms = "Native";
         }

         GDBCommon.DatabaseType db_type = GDBCommon.DatabaseType.MSSQL;
         string db_database = "";
         string db_server = "";
         // Typ_Db codes handled here: "3"/"53" Oracle, "1"/"51" Informix, "5"/"55" MSSQL. The 5x
         // forms set unicode and add U to the type code, so "55" gives MSSU. Oracle takes only the
         // server name, the others take server and database. Any other code throws
         // NotImplementedException.
         if (typ_db == "3" || typ_db == "53") {
            db_type = GDBCommon.DatabaseType.Oracle;
            db_server = server;
            database_type = "ORA";
            if (typ_db == "53") {
               unicode = true;
               database_type = "ORAU";
            }
         }
         else if (typ_db == "1" || typ_db == "51") {
            db_type = GDBCommon.DatabaseType.Informix;
            db_database = database;
            db_server = server;
            database_type = "INF";
            if (typ_db == "51") {
               unicode = true;
               database_type = "INFU";
            }
         }
         else if (typ_db == "5" || typ_db == "55") {
            db_type = GDBCommon.DatabaseType.MSSQL;
            db_database = database;
            db_server = server;
            database_type = "MSS";
            if (typ_db == "55") {
               unicode = true;
               database_type = "MSSU";
            }
         }
         else {
            throw new NotImplementedException("Nepodporovaný typ DB: " + typ_db);
         }

         a_database.Setup.ReadParams( db_type, dbms_ole_native, unicode, azure, user_id, a_passwd, db_database, db_server, a_faze, a_log_por_cislo, aPooling, 180, 60);
         // databazovy tram v titulku...
         a_database.Setup.Profile = a_profil;
         a_database.Connect();

         // After connecting, SQL-injection checking is set to NoCheck, the command timeout to 0
         // and the validation level to None.
         a_database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
         a_database.SQL.SetCommandTimeout(0);
         a_database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
         a_database.SQL.ValidationLevel = ValidationLevel.None;

         is_ok= a_database.Connected;

         // These Var.* entries use the names SetGVarByDatabase writes. Var.typ_db, Var.typ_db_base
         // and Var.typ_server get the first three letters of the type code, so ORAU gives ORA.
         a_parametry.Add("Var.typ_db_ext", database_type);
         a_parametry.Add("Var.typ_db", GStrFce.Left(database_type,3) );
         a_parametry.Add("Var.typ_db_base", GStrFce.Left(database_type, 3));
         a_parametry.Add("Var.typ_server", GStrFce.Left(database_type, 3));
         a_parametry.Add("Var.database", db_database);
         a_parametry.Add("Var.profil", a_profil);
         a_parametry.Add("Var.servername", db_server);
         a_parametry.Add("Var.userid", user_id);
         a_parametry.Add("Var.is_connect", true);
         a_parametry.Add("Var.is_azure", azure);
         a_parametry.Add("Var.is_unicode", unicode);
         a_parametry.Add("Var.dbms", dbms);


         return  is_ok;
      }

      /// <summary>
      /// Adds or replaces a named connection under a lock on the shared map, and returns 0 in every
      /// case. The map is shared across the engine tree, so every engine sees the name.
      /// </summary>
      public int AddDatabase( string a_database_name, GDatabase a_database) {
         int result = 0;

         lock (_Databases) {
            if( _Databases.ContainsKey( a_database_name )) {
               _Databases[a_database_name] = a_database;
            }
            else {
               _Databases.Add(a_database_name, a_database);
            }
         }

         return result;
      }

      /// <summary>
      /// Removes and returns the named connection, or returns null when it is absent. The
      /// connection is neither closed nor disposed, and the root's Dispose no longer reaches it.
      /// </summary>
      public GDatabase RemoveDatabase( string a_database_name) {
         GDatabase result = null;
         lock (_Databases) {
            if (_Databases.ContainsKey(a_database_name)) {
               result = _Databases[a_database_name];
               _Databases.Remove(a_database_name);
            }
         }
         return result;
      }

      public GDatabase GetDatabase( string a_database_name) {
         GDatabase result = null;
         lock (_Databases) {
            if (_Databases.ContainsKey(a_database_name)) {
               result = _Databases[a_database_name];
            }
         }
         return result;
      }

      public bool ContainsDatabase(string a_database_name) {
         bool is_ok = false;
         lock (_Databases) {
            is_ok = _Databases.ContainsKey(a_database_name);
         }
         return is_ok;
      }

      /// <summary>
      /// Returns the shared map itself, not a copy, so changes made through it affect every engine
      /// of the tree.
      /// </summary>
      public Dictionary<string, GDatabase> GetDatabases() {
         Dictionary <string, GDatabase> result=null;
         lock (_Databases) {
            result = _Databases;
         }
         return result;
      }

      #endregion

      #region - SQL vypisy SQL prikazu

      /// <summary>
      /// Writes the executed SQL text, followed by ";;", to the log in a format chosen by run_type.
      /// Release writes the text alone. Performance adds a comment line with current time and, when
      /// known, duration. Trace and debug add a comment line with the task id (when non-zero),
      /// script name and line. The short log, when set, always gets the short SQL text.
      /// </summary>
      public void LogSqlCommand(GAdtCommand a_prikaz) {
         if (_log_file != null && _log_file != "") {
            string message = a_prikaz?.command_log_sql_text + ";;" + System.Environment.NewLine;
            if (run_type == VRUNTYPE.release) {
               WriteTextLineToEndFile(_log_file, message);
            }
            else if (run_type == VRUNTYPE.performance) {
               if (a_prikaz.duration != null) {
                  message = "-- " + DateTime.Now.ToString() + " " + a_prikaz.duration.ToString() + System.Environment.NewLine + message;
               }
               else {
                  message = "-- " + DateTime.Now.ToString() + System.Environment.NewLine + message;
               }
               WriteTextLineToEndFile(_log_file, message);
            }
            else if (run_type == VRUNTYPE.trace || run_type == VRUNTYPE.debug) {
               if (this.task_id != 0) {
                  message = "-- " + this.task_id.ToString() + "> " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + System.Environment.NewLine + message;
               }
               else {
                  message = "-- " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + System.Environment.NewLine + message;
               }
               WriteTextLineToEndFile(_log_file, message);
            }
         }

         if (!string.IsNullOrWhiteSpace(this._s_log_file)) {
            WriteTextLineToEndFile(this._s_log_file, a_prikaz.command_log_sql_text_small + System.Environment.NewLine);
         }
      }

      /// <summary>
      /// Uses the same formats for sub-commands, indented by a tab, but writes only when
      /// Var.log_all is on. The short log is not used here.
      /// </summary>
      public void LogSubSqlCommand(GAdtCommand a_prikaz) {
         if (_log_all && _log_file != null && _log_file != "") {
            string message = "\t" + a_prikaz?.command_log_sql_text + ";;" + System.Environment.NewLine;
            if (run_type == VRUNTYPE.release) {
               WriteTextLineToEndFile(_log_file, message);
            }
            else if (run_type == VRUNTYPE.performance) {
               string st = "";
               if (a_prikaz.duration != null) {
                  st = " Duration: " + a_prikaz.duration.ToString();
               }
               message = "-- " + DateTime.Now.ToString() + st + System.Environment.NewLine + message;
               WriteTextLineToEndFile(_log_file, message);
            }
            else if (run_type == VRUNTYPE.trace || run_type == VRUNTYPE.debug) {
               if( this.task_id != 0 ) {
                  message = "-- " + this.task_id.ToString() + "> " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + System.Environment.NewLine + message;
               }
               else {
                  message = "-- " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString()+"]" + System.Environment.NewLine + message;
               }
               WriteTextLineToEndFile( _log_file, message );
            }
         }
      }

      /// <summary>
      /// Writes the OK marker after a successful SQL command. In release mode it includes row count
      /// and duration when known; in performance mode it includes time and duration; trace and
      /// debug write no OK line. Separately, the command text goes to the output file, which
      /// collects the statements that succeeded, and the short log gets the row count with SQLCODE
      /// = 0.
      /// </summary>
      public void LogSqlSuccess(GAdtCommand a_prikaz) {
         if (_log_file != null && _log_file != "") {
            if (run_type == VRUNTYPE.release) {
               string addition = "";
               if (a_prikaz.sqlnrows != null) {
                  addition = " Rows: " + a_prikaz.sqlnrows.ToString();
               }
               string st = "";
               if (a_prikaz.duration != null) {
                  st = " Duration: " + a_prikaz.duration.ToString();
               }
               string message = "-- <OK>" + addition + st + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = "-- " + this.task_id.ToString() + "> -- " + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            } else if (run_type == VRUNTYPE.performance) {
               string st = "";
               if (a_prikaz.duration != null) {
                  st = " Duration: " + a_prikaz.duration.ToString();
               }
               string message = "-- <OK> " + DateTime.Now.ToString() + st + System.Environment.NewLine;
               WriteTextLineToEndFile(_log_file, message);
            } 
         }

         // Each successful command is written here with ";;" appended and, for a non-zero task id,
         // a task prefix.
         if (_out_file != null && _out_file != "") {
            string komando = a_prikaz?.command_log_sql_text + ";;" + System.Environment.NewLine;
            if (this.task_id != 0) {
               komando = this.task_id.ToString() + ">" + komando;
            }
            WriteTextLineToEndFile(_out_file, komando);
         }

         if (!string.IsNullOrWhiteSpace(this._s_log_file)) {
            string message = "-- <OK> Rows: " + a_prikaz.sqlnrows + ", SQLCODE = 0";
            WriteTextLineToEndFile(this._s_log_file, message + System.Environment.NewLine);
         }
      }

      /// <summary>
      /// In log_all mode, successful sub-commands are also written to the output file, indented by
      /// a tab.
      /// </summary>
      public void LogSubSqlSuccess(GAdtCommand a_prikaz) {
         if (_log_all && _out_file != null && _out_file != "") {
            string komando = "\t" + a_prikaz?.command_log_sql_text + ";;" + System.Environment.NewLine;
            if (this.task_id != 0) {
               komando = this.task_id.ToString() + ">" + komando;
            }
            WriteTextLineToEndFile(_out_file, komando);
         }
      }

      /// <summary>
      /// The error number is AdtErrNumber when set, else the exception Code; the text is AdtErrText
      /// when set, else ShortMessage. Nothing is written when TestErrPis rejects AdtErrNumber. The
      /// error file gets the command text plus a marker line, without the SQLDBCode part when the
      /// main database is Oracle. The short log gets one upper-cased line cut to 1000 characters,
      /// with line breaks turned into spaces and runs of white space reduced.
      /// </summary>
      public void LogSqlError(GAdtException v_error) {
         string error_number = "";
         string error_text = "";
         string komando = "";
         if (v_error.AdtErrNumber != null) {
            error_number = v_error.AdtErrNumber.ToString();
         } else {
            error_number = v_error.Code.ToString();
         }
         if (v_error.AdtErrText != null) {
            error_text = v_error.AdtErrText;
         } else {
            error_text = v_error.ShortMessage;
         }
         if (v_error.AdtCommand?.command_log_sql_text != null) {
            komando = v_error.AdtCommand.command_log_sql_text + ";;";
         }

         // c starts the marker line. With a task id it repeats the id prefix, so both lines of an
         // error-file entry carry it.
         string c;
         if (this.task_id != 0) {
             c = System.Environment.NewLine + this.task_id.ToString() + ">";
         }
         else {
            c = System.Environment.NewLine;
         }

         if (TestErrPis(v_error.AdtErrNumber)) {
            if (_log_file != null && _log_file != "") {
               string message = "-- <CHYBA> SQLDBCode=" + error_number + " " + error_text + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
            if (_err_file != null && _err_file != "") {
               string message = "";
               if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle) {
                  message = komando + c + "-- <CHYBA>" + error_text + System.Environment.NewLine;
               }
               else {
                  message = komando + c + "-- <CHYBA> SQLDBCode=" + error_number + " " + error_text + System.Environment.NewLine;
               }
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_err_file, message );
            }
            if (!string.IsNullOrWhiteSpace(_s_log_file)) {
               string message = "-- <CHYBA> SQLDBCode=" + error_number + " " + error_text;
               message = GStrFce.Left(message, 1000).Replace('\n',' ').Replace('\r',' ').ToUpper().Trim();
               message = message.ReduceWhiteSpaces(). TrimEnd(new char[] {'\t'});
               WriteTextLineToEndFile(this._s_log_file, message + System.Environment.NewLine);
            }
         }
      }

      /// <summary>
      /// Writes a caller-formatted error text to the log and error files under the same TestErrPis
      /// rule. The short log is not written.
      /// </summary>
      public void LogSqlError(GAdtException v_error, string a_error_text) {
         if (TestErrPis(v_error.AdtErrNumber)) {
            if (_log_file != null && _log_file != "") {
               string message = a_error_text + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
            if (_err_file != null && _err_file != "") {
               string message = a_error_text + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_err_file, message );
            }
         }
      }

      /// <summary>
      /// Writes the text to the log and error files with no TestErrPis check. It is therefore
      /// written even for codes listed in Var.err_nepis, or with Var.err_pis off.
      /// </summary>
      public void LogError( string a_error_text ) {
         if( _log_file != null && _log_file != "" ) {
            string message =  a_error_text + System.Environment.NewLine;
            if( this.task_id != 0 ) {
               message = this.task_id.ToString() + ">" + message;
            }
            WriteTextLineToEndFile( _log_file, message );
         }
         if( _err_file != null && _err_file != "" ) {
            string message =  a_error_text + System.Environment.NewLine;
            if( this.task_id != 0 ) {
               message = this.task_id.ToString() + ">" + message;
            }
            WriteTextLineToEndFile( _err_file, message );
         }
      }

      /// <summary>
      /// The number and text are chosen as in LogSqlError, and nothing is written when TestErrPis
      /// rejects the code.
      /// </summary>
      public void LogSubSqlError(GAdtException v_error) {
         string error_number = "";
         string error_text = "";
         string komando = "";
         if (v_error.AdtErrNumber != null) {
            error_number = v_error.AdtErrNumber.ToString();
         } else {
            error_number = v_error.Code.ToString();
        }
         if (v_error.AdtErrText != null) {
            error_text = v_error.AdtErrText;
         } else {
            error_text = v_error.ShortMessage;
         }
         if (v_error.AdtCommand?.command_log_sql_text != null) {
            komando = v_error.AdtCommand.command_log_sql_text + ";;";
         }

         if (TestErrPis(v_error.AdtErrNumber)) {
            if (_log_file != null && _log_file != "") {
               string message;
               // In log_all mode LogSubSqlCommand has already written the sub-command, so only the
               // error line goes to the log. Otherwise the command text precedes it. The error
               // file always gets both.
               if (_log_all) {
                  message = "\t-- <CHYBA> SQLDBCode=" + error_number + " " + error_text + System.Environment.NewLine;
               }
               else {
                  message = "\t" + komando + System.Environment.NewLine + "\t-- <CHYBA> SQLDBCode=" + error_number + " " + error_text + System.Environment.NewLine;
               }
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
            if (_err_file != null && _err_file != "") {
               string message = "\t" + komando + System.Environment.NewLine + "\t-- <CHYBA> SQLDBCode=" + error_number + " " + error_text + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_err_file, message);
            }
         }
      }
      #endregion

      #region - SQL vypisy adt funkci

      /// <summary>
      /// The header with task id, script name, line, time and duration is added in trace or debug
      /// mode, or when forced. The message is written in release or trace mode, or when forced. The
      /// non-short-circuit | gives the same result as || for these bool operands.
      /// </summary>
      public void LogAdtCommand(GAdtCommand a_prikaz, bool force = false) {
         if (_log_file != null && _log_file != "") {
            string message = a_prikaz?.command_log_text + ";;" + System.Environment.NewLine;
            if (this.task_id != 0) {
               message = this.task_id.ToString() + ">" + message;
            }
            if ((run_type == VRUNTYPE.trace || run_type == VRUNTYPE.debug) | force) {
               string st = "";
               if (a_prikaz.duration != null) {
                  st = " " + DateTime.Now.ToString() + " " + a_prikaz.duration.ToString() + " ";
               }
               else {
                  st = " " + DateTime.Now.ToString() + " ";
               }
               if (this.task_id != 0) {
                  message = "-- " + this.task_id.ToString() + "> " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + st + System.Environment.NewLine + message;
               } else {
                  message = "-- " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + st + System.Environment.NewLine + message;
               }
            }
            if (((run_type == VRUNTYPE.release) || run_type == VRUNTYPE.trace) | force ) {
               WriteTextLineToEndFile(_log_file, message );
            }
         }
      }

      /// <summary>
      /// Only in trace mode: a skipped command is logged under a "---- " header instead of "-- ".
      /// The task id appears both in the header and before the command text.
      /// </summary>
      public void LogSkippedCommand(GAdtCommand a_prikaz) {
         if (_log_file != null && _log_file != "") {
            if (run_type == VRUNTYPE.trace) {
               string message = a_prikaz?.command_log_text + ";;" + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               if (this.task_id != 0) {
                  message = "---- " + this.task_id.ToString() + "> " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + System.Environment.NewLine + message;
               }
               else {
                  message = "---- " + a_prikaz.script_name + "[" + a_prikaz.from_line.ToString() + "]" + System.Environment.NewLine + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
         }
      }

      /// <summary>
      /// The string overload ignores force and writes only in trace mode.
      /// </summary>
      public void LogAdtCommand(String a_text_prikazu, bool force = false) {
         if (_log_file != null && _log_file != "") {
            if (run_type == VRUNTYPE.trace) {
               string message = a_text_prikazu + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
         }
      }

      /// <summary>
      /// Writes the OK line for a script command only in trace mode, with the duration when known.
      /// </summary>
      public void LogAdtSuccess(GAdtCommand a_prikaz) {
         if (_log_file != null && _log_file != "") {
            if (run_type == VRUNTYPE.trace) {
               string st = "";
               if (a_prikaz.duration != null) {
                  st = " Duration: " + a_prikaz.duration.ToString();
               }
               string message = "-- <OK>" + st + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = "-- " + this.task_id.ToString() + "> -- " + message;
               }
               WriteTextLineToEndFile(_log_file, message );
            }
         }
      }

      /// <summary>
      /// Same layout as LogSqlError, with ADTCode in place of SQLDBCode and the command's script
      /// text in place of its SQL text.
      /// </summary>
      public void LogAdtError(GAdtException v_error) {
         string error_number = "";
         string error_text = "";
         string komando = "";
         if (v_error.AdtErrNumber != null) {
            error_number = v_error.AdtErrNumber.ToString();
         } else {
            error_number = v_error.Code.ToString();
         }
         if (v_error.AdtErrText != null) {
            error_text = v_error.AdtErrText;
         } else {
            error_text = v_error.ShortMessage;
         }
         if (v_error.AdtCommand?.command_log_text != null) {
            komando = v_error.AdtCommand.command_log_text + ";;";
         }
         string c;
         if (this.task_id != 0) {
            c = System.Environment.NewLine + this.task_id.ToString() + ">";
         }
         else {
            c = System.Environment.NewLine;
         }
         if (TestErrPis(v_error.AdtErrNumber)) {
            if (_log_file != null && _log_file != "") {
               string message = "-- <CHYBA> ADTCode=" + error_number + " " + error_text + System.Environment.NewLine;
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_log_file, message);
            }
            if (_err_file != null && _err_file != "") {
               string message = "";
               if (this.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle) {
                  message = komando + c + "-- <CHYBA>" + error_text + System.Environment.NewLine;
               }
               else {
                  message = komando + c + "-- <CHYBA> ADTCode=" + error_number + " " + error_text + System.Environment.NewLine;
               }
               if (this.task_id != 0) {
                  message = this.task_id.ToString() + ">" + message;
               }
               WriteTextLineToEndFile(_err_file, message );
            }
            if (!string.IsNullOrWhiteSpace(_s_log_file)) {
               string message = "-- <CHYBA> ADTCode=" + error_number + " " + error_text;
               message = GStrFce.Left(message, 1000).Replace('\n', ' ').Replace('\r', ' ').ToUpper().Trim();
               message = message.ReduceWhiteSpaces(). TrimEnd(new char[] { '\t' });
               WriteTextLineToEndFile(this._s_log_file, message + System.Environment.NewLine);
            }
         }
      }

      /// <summary>
      /// Appends under the static log lock. An existing file is appended in the encoding
      /// GFileUtils.DetectEncoding reports for it. A new file is created as UTF-8 with a byte-order
      /// mark, using an encoder that throws on invalid characters. A null text writes nothing, and
      /// any I/O error is wrapped in GAdtInternalException naming the file.
      /// </summary>
      private void WriteTextLineToEndFile(string a_file_name, string a_text) {
         System.Text.Encoding enc = new UTF8Encoding(true, true);
         if (a_text != null) {
            lock( GEvaluationEngine.thisLogFileLock) {
               try {
                  if (File.Exists(a_file_name)) {
                     enc = GFileUtils.DetectEncoding(a_file_name, false);
                     File.AppendAllText(a_file_name, a_text, enc);
                  }
                  else {
                     File.WriteAllText(a_file_name, a_text, enc);
                  }
               }
               catch (Exception ex) {
                  throw new GAdtInternalException(21360087, 21367098, null, ex, new string[] { a_file_name });
               }

            }
         }
      }

      #endregion

      #region - ridici promenne

      private bool err_stop {
         get { return _err_stop; }
         set {
            _err_stop = value;
         }
      }

      private bool err_pis {
         get { return _err_pis; }
         set {
            _err_pis = value;
         }
      }

      /// <summary>
      /// The setter rebuilds the code list from a comma-separated string. Empty parts are dropped
      /// and surrounding blanks are allowed, so "100, -200,,5" gives 100, -200 and 5. A part that
      /// is not an integer throws, after the string has already been stored and the earlier codes
      /// added.
      /// </summary>
      private String err_ignore {
         get { return _err_ignore; }
         set {
            _err_ignore = value;

            _err_ignore_list.Clear();
            string[] parts = _err_ignore.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in parts) {
               int val;
               if (int.TryParse(s, out val)) {
                  _err_ignore_list.Add(val);
               }
               else {
                  throw new GAdtInvalidArgumentException(21360040, 21367080, null, new string[] { s });
               }
            }
         }
      }

      /// <summary>
      /// Same parsing for the codes whose errors are not written to the logs, with its own error
      /// number for a bad part.
      /// </summary>
      private String err_nepis {
         get { return _err_nepis; }
         set {
            _err_nepis = value;

            _err_nepis_list.Clear();
            string[] parts = _err_nepis.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in parts) {
               int val;
               if (int.TryParse(s, out val)) {
                  _err_nepis_list.Add(val);
               }
               else {
                  throw new GAdtInvalidArgumentException(21360041, 21367081, null, new string[] { s });
               }
            }
         }
      }

      public GAdtCommand akt_command { get => _akt_command; set => _akt_command = value; }

      /// <summary>
      /// Read-only here. It is set by writing Var.remove_comments, which SetVarInternal parses with
      /// string_to_boolean.
      /// </summary>
      public bool remove_comments {
         get { return _remove_comments; }
      }

      public GAdtCommand last_command {
         get { return _last_command; }
         set { _last_command = value; }
      }

      public int Evaluation_engine_version { get => _evaluation_engine_version; }

      public int Script_engine_version {
         get { return _script_engine_version; }
         set { _script_engine_version = value; }
      }

      /// <summary>
      /// True when Var.is_adz holds the bool true. When it holds a string that ToBool reads as
      /// true, the data context must also be a GGdtContextData whose gdz_file_name exists and ends
      /// in .GDZ, in any case. Any other value, or no variable, gives false.
      /// </summary>
      public bool is_gdz_script {
         get {
            bool ans = false;
            object is_adz = GetVar("Var.is_adz");

            if (is_adz != null) {
               if (is_adz is bool b && b) {
                  ans = true;
               }
               else if (is_adz is string s && s.ToBool()) {
                  GGdtContextData gdtContext = this.DataContext as GGdtContextData;
                  if (gdtContext != null && File.Exists(gdtContext.gdz_file_name) && Path.GetExtension( gdtContext.gdz_file_name).ToUpper() == ".GDZ") {
                     ans = true;
                  }
               }
            }

            return ans;
         }
      }

      public string script_name {
         get { return _script_name; }
         set { _script_name = value; }
      }

      public string error_script_name {
         get { return _error_script_name; }
         set { _error_script_name = value; }
      }

      /// <summary>
      /// Can be set directly or by writing Var.run_type, where only the first letter counts; see
      /// SetVarInternal.
      /// </summary>
      public VRUNTYPE run_type {
         get { return _run_type; }
         set {
            _run_type = value;
         }
      }

      public VRUNREZIM run_rezim {
         get { return _run_rezim; }
         set { _run_rezim = value; }
      }

      public bool log_all {
         get { return _log_all; }
      }

      public string log_file {
         get { return _log_file; }
      }

      public string err_file {
         get { return _err_file; }
      }

      #region - zpracovani omezeni err_errore

      public bool IsIn_err_ignore(int a_error_code) {
         bool result = _err_ignore_list.Contains(a_error_code);
         return result;
      }

      public bool IsIn_err_nepis(int a_error_code) {
         bool result = _err_nepis_list.Contains(a_error_code);
         return result;
      }

      /// <summary>
      /// Appends a code to Var.err_ignore unless it is already listed. Writing the variable through
      /// SetVar makes SetVarInternal parse the list again, so string and list stay in step; "100"
      /// plus 7 becomes "100,7". A null code does nothing.
      /// </summary>
      public void AddTo_err_ignore(int? a_error_code) {
         if (a_error_code != null) {
            if (!this.IsIn_err_ignore((int)a_error_code)) {
               string new_err_ig = this.err_ignore.Trim();
               if (new_err_ig != "") {
                  new_err_ig = new_err_ig + ",";
               }
               new_err_ig = new_err_ig + a_error_code.ToString();
               SetVar("Var.err_ignore", new_err_ig);
            }
         }
      }

      /// <summary>
      /// Same as AddTo_err_ignore, for the Var.err_nepis list of codes whose errors are not
      /// written.
      /// </summary>
      public void AddTo_err_nepis(int? a_error_code) {
         if (a_error_code != null) {
            if (!this.IsIn_err_nepis((int)a_error_code)) {
               string new_err_ig = this.err_nepis.Trim();
               if (new_err_ig != "") {
                  new_err_ig = new_err_ig + ",";
               }
               new_err_ig = new_err_ig + a_error_code.ToString();
               SetVar("Var.err_nepis", new_err_ig);
            }
         }
      }

      /// <summary>
      /// Decides whether an error stops the script, checked in this order. Code -458 on a
      /// DatabaseType.Informix main database always stops, even with Var.err_stop off. With
      /// Var.err_stop off nothing else stops. A null code stops. A code listed in Var.err_ignore
      /// does not stop. Any other code stops.
      /// </summary>
      public bool TestErrStop(int? a_error_code) {
         bool result = true;
         if (a_error_code == -458 && this.Database?.Setup?.ActiveDatabase == GDBCommon.DatabaseType.Informix) {
            result = true;
         } else if (!err_stop) {
            result = false;
         }
         else if (a_error_code == null) {
            result = true;
         }
         else if (IsIn_err_ignore((int)a_error_code)) {
            result = false;
         }
         return result;
      }

      /// <summary>
      /// Same scheme for writing errors to the logs: with Var.err_pis off nothing is written, a
      /// null code is written, codes in Var.err_nepis are not written, and all others are.
      /// </summary>
      public bool TestErrPis(int? a_error_code) {
         bool result = true;
         if (!err_pis) {
            result = false;
         }
         else if (a_error_code == null) {
            result = true;
         }
         else if (IsIn_err_nepis((int)a_error_code)) {
            result = false;
         }
         return result;
      }

      #endregion

      #endregion

      #region - pamatovani stavu z SQL prikazu --> Var.sqlca

      /// <summary>
      /// Records a command's outcome in the local Var.&lt;a_state_name&gt; as a GAdtSqlState;
      /// a_state_name "sqlca" targets Var.sqlca. An existing local holding a GAdtSqlState is
      /// updated in place, and one holding anything else throws. Without an exception, code,
      /// database code, text and row count become 0, 0, "" and 0.
      /// </summary>
      public void SaveCommandState(string a_state_name, Exception a_exception ) {
         GAdtSqlState sql_state;
         string var_name = "Var." + a_state_name;
         var_name = NormalizeVarName(var_name);

         if ( Variables.ContainsKey( var_name)) {
            if(Variables[var_name] is GAdtSqlState) {
               sql_state = (GAdtSqlState)Variables[ var_name];
            }
            else {
               throw new GAdtInvalidArgumentException(21360143, 21367124, null, new string[] { var_name} );
            }
         }
         else {
            sql_state = new GAdtSqlState();
         }

         if( a_exception==null ) { 
            sql_state.sqlcode = 0;
            sql_state.sqldbcode = 0;
            sql_state.sqlerrtext = "";
            sql_state.sqlnrows = 0;
         }
         else {
            // The first matching exception type wins, tested in this order. User throws and SQL
            // command errors take the ADT number (else Code), the SQL number (else -1) and the SQL
            // text. Other command exceptions use the ADT number for both codes. Other GException
            // kinds use Code for both, with the message. Any other exception gives -1, 0 and its
            // message.
            if ( a_exception is GAdtUserThrowException ute ) {
               sql_state.sqlcode = ute.AdtErrNumber ?? ute.Code;
               sql_state.sqldbcode = ute.SqlErrNumber ?? -1;
               sql_state.sqlerrtext = ute.SqlErrText;
            }
            else if (a_exception is GAdtSqlCommandException ace) {
               sql_state.sqlcode = ace.AdtErrNumber ?? ace.Code;
               sql_state.sqldbcode = ace.SqlErrNumber ?? -1;
               sql_state.sqlerrtext = ace.SqlErrText;
            }
            else if( a_exception is GAdtCommandException ace1) {
               sql_state.sqlcode = ace1.AdtErrNumber ?? ace1.Code;
               sql_state.sqldbcode = ace1.AdtErrNumber ?? -1;
               sql_state.sqlerrtext = ace1.AdtErrText;
            }
            else if( a_exception is GException ge ) {
               sql_state.sqlcode = ge.Code;
               sql_state.sqldbcode = ge.Code;
               sql_state.sqlerrtext = a_exception.Message;
            }
            else {
               Exception e = a_exception;
               sql_state.sqlcode = -1;
               sql_state.sqldbcode = 0;
               sql_state.sqlerrtext = e.Message;
            }
         }
         // Stored with SetLVar, so the state is always a local of this engine. If a global of the
         // same name exists, GetVar still finds the global first.
         SetLVar( var_name, sql_state );
      }
      #endregion

      #region - vraceni promenne typu consts,logical..ze zadane promenne

      /// <summary>
      /// Looks up built-in names and row columns first, then globals, then locals. A missing
      /// variable and one holding null both give a_default_value. A bool is returned as is, and a
      /// string goes through string_to_boolean, so "ano" gives true and "no" false. Any other type
      /// throws.
      /// </summary>
      public bool GetVar(string a_var_name, bool a_default_value )
      {
         a_var_name = NormalizeVarName(a_var_name);
         bool is_internal = GetVarInternal(a_var_name, out object a_value, out VTYPE a_type);

         bool a_result;
         object mevar = null;
         if ( is_internal ) {
            mevar = a_value;
         }
         else if( Globals.ContainsKey( a_var_name ) ) {
            mevar = Globals[a_var_name];
         }
         else if (Variables.ContainsKey(a_var_name)) {
            mevar = Variables[a_var_name];
         }

         if (mevar == null) {
            a_result = a_default_value;
         }
         else if (mevar is bool evar) {
            a_result = (bool)evar;
         }
         else if (mevar is string) {
            a_result = string_to_boolean((string)mevar);
         } else {
            throw new GAdtInvalidArgumentException(21360010, 21367063, null, new string[] { a_var_name, typeof(bool).ToString(), mevar.GetType().ToString() });
         }
         return a_result;
      }

      /// <summary>
      /// Only string values are accepted. An int 5 throws rather than being returned as "5".
      /// </summary>
      public string GetVar(string a_var_name, string a_default_value) {
         a_var_name = NormalizeVarName(a_var_name);
         bool is_internal = GetVarInternal(a_var_name, out object a_value, out VTYPE a_type);

         String a_result;
         object mevar = null;
         if( is_internal ) {
            mevar = a_value;
         }
         else if( Globals.ContainsKey( a_var_name ) ) {
            mevar = Globals[a_var_name];
         }
         else if (Variables.ContainsKey(a_var_name)) {
            mevar = Variables[a_var_name];
         }

         if (mevar == null) {
            a_result = a_default_value;
         }
         else if (mevar is string) {
            a_result = (string)mevar;
         } else {
            throw new GAdtInvalidArgumentException(21360011, 21367063, null, new string[] { a_var_name, typeof(string).ToString(), mevar.GetType().ToString() });
         }
         return a_result;
      }


      /// <summary>
      /// Returns null both for missing names and for variables that hold null, so callers cannot
      /// tell these cases apart here.
      /// </summary>
      public object GetVar(string a_var_name ) {
         a_var_name = NormalizeVarName(a_var_name);
         bool is_internal = GetVarInternal(a_var_name, out object a_value, out VTYPE a_type);

         object a_result;
         object mevar = null;
         if (is_internal) {
            mevar = a_value;
         }
         else if (Globals.ContainsKey(a_var_name)) {
            mevar = Globals[a_var_name];
         }
         else if (Variables.ContainsKey(a_var_name)) {
            mevar = Variables[a_var_name];
         }
         a_result = mevar;
         return a_result;
      }
      #endregion

      #region - vraceni typu promenne

      /// <summary>
      /// Wraps a variable's value in a new IGDbType matching its type. The type comes from the
      /// global table, else the local one, and a built-in name overrides both. A value found with
      /// type NONE throws. Returns false when the name is unknown or no IGDbType exists for the
      /// type.
      /// </summary>
      public bool GetGVar(string a_var_name, out IGDbType a_var_value) {
         bool result = false;
         VTYPE var_type = VTYPE.NONE;
         a_var_value = null;

         a_var_name = NormalizeVarName(a_var_name);
         object mevar = null;

         // napred zjistit typ - nejdriv globalni
         if (this.GlobVariablesType.ContainsKey(a_var_name)) {
            var_type = GlobVariablesType[a_var_name];
         }
         else if (VariablesType.ContainsKey(a_var_name)) {
            var_type = VariablesType[a_var_name];
         }

         if (GetVarInternal(a_var_name, out mevar, out VTYPE a_type)) {
            var_type = a_type;
            result = true;
         }
         else if (Globals.ContainsKey(a_var_name)) {
            mevar = Globals[a_var_name];
            result = true;
         }
         else if (Variables.ContainsKey(a_var_name)) {
            mevar = Variables[a_var_name];
            result = true;
         }

         if (result) {
            if (var_type == VTYPE.NONE) {
               throw new GAdtInvalidDataException( 21360491, 21367242, null, new string[] { a_var_name } );
            }
            a_var_value = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(var_type);
            if( a_var_value == null) {
               result = false;
            }
            else {
               a_var_value.ParseValue( mevar );
            }
         }

         return result;
      }

      /// <summary>
      /// Lookup order: built-in names and row columns, global types, local types. Returns ANY when
      /// the name is unknown.
      /// </summary>
      public VTYPE GetVarType(string a_var_name) {
         VTYPE result = VTYPE.ANY;
         a_var_name = NormalizeVarName(a_var_name);
         object mevar = null;

         if (GetVarInternal(a_var_name, out mevar, out VTYPE a_type)) {
            result = a_type;
         }
         else if (GlobVariablesType.ContainsKey(a_var_name)) {
            result = GlobVariablesType[a_var_name];
         }
         else if (VariablesType.ContainsKey(a_var_name)) {
            result = VariablesType[a_var_name];
         }

         return result;
      }

      /// <summary>
      /// Names are lower-cased by NormalizeVarName first, so any name starting with Con._ in any
      /// case counts, for example "CON._cs1".
      /// </summary>
      public bool IsConstant(string a_var_name) {
         bool result = false;

         a_var_name = NormalizeVarName(a_var_name);
         if ( a_var_name.StartsWith("con._") ) {
            result = true;
         }

         return result;
      }

      /// <summary>
      /// These are the connection-describing names maintained by SetGVarByDatabase. SetLVar and
      /// SetGVar skip them silently, so only SetGVarForce changes them.
      /// </summary>
      public bool IsSystemVar(string a_var_name) {
         bool result = false;

         a_var_name = NormalizeVarName(a_var_name);
         if (a_var_name.In(new[] { "Var.typ_db"
            , "Var.typ_db_base"
            , "Var.typ_server"
            , "Var.verze_server"
            , "Var.subverze_server"
            , "Var.db_compatibility_level"
            , "Var.database"
            , "Var.profil"
            , "Var.servername"
            , "Var.userid"
            , "Var.is_connect"
            , "Var.is_azure"
            , "Var.is_unicode"
            , "Var.dbms"}) ) {
            result = true;
         }

         return result;
      }

      /// <summary>
      /// Dialect fragments such as Var.current count as system names only while the main database
      /// is connected, or always with force. While disconnected, scripts may assign them.
      /// </summary>
      public bool IsSqlSystemVar(string a_var_name, bool force = false) {
         bool result = false;

         a_var_name = NormalizeVarName(a_var_name);
         if ( force || ( this.Database != null && this.Database.Connected ) ) {
            if (a_var_name.In(new[] { "Var.current", "Var.concat", "Var.nvl", "Var.substr","Var.trim" })) {
               result = true;
            }
         }

         return result;
      }

      #endregion

      #region - nastavovani promennych
      /// <summary>
      /// General write. TrySetVarInternal first handles dataset bindings and ROW columns or whole
      /// rows. Otherwise an existing global is updated, and any other name is stored as a local, so
      /// a new variable never becomes global through SetVar.
      /// </summary>
      public void SetVar(string a_var_name, object a_var_value) {
         a_var_name = NormalizeVarName(a_var_name);
         if (!TrySetVarInternal(a_var_name, a_var_value)) {
            if (Globals.ContainsKey(a_var_name)) {
               SetGVar(a_var_name, a_var_value);
            } else {
               SetLVar(a_var_name, a_var_value);
            }
         }
      }

      /// <summary>
      /// Same write, but the name is also appended to _vars_from_parent on every call, so it can
      /// appear several times. This allows a later DefineVar to change its type.
      /// </summary>
      public void SetVarFromParent(string a_var_name, object a_var_value) {
         a_var_name = NormalizeVarName(a_var_name);
         if (!TrySetVarInternal(a_var_name, a_var_value)) {

            if (Globals.ContainsKey(a_var_name)) {
               SetGVar(a_var_name, a_var_value);
            }
            else {
               SetLVar(a_var_name, a_var_value);
            }
         }
         this._vars_from_parent.Add(a_var_name);
      }

      /// <summary>
      /// Returns true when a special target took the value, and false so the caller stores it as an
      /// ordinary variable. Names starting with dco. (NormalizeVarName lower-cases Dco.) evaluate
      /// GetBinVar(name) to get a binding and set its value; if no binding comes back, the result
      /// is false.
      /// </summary>
      public bool TrySetVarInternal(string a_var_name, object a_var_value) {
         bool result = false;

         string parent_name = null;
         VSCOPE a_platnost = VSCOPE.locale;
         VTYPE a_type = VTYPE.NONE;
         object a_data_table_ob = null;
         GAdtDataRow a_data_row = null;


         a_var_name = NormalizeVarName(a_var_name);
         if ( a_var_name.StartsWith("dco.") ) {
            // pojmenovani datasetu, ktere by se melo pouzivat
            string mel_name = string.Format("GetBinVar( {0} )", a_var_name);
            BindingExpression exBind=  Evaluate(mel_name) as BindingExpression;
            if(exBind != null ) {
               exBind.SetValue( a_var_value );
               result = true;
            }
         }
         else {
            // může a nemusí to být binding, jedna se o parenta i o castku do jeho rady 
            string var_name = a_var_name.CutFrom("Var.");
            // For Var.r.col, the part before the next dot names the parent Var.r. When the parent
            // is a ROW holding a GAdtDataRow, the column, lower-cased and trimmed, is written. The
            // local table is checked after the global one, so a local ROW of the same name wins.
            if (var_name.Contains( "." ) ) {
               parent_name = "Var." + var_name.CutTo(".", false);
               if (GlobVariablesType.ContainsKey(parent_name)) {
                  a_platnost = VSCOPE.global;
                  if (GlobVariablesType[parent_name] == VTYPE.ROW) {
                     a_type = VTYPE.ROW;
                     if (Globals.ContainsKey(parent_name)) {
                        a_data_table_ob = Globals[parent_name];
                        if (a_data_table_ob is GAdtDataRow) {
                           a_data_row = (GAdtDataRow)a_data_table_ob;
                        }
                     }
                  }
               }

               if (VariablesType.ContainsKey(parent_name)) {
                  a_platnost = VSCOPE.locale;
                  if (VariablesType[parent_name] == VTYPE.ROW) {
                     a_type = VTYPE.ROW;
                     if (Variables.ContainsKey(parent_name)) {
                        a_data_table_ob = Variables[parent_name];
                        if (a_data_table_ob is GAdtDataRow) {
                           a_data_row = (GAdtDataRow)a_data_table_ob;
                        }
                     }
                  }
               }

               if (a_data_row != null) {
                  string cname = var_name.CutFrom(".").ToLower().Trim();
                  if (a_data_row.row.ContainsKey(cname)) {
                     IGDbType ad = a_data_row.row[cname];
                     // Column rules: a GDbTypeNull column is replaced by the value converted by
                     // GDbTypeConverter, and a read-only column is replaced by a new object of the
                     // same type parsed from the value. Other columns parse the value in place. A
                     // missing column is added with a converted value. A value the converter
                     // rejects throws.
                     if( ad is GDbTypeNull) {
                        if (GDbTypeConverter.TryGetIGDbType(a_var_value, out IGDbType iGDbType, true)) {
                           a_data_row.row[cname] = iGDbType;
                        }
                        else {
                           throw new GAdtInvalidArgumentException(21360467, 21367226);
                        }
                     }
                     else if( ad.IsReadOnly ) {
                        IGDbType ev = GAdtDbTypeUtils.Parse(a_data_row.row[cname].GetType(), a_var_value);
                        a_data_row.row[cname] = ev;
                        
                     }
                     else {
                        a_data_row.row[cname].ParseValue(a_var_value);
                     }
                  }
                  else {
                     if( GDbTypeConverter.TryGetIGDbType(a_var_value, out IGDbType ev, true)) {
                        a_data_row.row.Add(cname, ev);
                     }
                     else {
                        throw new GAdtInvalidArgumentException(21360465, 21367226);
                     }
                  }

                  // The callback reports the whole row under the parent name with the scope found
                  // above.
                  if (!string.IsNullOrWhiteSpace( parent_name ) ) {
                     this.FnVarValueChanged(parent_name, a_data_row, a_type, null, a_platnost, this._task_id);
                  }
                  result = true;
               }
            }
            else {
               // puvodni verze
               var_name = a_var_name;
               // Without a member, a ROW variable takes a List<object> whose values are copied by
               // position into the existing columns, in the order the row's keys enumerate. The
               // list length must equal the column count, and the single-column rules keep each
               // column's type. A value of any other kind returns false, and the caller stores it
               // through Convert_Value.
               if (GlobVariablesType.ContainsKey(var_name)) {
                  a_platnost = VSCOPE.global;
                  if (GlobVariablesType[var_name] == VTYPE.ROW) {
                     a_type = VTYPE.ROW;
                     if (GlobVariablesType[var_name] == VTYPE.ROW) {
                        a_type = VTYPE.ROW;
                        if (Globals.ContainsKey(var_name)) {
                           a_data_table_ob = Globals[var_name];
                           if (a_data_table_ob is GAdtDataRow) {
                              a_data_row = (GAdtDataRow)a_data_table_ob;
                           }
                        }
                     }
                  }
               }
               else if (VariablesType.ContainsKey(var_name)) {
                  a_platnost = VSCOPE.locale;
                  if (VariablesType[var_name] == VTYPE.ROW) {
                     a_type = VTYPE.ROW;
                     if (Variables.ContainsKey(var_name)) {
                        a_data_table_ob = Variables[var_name];
                        if (a_data_table_ob is GAdtDataRow) {
                           a_data_row = (GAdtDataRow)a_data_table_ob;
                        }
                     }
                  }
               }

               // puvodni verze, kam jsou predavany jednotlive sloupce
               if (a_type == VTYPE.ROW) {
                  var lv = a_var_value as List<object>;
                  if (lv != null) {
                     if( a_data_row.row.Count != lv.Count ) {
                        throw new GAdtCommandException(21360466, 21367239, null, new string[] { lv.Count.ToString(), a_data_row.row.Count.ToString() });
                     }
                     // prekopiruji jen hodnoty
                     for (int i = 0; i < lv.Count; i++) {
                        string key = a_data_row.row.Keys.ElementAt( i );
                        object val = lv[i];
                        IGDbType ad = a_data_row.row[key];
                        if( ad is GDbTypeNull) {
                           if (GDbTypeConverter.TryGetIGDbType(val, out IGDbType iGDbType, true)) {
                              a_data_row.row[key] = iGDbType;
                           }
                           else {
                              throw new GAdtInvalidArgumentException(21360464, 21367226);
                           }
                        }
                        else if( ad.IsReadOnly ) {
                           IGDbType ev = GAdtDbTypeUtils.Parse(a_data_row.row[key].GetType(), val);
                           a_data_row.row[key] = ev;

                        }
                        else {
                           a_data_row.row[key].ParseValue(val);
                        }
                     }
                     if (!string.IsNullOrWhiteSpace(parent_name)) {
                        this.FnVarValueChanged(var_name, a_data_row, a_type, null, a_platnost, this._task_id);
                     }
                     result = true;
                  }
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Writes go to SetGVarInternal, except for system names and, while connected, dialect names,
      /// which are skipped silently. Constants are also excluded: they break into an attached
      /// debugger and are otherwise ignored.
      /// </summary>
      public void SetGVar( string a_var_name, object a_var_value) {
         if ( !IsSqlSystemVar( a_var_name ) && !IsSystemVar( a_var_name ) ) {
            if ( IsConstant( a_var_name ) ) {
               if( Debugger.IsAttached ) {
                  Debugger.Break();
                  // cannot write value of constant
               }
            }
            else {
               SetGVarInternal(a_var_name, a_var_value);
            }
         }
      }

      /// <summary>
      /// Same guards as SetGVar, applied to a local.
      /// </summary>
      public void SetLVar(string a_var_name, object a_var_value) {
         if (!IsSqlSystemVar(a_var_name) && !IsSystemVar(a_var_name)) {
            if (IsConstant(a_var_name)) {
               if (Debugger.IsAttached) {
                  Debugger.Break();
                  // cannot write value of constant
               }
            }
            else {
               SetLVarInternal(a_var_name, a_var_value);
            }
         }
      }

      /// <summary>
      /// Resolves names that are not ordinary variables. The fixed names are matched ignoring case.
      /// The server-version names report success with a null value when no database is set.
      /// </summary>
      public bool GetVarInternal(string a_var_name, out object a_var_value, out VTYPE a_var_type) {
         bool ret_val = false;
         a_var_value = null;
         a_var_type = VTYPE.ANY;

         switch (a_var_name.ToLower()) {
            case "var.evaluation_engine_version":
               a_var_value = this.Evaluation_engine_version;
               a_var_type = VTYPE.INTEGER;
               ret_val = true;
               break;
            case "var.script_engine_version":
               a_var_value = this.Script_engine_version;
               a_var_type = VTYPE.INTEGER;
               ret_val = true;
               break;
            case "var.error_script":
               a_var_value = this.error_script_name;
               a_var_type = VTYPE.STRING;
               ret_val = true;
               break;
            case "var.verze_server":
               if (this.Database != null) {
                  a_var_value = this.Database.ServerVersionMajor;
               }
               a_var_type = VTYPE.SMALLINT;
               ret_val = true;
               break;
            case "var.subverze_server":
               if (this.Database != null) {
                  a_var_value = this.Database.ServerVersionMinor;
               }
               a_var_type = VTYPE.SMALLINT;
               ret_val = true;
               break;
            case "var.db_compatibility_level":
               if (this.Database != null) {
                  a_var_value = this.Database.DatabaseCompatibilityLevel;
               }
               a_var_type = VTYPE.SMALLINT;
               ret_val = true;
               break;
            // today and now, with or without Var., are strings: the current date as yyyy-MM-dd and
            // the current time as HH:mm:ss. They are computed on each lookup.
            case "today":
            case "var.today":
               a_var_value = DateTime.Today.ToString( "yyyy-MM-dd" );
               a_var_type = VTYPE.STRING;
               ret_val = true;
               break;
            case "now":
            case "var.now":
               a_var_value = DateTime.Now.ToString( "HH\\:mm\\:ss" );
               a_var_type = VTYPE.STRING;
               ret_val = true;
               break;
         }

         // Otherwise Var.r.col is read from a ROW variable r, where a local ROW wins over a global
         // one. A null column gives null, otherwise its DbValue, with the type taken from the
         // column object. A missing column throws, listing the row's columns. A parent that is not
         // a ROW returns false.
         if( !ret_val ) {
            a_var_name = NormalizeVarName( a_var_name );
            string a_var_name_no_var = a_var_name.CutFrom( "Var." );
            if( a_var_name_no_var.Contains( "." ) ) {
               object a_data_table_ob = null;
               GAdtDataRow a_data_row = null;
               string parent_name = "Var." + a_var_name_no_var.CutTo( ".", false );

               if( GlobVariablesType.ContainsKey( parent_name ) && GlobVariablesType[parent_name] == VTYPE.ROW ) {
                  if (Globals.ContainsKey(parent_name)) {
                     a_data_table_ob = Globals[parent_name];
                     if (a_data_table_ob is GAdtDataRow) {
                        a_data_row = (GAdtDataRow)a_data_table_ob;
                     }
                  }
               }
               if (VariablesType.ContainsKey(parent_name) && VariablesType[parent_name] == VTYPE.ROW) {
                  if (Variables.ContainsKey(parent_name)) {
                     a_data_table_ob = Variables[parent_name];
                     if (a_data_table_ob is GAdtDataRow) {
                        a_data_row = (GAdtDataRow)a_data_table_ob;
                     }
                  }
               }

               if (a_data_row != null) {
                  string cname = a_var_name_no_var.CutFrom(".").ToLower().Trim();
                  if (a_data_row.row.ContainsKey(cname)) {
                     IGDbType val = a_data_row.row[cname];
                     if (val.IsNull) {
                        a_var_value = null;
                     }
                     else {
                        a_var_value = val.DbValue;
                     }
                     a_var_type = GetInternalVarTypeBySystem( (object)val );
                     ret_val = true;
                  }
                  else {
                     string keys = string.Join(",", a_data_row.row.Keys);
                     throw new GAdtInvalidArgumentException(21360430, 21367217, null, new string[] { cname, parent_name, keys });
                  }
               }
            }
         }

         return ret_val;
      }

      /// <summary>
      /// Applies control-variable side effects after every store, using the raw value before
      /// conversion: separator, run type and mode, task id, error switches and lists, log targets
      /// and log_all. Other names do nothing. A separator other than ";" or ";;" throws. Log file
      /// names are trimmed, and null clears them.
      /// </summary>
      private void SetVarInternal( string a_var_name, object a_var_value) {
         switch (a_var_name.ToLower()) {
            case "var.error_script":
                  this.error_script_name = (string)a_var_value.ToString().Trim();
               break;
            case "var.separ_znak":
               string val = a_var_value.ToString().Trim();
               if (val ==  ";;") {
                  this._double_separ_znak = true;
               }
               else if( val == ";" ){
                  this._double_separ_znak = false;
               }
               else {
                  throw new GAdtInvalidArgumentException(21360142, 21367123, null, new string[] { val } );
               }
               break;
            // Only the first letter counts: r gives release, t trace, p performance, anything else
            // debug. So "Trace" selects trace and "verbose" selects debug.
            case "var.run_type":
               string m = a_var_value.ToString().ToLower();
               String m2 = GStrFce.Left(m, 1);
               if (m2 == "r") {
                  run_type = VRUNTYPE.release;
               }
               else if (m2 == "t") {
                  run_type = VRUNTYPE.trace;
               }
               else if (m2 == "p") {
                  run_type = VRUNTYPE.performance;
               }
               else {
                  run_type = VRUNTYPE.debug;
               }
               break;
            // Only the first letter counts: p selects one mode and anything else selects
            // VRUNREZIM.csharpe.
            case "var.run_rezim":
               m = a_var_value.ToString().ToLower();
               m2 = GStrFce.Left(m, 1);
               if (m2 == "p") {
                  run_rezim = VRUNREZIM.powerbuilder;
               }
               else {
                  run_rezim = VRUNREZIM.csharpe;
               }
               break;
            // Parses the value's text with int.Parse, so a non-number throws FormatException.
            case "var.task_id":
               task_id = int.Parse(a_var_value.ToString());
               break;
            case "var.err_stop":
               err_stop = string_to_boolean(a_var_value.ToString());
               break;
            case "var.err_pis":
               err_pis = string_to_boolean(a_var_value.ToString());
               break;
            case "var.remove_comments":
               _remove_comments = string_to_boolean(a_var_value.ToString());
               break;
            case "var.err_ignore":
               err_ignore = a_var_value.ToString();
               break;
            case "var.err_nepis":
               err_nepis = a_var_value.ToString();
               break;
            case "var.log_file":
               if (a_var_value == null ) {
                  _log_file = "";
               }
               else {
                  _log_file = a_var_value.ToString().Trim();
               }
               break;

            case "var.out_file":
               if (a_var_value == null) {
                  _out_file = "";
               }
               else {
                  _out_file = a_var_value.ToString().Trim();
               }
               break;

            case "var.err_file":
               if (a_var_value == null) {
                  _err_file = "";
               }
               else {
                  _err_file = a_var_value.ToString().Trim();
               }
               break;

            case "var.s_log_file":
               if (a_var_value == null) {
                  _s_log_file = "";
               }
               else {
                  _s_log_file = a_var_value.ToString().Trim();
               }
               break;

            case "var.log_all":
               if (a_var_value == null) {
                  _log_all = false;
               } else {
                  _log_all = string_to_boolean(a_var_value.ToString());
               }
               break;
         }

      }

      /// <summary>
      /// Stores a local under the static variable lock. An existing DYNAMIC or ANY local is retyped
      /// from a non-null value, and an existing declared type is kept. A new local gets the type
      /// inferred from the value, or ANY for null, and a stored precision replaces the inferred
      /// one. VARIANT values are kept as given; others go through Convert_Value, so an INTEGER
      /// local assigned 7.9m stores 7.
      /// </summary>
      public void SetLVarInternal( string a_var_name, object a_var_value) {
         lock (GEvaluationEngine.thisAdtVarLock) {
            a_var_name = NormalizeVarName(a_var_name);
            int? a_type_prec = null;
            VTYPE a_type = VTYPE.ANY;
            if (VariablesType.ContainsKey(a_var_name)) {
               if (VariablesType[a_var_name] == VTYPE.DYNAMIC || VariablesType[a_var_name] == VTYPE.ANY) {
                  if (a_var_value != null) {
                     GetInternalVarTypeBySystem(a_var_value, out a_type, out a_type_prec);
                     VariablesType[a_var_name] = a_type;
                  }
                  else {
                     a_type = VariablesType[a_var_name];
                  }
               }
               else {
                  a_type = VariablesType[a_var_name];
               }
            }
            else {
               if (a_type == VTYPE.ANY) {
                  GetInternalVarTypeBySystem(a_var_value, out a_type, out a_type_prec);
               }
               VariablesType.Add(a_var_name, a_type);
            }
            if (VariablesTypePrecision.ContainsKey(a_var_name)) {
               a_type_prec = VariablesTypePrecision[a_var_name];
            }

            object a_value;
            if (a_type == VTYPE.VARIANT) {
               a_value = a_var_value;
            }
            else {
               a_value = Convert_Value( a_var_name, a_var_value, a_type, a_type_prec);
            }
            if (Variables.ContainsKey(a_var_name)) {
               Variables[a_var_name] = a_value;
            }
            else {
               Variables.Add(a_var_name, a_value);
            }
            // SetVarInternal gets the raw value, while the change callback gets the converted
            // value.
            SetVarInternal(a_var_name, a_var_value);
            this.FnVarValueChanged(a_var_name, a_value, a_type, a_type_prec, VSCOPE.locale, this._task_id);
         }
      }

      /// <summary>
      /// Bypasses the system-name and constant guards of SetGVar. SetGVarByDatabase uses it to
      /// publish connection values.
      /// </summary>
      public void SetGVarForce(string a_var_name, object a_var_value) {
         SetGVarInternal(a_var_name, a_var_value);
      }

      /// <summary>
      /// Global counterpart of SetLVarInternal. A new name starting with List. is typed LIST
      /// whatever its value; for other new names the type is inferred. There is no VARIANT shortcut
      /// here, so a global declared VARIANT is stored as text by Convert_Value.
      /// </summary>
      public void SetGVarInternal( string a_var_name, object a_var_value) {
         lock (thisAdtVarLock) {
            a_var_name = NormalizeVarName(a_var_name);

            int? a_type_prec = null;
            VTYPE a_type = VTYPE.ANY;
            if (a_var_name.StartsWith("List.", true, CultureInfo.CurrentCulture)) {
               a_type = VTYPE.LIST;
            }
            if (GlobVariablesType.ContainsKey(a_var_name)) {
               if (GlobVariablesType[a_var_name] == VTYPE.DYNAMIC || GlobVariablesType[a_var_name] == VTYPE.ANY) {
                  if (a_var_value != null) {
                     GetInternalVarTypeBySystem(a_var_value, out a_type, out a_type_prec);
                     GlobVariablesType[a_var_name] = a_type;
                  }
                  else {
                     a_type = GlobVariablesType[a_var_name];
                  }
               }
               else {
                  a_type = GlobVariablesType[a_var_name];
               }
            }
            else {
               if (a_type == VTYPE.ANY) {
                  GetInternalVarTypeBySystem(a_var_value, out a_type, out a_type_prec);
               }
               GlobVariablesType.Add(a_var_name, a_type);
            }
            if (GlobVariablesTypePrecision.ContainsKey(a_var_name)) {
               a_type_prec = GlobVariablesTypePrecision[a_var_name];
            }

            object a_value = Convert_Value( a_var_name, a_var_value, a_type, a_type_prec);
            if (Globals.ContainsKey(a_var_name)) {
               Globals[a_var_name] = a_value;
            }
            else {
               Globals.Add(a_var_name, a_value);
            }
            SetVarInternal(a_var_name, a_var_value);
            FnVarValueChanged(a_var_name, a_value, a_type, a_type_prec, VSCOPE.global, this._task_id);
         }
      }

      /// <summary>
      /// Removes the global together with its type and precision. The callback gets null with type
      /// NONE so listeners can drop it, and it fires even when the name did not exist.
      /// </summary>
      public void ClearGVarInternal(string a_var_name) {
         lock (thisAdtVarLock) {
            a_var_name = NormalizeVarName(a_var_name);
            if (Globals.ContainsKey(a_var_name)) {
               Globals.Remove(a_var_name);
            }

            if (GlobVariablesType.ContainsKey(a_var_name)) {
               GlobVariablesType.Remove(a_var_name);
            }

            if (GlobVariablesTypePrecision.ContainsKey(a_var_name)) {
               GlobVariablesTypePrecision.Remove(a_var_name);
            }

            FnVarValueChanged(a_var_name, null, VTYPE.NONE, null, VSCOPE.global, this._task_id);
         }
      }

      public void SetGVarByDatabase( GDatabase database) {
         SetGVarByDatabase( this, database);
      }

      /// <summary>
      /// When connected, this publishes the type code (INF, ORA/ORAU, MSS/MSSU, LIT), its
      /// three-letter forms, the connection details and the SQL dialect fragments; an unknown
      /// database type throws. When disconnected or null, the connection values are cleared, but
      /// Var.typ_db_ext and the dialect fragments keep their last values.
      /// </summary>
      public static void SetGVarByDatabase(GEvaluationEngine ce, GDatabase database ) {
         if (database != null && database.Connected ) {
            string typ_db = "";
            switch ( database.Setup.ActiveDatabase ) {
               case GDBCommon.DatabaseType.Informix:
                  typ_db = "INF";
                  break;
               case GDBCommon.DatabaseType.Oracle:
                  if ( database.Setup.UseUnicode ) {
                     typ_db = "ORAU";
                  }
                  else {
                     typ_db = "ORA";
                  }
                  break;
               case GDBCommon.DatabaseType.MSSQL:
                  if ( database.Setup.UseUnicode ) {
                     typ_db = "MSSU";
                  }
                  else {
                     typ_db = "MSS";
                  }
                  break;
               case GDBCommon.DatabaseType.SQLite:
                  typ_db = "LIT";
                  break;
               default:
                  throw new NotImplementedException("Neošetřený typ DB serveru: " + database.Setup.ActiveDatabase.ToString());
            }

            ce.SetGVarForce( "Var.typ_db_ext", typ_db);
            ce.SetGVarForce("Var.typ_db", GStrFce.Left( typ_db,3));
            ce.SetGVarForce("Var.typ_db_base", GStrFce.Left(typ_db, 3));
            ce.SetGVarForce("Var.typ_server", GStrFce.Left(typ_db, 3));
            ce.SetGVarForce( "Var.database", database.Setup.Database );
            ce.SetGVarForce( "Var.profil", database.Setup.Profile );
            ce.SetGVarForce( "Var.servername", database.Setup.Server );
            ce.SetGVarForce( "Var.userid", database.Setup.User );
            ce.SetGVarForce( "Var.is_connect", true );
            ce.SetGVarForce( "Var.is_azure", database.Setup.IsAzure);
            ce.SetGVarForce( "Var.is_unicode", database.Setup.UseUnicode );
            ce.SetGVarForce( "Var.dbms", database.Setup.ActiveProvider.ToString() );

            ce.SetGVarCurrentByDatabase( database );

            ce.SetGVarConcatByDatabase(database);
            ce.SetGVarNvlByDatabase(database);
            ce.SetGVarSubstrByDatabase(database);
            ce.SetGVarTrimByDatabase(database);
            ce.SetGVarLenByDatabase(database);
            ce.SetGVarMdyByDatabase(database);
            ce.SetGVarVarcharByDatabase(database);
            ce.SetGVarNumberByDatabase(database);
            ce.SetGVarFtrimByDatabase(database);
            ce.SetGVarVsStartByDatabase(database);
            ce.SetGVarVsEndByDatabase( database);
         }
         else {
            ce.SetGVarForce("Var.typ_db", "");
            ce.SetGVarForce("Var.typ_db_base", "");
            ce.SetGVarForce("Var.typ_server", "");
            ce.SetGVarForce("Var.database", "");
            ce.SetGVarForce("Var.profil", "");
            ce.SetGVarForce("Var.servername", "");
            ce.SetGVarForce("Var.userid", "");
            ce.SetGVarForce("Var.is_connect", false);
            ce.SetGVarForce("Var.is_azure", false);
            ce.SetGVarForce("Var.is_unicode", false);
            ce.SetGVarForce("Var.dbms", "");
         }
      }

      /// <summary>
      /// SQL text for the current date and time in the active dialect, stored in Var.current. On
      /// Azure with DatabaseType.MSSQL it wraps getdate() in the function vas.fn_getdbdate2.
      /// </summary>
      public void SetGVarCurrentByDatabase(GDatabase database) {
         string current;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               current = "current";
               break;
            case GDBCommon.DatabaseType.Oracle:
               current = "sysdate";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               if (database.Setup.IsAzure ) {
                  current = "vas.fn_getdbdate2(getdate())";
               }
               else {
                  current = "getdate()";
               }
                 
               break;
            case GDBCommon.DatabaseType.SQLite:
               // SQLITE
               current = "datetime('now')";
               break;
            default:
               throw new GNotImplementedException(21360332, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.current", current);
      }

      /// <summary>
      /// Concatenation operator with blanks around it, stored under both Var.concat and
      /// Var.svislitka: " + " on DatabaseType.MSSQL and " || " for the other types.
      /// </summary>
      public void SetGVarConcatByDatabase(GDatabase database) {
         string concat;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               concat = " || ";
               break;
            case GDBCommon.DatabaseType.Oracle:
               concat = " || ";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               concat = " + ";
               break;
            case GDBCommon.DatabaseType.SQLite:
               // SQLITE
               concat = " || ";
               break;
            default:
               throw new GNotImplementedException(21360335, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.concat", concat);
         SetGVarForce("Var.svislitka", concat);
      }

      /// <summary>
      /// Null-replacement function name with a leading blank, so appending it to other SQL text
      /// keeps a separator: "select" + Var.nvl gives "select Nvl" on DatabaseType.Informix.
      /// </summary>
      public void SetGVarNvlByDatabase(GDatabase database) {
         string nvl;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               nvl = " Nvl";
               break;
            case GDBCommon.DatabaseType.Oracle:
               nvl = " Nvl";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               nvl = " IsNull";
               break;
            case GDBCommon.DatabaseType.SQLite:
               nvl = " ifnull";
               break;
            default:
               throw new GNotImplementedException(21360333, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.nvl", nvl);
      }

      /// <summary>
      /// Substring function name with a leading blank: substring on DatabaseType.MSSQL, substr for
      /// the others.
      /// </summary>
      public void SetGVarSubstrByDatabase(GDatabase database) {
         string substr;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               substr = " substr";
               break;
            case GDBCommon.DatabaseType.Oracle:
               substr = " substr";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               substr = " substring";
               break;
            case GDBCommon.DatabaseType.SQLite:
               substr = " substr";
               break;
            default:
               throw new GNotImplementedException(21360336, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.substr", substr );         
      }

      /// <summary>
      /// Trim function name with a leading blank. DatabaseType.MSSQL uses the schema function
      /// vas.trim.
      /// </summary>
      public void SetGVarTrimByDatabase(GDatabase database) {
         string trim;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               trim = " trim";
               break;
            case GDBCommon.DatabaseType.Oracle:
               trim = " trim";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               trim = " vas.trim";
               break;
            case GDBCommon.DatabaseType.SQLite:
               trim = " trim";
               break;
            default:
               throw new GNotImplementedException(21360334, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.trim", trim);
      }

      /// <summary>
      /// Length function name with a leading blank: LEN on DatabaseType.MSSQL, LENGTH for the
      /// others.
      /// </summary>
      public void SetGVarLenByDatabase(GDatabase database) {
         string len;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               len = " LENGTH";
               break;
            case GDBCommon.DatabaseType.Oracle:
               len = " LENGTH";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               len = " LEN";
               break;
            case GDBCommon.DatabaseType.SQLite:
               len = " LENGTH";
               break;
            default:
               throw new GNotImplementedException(21360362, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.len", len);
      }

      /// <summary>
      /// Month-day-year function name. DatabaseType.MSSQL uses vas.mdy, and DatabaseType.SQLite
      /// gets an empty string.
      /// </summary>
      public void SetGVarMdyByDatabase(GDatabase database) {
         string mdy;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               mdy = " MDY";
               break;
            case GDBCommon.DatabaseType.Oracle:
               mdy = " MDY";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               mdy = " vas.mdy";
               break;
            case GDBCommon.DatabaseType.SQLite:
               mdy = "";
               break;
            default:
               throw new GNotImplementedException(21360363, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.mdy", mdy);
      }

      /// <summary>
      /// Character type name: CHAR on Informix and VARCHAR2 on Oracle. On DatabaseType.MSSQL it is
      /// NVARCHAR when unicode is on, otherwise VARCHAR.
      /// </summary>
      public void SetGVarVarcharByDatabase(GDatabase database) {
         string varchar;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               varchar = "CHAR";
               break;
            case GDBCommon.DatabaseType.Oracle:
               varchar = "VARCHAR2";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               if (database.Setup.UseUnicode) {
                  varchar = "NVARCHAR";
               } else {
                  varchar = "VARCHAR";
               }
               break;
            case GDBCommon.DatabaseType.SQLite:
               varchar = "VARCHAR";
               break;
            default:
               throw new GNotImplementedException(21360364, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.varchar", varchar);
      }

      /// <summary>
      /// Numeric type name: DEC, NUMERIC or DECIMAL depending on the active database type.
      /// </summary>
      public void SetGVarNumberByDatabase(GDatabase database) {
         string number;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               number = "DEC";
               break;
            case GDBCommon.DatabaseType.Oracle:
               number = "DEC";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               number = "NUMERIC";
               break;
            case GDBCommon.DatabaseType.SQLite:
               number = "DECIMAL";
               break;
            default:
               throw new GNotImplementedException(21360365, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.number", number);
      }

      /// <summary>
      /// Trim function with both-sides syntax. DatabaseType.MSSQL uses vas.ftrim, the others TRIM.
      /// </summary>
      public void SetGVarFtrimByDatabase(GDatabase database) {
         string ftrim;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               ftrim = "TRIM";
               break;
            case GDBCommon.DatabaseType.Oracle:
               ftrim = "TRIM";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               ftrim = "vas.ftrim";
               break;
            case GDBCommon.DatabaseType.SQLite:
               ftrim = "TRIM";
               break;
            default:
               throw new GNotImplementedException(21360366, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.ftrim", ftrim);
      }

      /// <summary>
      /// Var.vs_start and Var.vs_end bracket an expression. On Informix and Oracle, start + x + end
      /// gives NVL(LPAD(TRIM(BOTH ' ' FROM x ),10,'0'),' '): the trimmed value left-padded with '0'
      /// to 10 characters, or a blank when null. DatabaseType.MSSQL uses vas.lpad and vas.ftrim in
      /// the same shape.
      /// </summary>
      public void SetGVarVsStartByDatabase(GDatabase database) {
         string vstert;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               vstert = @" NVL(LPAD(TRIM(BOTH ' ' FROM ";
               break;
            case GDBCommon.DatabaseType.Oracle:
               vstert = @" NVL(LPAD(TRIM(BOTH ' ' FROM ";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               vstert = @" ISNULL(vas.lpad(vas.ftrim('BOTH', ' ', ";
               break;
            case GDBCommon.DatabaseType.SQLite:
               vstert = @"";
               break;
            default:
               throw new GNotImplementedException(21360367, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.vs_start", vstert);
      }

      /// <summary>
      /// Closing part matching Var.vs_start; it is the same text for every supported type.
      /// </summary>
      public void SetGVarVsEndByDatabase( GDatabase database ) {
         string vsend;
         switch (database.Setup.ActiveDatabase) {
            case GDBCommon.DatabaseType.Informix:
               vsend = @" ),10,'0'),' ') ";
               break;
            case GDBCommon.DatabaseType.Oracle:
               vsend = @" ),10,'0'),' ') ";
               break;
            case GDBCommon.DatabaseType.MSSQL:
               vsend = @" ),10,'0'),' ') ";
               break;
            case GDBCommon.DatabaseType.SQLite:
               vsend = @" ),10,'0'),' ') ";
               break;
            default:
               throw new GNotImplementedException(21360368, 21367174, database.Setup.ActiveDatabase.ToString());
         }
         SetGVarForce("Var.vs_end", vsend);
      }

      /// <summary>
      /// Stores an output variable under the static lock, with the type inferred from the value and
      /// the precision discarded. No conversion, system-name guard or change callback applies. A
      /// child writes into its root's output set.
      /// </summary>
      public void SetOVar(string a_var_name, object a_var_value ) {
         lock (thisAdtVarLock) {
            a_var_name = NormalizeVarName(a_var_name);
            if (_vars_for_export.ContainsKey(a_var_name)) {
               _vars_for_export[a_var_name] = a_var_value;
            }
            else {
               _vars_for_export.Add(a_var_name, a_var_value);
            }
            int? a_type_prec = null;
            VTYPE a_type = VTYPE.ANY;
            GetInternalVarTypeBySystem(a_var_value, out a_type, out a_type_prec);
            if (_varsType_for_export.ContainsKey(a_var_name)) {
               _varsType_for_export[a_var_name] = a_type;
            }
            else {
               _varsType_for_export.Add(a_var_name, a_type);
            }
         }
      }

      /// <summary>
      /// Same, but the type comes from a declaration string such as "VARCHAR(300)". Its precision
      /// and default are discarded, and an unknown type name throws.
      /// </summary>
      public void SetOVar(string a_var_name, object a_var_value, string a_var_type) {
         lock (thisAdtVarLock) {
            a_var_name = NormalizeVarName(a_var_name);
            if (_vars_for_export.ContainsKey(a_var_name)) {
               _vars_for_export[a_var_name] = a_var_value;
            }
            else {
               _vars_for_export.Add(a_var_name, a_var_value);
            }
            VTYPE a_type = VTYPE.ANY;
            GetInternalVarTypeByDefine(a_var_type, out a_type, out _, out _);
            if (_varsType_for_export.ContainsKey(a_var_name)) {
               _varsType_for_export[a_var_name] = a_type;
            }
            else {
               _varsType_for_export.Add(a_var_name, a_type);
            }
         }
      }

      /// <summary>
      /// Converts a value to a declared type. null passes through unchanged for every type, and
      /// DYNAMIC throws because it must already have been resolved. Integer ranges are exclusive:
      /// SMALLINT accepts -32767 to 32766, so 32767 throws. INTEGER and LONG are both stored as
      /// int, and the cast truncates decimals toward zero.
      /// </summary>
      public object Convert_Value( string a_var_name, object a_var_value, VTYPE v_var_type, int? v_var_prec) {
         int sht_min = short.MinValue;
         int sht_max = short.MaxValue;
         int it_min = int.MinValue;
         int it_max = int.MaxValue;
         long lg_min = long.MinValue;
         long lg_max = long.MaxValue;

         a_var_name = NormalizeVarName(a_var_name);
         object a_value = a_var_value;
         if (a_var_value != null ) {
            switch ( v_var_type) {
               case VTYPE.DYNAMIC:
                  throw new GAdtInternalException(21360015, 21367065, null, new string[] { a_var_name });
               case VTYPE.ANY:
               case VTYPE.LIST:
               case VTYPE.SQLSTATE:
               case VTYPE.TABLE:
               case VTYPE.XMLDOC:
               case VTYPE.XMLNODE:
               case VTYPE.XMLNODELIST:
                  a_value = a_var_value;
                  break;
               // A DataRow or GDbTypeDictionary is wrapped in a new GAdtDataRow. Values of other
               // kinds are kept as given.
               case VTYPE.ROW:
                  if (a_var_value is GAdtDataRow) {
                     a_value = a_var_value;
                  }
                  else if (a_var_value is DataRow data_row) {
                     a_value = new GAdtDataRow(data_row, 0);
                  }
                  else if (a_var_value is GDbTypeDictionary type_dictionary) {
                     a_value = new GAdtDataRow(type_dictionary);
                  }
                  break;
               case VTYPE.BOOL:
                  a_value = string_to_boolean( a_var_value.ToString() );
                  break;
               case VTYPE.STRING:
                  a_value = Expression.To_string(a_var_value);
                  break;
               // VARCHAR needs a precision and truncates, so "abcdef" with 3 gives "abc". SVARCHAR
               // below also needs one, but throws on longer text instead.
               case VTYPE.VARCHAR:
                  if( v_var_prec == null ) {
                     throw new GAdtInternalException(21360059, 21367069, null, new string[] { a_var_name });
                  }
                  string vch = Expression.To_string(a_var_value);
                  if (vch.Length > v_var_prec) {
                     vch = vch.Substring(0, (int)v_var_prec);
                  }
                  a_value = vch;
                  break;
               case VTYPE.SVARCHAR:
                  if( v_var_prec == null ) {
                     throw new GAdtInternalException(21360024, 21367069, null, new string[] { a_var_name });
                  }
                  string svch = Expression.To_string(a_var_value);
                  if (svch.Length > v_var_prec) {
                     throw new GAdtInvalidTypeException( 21360025, 21367070, null, new string[] { a_var_name, v_var_prec.ToString(), svch.Length.ToString(), svch } );
                  }
                  a_value = svch;
                  break;
               case VTYPE.SMALLINT:
                  decimal? test_number = Expression.To_decimal( a_var_value );
                  if( sht_min < test_number && test_number< sht_max ) {
                     a_value = (short)(decimal)test_number;
                  }
                  else {
                     throw new GAdtInvalidTypeException( 21360018, 21367067, null, new string[] { a_var_value.ToString(), v_var_type.ToString() } );
                  }
                  break;
               case VTYPE.INTEGER:
               case VTYPE.LONG:
                  test_number = Expression.To_decimal( a_var_value );
                  if( it_min < test_number && test_number< it_max ) {
                     a_value = (int)(decimal)test_number;
                  }
                  else {
                     throw new GAdtInvalidTypeException( 21360019, 21367067, null, new string[] { a_var_value.ToString(), v_var_type.ToString() } );
                  }
                  break;
               case VTYPE.LONGLONG:
                  test_number = Expression.To_decimal( a_var_value );
                  if( lg_min < test_number && test_number< lg_max ) {
                     a_value = (long)(decimal)test_number;
                  }
                  else {
                     throw new GAdtInvalidTypeException( 21360020, 21367067, null, new string[] { a_var_value.ToString(), v_var_type.ToString() } );
                  }
                  break;

               case VTYPE.DATETIME:
                  a_value = Expression.To_datetime( a_var_value );
                  break;
               case VTYPE.DATE:
                  DateTime? dt = Expression.To_datetime(a_var_value);
                  a_value = new GDate(dt.Value.Date);
                  break;
               case VTYPE.TIME:
                  a_value = Expression.To_time(a_var_value);
                  break;
               // Math.Round on decimal rounds half to even, so 2.345 with precision 2 gives 2.34
               // and 2.355 gives 2.36. Without a precision the value is not rounded.
               case VTYPE.DECIMAL:
                  a_value = Expression.To_decimal( a_var_value);
                  if ( v_var_prec != null ) {
                     a_value = Math.Round( (decimal)a_value, (int)v_var_prec );
                  }
                  break;
               case VTYPE.BLOB:
                  a_value = Expression.To_blob(a_var_value);
                  break;
               // VARIANT becomes text here. SetLVarInternal bypasses this conversion for locals.
               case VTYPE.VARIANT:
                  a_value = Expression.To_string( a_var_value);
                  break;
               default:
                  throw new GAdtInternalException(21360016, 21367066, null, new string[] { v_var_type.ToString(), a_var_name });
            }
         }

         return a_value;
      }

      /// <summary>
      /// Replays every local and then every global through the change callback. Names without a
      /// type entry report ANY and a null precision.
      /// </summary>
      public void ShowAllVars() {
         foreach (string name in Variables.Keys) {
            VTYPE a_type = VTYPE.ANY;
            if( VariablesType.ContainsKey(name)) {
               a_type= VariablesType[ name];
            }
            int? a_type_prec = null;
            if( VariablesTypePrecision.ContainsKey(name) ) {
               a_type_prec = VariablesTypePrecision[ name ];
            }
            FnVarValueChanged(name, Variables[name], a_type, a_type_prec, VSCOPE.locale, this._task_id);
         }

         foreach (string name in Globals.Keys) {
            VTYPE a_type = VTYPE.ANY;
            if( GlobVariablesType.ContainsKey(name)) {
               a_type= GlobVariablesType[ name];
            }
            int? a_type_prec = null;
            if( GlobVariablesTypePrecision.ContainsKey(name) ) {
               a_type_prec = GlobVariablesTypePrecision[ name ];
            }
            FnVarValueChanged(name, Globals[name], a_type, a_type_prec, VSCOPE.global, this._task_id);
         }
      }

      /// <summary>
      /// Builds a table with one row per variable: name, value text, declared type, runtime .NET
      /// type and scope. A variable whose row cannot be added is skipped silently.
      /// </summary>
      public GAdtVariablesDataSet.ValuesTableDataTable ListFromAllVars() {
         GAdtVariablesDataSet.ValuesTableDataTable m = new GAdtVariablesDataSet.ValuesTableDataTable();
         foreach (string name in Variables.Keys) {
            try {
               VTYPE a_type = VTYPE.ANY;
               if (VariablesType.ContainsKey(name)) {
                  a_type = VariablesType[name];
               }
               m.AddValuesTableRow(name,
                  Variables[name]?.ToString() ?? "",
                  a_type.ToString(),
                  Variables[name]?.GetType()?.ToString() ?? "",
                  VSCOPE.locale.ToString());
            }
            catch {

            }
         }

         foreach (string name in Globals.Keys) {
            try {
               VTYPE a_type = VTYPE.ANY;
               if (GlobVariablesType.ContainsKey(name)) {
                  a_type = GlobVariablesType[name];
               }
               m.AddValuesTableRow(name,
                  Globals[name]?.ToString() ?? "",
                  a_type.ToString(),
                  Globals[name]?.GetType()?.ToString() ?? "",
                  VSCOPE.global.ToString());
            }
            catch {

            }
         }
         return m;
      }

      #endregion

      #region - prace s promennymi

      /// <summary>
      /// Canonical form used as dictionary key and for prefix checks: lower-case, with a leading
      /// var., list. or xml. capitalized, then trimmed. "VAR.MyName" becomes "Var.myname". The
      /// dictionaries ignore case anyway, but case-sensitive checks such as StartsWith("dco.") and
      /// StartsWith("con._") rely on this form.
      /// </summary>
      public string NormalizeVarName(string a_var_name) {
         a_var_name = a_var_name.ToLower();
         if( a_var_name.StartsWith( "var." ) || a_var_name.StartsWith( "list.") || a_var_name.StartsWith( "xml.") ) {
            a_var_name = a_var_name.Substring(0,1).ToUpper() + a_var_name.Substring(1);
         }
         return a_var_name.Trim();
      }

      /// <summary>
      /// A name without a Var., List. or Xml. prefix is tested as Var.&lt;name&gt;, so "x" looks up
      /// Var.x. Built-in names, locals and globals count; constants do not.
      /// </summary>
      public bool TestVar(string a_var_name) {
         bool is_ok = false;
         string test_var_name = a_var_name.Trim();

         if (!(test_var_name.StartsWith("Var.") || test_var_name.StartsWith("List.") || test_var_name.StartsWith("Xml."))) {
            test_var_name = "Var." + test_var_name;
         }

         test_var_name = NormalizeVarName(test_var_name);

         if (GetVarInternal(test_var_name, out object a_value, out VTYPE a_type)) {
            is_ok = true;
         }
         else if (Variables.ContainsKey(test_var_name)) {
            is_ok = true;
         }
         else if (Globals.ContainsKey(test_var_name)) {
            is_ok = true;
         }

         return is_ok;
      }

      /// <summary>
      /// Stores value, type and precision exactly as given, with no conversion and no system-name
      /// or constant guard. The child constructor uses it to copy the parent's locals.
      /// Control-variable side effects and the change callback still run.
      /// </summary>
      public void SetLVar(string a_var_name, object a_var_value, VTYPE a_var_type, int? a_type_prec) {
         a_var_name = NormalizeVarName(a_var_name);
         if (Variables.ContainsKey(a_var_name)) {
            Variables[a_var_name] = a_var_value;
         }
         else {
            Variables.Add(a_var_name, a_var_value);
         }

         if (VariablesType.ContainsKey(a_var_name)) {
            VariablesType[a_var_name] = a_var_type;
         }
         else {
            VariablesType.Add(a_var_name, a_var_type);
         }

         if (VariablesTypePrecision.ContainsKey(a_var_name)) {
            VariablesTypePrecision[a_var_name] = a_type_prec;
         }
         else {
            VariablesTypePrecision.Add(a_var_name, a_type_prec);
         }

         SetVarInternal(a_var_name, a_var_value);
         FnVarValueChanged(
         a_var_name,
         a_var_value,
         a_var_type,
         a_type_prec,
         VSCOPE.locale,
         _task_id);
      }

      /// <summary>
      /// Returns true only when both a value and a type entry exist for the local. A missing
      /// precision is simply reported as null.
      /// </summary>
      public bool GetLVar(string a_var_name, out object a_var_value, out VTYPE a_var_type, out int? a_type_prec) {
         bool is_ok = true;
         a_var_value = null;
         a_var_type = VTYPE.ANY;
         a_type_prec = null;

         a_var_name = NormalizeVarName(a_var_name);

         if (Variables.ContainsKey(a_var_name)) {
            a_var_value = Variables[a_var_name];
         }
         else {
            is_ok = false;
         }

         if (VariablesType.ContainsKey(a_var_name)) {
            a_var_type = VariablesType[a_var_name];
         }
         else {
            is_ok = false;
         }

         if (VariablesTypePrecision.ContainsKey(a_var_name)) {
            a_type_prec = VariablesTypePrecision[a_var_name];
         }

         return is_ok;
      }

      /// <summary>
      /// Declares a variable from text such as "DECIMAL{2} DEFAULT 0". System and dialect names are
      /// never redeclared: the call throws a soft error only when the run context's revision phase
      /// equals one fixed value, and is ignored otherwise. Names that GetVarInternal resolves are
      /// left untouched.
      /// </summary>
      public void DefineVar(string a_var_name, string a_var_type, bool force = false) {
         VTYPE a_int_var_type = VTYPE.ANY;

         a_var_name = NormalizeVarName(a_var_name);

         GetInternalVarTypeByDefine(a_var_type, out a_int_var_type, out int? a_type_prec, out string a_default);

         if (IsSystemVar(a_var_name) || IsSqlSystemVar(a_var_name, true)) {
            if (!string.IsNullOrWhiteSpace( this.RunContext?.revize) && new GRevize(this.RunContext.revize).Faze == "GSAADT03") {
               throw new GAdtInvalidArgumentException(21360507, 21367254, null, new string[] { a_var_name } ) { HardError = false };
            }
         }
         else {
            if (!GetVarInternal(a_var_name, out object a_value, out VTYPE a_value_type)) {
               // Redeclaring an existing local: VARIANT on either side only changes the recorded
               // type, and the same type does nothing. A different type is allowed only for names
               // inherited from the parent or with force; otherwise it throws.
               if (Variables.ContainsKey(a_var_name)) {
                  if (a_int_var_type == VTYPE.VARIANT) {
                     if (VariablesType.ContainsKey(a_var_name)) {
                        VariablesType[a_var_name] = a_int_var_type;
                     }
                     else {
                        VariablesType.Add(a_var_name, a_int_var_type);
                     }
                     return;
                  }
                  if (VariablesType.ContainsKey(a_var_name) && VariablesType[a_var_name] == VTYPE.VARIANT) {
                     if (VariablesType.ContainsKey(a_var_name)) {
                        VariablesType[a_var_name] = a_int_var_type;
                     }
                     else {
                        VariablesType.Add(a_var_name, a_int_var_type);
                     }
                     return;
                  }
                  if (a_int_var_type != VariablesType[a_var_name]) {
                     if (!this._vars_from_parent.Contains(a_var_name) && !force) {
                        throw new GAdtInvalidTypeException(21360506, 21367252, null, new string[] { a_var_name, VariablesType[a_var_name].ToString(), a_int_var_type.ToString() });
                     }
                     VariablesType[a_var_name] = a_int_var_type;

                     if (VariablesTypePrecision.ContainsKey(a_var_name)) {
                        VariablesTypePrecision[a_var_name] = a_type_prec;
                     }
                     else {
                        VariablesTypePrecision.Add(a_var_name, a_type_prec);
                     }

                     // On a type change, the current value is converted through its text: null or
                     // a database null stays null, and an INTEGER 12 redeclared as STRING becomes
                     // "12". Any failure, including the type errors thrown inside the try, is
                     // caught and leaves the variable null.
                     object evar = Variables[a_var_name];
                     if (evar == null || (evar is IGDbType evar_db && evar_db.IsNull)) {
                        SetVar(a_var_name, null);
                        return;
                     }

                     try {
                        string evar_val = evar.ToString();

                        switch (a_int_var_type) {
                           case VTYPE.LONGLONG:
                              if (!long.TryParse(evar_val, out long lngval)) {
                                 throw new GAdtInvalidTypeException(-131026,24567034);
                              }
                              SetVar(a_var_name, lngval);
                              break;
                           case VTYPE.INTEGER:
                           case VTYPE.LONG:
                              if (!int.TryParse(evar_val, out int intval)) {
                                 throw new GAdtInvalidTypeException(-131026,24567034);
                              }
                              SetVar(a_var_name, intval);
                              break;

                           case VTYPE.SMALLINT:
                              if (!short.TryParse(evar_val, out short shrtval)) {
                                 throw new GAdtInvalidTypeException(-131026, 24567034);
                              }
                              SetVar(a_var_name, shrtval);
                              break;

                           case VTYPE.DOUBLE:
                              if (!double.TryParse(evar_val, out double dblval)) {
                                 throw new GAdtInvalidTypeException(-131026, 24567034);
                              }
                              SetVar(a_var_name, dblval);
                              break;

                           case VTYPE.DATE:
                           case VTYPE.DATETIME:
                              if (!DateTime.TryParse(evar_val, out DateTime dateval)) {
                                 throw new GAdtInvalidTypeException(-131026, 24567035);
                              }
                              SetVar(a_var_name, dateval);
                              break;
                           case VTYPE.TIME:
                              TimeSpan? a_ts = Expression.To_time(evar_val);
                              SetVar(a_var_name, a_ts);
                              break;

                           case VTYPE.DECIMAL:
                              if (!decimal.TryParse(evar_val, out decimal deciml)) {
                                 throw new GAdtInvalidTypeException(-131026, 24567034);
                              }
                              SetVar(a_var_name, deciml);
                              break;

                           case VTYPE.STRING:
                           case VTYPE.VARCHAR:
                           case VTYPE.SVARCHAR:
                              string str = evar_val;
                              SetVar(a_var_name, str);
                              break;

                           case VTYPE.BOOL:
                              bool boold = false;
                              if (evar_val.IsBool()) {
                                 boold = evar_val.ToBool();
                              }
                              else {
                                 throw new GAdtInvalidTypeException(-131026, 24567037);
                              }
                              SetVar(a_var_name, boold);
                              break;
                           default:
                              throw new GAdtInvalidTypeException(-131025, 24567037);
                        }
                     }
                     catch {
                        SetVar(a_var_name, null);
                     }
                  }
               }
               else if (Globals.ContainsKey(a_var_name)) {
                  if (a_int_var_type == VTYPE.VARIANT) {
                     if (GlobVariablesType.ContainsKey(a_var_name)) {
                        GlobVariablesType[a_var_name] = a_int_var_type;
                     }
                     else {
                        GlobVariablesType.Add(a_var_name, a_int_var_type);
                     }
                     return;
                  }
                  if (GlobVariablesType[a_var_name] == VTYPE.VARIANT) {
                     if (GlobVariablesType.ContainsKey(a_var_name)) {
                        GlobVariablesType[a_var_name] = a_int_var_type;
                     }
                     else {
                        GlobVariablesType.Add(a_var_name, a_int_var_type);
                     }
                     return;
                  }
                  if (a_int_var_type != GlobVariablesType[a_var_name]) {
                     throw new GAdtInvalidTypeException(21360505, 21367253, null, new string[] { a_var_name, GlobVariablesType[a_var_name].ToString(), a_int_var_type.ToString() });
                  }
               }
               else {
                  // A new local starts as null with its type and precision. A DEFAULT of "null" in
                  // any case keeps it null. Numeric and date defaults are parsed in the current
                  // culture, and TIME goes through Expression.To_time. A string default must name
                  // a constant, such as DEFAULT Con._cs1. Types with no case below throw when a
                  // default is given.
                  Variables.Add(a_var_name, null);
                  VariablesType.Add(a_var_name, a_int_var_type);
                  VariablesTypePrecision.Add(a_var_name, a_type_prec);
                  if (a_default != null) {
                     switch (a_int_var_type) {
                        case VTYPE.LONGLONG:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!long.TryParse( a_default, out long lngval)) {
                              throw new GAdtInvalidTypeException(-131026, 24567034);
                           }
                           SetVar(a_var_name, lngval);
                           break;
                        case VTYPE.INTEGER:
                        case VTYPE.LONG:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!int.TryParse(a_default, out int intval)) {
                              throw new GAdtInvalidTypeException(-131026, 24567034);
                           }
                           SetVar(a_var_name, intval);
                           break;

                        case VTYPE.SMALLINT:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!short.TryParse(a_default, out short shrtval)) {
                              throw new GAdtInvalidTypeException(-131026, 24567034);
                           }
                           SetVar(a_var_name, shrtval);
                           break;

                        case VTYPE.DOUBLE:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!double.TryParse(a_default, out double dblval)) {
                              throw new GAdtInvalidTypeException(-131026, 24567034);
                           }
                           SetVar(a_var_name, dblval);
                           break;

                        case VTYPE.DATETIME:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!DateTime.TryParse(a_default, out DateTime dateval)) {
                              throw new GAdtInvalidTypeException(-131026, 24567035);
                           }
                           SetVar(a_var_name, dateval);
                           break;
                        case VTYPE.TIME:
                           TimeSpan? a_ts = Expression.To_time(a_default);
                           SetVar(a_var_name, a_ts);
                           break;

                        case VTYPE.DECIMAL:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (!decimal.TryParse(a_default, out decimal deciml)) {
                              throw new GAdtInvalidTypeException(-131026, 24567034);
                           }
                           SetVar(a_var_name, deciml);
                           break;

                        case VTYPE.STRING:
                        case VTYPE.VARCHAR:
                        case VTYPE.SVARCHAR:
                           if (a_default.Trim().Equals("null",StringComparison.InvariantCultureIgnoreCase)) {
                              SetVar(a_var_name, null);
                              return;
                           }
                           if (this.Constants.ContainsKey( a_default ) ) {
                              string hh = this.Constants[ a_default ].ToString();
                              SetVar(a_var_name, hh);
                           } else {
                              throw new GAdtInvalidTypeException( -131026, 21367086 );
                           }

                           break;
                        default:
                           throw new GAdtInvalidTypeException(-131025, 24567037);

                     }
                  }
                  else {
                     // Without a default, only the change callback announces the new null
                     // variable.
                     FnVarValueChanged(a_var_name, null, a_int_var_type, a_type_prec, VSCOPE.locale, _task_id);
                  }
               }
            }
         }
      }
      #endregion

      #region - typy promennych

      /// <summary>
      /// TRUE, YES, 1, ANO, ON, T, Y and A, compared after upper-casing and trimming, are true.
      /// Every other text, including "" and "false", is false. A null argument throws
      /// NullReferenceException.
      /// </summary>
      public static bool string_to_boolean(string a_text) {
         a_text = a_text.ToUpper().Trim();
         if (a_text == "TRUE" || a_text == "YES" || a_text == "1" || a_text == "ANO" || a_text == "ON" || a_text== "T" || a_text=="Y" || a_text== "A" ) {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Maps a runtime value to a VTYPE by testing types in order, so the first match wins.
      /// DataTable and GDataTable give LIST, decimal and GDecimal give DECIMAL with the value's
      /// precision, and null or any unlisted type gives ANY. The precision is 0 for every
      /// non-decimal type.
      /// </summary>
      public static void GetInternalVarTypeBySystem(object a_var_value, out VTYPE a_int_var_type, out int? a_type_prec ) {
         a_type_prec = 0;

         if (a_var_value is short || a_var_value is Int16 ||  a_var_value is GInt16  ) {
            a_int_var_type = VTYPE.SMALLINT;
         }
         else if (a_var_value is int || a_var_value is Int32 || a_var_value is GInt32) {
            a_int_var_type = VTYPE.INTEGER;
         }
         else if (a_var_value is long || a_var_value is Int64 || a_var_value is GInt64) {
            a_int_var_type = VTYPE.LONGLONG;
         }
         else if (a_var_value is float || a_var_value is double) {
            a_int_var_type = VTYPE.DOUBLE;
         }
         else if (a_var_value is GDate ) {
            a_int_var_type = VTYPE.DATE;
         }
         else if (a_var_value is TimeSpan) {
            a_int_var_type = VTYPE.TIME;
         }
         else if (a_var_value is DateTime || a_var_value is GDateTime ) {
            a_int_var_type = VTYPE.DATETIME;
         }
         else if (a_var_value is decimal) {
            decimal a_dec = (decimal)a_var_value;
            a_type_prec = a_dec.GetPrecision();
            a_int_var_type = VTYPE.DECIMAL;
         }
         else if( a_var_value is GDecimal ) {
            a_type_prec = ((GDecimal)a_var_value).MaxPrecision;
            a_int_var_type = VTYPE.DECIMAL;
         }
         else if (a_var_value is string || a_var_value is GString ) {
            a_int_var_type = VTYPE.STRING;
         }
         else if (a_var_value is DataTable || a_var_value is GDataTable ) {
            a_int_var_type = VTYPE.LIST;
         }
         else if (a_var_value is bool || a_var_value is GBoolean ) {
            a_int_var_type = VTYPE.BOOL;
         }
         else if( a_var_value is byte[] ) {
            a_int_var_type = VTYPE.BLOB;
         }
         else if (a_var_value is GAdtSqlState) {
            a_int_var_type = VTYPE.SQLSTATE;
         }
         else if ( a_var_value is GAdtDataRow) {
            a_int_var_type = VTYPE.ROW;
         }
         else if (a_var_value is DataTable ) {
            a_int_var_type = VTYPE.TABLE;
         }
         else if (a_var_value is XmlDocument) {
            a_int_var_type = VTYPE.XMLDOC;
         }
         else if (a_var_value is XmlNode) {
            a_int_var_type = VTYPE.XMLNODE;
         }
         else if (a_var_value is XmlNodeList) {
            a_int_var_type = VTYPE.XMLNODELIST;
         }
         else {
            a_int_var_type = VTYPE.ANY;
         }
      }

      /// <summary>
      /// Same mapping from a Type. DataRow and GAdtDataRow give ROW, and no precision is produced.
      /// </summary>
      public static VTYPE GetInternalVarTypeBySystem(Type a_var_type) {
         VTYPE a_int_var_type;
         if (a_var_type==typeof(short) || a_var_type == typeof(GInt16) ) {
            a_int_var_type = VTYPE.SMALLINT;
         }
         else if ( a_var_type == typeof(int) || a_var_type == typeof(GInt32) ) {
            a_int_var_type = VTYPE.INTEGER;
         }
         else if ( a_var_type == typeof(long)  ||  a_var_type == typeof(GInt64) ) {
            a_int_var_type = VTYPE.LONGLONG;
         }
         else if ( a_var_type == typeof(float) || a_var_type == typeof(double) ) {
            a_int_var_type = VTYPE.DOUBLE;
         }
         else if ( a_var_type == typeof(GDate) ) {
            a_int_var_type = VTYPE.DATE;
         }
         else if ( a_var_type == typeof(TimeSpan) ) {
            a_int_var_type = VTYPE.TIME;
         }
         else if (a_var_type == typeof(DateTime) || a_var_type == typeof(GDateTime) ) {
            a_int_var_type = VTYPE.DATETIME;
         }
         else if ( a_var_type == typeof(decimal) ) {
            a_int_var_type = VTYPE.DECIMAL;
         }
         else if ( a_var_type == typeof(GDecimal) ) {
            a_int_var_type = VTYPE.DECIMAL;
         }
         else if ( a_var_type == typeof(string) || a_var_type == typeof(GString)  ) {
            a_int_var_type = VTYPE.STRING;
         }
         else if ( a_var_type == typeof(DataTable) || a_var_type == typeof(GDataTable)  ) {
            a_int_var_type = VTYPE.LIST;
         }
         else if ( a_var_type == typeof(DataRow) || a_var_type == typeof(GAdtDataRow) ) {
            a_int_var_type = VTYPE.ROW;
         }
         else if (a_var_type == typeof(DataTable)) {
            a_int_var_type = VTYPE.TABLE;
         }
         else if (a_var_type == typeof(XmlDocument)) {
            a_int_var_type = VTYPE.XMLDOC;
         }
         else if (a_var_type == typeof(XmlNode)) {
            a_int_var_type = VTYPE.XMLNODE;
         }
         else if (a_var_type == typeof(XmlNodeList)) {
            a_int_var_type = VTYPE.XMLNODELIST;
         }
         else {
            a_int_var_type = VTYPE.ANY;
         }
         return a_int_var_type;
      }

      public static VTYPE GetInternalVarTypeBySystem(object a_var_value) {
         VTYPE a_int_var_type;
         int? a_type_prec;
         GetInternalVarTypeBySystem(a_var_value, out a_int_var_type, out a_type_prec);
         return a_int_var_type;
      }


      /// <summary>
      /// Parses a declaration. Text after the word DEFAULT, found anywhere regardless of case, is
      /// the default; the part before it is the type. DECIMAL{n}, VARCHAR(n) and SVARCHAR(n) carry
      /// a precision, so "VARCHAR(300) DEFAULT Con._cs1" gives VARCHAR, 300 and "Con._cs1". A
      /// precision that is not one integer throws, as does an unknown type.
      /// </summary>
      public void GetInternalVarTypeByDefine(string a_var_type, out VTYPE a_int_var_type, out int? a_type_prec, out string a_default) {
         a_int_var_type = VTYPE.ANY;
         a_type_prec = null;
         a_default = null;

         string mel = a_var_type;

         a_default = null;
         // nalezen Default byl a je v textu
         if (mel.ToUpper().Contains("DEFAULT")) {
            a_default = GStrFce.CutFrom(mel, mel.ToUpper(), "DEFAULT", false).Trim();
            mel = GStrFce.CutTo(mel, mel.ToUpper(), "DEFAULT", false).Trim();
         }

         if (mel.ToUpper() == "DECIMAL" ) {
            a_type_prec = null;
         }
         else if (mel.ToUpper().StartsWith("DECIMAL")) {
            // DECIMAL{9,6}
            if( !int.TryParse(GStrFce.CutFromTo( mel, @"{", @"}", false ), out int int_prec ) ) {
               throw new GAdtInvalidTypeException(21360014, 24567038, null, new string[] { "DECIMAL" });
            }
            a_type_prec = int_prec;
            mel= "DECIMAL";
         }
         else if( mel.ToUpper().StartsWith("VARCHAR") ) {
            // VARCHAR(300)
            if( !int.TryParse( GStrFce.CutFromTo( mel, @"(", @")", false ), out int int_prec ) ) {
               throw new GAdtInvalidTypeException(21360058, 24567038, null, new string[] { "VARCHAR" });
            }
            a_type_prec = int_prec;
            mel= "VARCHAR";
         }
         else if( mel.ToUpper().StartsWith("SVARCHAR") ) {
            // SVARCHAR(300)
            if( !int.TryParse( GStrFce.CutFromTo( mel, @"(", @")", false ), out int int_prec ) ) {
               throw new GAdtInvalidTypeException(21360023, 24567038, null, new string[] { "SVARCHAR" });
            }
            a_type_prec = int_prec;
            mel= "SVARCHAR";
         }

         switch (mel.ToUpper()) {
            case "LONGLONG":
               a_int_var_type = VTYPE.LONGLONG;
               break;
            case "LONG":
               a_int_var_type = VTYPE.LONG;
               break;
            case "INTEGER":
            case "INT":
               a_int_var_type = VTYPE.INTEGER;
               break;
            case "SMALLINT":
               a_int_var_type = VTYPE.SMALLINT;
               break;
            case "REAL":
            case "FLOAT":
            case "DOUBLE":
               a_int_var_type = VTYPE.DOUBLE;
               break;
            case "DATE":
               a_int_var_type = VTYPE.DATE;
               break;
            case "DATETIME":
               a_int_var_type = VTYPE.DATETIME;
               break;
            case "TIME":
               a_int_var_type = VTYPE.TIME;
               break;
            case "DECIMAL":
               a_int_var_type = VTYPE.DECIMAL;
               break;
            case "BOOL":
            case "BOOLEAN":
               a_int_var_type = VTYPE.BOOL;
               break;
            case "CHAR":
            case "STRING":
               a_int_var_type = VTYPE.STRING;
               break;
            case "VARCHAR":
               a_int_var_type = VTYPE.VARCHAR;
               break;
            case "SVARCHAR":
               a_int_var_type = VTYPE.SVARCHAR;
               break;
            case "DYNAMIC":
               a_int_var_type = VTYPE.DYNAMIC;
               break;
            case "VARIANT":
               a_int_var_type = VTYPE.VARIANT;
               break;
            case "BLOB":
               a_int_var_type = VTYPE.BLOB;
               break;
            case "ROW":
               a_int_var_type = VTYPE.ROW;
               break;
            case "LIST":
               a_int_var_type = VTYPE.LIST;
               break;
            case "TABLE":
               a_int_var_type = VTYPE.TABLE;
               break;
            case "XMLDOC":
               a_int_var_type = VTYPE.XMLDOC;
               break;
            case "XMLNODE":
               a_int_var_type = VTYPE.XMLNODE;
               break;
            case "XMLNODELIST":
               a_int_var_type = VTYPE.XMLNODELIST;
               break;
            default:
               throw new GAdtInvalidTypeException(-131025,24567037);
         }
      }
      #endregion

      #region - substituce textu,klicovaci slova jsou @(....), @(con....),@(con....,= # #)

      /// <summary>
      /// Replaces each @(name) with the name's value as text, so "Id=@(n)" with Var.n holding 5
      /// gives "Id=5". Lookup order: built-in name as written, built-in Var.name, local then global
      /// Var.name, local then global name, and finally the text evaluated as an expression. With
      /// a_throw_error false, failures yield "[UNDEFINED]" or "[NULL]" in place of the whole
      /// result.
      /// </summary>
      public string Subst_Vars(string a_text, bool a_throw_error = true ) {
         StringBuilder ans = new StringBuilder();
         char[] znaky = a_text.ToCharArray();
         int len = znaky.Length;
         String var_name = "";
         for (int i = 0; i < len; i++) {
            // The last character is copied as is, so a trailing '@' never reads past the end of
            // the array.
            if( i == len - 1 ) {
               ans.Append(znaky[ i ]);
            }
            else if( znaky[ i ] == '@' && znaky[ i + 1 ] == '(' ) {
               // nalezen prefix pro substituci
               var_name = "";
               string new_val = "" ;
               i++;
               i++;

               //nacti nazev variables
               for (; i < len; i++) {
                  if (znaky[i] == ')') {
                     break;
                  }
                  var_name += znaky[i].ToString();
               }
               // An unclosed "@(" throws. With a_throw_error false, it returns the text built
               // before the "@(".
               if (i >= len || znaky[i] != ')') {
                  if( !a_throw_error ) {
                     // nevyhazuju vyjimku, jen vrati puvodni text
                     break;
                  }
                  else {
                     throw new GAdtInvalidSyntaxException(24567034, 24567024, null, new string[] { ans.ToString() });
                  }
               }

               // Both the bare name and its Var. form are lower-cased before lookup, so @(Name)
               // and @(name) find the same variable.
               string var_name_low = var_name.ToLower();
               string mel_name = "Var." + var_name.ToLower();

               if (GetVarInternal(var_name_low, out object xval, out VTYPE xtype ) ) {
                  new_val = xval.ToString();
               }
               else if (GetVarInternal(mel_name, out object val, out VTYPE type ) ) {
                  new_val = val.ToString();
               }
               else if (Variables.ContainsKey(mel_name)) {
                  new_val = Expression.To_string(Variables[mel_name]);
               }
               else if (Globals.ContainsKey(mel_name)) {
                  new_val = Expression.To_string(Globals[mel_name]);
               }
               else if(Variables.ContainsKey(var_name_low)) {
                  new_val = Expression.To_string(Variables[var_name_low]);
               }
               else if (Globals.ContainsKey(var_name_low)) {
                  new_val = Expression.To_string(Globals[var_name_low]);
               }
               else {
                  // The name is tried as an expression last, so it may call functions or name
                  // constants.
                  if (TryEvaluate(var_name_low, out string result)) {
                     new_val = result;
                  }
                  else {
                     if (a_throw_error) {
                        throw new GAdtInvalidSyntaxException(24567035, 24567025, null, new string[] { var_name });
                     }
                     else {
                        ans = new StringBuilder("[UNDEFINED]");
                        break;
                     }
                  }
               }

               if (new_val == null) {
                  if (a_throw_error) {
                     throw new GAdtInvalidArgumentException(24567046, 24567039, null, new string[] { var_name });
                  }
                  else {
                     ans = new StringBuilder("[NULL]");
                     break;
                  }
               }
               ans.Append(new_val);
            }
            else {
               ans.Append(znaky[ i ]);
            }
         }
         return ans.ToString();
      }

      /// <summary>
      /// Same substitution, but each substituted value is HTML-encoded while the surrounding text
      /// is copied unchanged. A value "&lt;b&gt;" is inserted as "&amp;lt;b&amp;gt;".
      /// </summary>
      public string Subst_Vars_With_HtmlEncodeText(string a_text, bool a_throw_error = true) {
         StringBuilder ans = new StringBuilder();
         char[] znaky = a_text.ToCharArray();
         int len = znaky.Length;
         String var_name = "";
         for (int i = 0; i < len; i++) {
            if (i == len - 1) {
               ans.Append(znaky[i]);
            }
            else if (znaky[i] == '@' && znaky[i + 1] == '(') {
               // nalezen prefix pro substituci
               var_name = "";
               string new_val = "";
               i++;
               i++;

               //nacti nazev variables
               for (; i < len; i++) {
                  if (znaky[i] == ')') {
                     break;
                  }
                  var_name += znaky[i].ToString();
               }
               if (i >= len || znaky[i] != ')') {
                  if (!a_throw_error) {
                     // nevyhazuju vyjimku, jen vrati puvodni text
                     break;
                  }
                  else {
                     throw new GAdtInvalidSyntaxException(21360534, 24567024, null, new string[] { ans.ToString() });
                  }
               }

               string var_name_low = var_name.ToLower();
               string mel_name = "Var." + var_name.ToLower();

               if (GetVarInternal(var_name_low, out object xval, out VTYPE xtype )) {
                  new_val = xval.ToString();
               }
               else if (GetVarInternal(mel_name, out object val, out VTYPE type ) ) {
                  new_val = val.ToString();
               }
               else if (Variables.ContainsKey(mel_name)) {
                  new_val = Expression.To_string(Variables[mel_name]);
               }
               else if (Globals.ContainsKey(mel_name)) {
                  new_val = Expression.To_string(Globals[mel_name]);
               }
               else if (Variables.ContainsKey(var_name_low)) {
                  new_val = Expression.To_string(Variables[var_name_low]);
               }
               else if (Globals.ContainsKey(var_name_low)) {
                  new_val = Expression.To_string(Globals[var_name_low]);
               }
               else {
                  if (TryEvaluate(var_name_low, out string result)) {
                     new_val = result;
                  }
                  else {
                     if (a_throw_error) {
                        throw new GAdtInvalidSyntaxException(21360535, 24567025, null, new string[] { var_name });
                     }
                     else {
                        ans = new StringBuilder("[UNDEFINED]");
                        break;
                     }
                  }
               }

               if (new_val == null) {
                  if (a_throw_error) {
                     throw new GAdtInvalidArgumentException(21360536, 24567039, null, new string[] { var_name });
                  }
                  else {
                     ans = new StringBuilder("[NULL]");
                     break;
                  }
               }
               ans.Append( HttpUtility.HtmlEncode( new_val ) );
            }
            else {
               ans.Append(znaky[i]);
            }
         }
         return ans.ToString();
      }
      #endregion

      #region - evaluace vyrazu Try

      /// <summary>
      /// Any exception during parsing or evaluation yields false. An expression that evaluates to
      /// null yields true with a null a_value, which Subst_Vars turns into "[NULL]" or an error.
      /// </summary>
      public bool TryEvaluate( string a_expression, out string a_value ) {
         bool result = false;
         a_value = null;

         try {
            object v = Evaluate(a_expression);
            if (v != null) {
               a_value = v.ToString();
            }
            result = true;
         }
         catch {
         }

         return result;
      }

      #endregion

      #region - pluginy

      /// <summary>
      /// Each loaded plugin registers its functions in the shared table together with its DLL name,
      /// so the functions are visible to the whole engine tree. A failing plugin stops the loop
      /// with a GAdtPluginException, and later plugins of the batch are not registered.
      /// </summary>
      public void PluginService_PluginAdded(string a_dll_name, PluginService<IAdtPlugin> sender, List<IAdtPlugin> plugins) {
         foreach (IAdtPlugin plugin in plugins) {
            try {
               plugin.RegisterAdtFunction(a_dll_name, this);
            }
            catch (Exception ex) {
               throw new GAdtPluginException(21360220, 21367148, null, ex, new string[] { a_dll_name, ex.Message });
            }
         }
      }

      /// <summary>
      /// Names are collected first and removed afterwards, because a dictionary cannot be changed
      /// while it is being enumerated. Only functions whose PluginName equals the DLL name are
      /// removed. Each plugin is then disposed, and a failing Dispose stops with a
      /// GAdtPluginException before the remaining plugins are disposed.
      /// </summary>
      public void PluginService_PluginRemoved(string a_dll_name, PluginService<IAdtPlugin> sender, List<IAdtPlugin> plugins) {
         List<string> removed_functions = new List<string>();
         foreach (KeyValuePair<string, FunctionDefinition> fn in Functions) {
            if (fn.Value.PluginName == a_dll_name) {
               removed_functions.Add(fn.Key);
            }
         }
         foreach (string name in removed_functions) {
            Functions.Remove(name);
         }
         foreach (IAdtPlugin plugin in plugins) {
            try {
               plugin.Dispose();
            }
            catch (Exception ex) {
               throw new GAdtPluginException(21360221, 21367149, null, ex, new string[] { a_dll_name, ex.Message });
            }
         }
      }

      #endregion

   }


}
