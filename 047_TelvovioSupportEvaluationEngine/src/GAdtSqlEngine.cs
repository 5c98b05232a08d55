/*
 * Runs database-side script commands for an evaluation engine: filling a named list from a select,
 * selecting into variables or a row, executing a plain SQL command, commit, rollback, reconnect,
 * loading a file into a table, and a select whose rows are shown. Each command method records the
 * command in _prikaz, builds a bind-parameter dictionary by resolving the command's symbols
 * against the engine's typed, variant or undeclared variables, and hands the SQL to an *_internal
 * helper. Most methods first reset Var.sqlcode, Var.sqldbcode and Var.sqlerrtext to 0, 0 and
 * empty. When list, select, command, reconnect or load catch a SQL error, these variables are set
 * to -1, the database error number and its text, and the exception is rethrown. Commit and
 * rollback each open a new unit of work with BeginWork right after finishing the old one. Methods
 * that set _prikaz clear it only when they finish without an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Web;
using System.IO.Compression;
using Telvovio.Support.AdtPluginEngine;
using Telvovio.General;
using Telvovio.Support.Database;
using GDBCommon = Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Support.EvaluationEngine
{
    #region DB-GeneEngine

    /// <summary>
    /// Interpreter nativních Sql prikazu - na databázové straně
    /// </summary>
    public partial class GAdtSqlEngine
    {
        private object thisExceptionLock = new object();

        /// <summary>
        /// Evaluation engine objekt v okole kterého pracuje
        /// </summary>
        public GEvaluationEngine AdtEvalEng
        {
            get { return _AdtEvalEng; }
        }

        /// <summary>evaluation engine</summary>
        private GEvaluationEngine _AdtEvalEng;

        /// <summary>
        /// Databáze</summary>
        private GDatabase _database;

        /// <summary>
        /// Prikaz, který se právě vykonává</summary>
        private GAdtCommand _prikaz;

        private int _unl_bin_file_index;

        private int _unl_bin_dir_index;

        /// <summary>Konstruktor alokace engine</summary>
        /// <param name="a_AdtEvalEng"></param>
        public GAdtSqlEngine(GEvaluationEngine a_AdtEvalEng)
        {
            // The engine is kept for the life of this object and must not be null, since its
            // Database property is read on the next line.
            _AdtEvalEng = a_AdtEvalEng;
            // _database is captured once here. Delej_Commit and Delej_Rollback go through this
            // captured reference, whereas Delej_ReConnect and Delej_Load read _AdtEvalEng.Database
            // on every call, so both paths reach the same database only while the engine keeps
            // returning the same object.
            _database = _AdtEvalEng.Database;
        }

        #region LIST FROM SELECT

        /// <summary>
        /// LIST FROM SELECT - naplneni seznamu z vysledne tabulky provedeni selectu
        /// </summary>
        /// <param name="a_prikaz"></param>
        /// <returns></returns>
        public bool Db_List_From_Select(GAdtCommand a_prikaz)
        {
            // _prikaz holds the command being run and is set back to null only after the list has
            // been filled, so after an exception it still refers to this command.
            _prikaz = a_prikaz;
            Boolean value = true;


            // The three error variables are reset first so a script reading them after a
            // successful call sees 0, 0 and an empty text; they change only in the SQL-error catch
            // below.
            _AdtEvalEng.SetGVar("Var.sqlcode", 0);
            _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
            _AdtEvalEng.SetGVar("Var.sqlerrtext", "");



            #region naplneni slovniku s lokalnimi symboly

            //naplnime slovnik predany jako parametr lokalnimi symboly prikazu
            Dictionary<string, string> slovnik_local_symbols = new Dictionary<string, string>();

            // Each symbol value is kept as its ToString() text; this copy, not a_prikaz.symbols,
            // is what ReadSqlCommand receives by ref and what the parameter loop walks.
            foreach (var fe in a_prikaz.symbols)
            {
                slovnik_local_symbols.Add(fe.Key, fe.Value.ToString());
            }

            #endregion

            #region hledani argumentu

            GAdtDbTypeList arguments = new GAdtDbTypeList();
            string tail = GStrFce.CutFromTo(a_prikaz.command_text, a_prikaz.command_text.ToUpper(), "--##LET", "=");

            string[] var_list = new string[] { };

            // The text between the "--##LET" marker and "=" is split on commas into target
            // variable names; an empty tail leaves var_list empty, which switches the list lookup
            // below to the text after "--##" and means no row count is assigned.
            if (tail != "")
            {
                var_list = tail.Split(new char[] { ',' });
            }

            #endregion

            #region nazev seznamu
            string head = "";

            // With no target variables the list specification is taken after "--##", otherwise
            // after "=", and then trimmed.
            if (var_list.Length == 0)
            {
                head = GStrFce.CutFrom(a_prikaz.command_text, "--##", false);
            }
            else
            {
                head = GStrFce.CutFrom(a_prikaz.command_text, "=", false);
            }
            head = head.Trim();



            // At this point list_name is only the suffix that follows LIST_FROM_SELECT in head; it
            // is replaced below by the name that the first runtime function returns.
            string list_name = GStrFce.CutFrom(head, head.ToUpper(), "LIST_FROM_SELECT");

            // The suffix is glued straight onto fixed prefixes: if it is Orders, the names
            // evaluated are List_Get_NameOrders, List_Get_SelectOrders and List_Get_FilterOrders.
            string list_name_getname_fce = "List_Get_Name" + list_name;
            string list_name_getselect_fce = "List_Get_Select" + list_name;
            string list_name_getfilter_fce = "List_Get_Filter" + list_name;
            #endregion

            // Each of the three names is evaluated as an engine expression; the first result
            // becomes the list's name and the second the SELECT text.
            object ret_value_1 = _AdtEvalEng.Evaluate(list_name_getname_fce); // toto je run-time funkce, ktere je poskytnuto volani v např. assembly a nebo v kodu definovaną funkci
            object ret_value_2 = _AdtEvalEng.Evaluate(list_name_getselect_fce);  // run-time uživatelská konstanta funkce
            object ret_value_3 = _AdtEvalEng.Evaluate(list_name_getfilter_fce);  // run-time uživatelská konstanta funkce

            // All three results must be strings; any other result, including null, goes to the
            // else branch, which throws a plain Exception.
            if (ret_value_1 is string && ret_value_2 is string && ret_value_3 is string)
            {
                list_name = (string)ret_value_1;
                string select_string = (string)ret_value_2;
                string filter_string = (string)ret_value_3;
                // The list is stored as a global under the "List." prefix, so a returned name
                // orders becomes List.orders.
                list_name = "List." + list_name;

                string sql_subst = select_string;
                string name_expression;

                #region preslozeni SQL stringu a nahrazeni :PARAMETR na ?

                GAdtDbTypeDictionary parameters = new GAdtDbTypeDictionary();

                // ReadSqlCommand rewrites the SELECT text returned by the runtime function; the
                // symbol dictionary is passed by ref and the loop below reads it afterwards, so
                // whatever entries it holds after this call decide which bind parameters are
                // built.
                sql_subst = ReadSqlCommand(sql_subst, ref slovnik_local_symbols);

                #endregion

                #region pripraveni vstupnich parametru pro version2

                // Only symbols whose key starts with "Bin._" become bind parameters; the symbol's
                // value is the variable name, and a name already in parameters is skipped so
                // repeated uses bind once. Lookup order: a typed value from GetGVar; else a
                // VARIANT declared locally or globally, typed from its current value; else a name
                // declared in neither map, bound as a GString of capacity 65535 (UInt16.MaxValue);
                // a name declared with another type that GetGVar cannot supply is rejected.
                foreach (var local in slovnik_local_symbols)
                {
                    if (local.Key.StartsWith("Bin._"))
                    {
                        string symbol_name = local.Value.ToString();

                        if (!parameters.ContainsKey(symbol_name))
                        {
                            IGDbType new_GType2;

                            if (_AdtEvalEng.GetGVar(symbol_name, out new_GType2))
                            {//na zacatku metody se obsah premenne nastavi na tuto hodnotu
                                parameters.Add(symbol_name, new_GType2);
                            }
                            else if ((_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && _AdtEvalEng.VariablesType[symbol_name] == VTYPE.VARIANT)
                                     || (_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name) && _AdtEvalEng.GlobVariablesType[symbol_name] == VTYPE.VARIANT))
                            {
                                object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                                VTYPE st;
                                int? nl;
                                // The db type comes from the value's current runtime type through
                                // GetInternalVarTypeBySystem; a fresh holder of that type is then
                                // created and parses the value.
                                GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                                new_GType2 = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                                new_GType2.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType2);
                            }
                            else if (!_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && !_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name))
                            {
                                new_GType2 = new GString(UInt16.MaxValue, true); // všechny ostatní typy
                                object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                                new_GType2.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType2);
                            }
                            else
                            {
                                // Reached for a variable that is declared with a non-VARIANT type
                                // but for which GetGVar returned false.
                                throw new GAdtInvalidArgumentException(21360461, 21367054, a_prikaz, symbol_name);
                            }
                        }
                    }
                }

                #endregion

                DataTable dt;

                dt = new DataTable();

                // An empty table is stored under the list name before the query runs, so the list
                // variable holds an empty table if the select below throws.
                _AdtEvalEng.SetGVar(list_name, dt);

                try
                {
                    // The select returns all matching rows as one DataTable, which then replaces
                    // the empty table in the list variable.
                    dt = DbSelectRows_internal(a_prikaz, sql_subst, slovnik_local_symbols, parameters);

                    _AdtEvalEng.SetGVar(list_name, dt);

                    #region Navrácení počtu nalezených řádků jako výsledku pomocí proměnné

                    // The row count is returned only when exactly one target name was given:
                    // "--##LET Var.n = ..." sets Var.n to dt.Rows.Count, while with no names or
                    // two or more names nothing is assigned.
                    if (var_list.Length == 1)
                    {
                        name_expression = var_list[0].Trim();
                        _AdtEvalEng.SetVar(name_expression, dt.Rows.Count);
                    }

                    #endregion
                }
                catch (GAdtSqlCommandException e)
                when(GAdtSqlCommandException.IsSqlError(e))
                {
                    // Only exceptions that IsSqlError accepts reach here; the error variables are
                    // filled and the original exception is rethrown. A throw from a catch block is
                    // not caught by the sibling catch below, so this exception is not wrapped.
                    _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                    _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                    _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                    throw;
                }
                catch (System.Exception e)
                {
                    // Every other failure, including a GAdtSqlCommandException that is not a SQL
                    // error, is wrapped in a GAdtCommandException carrying the rewritten SQL and
                    // only the original message.
                    throw new GAdtCommandException(21360337, 21367175, a_prikaz, sql_subst, e.Message);
                }

                _prikaz = null;
            }
            else
            {
                // Reached when any of the three runtime functions returned something other than a
                // string.
                throw new Exception("Db_List_From_Select - chybné typy vstupních argumentů.");
            }
            return value;
        }

        #endregion

        #region SELECT

        /// <summary>
        /// Assigns the single result row of a parenthesised SELECT to the variables named between
        /// "--##LET" and "=", or to one ROW variable, and returns true whenever it does not throw.
        /// </summary>
        public bool Db_Select(GAdtCommand a_prikaz)
        {
            _prikaz = a_prikaz;
            Boolean value = true;
            Boolean isOneRow = false;

            _AdtEvalEng.SetGVar("Var.sqlcode", 0);
            _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
            _AdtEvalEng.SetGVar("Var.sqlerrtext", "");


            #region naplneni slovniku s lokalnimi symboly

            //naplnime slovnik predany jako parametr lokalnimi symboly prikazu
            Dictionary<string, string> slovnik_local_symbols = new Dictionary<string, string>();

            foreach (var fe in a_prikaz.symbols)
            {
                slovnik_local_symbols.Add(fe.Key, fe.Value.ToString());
            }

            #endregion


            #region SQL

            // The text after "=" must be SQL wrapped in parentheses: "= (SELECT a, b FROM t)" is
            // trimmed to "(SELECT a, b FROM t)", the first and last characters are removed and the
            // result is trimmed again to "SELECT a, b FROM t". Text not wrapped this way is a
            // syntax error.
            string sql_subst = GStrFce.CutFrom(a_prikaz.command_text, "=", false);
            sql_subst = sql_subst.Trim();
            if (!sql_subst.StartsWith("(") || !sql_subst.EndsWith(")"))
            {
                throw new GAdtInvalidSyntaxException(-131994, 24567042, a_prikaz);
            }
            sql_subst = sql_subst.Substring(1);

            sql_subst = GStrFce.Left(sql_subst, sql_subst.Length - 1);
            sql_subst = sql_subst.Trim();

            #endregion
            #region pripraveni vstupnich parametru

            GAdtDbTypeDictionary parameters = new GAdtDbTypeDictionary();

            // Resolution follows Db_List_From_Select but reads a_prikaz.symbols directly and adds
            // one case: a "Val." name, in any case, that neither GetGVar nor the VARIANT check
            // supplies is evaluated as an expression and bound with the type of its result.
            foreach (var local in a_prikaz.symbols)
            {
                if (local.Key.StartsWith("Bin._"))
                {
                    string symbol_name = local.Value.ToString();

                    if (!parameters.ContainsKey(symbol_name))
                    {
                        IGDbType new_GType;

                        if (_AdtEvalEng.GetGVar(symbol_name, out new_GType))
                        {//na zacatku metody se obsah premenne nastavi na tuto hodnotu
                            parameters.Add(symbol_name, new_GType);
                        }
                        else if ((_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && _AdtEvalEng.VariablesType[symbol_name] == VTYPE.VARIANT)
                                 || (_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name) && _AdtEvalEng.GlobVariablesType[symbol_name] == VTYPE.VARIANT))
                        {
                            object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                            VTYPE st;
                            int? nl;
                            GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                            new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                            new_GType.ParseValue(symbol_value);
                            parameters.Add(symbol_name, new_GType);
                        }
                        else if (symbol_name.StartsWith("Val.", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!parameters.ContainsKey(symbol_name))
                            {
                                object symbol_value =
                                    _AdtEvalEng.Evaluate(symbol_name);
                                VTYPE st;
                                int? nl;
                                GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                                new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                                new_GType.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType);
                            }
                        }
                        else if (!_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && !_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name))
                        {
                            new_GType = new GString(UInt16.MaxValue, true); // všechny ostatní typy
                            object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                            new_GType.ParseValue(symbol_value);
                            parameters.Add(symbol_name, new_GType);
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360462, 21367054, a_prikaz, symbol_name);
                        }
                    }
                }
            }

            #endregion
            #region register outputs - hledani vystupu

            GAdtDbTypeList returns = new GAdtDbTypeList();

            //
            // naplnime i navratove a vystupni promenne
            //
            string tail = GStrFce.CutFromTo(a_prikaz.command_text, a_prikaz.command_text.ToUpper(), "--##LET", "=");
            // The target list follows the same "--##LET ... =" convention; names keep their
            // surrounding spaces here and are trimmed where they are used.
            string[] ret_list = tail.Split(new char[] { ',' });
            // Výstupní proměnná GAdtDataRow - bude se jednat o jedničkový vstup
            if (ret_list.Count() == 1 && _AdtEvalEng.GetVarType(ret_list[0]) == VTYPE.ROW)
            {
                // If the variable holds no GAdtDataRow, dr is null and the name is handled below
                // like any ordinary target.
                GAdtDataRow dr = _AdtEvalEng.GetVar(ret_list[0]) as GAdtDataRow;

                // GAdtDataRow plněný prvky
                if (dr != null)
                {
                    if (dr.row.Count == 0)
                    { //GAdtDataRow prázdný - je nutné spustit select by se do něj naplnily hodnoty a pak teprve se mohou naplnit proměnné navázané do výstupu!
                        isOneRow = true;
                    }
                    else
                    {
                        // For example a row Var.r with keys a and b turns the target list into
                        // Var.r.a and Var.r.b, in the order the row's keys are enumerated.
                        List<string> mylist = new List<string>();
                        foreach (string s in dr.row.Keys)
                        {
                            mylist.Add(ret_list[0].Trim() + "." + s);
                        }

                        ret_list = mylist.ToArray();
                    }
                }
            }

            #endregion

            // GAdtDataRow - metoda pro plnění structury rows
            try
            {
                if (isOneRow)
                {
                    ///Metoda pro obohacení proměnné GAdtDataRow hodnotami
                    DataTable dt = DbSelectRows_internal(a_prikaz, sql_subst, slovnik_local_symbols, parameters);

                    // Exactly one row replaces the variable with a new GAdtDataRow built from it;
                    // zero rows throws no-data-found and more than one throws too-many-rows, and
                    // in both cases the variable is left unchanged.
                    if (dt.Rows.Count == 1)
                    {
                        GAdtDataRow dr = new GAdtDataRow(dt.Rows[0], 0);
                        _AdtEvalEng.SetVar(ret_list[0], dr);
                    }
                    else if (dt.Rows.Count == 0)
                        throw new GAdtSqlNoDataFoundException(21360559, a_prikaz);
                    else if (dt.Rows.Count > 1)
                        throw new GAdtSqlTooManyRowsException(21360558, a_prikaz);
                }
                else // tohle je převzaté ze starého kódu
                {
                    ///první vytvoříme výsledné prvky na základě způsobu použití (implicitní typ runtype nebo obsah proměnné)
                    foreach (string reg in ret_list)
                    {
                        string symbol_name = reg.Trim();

                        IGDbType gt;    // bude obsahovat vyslednou hodnotu

                        //vytvorime si runtime prvky podle nazvu promenne

                        VTYPE st = _AdtEvalEng.GetVarType(symbol_name);

                        // Each target gets an empty typed holder: ANY becomes a GString of
                        // capacity 65535, and any other VTYPE a holder made for that type, so the
                        // holder matches the variable's declared type.
                        if (st == VTYPE.ANY)
                        {
                            gt = new GString(UInt16.MaxValue, true); // všechny ostatní typy
                        }
                        else
                        {
                            gt = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                        }

                        returns.Add(gt);
                    }

                    // retvalue is passed to DbSelectRow_internal and read back afterwards by
                    // position: the i-th target name receives retvalue[i], so the selected columns
                    // must come in the same order as the names after "--##LET".
                    IGDbType[] retvalue = returns.ToArray();

                    ///Metoda pro obohacení proměnné GAdtDataRow hodnotami
                    DbSelectRow_internal(a_prikaz, sql_subst, slovnik_local_symbols, parameters, retvalue);

                    //pak je naplníme jednotlivě, dokud je prvku v structure retvalue kolik záhtí
                    int i = 0;
                    foreach (string reg in ret_list)
                    {
                        if (retvalue.Length < i)
                        {
                            throw new GAdtSqlInvalidcolumnsNumberException(21360001, 24567052, a_prikaz);
                        }

                        string symbol_name = reg.Trim();
                        IGDbType res = retvalue[i];

                        // VARIANT targets receive SQL literal text instead of a typed value: a
                        // null becomes the text NULL, a GString is quoted with inner apostrophes
                        // doubled (O'Neil becomes 'O''Neil'), and other types use ToUnlString.
                        if (_AdtEvalEng.GetVarType(symbol_name) == VTYPE.VARIANT)
                        {
                            if (res == null || res.IsNull)
                            {
                                _AdtEvalEng.SetVar(symbol_name, "NULL");
                            }
                            else // this is not NULL
                            {
                                if (res is GString)
                                {//POZOR pro GString je voláno "přetížení volané metody"!!
                                    _AdtEvalEng.SetVar(symbol_name, "'" + res.DbValue.ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    _AdtEvalEng.SetVar(symbol_name, res.ToUnlString());
                                }
                            }
                        }
                        else if (res == null || res.IsNull)
                        {
                            _AdtEvalEng.SetVar(symbol_name, null);
                        }
                        else
                        {
                            _AdtEvalEng.SetVar(symbol_name, res.DbValue);
                        }
                        i++;
                    }
                }
            }
            catch (GAdtSqlCommandException e) when (GAdtSqlCommandException.IsSqlError(e))
            {
                // As in the other commands, only errors accepted by IsSqlError fill the error
                // variables; other exceptions pass through and leave them at their reset values.
                _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                throw;
            }

            _prikaz = null;
            return value;
        }

        #endregion

        #region SqlCommand

        /// <param name="a_prikaz"></param>
        /// <returns></returns>
        public bool Delej_SqlCommand(GAdtCommand a_prikaz)
        {
            // Runs a non-query SQL statement. Unlike the select commands, the whole command text
            // is used as SQL after variable substitution, and bind parameters are chosen by the
            // "Var." or "Val." prefix of each symbol's value rather than by a "Bin._" key.
            _prikaz = a_prikaz;
            Boolean value = true;


            _AdtEvalEng.SetGVar("Var.sqlcode", 0);
            _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
            _AdtEvalEng.SetGVar("Var.sqlerrtext", "");


            #region naplneni slovniku s lokalnimi symboly

            //naplnime slovnik predany jako parametr lokalnimi symboly prikazu
            Dictionary<string, string> slovnik_local_symbols = new Dictionary<string, string>();

            foreach (var fe in a_prikaz.symbols)
            {
                slovnik_local_symbols.Add(fe.Key, fe.Value.ToString());
            }

            #endregion

            #region SQL

            string sql_subst = a_prikaz.command_text.Trim();
            // Subst_Vars is applied to the trimmed command before it goes to
            // Delej_SqlCommand_internal; the original text stays in command_text_orig, which the
            // error handlers below copy back into command_text_sql for logging.
            sql_subst = _AdtEvalEng.Subst_Vars(sql_subst, true);


            #endregion

            #region pripraveni vstupnich parametru

            GAdtDbTypeDictionary parameters = new GAdtDbTypeDictionary();

            // IterateName and IterateContains track the symbol being resolved, so the generic
            // catch can report which key and value failed; IterateContains is cleared first so
            // that a failure while reading the value reports an empty value.
            string IterateName = "";
            string IterateContains = "";

            try
            {
                foreach (var local in a_prikaz.symbols)
                {
                    IterateContains = "";
                    IterateName = local.Key;

                    string symbol_name = local.Value.ToString();

                    IterateContains = symbol_name;

                    // A "Var." value, in any case, follows the same order as the select commands:
                    // typed, then VARIANT, then undeclared, then rejected. A "Val." value is
                    // evaluated as an expression. Symbols whose value has any other prefix are not
                    // bound.
                    if (symbol_name.StartsWith("Var.", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (!parameters.ContainsKey(symbol_name))
                        {
                            IGDbType new_GType;

                            if (_AdtEvalEng.GetGVar(symbol_name, out new_GType))
                            {//na zacatku metody se obsah premenne nastavi na tuto hodnotu
                                parameters.Add(symbol_name, new_GType);
                            }
                            else if ((_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && _AdtEvalEng.VariablesType[symbol_name] == VTYPE.VARIANT)
                                     || (_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name) && _AdtEvalEng.GlobVariablesType[symbol_name] == VTYPE.VARIANT))
                            {
                                object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                                VTYPE st;
                                int? nl;
                                GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                                new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                                new_GType.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType);
                            }
                            else if (!_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && !_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name))
                            {
                                new_GType = new GString(UInt16.MaxValue, true); // všechny ostatní typy
                                object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                                new_GType.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType);
                            }
                            else
                            {
                                throw new GAdtInvalidArgumentException(21360050, 21367054, a_prikaz, symbol_name);
                            }
                        }
                    }
                    else if (symbol_name.StartsWith("Val.", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (!parameters.ContainsKey(symbol_name))
                        {
                            object symbol_value = _AdtEvalEng.Evaluate(symbol_name);
                            VTYPE st;
                            int? nl;
                            GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                            IGDbType new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                            new_GType.ParseValue(symbol_value);
                            parameters.Add(symbol_name, new_GType);
                        }
                    }
                }
            }
            catch (GAdtInvalidDataException e)
            {
                // Each catch resets command_text_sql to the original text, logs the command and
                // the error, then rethrows, so a failure while building parameters is logged
                // before any SQL runs.
                a_prikaz.command_text_sql = a_prikaz.command_text_orig;
                _AdtEvalEng.LogSqlCommand(a_prikaz);
                _AdtEvalEng.LogSqlError(e);
                throw;
            }
            catch (GAdtInvalidArgumentException e)
            {
                a_prikaz.command_text_sql = a_prikaz.command_text_orig;
                _AdtEvalEng.LogSqlCommand(a_prikaz);
                _AdtEvalEng.LogSqlError(e);
                throw;
            }
            catch (GAdtCommandException e)
            {
                a_prikaz.command_text_sql = a_prikaz.command_text_orig;
                _AdtEvalEng.LogSqlCommand(a_prikaz);
                _AdtEvalEng.LogSqlError(e);
                throw;
            }
            catch (Exception e)
            {
                a_prikaz.command_text_sql = a_prikaz.command_text_orig;
                // Any other exception is replaced by a GAdtCommandException that names the symbol
                // key and value being processed and keeps the original message; this new exception
                // is the one logged and thrown.
                GAdtCommandException newE =
                    new GAdtCommandException(21360361, 21367188, a_prikaz, IterateName ?? "", IterateContains ?? "", e.Message);
                _AdtEvalEng.LogSqlCommand(a_prikaz);
                _AdtEvalEng.LogSqlError(newE);
                throw newE;
            }
            #endregion

            #region provedeni prikazu

            // Only SQL errors from the execution update the error variables; any other exception
            // is rethrown as it is.
            try
            {
                ///Spuštění příkazu bez vícevláknové logiky
                Delej_SqlCommand_internal(a_prikaz, sql_subst, slovnik_local_symbols, parameters);
            }
            catch (GAdtSqlCommandException e) when (GAdtSqlCommandException.IsSqlError(e))
            {
                _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                throw;
            }
            catch (Exception)
            {
                throw;
            }

            #endregion

            _prikaz = null;
            return value;
        }

        #endregion

        #region Db_Commit

        /// <summary>
        /// Commits the current work and immediately starts a new unit with BeginWork. The error
        /// variables are not reset here, and SQL failures go to ThrowSqlCommandError with one code
        /// for the commit and another for the restart.
        /// </summary>
        public bool Delej_Commit(GAdtCommand a_prikaz)
        {
            #region musim si ulozit sql do ktereho se budu pisat logovaci informace

            // The command is logged as COMMIT before anything runs. The text is switched to COMMIT
            // WORK for the actual call and set back to COMMIT before the success log, so both log
            // entries show the same text.
            a_prikaz.command_text_sql = "COMMIT";
            _AdtEvalEng.LogSqlCommand(a_prikaz);

            #endregion


            _prikaz = a_prikaz;

            Boolean value = true;

            #region COMMIT

            try
            {
                a_prikaz.command_text_sql = "COMMIT WORK";

                // Var.akt_sql_cmd exposes the statement now running to the script side.
                // SqlCommandStarted and SqlCommandStoped bracket the call, and the finally records
                // the stop even when CommitWork throws.
                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_prikaz.command_text_sql);
                a_prikaz.SqlCommandStarted();
                try
                {
                    _database.SQL.CommitWork();
                }
                finally
                {
                    a_prikaz.SqlCommandStoped();
                }
            }
            catch (Exception e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                // Only exceptions that IsSqlError accepts become a command error here; any other
                // exception leaves the method unchanged.
                ThrowSqlCommandError(24567053, e, a_prikaz);
            }
            #endregion

            #region zahajeni transakce

            try
            {
                a_prikaz.command_text_sql = "BEGIN WORK";
                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_prikaz.command_text_sql);

                try
                {
                    // BeginWork runs right after the commit so that later commands find a unit of
                    // work open.
                    _database.SQL.BeginWork();
                }
                finally
                {
                    a_prikaz.SqlCommandStoped();
                }
            }
            catch (Exception e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                ThrowSqlCommandError(24567054, e, a_prikaz);
            }

            #endregion

            #region logging

            a_prikaz.command_text_sql = "COMMIT";
            _AdtEvalEng.LogSqlSuccess(a_prikaz);

            #endregion

            _prikaz = null;
            return value;
        }

        #endregion

        #region Db_Reconnect

        /// <summary>
        /// Closes the connection if one is open and connects again, keeping Var.is_connect in step;
        /// returns true after a successful connect.
        /// </summary>
        public bool Delej_ReConnect(GAdtCommand a_prikaz)
        {
            _AdtEvalEng.SetGVar("Var.sqlcode", 0);
            _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
            _AdtEvalEng.SetGVar("Var.sqlerrtext", "");

            Boolean value = false;

            try
            {
                // If a connection was open, Var.is_connect is set to false as soon as it is closed
                // and back to true only after Connect succeeds, so a failed reconnect leaves it
                // false.
                if (_AdtEvalEng.Database.Connected)
                {
                    _AdtEvalEng.Database.Disconnect(true);
                    _AdtEvalEng.SetGVar("Var.is_connect", false);
                }

                _AdtEvalEng.Database.Connect();
                // Every new connection gets a command timeout of 0 through SetCommandTimeout.
                _AdtEvalEng.Database.SQL.SetCommandTimeout(0);

                value = _AdtEvalEng.Database.Connected;

                _AdtEvalEng.SetGVar("Var.is_connect", true);
                value = true;
            }
            catch (GAdtSqlCommandException e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                // A SQL error that is already a GAdtSqlCommandException fills the error variables
                // and is rethrown.
                _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                throw;
            }
            catch (Exception e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                // Any other exception that IsSqlError accepts is wrapped in a new
                // GAdtSqlCommandException tagged with the active database type and the method
                // name, without filling the error variables. Non-SQL exceptions propagate
                // unchanged.
                throw new GAdtSqlCommandException(21360086, 21367055, e, null, _AdtEvalEng.Database.Setup.ActiveDatabase, "Delej_ReConnect");
            }

            return value;
        }

        #endregion
        #region Db_Rollback

        /// <summary>
        /// Rolls back the current work and starts a new unit with BeginWork, following the same
        /// steps as Delej_Commit with its own error codes. The command is logged once as ROLLBACK
        /// and again as ROLLBACK WORK before the call runs.
        /// </summary>
        public bool Delej_Rollback(GAdtCommand a_prikaz)
        {
            #region musim si ulozit sql do ktereho se budu pisat logovaci informace

            a_prikaz.command_text_sql = "ROLLBACK";
            _AdtEvalEng.LogSqlCommand(a_prikaz);

            #endregion

            _prikaz = a_prikaz;

            Boolean value = true;
            #region ROLLBACK

            try
            {
                a_prikaz.command_text_sql = "ROLLBACK WORK";

                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_prikaz.command_text_sql);
                _AdtEvalEng.LogSqlCommand(a_prikaz);

                a_prikaz.SqlCommandStarted();
                try
                {
                    _database.SQL.RollbackWork();
                }
                finally
                {
                    a_prikaz.SqlCommandStoped();
                }
            }
            catch (Exception e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                ThrowSqlCommandError(24567055, e, a_prikaz);
            }
            #endregion

            #region zahajeni transakce

            try
            {
                a_prikaz.command_text_sql = "BEGIN WORK";
                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_prikaz.command_text_sql);
                try
                {
                    // As after a commit, a new unit of work is begun so that later commands find
                    // one open.
                    _database.SQL.BeginWork();
                }
                finally
                {
                    a_prikaz.SqlCommandStoped();
                }
            }
            catch (Exception e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                ThrowSqlCommandError(24567056, e, a_prikaz);
            }

            #endregion

            #region logging

            a_prikaz.command_text_sql = "ROLLBACK";
            _AdtEvalEng.LogSqlSuccess(a_prikaz);

            #endregion

            _prikaz = null;
            return value;
        }

        #endregion
        #region Db_Load

        /// <summary>
        /// Loads a file into a table: the command names a source between " from" and "insert", and
        /// the file path and the INSERT that follows are passed to Delej_Load_internal_MultiTask.
        /// </summary>
        public bool Delej_Load(GAdtCommand a_prikaz)
        {
            Boolean value = true;

            Boolean is_identity = false;
            _prikaz = a_prikaz;

            // The error variables are reset only when the engine's run type is not release; in
            // release they keep whatever an earlier command left in them.
            if (_AdtEvalEng.run_type != VRUNTYPE.release)
            {
                _AdtEvalEng.SetGVar("Var.sqlcode", 0);
                _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", "");
            }


            // The text before " from", found in a lower-cased copy, is upper-cased and checked for
            // SERIAL. On an MSSQL database this switches IDENTITY_INSERT on for the target table
            // around the load, which lets explicit values go into its identity column.
            string sql_subst = GStrFce.CutTo(a_prikaz.command_text, a_prikaz.command_text.ToLower(), " from", false).Trim().ToUpper();
            if (sql_subst == "")
                new GAdtInvalidSyntaxException(21360035, 21367198, a_prikaz);

            if (sql_subst.Contains("SERIAL", System.StringComparison.InvariantCultureIgnoreCase)
                && _AdtEvalEng.Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                is_identity = true;
            }

            // variable_string is the source between " from" and "insert", found in a lower-cased
            // copy; sql_cmd is what CutFrom gives after that source, and it must start with INSERT
            // once variables are substituted.
            string variable_string = GStrFce.CutFromTo(a_prikaz.command_text, a_prikaz.command_text.ToLower(), " from", "insert", false); 
            string sql_cmd = GStrFce.CutFrom(a_prikaz.command_text, variable_string, false);

            variable_string = variable_string.Trim();

            // A source starting with Con._cs or Var. is evaluated and must yield a string path;
            // any other source is treated as literal text with variables substituted into it.
            if (variable_string.StartsWith("Con._cs") || variable_string.StartsWith("Var."))
            {
                object obj = _AdtEvalEng.Evaluate(variable_string);
                if (obj is string)
                {
                    variable_string = (string)obj;
                }
                else
                {
                    throw new GAdtInvalidArgumentException(21360034, 21367075, a_prikaz);
                }
            }
            else
            {
                variable_string = _AdtEvalEng.Subst_Vars(variable_string, true);
            }

            sql_cmd = _AdtEvalEng.Subst_Vars(sql_cmd, true);

            sql_cmd = sql_cmd.Trim();

            if (!sql_cmd.StartsWith("INSERT", System.StringComparison.InvariantCultureIgnoreCase))
                throw new GAdtInvalidSyntaxException(21360033, 21367076, a_prikaz);
            #region PATH

            variable_string = variable_string.Trim();
            // The path's characters are validated before any file lookup or fetch is attempted.
            if (!GAdtFileUtils.IsValidPathCharacters(variable_string))
            {
                throw new GAdtInvalidArgumentException(21360092, 21367101, a_prikaz, variable_string);
            }

            // A missing file is first requested through GetFileToDisc; only if it still does not
            // exist afterwards is the path rejected.
            if (!File.Exists(variable_string))
            {
                _AdtEvalEng.GetFileToDisc(variable_string);
            }

            if (!File.Exists(variable_string))
            {
                throw new GAdtInvalidArgumentException(21360088, 21367099, a_prikaz, variable_string);
            }

            // A space is appended so that a table name at the very end of the command still has a
            // closing space: "INSERT INTO orders" gives "orders". The match on "into " is done in
            // a lower-cased copy.
            string name_table = GStrFce.CutFromTo(sql_cmd + " ", sql_cmd.ToLower() + " ", "into ", " ");
            #endregion

            try
            {
                // The load is logged as a SQL comment line such as "-- LOAD FROM a.unl INSERT INTO
                // orders", with an empty argument list; the same text is set again before the
                // success log.
                a_prikaz.command_text_sql = string.Format("-- LOAD FROM {0} {1}", variable_string, sql_cmd);
                a_prikaz.command_sql_in_arguments = new IGDbType[0];
                _AdtEvalEng.LogSqlCommand(a_prikaz);

                if (is_identity)
                {
                    string sql_tmp = "SET IDENTITY_INSERT " + name_table + " ON";
                    _AdtEvalEng.Database.SQL.ExecuteDdl(sql_tmp);

                }

                // When needed, IDENTITY_INSERT is already on at this point; the success log is
                // written only after this call returns.
                Delej_Load_internal_MultiTask(a_prikaz, variable_string, sql_cmd);

                a_prikaz.command_text_sql = string.Format("-- LOAD FROM {0} {1}", variable_string, sql_cmd);
                a_prikaz.command_sql_in_arguments = new IGDbType[0];
                _AdtEvalEng.LogSqlSuccess(a_prikaz);
            }
            catch (GAdtSqlCommandException e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                // SQL errors from the load are also written to the SQL log before they are
                // rethrown; other exceptions propagate without being logged here.
                _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                _AdtEvalEng.LogSqlError(e);
                throw;
            }
            finally
            {
                // IDENTITY_INSERT is switched off in finally, so this is attempted after both
                // success and failure. Any error from it is swallowed, so it never replaces an
                // exception already leaving the load.
                if (is_identity)
                {
                    try
                    {//a úvodním příkazem vypneme
                        string sql_tmp = "SET IDENTITY_INSERT " + name_table + " OFF";
                        _AdtEvalEng.Database.SQL.ExecuteDdl(sql_tmp);

                    }
                    catch { }
                }
            }
            _prikaz = null;
            return value;
        }

        #endregion
        #region SELECT(),

        /// <summary>
        /// Runs the whole command text as a SELECT and stores the result as List.last_select. When
        /// a display handler is attached, it is asked to show the rows together with the column
        /// metadata returned by the select.
        /// </summary>
        public bool Delej_Select(GAdtCommand a_prikaz)
        {
            _prikaz = a_prikaz;
            Boolean value = true;


            _AdtEvalEng.SetGVar("Var.sqlcode", 0);
            _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
            _AdtEvalEng.SetGVar("Var.sqlerrtext", "");


            #region naplneni slovniku s lokalnimi symboly

            //naplnime slovnik predany jako parametr lokalnimi symboly prikazu
            Dictionary<string, string> slovnik_local_symbols = new Dictionary<string, string>();

            foreach (var fe in a_prikaz.symbols)
            {
                slovnik_local_symbols.Add(fe.Key, fe.Value.ToString());
            }

            #endregion


            #region SQL

            //++ select(sql) = (sql)
            string sql_subst = a_prikaz.command_text;

            #endregion


            #region pripraveni vstupnich parametru

            GAdtDbTypeDictionary parameters = new GAdtDbTypeDictionary();

            // Parameters are resolved as in Db_Select, including the "Val." case, but the loop
            // walks the copied symbol dictionary.
            foreach (var local in slovnik_local_symbols)
            {
                if (local.Key.StartsWith("Bin._"))
                {
                    string symbol_name = local.Value.ToString();

                    if (!parameters.ContainsKey(symbol_name))
                    {
                        IGDbType new_GType;

                        if (_AdtEvalEng.GetGVar(symbol_name, out new_GType))
                        {//na zacatku metody se obsah premenne nastavi na tuto hodnotu
                            parameters.Add(symbol_name, new_GType);
                        }
                        else if ((_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && _AdtEvalEng.VariablesType[symbol_name] == VTYPE.VARIANT)
                                 || (_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name) && _AdtEvalEng.GlobVariablesType[symbol_name] == VTYPE.VARIANT))
                        {
                            object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                            VTYPE st;
                            int? nl;
                            GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                            new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                            new_GType.ParseValue(symbol_value);
                            parameters.Add(symbol_name, new_GType);
                        }
                        else if (symbol_name.StartsWith("Val.", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!parameters.ContainsKey(symbol_name))
                            {
                                object symbol_value =
                                     _AdtEvalEng.Evaluate(symbol_name);
                                VTYPE st;
                                int? nl;
                                GEvaluationEngine.GetInternalVarTypeBySystem(symbol_value, out st, out nl);

                                new_GType = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(st);
                                new_GType.ParseValue(symbol_value);
                                parameters.Add(symbol_name, new_GType);
                            }
                        }
                        else if (!_AdtEvalEng.VariablesType.ContainsKey(symbol_name) && !_AdtEvalEng.GlobVariablesType.ContainsKey(symbol_name))
                        {
                            new_GType = new GString(UInt16.MaxValue, true); // všechny ostatní typy
                            object symbol_value = _AdtEvalEng.GetVar(symbol_name);
                            new_GType.ParseValue(symbol_value);
                            parameters.Add(symbol_name, new_GType);
                        }
                        else
                        {
                            throw new GAdtInvalidArgumentException(21360463, 21367054, a_prikaz, symbol_name);
                        }
                    }
                }
            }

            #endregion


            try
            {
                System.Data.DataTable dt;
                GUnlConfigUtils.GUnlConfigMetaDataDto md;

                // This overload also returns metadata md, which is passed along with the table in
                // the display request.
                dt = DbSelectRows_internal(a_prikaz, sql_subst, slovnik_local_symbols, parameters, true, out md);

                // List.last_select is replaced on every successful call, even when no handler
                // displays it.
                _AdtEvalEng.SetGVar("List.last_select", dt);
                // pokud nejsem v rámci SQL tracer, spouštím podle výběru display seznamu
                if (dt != null && _AdtEvalEng.OnDisplayRequred != null)
                {
                    // The handler receives the request kind select_show_no_stop together with the
                    // table, its metadata and the command.
                    var ocb = new GAdtDisplayRequest(GRequrementEnum.select_show_no_stop, dt, md, a_prikaz);
                    _AdtEvalEng.OnDisplayRequred(ocb);
                }
            }
            catch (GAdtSqlCommandException e)
            when (GAdtSqlCommandException.IsSqlError(e))
            {
                _AdtEvalEng.SetGVar("Var.sqlcode", - 1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);

                throw;
            }
            _prikaz = null;
            return value;
        }

        #endregion
    }

    #endregion
}
