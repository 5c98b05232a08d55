/*
 * Runs the UNLOAD/OUTPUT command and the single-row SELECT and stored-procedure calls of the
 * evaluation engine against the active database. ReadSqlCommand rewrites each colon-V variable
 * reference as a numbered Bin._ca placeholder and records the variable name in a symbol
 * dictionary. Delej_Unload, CompleteSqlBinding and DbSelectRow_internal work on that symbol form
 * together with a GAdtDbTypeDictionary of resolved, typed arguments. CompleteSqlBinding turns
 * placeholders into positional ? markers in number order and writes constants and comments into
 * the text, so the argument list and the markers line up. Single-row results go into the caller's
 * output array, filled in place, and SQL failures are logged under the Var.err_stop and
 * Var.err_pis switches or reported through Var.sqlcode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;

using System.Data.Common;
using System.Runtime.InteropServices;

using Telvovio.General;
using Telvovio.Support.Database;
using System.Runtime.CompilerServices;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    ///     Represents or encapsulates a GADT SQL engine that executes SQL commands and manages data interactions.
    /// </summary>
    /// <remarks>
    ///     The GAdtSqlEngine provides functionality for executing SQL commands, handling queries, managing database interactions,
    ///     and coordinating data unloading processes within a GADT-based application environment. It offers methods to process SQL statements,
    ///     execute database operations, read SQL commands from files, and handle transactions. The engine integrates with the underlying database
    ///     control layer to safely perform SQL operations while managing security, row constraints, and error handling. It serves as a central point
    ///     for all SQL-related operations in the GADT framework, supporting both traditional SQL execution and specialized unloading procedures.
    /// </remarks>
    public partial class GAdtSqlEngine
    {
        /// <summary>
        /// Splits an UNLOAD or OUTPUT command into its options, target file name and SELECT text.
        /// It resolves every Var. argument named in the command's symbols into a typed value and
        /// hands everything to Delej_Unload_internal. The result is always true, and failures
        /// surface as exceptions. An SQL error also sets Var.sqlcode to -1 with the database code
        /// and text before it is rethrown. The command is kept in _prikaz while running and is
        /// cleared only on a normal return.
        /// </summary>
        public bool Delej_Unload(GAdtCommand a_prikaz)
        {
            _prikaz = a_prikaz;
            bool vysl = true;
            bool check_row_length = false;
            // Unicode output and the config use default to on, and append defaults to off, until
            // script variables or options change them.
            bool unl_unicode = true;
            bool unl_config = true;
            bool unl_append = false;
            bool output = false;
            bool nocr = false;
            // The binary file counter restarts at zero for each unload.
            _unl_bin_file_index = 0;

            // Outside release runs the SQL status variables are reset first, so a script reading
            // them afterwards does not see a code left by an earlier statement.
            if (_AdtEvalEng.run_type != VRUNTYPE.release)
            {
                _AdtEvalEng.SetGVar("Var.sqlcode", 0);
                _AdtEvalEng.SetGVar("Var.sqldbcode", 0);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", "");
            }

            // Script variables can override the unicode and config defaults, and the current
            // values act as fallbacks when those variables are unset.
            unl_unicode = _AdtEvalEng.GetVar("Var.unl_unicode", unl_unicode);
            unl_config = _AdtEvalEng.GetVar("Var.unl_config", unl_config);

            // A string copy of the symbols is passed to the unload worker; when a key repeats, the
            // first value is kept.
            Dictionary<string, string> symbols = new Dictionary<string, string>();
            foreach (var loop_par in a_prikaz.symbols)
            {
                if (!symbols.ContainsKey(loop_par.Key))
                {
                    symbols.Add(loop_par.Key, loop_par.Value.ToString());
                }
            }

            string reduced_command_syntax = "";
            // The options are the text ahead of " to", searched in a lowercased copy so the
            // keyword matches in any case. Uppercasing the result lets the flag tests below use
            // plain Contains, so their order and case in the script do not matter.
            string unl_params = GStrFce.CutTo(a_prikaz.command_text, a_prikaz.command_text.ToLower(), " to", false);
            unl_params = unl_params.Trim().ToUpper();
            if (unl_params == "")
            {
                throw new GAdtInvalidSyntaxException(21360009, 21367062, a_prikaz);
            }

            // _NOCR is honoured only for OUTPUT commands.
            if (a_prikaz.command_type == "OUTPUT")
            {
                output = true;
                if (unl_params.Contains("_NOCR"))
                    nocr = true;
            }

            // _TRIM is tested after _NOTRIM, and "_NOTRIM" also contains the text "_TRIM". So
            // the _TRIM test is skipped whenever _NOTRIM is given.
            if (unl_params.Contains("_NOTRIM"))
            {
                check_row_length = false;
            }
            if (unl_params.Contains("_TRIM") && !unl_params.Contains("_NOTRIM"))
            {
                check_row_length = true;
            }
            if (unl_params.Contains("_APPEND"))
            {
                unl_append = true;
            }

            // Whitespace is collapsed before the file name is cut, so " to " and " select " match
            // even when the script used tabs or several spaces. If no " select " follows, the name
            // ends at the next space.
            reduced_command_syntax = a_prikaz.command_text.ReduceWhiteSpaces();
            string unl_filename = GStrFce.CutFromTo(reduced_command_syntax, reduced_command_syntax.ToLower(), " to ", " select ", false);
            unl_filename = unl_filename.Trim();
            if (unl_filename == "")
            {
                unl_filename = GStrFce.CutFromTo(reduced_command_syntax, reduced_command_syntax.ToLower(), " to ", " ", false);
            }
            unl_filename = unl_filename.Trim();

            // The SELECT text is taken from the original, uncollapsed command text, starting after
            // the file name, so its own spacing and line breaks are kept.
            string sqlsyntax = GStrFce.CutFrom(a_prikaz.command_text, unl_filename, false);

            // A file name given as a string constant symbol or a Var. variable is evaluated and
            // must yield a string. Any other text only has variables substituted in place.
            if (unl_filename.StartsWith("Con._cs") || unl_filename.StartsWith("Var."))
            {
                object filenameobject = _AdtEvalEng.Evaluate(unl_filename);
                if (filenameobject is string)
                {
                    unl_filename = (string)filenameobject;
                }
                else
                    throw new GAdtInvalidArgumentException(21360005, 21367058, a_prikaz);
            }
            else
            {
                unl_filename = _AdtEvalEng.Subst_Vars(unl_filename, true);
            }

            unl_filename = unl_filename.Trim(new char[] { '"', '\'' });  //Uvolnění parametru od jednoduchých uvozovek (pokud jsou uvedeny) viz zpětné lomítko
            unl_filename = unl_filename.Trim();
            // Quotes are stripped before this check, so a name written as an empty quoted string
            // is rejected here too.
            if (unl_filename == "")
            {
                throw new GAdtInvalidArgumentException(21360085, 21367097, a_prikaz);
            }

            // Variables are substituted before the SELECT test, so the statement must still begin
            // with SELECT after substitution.
            sqlsyntax = _AdtEvalEng.Subst_Vars(sqlsyntax, true);
            sqlsyntax = sqlsyntax.Trim();

            if (!sqlsyntax.StartsWith("SELECT", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new GAdtInvalidSyntaxException(21360006, 21367059, a_prikaz);
            }

            // Only symbol values starting with Var. become bind arguments, each name once.
            // Constants and comments stay only in the symbol table.
            GAdtDbTypeDictionary v_sql_input_named_argument = new GAdtDbTypeDictionary();
            //Syntax SQL sice neobsahuje proměnné, ale může obsahovat argumenty jako např. select * from pzj where id_pzj>Var.id;
            foreach (var loop_par in a_prikaz.symbols)
            {
                string a_i_param_name = loop_par.Value.ToString();
                //..........................................................
                if (a_i_param_name.StartsWith("Var.", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (!v_sql_input_named_argument.ContainsKey(a_i_param_name))
                    {
                        IGDbType argument_value;
                        // A typed value returned by GetGVar is used directly.
                        if (_AdtEvalEng.GetGVar(a_i_param_name, out argument_value))
                        {
                            v_sql_input_named_argument.Add(a_i_param_name, argument_value);
                        }
                        else
                        {
                            // Without a typed value, three cases follow. A VARIANT declared in the
                            // local or global table gets its type from its current value, an
                            // undeclared name becomes a string of maximal length, and a declared
                            // non-VARIANT name is an invalid argument. Because && binds tighter
                            // than ||, each half pairs a table lookup with its own VARIANT test.
                            if (_AdtEvalEng.VariablesType.ContainsKey(a_i_param_name) && _AdtEvalEng.VariablesType[a_i_param_name] == VTYPE.VARIANT ||
                              _AdtEvalEng.GlobVariablesType.ContainsKey(a_i_param_name) && _AdtEvalEng.GlobVariablesType[a_i_param_name] == VTYPE.VARIANT)
                            {
                                //Pokud je proměnná typu VARIANT, odvodíme si typ podle vnitřní hodnoty
                                //Ponechávám zpětě podporu zpracovávat proměnné typu VARIANT
                                object o = _AdtEvalEng.GetVar(a_i_param_name);
                                GEvaluationEngine.GetInternalVarTypeBySystem(o, out VTYPE calc_type, out int? calc_size);
                                argument_value = GAdtTypeUtils.GetNewIGDbTypeFromVTypeEnum(calc_type);
                                argument_value.ParseValue(o);
                                v_sql_input_named_argument.Add(a_i_param_name, argument_value);
                            }
                            else if (!_AdtEvalEng.VariablesType.ContainsKey(a_i_param_name) && !_AdtEvalEng.GlobVariablesType.ContainsKey(a_i_param_name))
                            {
                                //aktuální chování: Neexistující proměnná nebo proměnná bez deklarace
                                //budoucí chování budeme zakazovat proměnné bez deklarace
                                argument_value = new GString((UInt16)UInt16.MaxValue, true);
                                object o = _AdtEvalEng.GetVar(a_i_param_name);
                                argument_value.ParseValue(o);
                                v_sql_input_named_argument.Add(a_i_param_name, argument_value);
                            }
                            else
                            {
                                throw new GAdtInvalidArgumentException(21360002, 21367054, a_prikaz, new string[]{a_i_param_name});                               
                            }
                        }
                    }                   
                    continue;
                }
                //..........................................................
                //Ostatní typy konstanta a komentář do parametrů neukládáme.
            }

            try
            {
                // The recorded SQL text is a marker comment naming the target, and the argument
                // array copies the dictionary in its enumeration order.
                a_prikaz.command_text_sql = $"-- UNLOAD TO {unl_filename} {sqlsyntax}";
                a_prikaz.command_sql_in_arguments = v_sql_input_named_argument.ToArray();
                Delej_Unload_internal(a_prikaz, unl_filename, sqlsyntax, symbols, v_sql_input_named_argument, check_row_length, unl_unicode, unl_config, unl_append, output, nocr);
            }
            catch (GAdtSqlCommandException e) when (GAdtSqlCommandException.IsSqlError(e))
            {
                // Only errors that IsSqlError accepts set the status variables, and the original
                // exception is rethrown unchanged.
                _AdtEvalEng.SetGVar("Var.sqlcode", -1);
                _AdtEvalEng.SetGVar("Var.sqldbcode", e.SqlErrNumber);
                _AdtEvalEng.SetGVar("Var.sqlerrtext", e.SqlErrText);
                throw;
            }

            // This line is reached only when no exception escaped, so _prikaz still holds the
            // command after a failure.
            _prikaz = null;
            return vysl;
        }

        /// <summary>
        /// Parses the SQL syntax, identifies the variables and defines what to substitute during the execution of the SQL command.
        /// </summary>
        public string ReadSqlCommand(string a_command, ref Dictionary<string, string> a_symbols)
        {
            // Copies the command character by character and cuts out each variable reference that
            // starts with a colon followed by V or v. The colon is dropped, and the name (the V
            // plus every following letter, digit, underscore or dot) is stored in a_symbols under
            // Bin._ca with its sequence number zero-padded to m_symbol_size - 3 digits. That
            // placeholder takes the name's place in the output. With 5 digits, "id>:Var.id and
            // x=:v.y" returns "id>Bin._ca00001 and x=Bin._ca00002" and adds Var.id and v.y.
            StringBuilder r_builder = new StringBuilder();
            string val_element = "";
            string par_name = "";
            char actual_char = ' ';
            char? next_char = null;
            bool stringInProgress = false;

            // The pattern tests one character at a time, so any name character keeps the capture
            // going.
            Regex regexLettersDigitsDotUndersore = new Regex(@"[a-zA-Z0-9_.]");      //Chars on regular sting variable name: letters, digits and dot
            // Numbering restarts at 1 on each call, so Dictionary.Add throws if a_symbols already
            // holds a placeholder with the same name.
            int ind_param = 0;

            char[] a_command_chars = a_command.ToCharArray();
            int len = a_command_chars.Length;
            for (int ind = 0; ind < len; ind++)
            {
                actual_char = a_command_chars[ind];
                if (ind + 1 < len)
                {
                    next_char = a_command_chars[ind + 1];
                }
                else
                {
                    next_char = null;
                }


                if (stringInProgress && regexLettersDigitsDotUndersore.IsMatch(actual_char.ToString()))
                {
                    val_element += actual_char.ToString();
                    // A name that runs to the end of the text has no following character to close
                    // it, so it is emitted here.
                    if (next_char == null)
                    {  //Check end of text
                        ind_param = ind_param + 1;
                        par_name = "Bin._ca" + ind_param.ToString().PadLeft(m_symbol_size - 3, '0');
                        a_symbols.Add(par_name, val_element);
                        r_builder.Append(par_name);
                    }
                }
                else if (stringInProgress && !regexLettersDigitsDotUndersore.IsMatch(actual_char.ToString()))
                {
                    // The first character that cannot belong to a name ends the capture.
                    stringInProgress = false;
                    ind_param = ind_param + 1;
                    par_name = "Bin._ca" + ind_param.ToString().PadLeft(m_symbol_size - 3, '0');
                    a_symbols.Add(par_name, val_element);
                    r_builder.Append(par_name);
                    val_element = "";
                    //Cause back for searching a new sequence
                    ind = ind - 1;
                }
                else
                {
                    //..............................................................
                    if (actual_char == ':')
                    {
                        // A colon that is not followed by V or v is copied like any other
                        // character.
                        if (next_char == 'V' || next_char == 'v')
                        {
                            stringInProgress = true;
                            val_element = "";
                            // The continue skips appending the colon, and on the next pass the V
                            // itself becomes the first character of the name.
                            continue;
                        }
                    }
                    //..............................................................
                    //Ostatni znaky vkladame pro SQL prikaz do vysledneho retezce
                    r_builder.Append(actual_char);
                }
            }
            return r_builder.ToString();
        }

        /// <summary>
        /// Corrects the SQL command
        /// </summary>
        public string CompleteSqlBinding(string a_normalize_command, Dictionary<string, string> a_symbol, GAdtDbTypeDictionary v_sql_input_named_argument, out GAdtDbTypeList a_bind_arguments_list)
        {
            // Turns Bin._ca and Bin._cv placeholders into positional ? markers, collecting their
            // values from v_sql_input_named_argument into a_bind_arguments_list in the same order.
            // It then writes constant and comment symbols straight into the text and returns the
            // finished SQL.
            string sql = a_normalize_command;
            int param_seq = 1;
            string actual_param_seq_name = "";
            string actual_var_param_seq_name = "";
            string actual_par_value = "";
            bool suppressComments = false;

            if (_database.Setup.ActiveProvider == GDBCommon.ProviderType.Access)
            {   //Parametrizovany dotaz          
                suppressComments = true;            // Komentáře nelze přenést do akecního SQL enginu Accessu.
            }
            else
            {   //Vsechny ostatní DB zvolíme nastavení remove komentáře.
                suppressComments = _AdtEvalEng.remove_comments;
            }

            if (_database.Setup.ActiveProvider == GDBCommon.ProviderType.Odbc && _database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
            {   //ODBC driver u PostgrSQL nechape \r\n a proto je tehy vytvorime vlastni metodou
                // Turning each CRLF into CR and then each CR into CRLF leaves every line break as
                // CRLF. For example, "a\r\nb\rc" becomes "a\r\nb\r\nc" without doubling the
                // existing pair.
                sql = sql.Replace("\r\n", "\r").Replace("\r", "\r\n");
            }

            // The provider-specific text correction runs before any placeholder is replaced.
            sql = CorrectSqlCommadTextToDb(_database, sql);

            a_bind_arguments_list = new GAdtDbTypeList();

            // Placeholders are looked up by number starting at 1, and the loop ends at the first
            // number for which neither the _ca nor the _cv name exists. Numbering must therefore
            // be continuous for every placeholder to be bound. Because the ? markers are
            // positional, the argument list follows this numbering.
            actual_param_seq_name = "Bin._ca" + param_seq.ToString().PadLeft(m_symbol_size - 3, '0');
            actual_var_param_seq_name = "Bin._cv" + param_seq.ToString().PadLeft(m_symbol_size - 3, '0');
            while (a_symbol.ContainsKey(actual_param_seq_name) || a_symbol.ContainsKey(actual_var_param_seq_name))
            {
                // When both names exist for one number, the _ca value is the one used.
                if (a_symbol.ContainsKey(actual_param_seq_name))
                    actual_par_value = a_symbol[actual_param_seq_name];
                else
                    actual_par_value = a_symbol[actual_var_param_seq_name];

                // Each placeholder must name a resolved argument, and a missing one is reported as
                // an internal error.
                if (!v_sql_input_named_argument.ContainsKey(actual_par_value))
                {
                    throw new ArgumentException($"Interní chyba aplikace. V SQL příkazu je obsažen odkaz na proměnnou [{actual_par_value}], ale tato proměná není uvedena v poli vstupních argumentů.");
                }
                IGDbType val = v_sql_input_named_argument[actual_par_value];

                // The fixed-width padding keeps one placeholder name from being a prefix of
                // another while numbers fit the width, so Replace touches only this number's text.
                sql = sql.Replace(actual_param_seq_name, "?");
                sql = sql.Replace(actual_var_param_seq_name, "?");
                a_bind_arguments_list.Add(val);

                param_seq++;
                actual_param_seq_name = "Bin._ca" + param_seq.ToString().PadLeft(m_symbol_size - 3, '0');
                actual_var_param_seq_name = "Bin._cv" + param_seq.ToString().PadLeft(m_symbol_size - 3, '0');
            }

            //............................................
            //Vyřešení konstantních textů:
            Dictionary<int, string> text_symbol_replacements = new Dictionary<int, string>();
            // Constant and comment symbols are gathered by their number and replaced in a single
            // ReplaceTextSymbols call after the loop. Two symbols with the same number would make
            // Add throw.
            foreach (string actual_symbol_name in a_symbol.Keys)
            {
                int symbol_number = actual_symbol_name.GetSymbolNumber();
                if (actual_symbol_name.StartsWith("Con._csn"))
                {
                    string s = a_symbol[actual_symbol_name];
                    s = _AdtEvalEng.Subst_Vars(s, true);
                    // Undoubling first and then doubling makes the escaping idempotent: both it's
                    // and it''s end up as 'it''s'.
                    s = GStrFce.ReplaceText(s, "''", "'");       //SQL escape sekvence (If you what to write one single quote:'  You have to write two single quotation marks '')
                    s = GStrFce.ReplaceText(s, "'", "''");       //SQL escape sekvence (If you what to write one single quote:'  You have to write two single quotation marks '')
                    text_symbol_replacements.Add(symbol_number, "'" + s + "'");  //SQL parametr utvoříme z konstanty
                }
                else if (actual_symbol_name.StartsWith("Con._csa"))
                {
                    string s = a_symbol[actual_symbol_name];
                    s = _AdtEvalEng.Subst_Vars(s, true);
                    // For _csa constants the escaping is left to CorrectSqlConstantTextToDb. MSSQL
                    // or Access with UseUnicode get an N prefix that marks a Unicode literal.
                    s = CorrectSqlConstantTextToDb(_database, s);

                    if ((_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL || _database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Access) && _database.Setup.UseUnicode)
                    {
                        text_symbol_replacements.Add(symbol_number, "N'" + s + "'");  //SQL parametr utvoříme z konstanty
                    }
                    else
                    {
                        text_symbol_replacements.Add(symbol_number, "'" + s + "'");  //SQL parametr utvoříme z konstanty
                    }
                }
                else if (actual_symbol_name.StartsWith("Con._csu"))
                {
                    string s = a_symbol[actual_symbol_name];
                    s = _AdtEvalEng.Subst_Vars(s, true);
                    s = CorrectSqlConstantTextToDb(_database, s);
                    // On PostgreSQL, _csu constants become single-quoted strings with the same
                    // idempotent escaping; elsewhere they are wrapped in double quotes.
                    if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Postgres)
                    {
                        s = GStrFce.ReplaceText(s, "''", "'");       //SQL escape sekvence (If you what to write one single quote:'  You have to write two single quotation marks '')
                        s = GStrFce.ReplaceText(s, "'", "''");       //SQL escape sekvence (If you what to write one single quote:'  You have to write two single quotation marks '')
                        text_symbol_replacements.Add(symbol_number, "'" + s + "'");  //SQL parametr utvoříme z konstanty                      
                    }
                    else
                    {
                        text_symbol_replacements.Add(symbol_number, "\"" + s + "\"");  //SQL parametr utvoříme z konstanty
                    }

                }
                else if (actual_symbol_name.StartsWith("Com._cc"))
                {
                    string replacement;
                    // A suppressed comment becomes a single space so the tokens on either side
                    // stay apart.
                    if (suppressComments)
                    {
                        replacement = " ";
                    }
                    else
                    {
                        replacement = "--" + a_symbol[actual_symbol_name];
                    }
                    text_symbol_replacements.Add(symbol_number, replacement);  //SQL parametr utvoříme z konstanty
                }
                else if (actual_symbol_name.StartsWith("Com._cp"))
                {
                    string replacement;
                    if (suppressComments)
                    {
                        replacement = " ";
                    }
                    else
                    {
                        // _cp comments get a space after the dashes, while _cc comments are joined
                        // to them directly.
                        replacement = "-- " + a_symbol[actual_symbol_name];
                    }
                    text_symbol_replacements.Add(symbol_number, replacement);  //SQL parametr utvoříme z konstanty
                }

            }
            // Placeholders were already replaced by ? markers, so only constant and comment
            // symbols are left for this step.
            sql = GAdtStringExtensions.ReplaceTextSymbols(sql, text_symbol_replacements);
            return sql;
        }

        /// <summary>
        /// Runs a single-row statement given in symbol form and writes its results into
        /// a_out_params. Text starting with SELECT is bound through CompleteSqlBinding and run by
        /// DbSelectRow_Internal. Any other text is treated as a procedure call: its parenthesised
        /// argument list is rebuilt as ? markers and run by DbExecuteSp_Internal.
        /// </summary>
        private void DbSelectRow_internal(GAdtCommand a_prikaz, string a_command, Dictionary<string, string> a_symbols, GAdtDbTypeDictionary a_sql_in_named_arguments, IGDbType[] a_out_params)
        {
            //Vstupní parametry
            GAdtDbTypeList plain_ordered_argument_list = null; //In parameters in correct order

            //Konvertované výstupní paramtery pro SQL Engine
            IGDbType[] plain_ordered_argument_array = null;  //In Out Array <= Disinquish_in from a_out_params...

            //.............................................................
            string new_command_text = null;

            string reduced_command_syntax = a_command.Trim();

            if (reduced_command_syntax.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {   //Konstruk pro parametyrized SQL:
                new_command_text = CompleteSqlBinding(reduced_command_syntax, a_symbols, a_sql_in_named_arguments, out plain_ordered_argument_list);
                plain_ordered_argument_array = plain_ordered_argument_list.ToArray();

                DbSelectRow_Internal(a_prikaz, new_command_text, plain_ordered_argument_array, a_out_params);
                return;
            }

            plain_ordered_argument_list = new GAdtDbTypeList();

            //Konstrukt pro stored procedure
            string syntax = "";
            // The EXECUTE forms are tested longest first, because a bare EXECUTE test would also
            // match the longer forms and leave their extra words in the name. Text with none of
            // these prefixes is used as it is.
            if (reduced_command_syntax.StartsWith("CALL ", StringComparison.InvariantCultureIgnoreCase))
            {
                syntax = GStrFce.CutFrom(reduced_command_syntax, reduced_command_syntax.ToUpper(), "CALL ", false);
            }
            else if (reduced_command_syntax.StartsWith("EXECUTE GINIS PROCEDURE ", StringComparison.InvariantCultureIgnoreCase))
            {
                syntax = GStrFce.CutFrom(reduced_command_syntax, reduced_command_syntax.ToUpper(), "EXECUTE GINIS PROCEDURE ", false);
            }
            else if (reduced_command_syntax.StartsWith("EXECUTE PROCEDURE ", StringComparison.InvariantCultureIgnoreCase))
            {
                syntax = GStrFce.CutFrom(reduced_command_syntax, reduced_command_syntax.ToUpper(), "EXECUTE PROCEDURE ", false);
            }
            else if (reduced_command_syntax.StartsWith("EXECUTE ", StringComparison.InvariantCultureIgnoreCase))
            {
                syntax = GStrFce.CutFrom(reduced_command_syntax, reduced_command_syntax.ToUpper(), "EXECUTE ", false);
            }
            else if (reduced_command_syntax.StartsWith("EXEC ", StringComparison.InvariantCultureIgnoreCase))
            {
                syntax = GStrFce.CutFrom(reduced_command_syntax, reduced_command_syntax.ToUpper(), "EXEC ", false);
            }
            else
            {
                syntax = reduced_command_syntax;
            }

            syntax = syntax.Trim();

            // The argument list is the text between the parentheses, and the procedure name is the
            // text before the opening one.
            string sqlparam = GStrFce.CutFromTo(syntax, "(", ")", false).Trim();
            string sqlsp = GStrFce.CutTo(syntax, "(", false).Trim();
            
            string in_args1 = "";
            int num_in_param = 0;
            if (sqlparam != "")
            {
                // Arguments are split on commas and mapped in order, each adding one value and one
                // ? marker. Bound placeholders, string constants after variable substitution,
                // integers, decimals and NULL are accepted, and anything else is an internal error
                // that names its zero-based position. For "p(Bin._ca00001, 5, 2.5, NULL)" this
                // builds "p(?,?,?,?)" with a variable, a GInt32, a GDecimal and a null.
                foreach (var chunk in sqlparam.Split(','))
                {
                    string param = chunk.Trim();
                    if (param.StartsWith("Bin._ca"))
                    {
                        string param_slot = "";
                        if (a_symbols.ContainsKey(param))
                        {
                            param_slot = a_symbols[param];
                            if (!a_sql_in_named_arguments.ContainsKey(param_slot))
                            {
                                throw new ArgumentException($"Interní chyba aplikace. V SQL příkazu je obsažen odkaz na proměnnou [{param_slot}], ale tato proměná není uvedena v poli vstupních argumentů.");
                            }
                            IGDbType val = a_sql_in_named_arguments[param_slot];
                            plain_ordered_argument_list.Add(val);
                            in_args1 += $"?,";
                        }
                        else
                        {
                            throw new GAdtInternalException(21360030, 21367072, null, new string[]{num_in_param.ToString(),param});
                        }
                    }
                    else if (param.StartsWith("Bin._cv"))
                    {
                        string param_slot = "";
                        if (a_symbols.ContainsKey(param))
                        {
                            param_slot = a_symbols[param];
                            if (!a_sql_in_named_arguments.ContainsKey(param_slot))
                            {
                                throw new ArgumentException($"Interní chyba aplikace. V SQL příkazu je obsažen odkaz na proměnnou [{param_slot}], ale tato proměná není uvedena v poli vstupních argumentů.");
                            }
                            IGDbType val = a_sql_in_named_arguments[param_slot];
                            plain_ordered_argument_list.Add(val);
                            in_args1 += $"?,";
                        }
                        else
                        {
                            throw new GAdtInternalException(21360514, 21367072, null, new string[] { num_in_param.ToString(), param });
                        }
                    }

                    else if (param.StartsWith("Con._cs"))
                    {
                        if (a_symbols.ContainsKey(param))
                        {
                            string p = a_symbols[param];
                            //Nahrada vsech promennych v uvozovkach za jejich skutecnou hodnotu
                            p = _AdtEvalEng.Subst_Vars(p, true);
                            plain_ordered_argument_list.Add(new GString(p));
                            in_args1 += $"?,";
                        }
                        else
                        {
                            throw new GAdtInternalException(21360031, 21367072, null, new string[] { num_in_param.ToString(), param });
                        }
                    }
                    else if (param.IsNumber())
                    {
                        plain_ordered_argument_list.Add(GInt32.Parse(param));
                        in_args1 += $"?,";
                    }
                    else if (GAdtStrFce.IsDecimal(param))
                    {
                        plain_ordered_argument_list.Add(GDecimal.Parse(param));
                        in_args1 += $"?,";
                    }
                    else if (param.Equals("NULL", StringComparison.InvariantCultureIgnoreCase))
                    {
                        plain_ordered_argument_list.Add( new GDbTypeNull());
                        in_args1 += $"?,";
                    }
                    else
                    {
                        throw new GAdtInternalException(21360029, 21367072, null, new string[] { num_in_param.ToString(), param });
                    }
                    // num_in_param counts processed arguments and only feeds the error messages.
                    num_in_param++;
                }
            }

            plain_ordered_argument_array = plain_ordered_argument_list.ToArray();
            // With no arguments the call keeps empty parentheses; otherwise the trailing comma is
            // cut off.
            if (in_args1 == "")
            {
                new_command_text = sqlsp + "( )";
                //Bez parametru
            }
            else
            {
                new_command_text = sqlsp + "(" + GStrFce.Left(in_args1, in_args1.Length - 1) + ")";
            }


            DbExecuteSp_Internal(a_prikaz, new_command_text, plain_ordered_argument_array, a_out_params);
        }

        /// <summary>
        /// Executes query and put them into variables to substitute
        /// </summary>
        private void DbSelectRow_Internal(GAdtCommand a_prikaz, string a_select_syntax, IGDbType[] v_in_arguments, IGDbType[] v_out_arguments)
        {
            //Prevzate z AdtaEngine:_Var_Mgr:DeterminevarValue_select:

            DataTable r_row = new DataTable();
            // Runs the SELECT and copies its one row into v_out_arguments by column position.
            // Slots that are null are replaced with new values in the array itself, so the caller
            // sees them.
            int i_column_index = 0;
            //..............................................................
            //Zvlastni osetreni chyb v teto metode:

            bool a_err_stop = _AdtEvalEng.GetVar("Var.err_stop", true);
            // Both switches default to true when unset. With err_stop false an error is swallowed,
            // and the outputs keep whatever was written before the failure.
            bool a_err_pis = _AdtEvalEng.GetVar("Var.err_pis", true);

            try
            {
                a_prikaz.command_text_sql = a_select_syntax;
                a_prikaz.command_sql_in_arguments = v_in_arguments;

                // Var.akt_sql_cmd is set before execution, so it still holds this statement if the
                // call fails. The command is logged only in trace, undefined and performance runs.
                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_select_syntax);
                if (_AdtEvalEng.run_type == VRUNTYPE.trace || _AdtEvalEng.run_type == VRUNTYPE.undefined || _AdtEvalEng.run_type == VRUNTYPE.performance)
                {
                    _AdtEvalEng.LogSqlCommand(a_prikaz);
                }

                _database.SQL.FillDataTableX(r_row, a_select_syntax, v_in_arguments);
                
                // Exactly one row is required. Zero rows and several rows raise different
                // exceptions, which the second catch below handles.
                if (r_row.Rows.Count == 0)
                {
                    throw new GAdtSqlNoDataFoundException(21367213, a_prikaz); //No data found
                }
                if (r_row.Rows.Count > 1)
                {
                    throw new GAdtSqlTooManyRowsException(21367214, a_prikaz); //Too many rows
                }

                // Fewer columns than output slots are allowed and leave the extra slots untouched;
                // more columns are an error.
                if (r_row.Columns.Count > v_out_arguments.Length)
                {
                    throw new GAdtSqlInvalidcolumnsNumberException(21300060, 24567052, a_prikaz);
                }

                DataRow row = r_row.Rows[0];
                foreach (DataColumn dc in r_row.Columns)
                {
                    // "Získaná hodnota musí být null"  musí být null, protože uživatel ji tam mohl uložit jako add (hodnota se naide 3x)
                    if (row.IsNull(i_column_index) && v_out_arguments[i_column_index]==null)
                    {
                        // A NULL value with no slot gets a null GString.
                        v_out_arguments[i_column_index] = new GString((string)null);
                    }
                    else if (row.IsNull(i_column_index))
                    {
                        if (v_out_arguments[i_column_index] == null)
                        {
                            v_out_arguments[i_column_index] = new GDbTypeNull();
                        }
                        else
                        {
                            // A NULL value into an existing slot only marks it null and keeps its
                            // type.
                            v_out_arguments[i_column_index].IsNull = true;
                        }
                    }
                    else
                    {
                        object val = row[i_column_index];

                        // An empty slot gets its type from the CLR value. A string becomes
                        // GString; Int16, Int32 and Int64 become the matching integer types;
                        // decimal and double become GDecimal; and DateTime becomes GDateTime. Any
                        // other type is rejected with its type name.
                        if (v_out_arguments[i_column_index] == null)
                        {
                            if (val is string)
                            {
                                v_out_arguments[i_column_index] = new GString(val as string);
                            }
                            else if(val is Int16)
                            {
                                v_out_arguments[i_column_index] = new GInt16();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }
                            else if (val is Int32)
                            {
                                v_out_arguments[i_column_index] = new GInt32();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }
                            else if (val is Int64)
                            {
                                v_out_arguments[i_column_index] = new GInt64();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }                           
                            else if (val is decimal)
                            {
                                v_out_arguments[i_column_index] = new GDecimal();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }
                            else if (val is double)
                            {
                                v_out_arguments[i_column_index] = new GDecimal();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }
                            else if (val is DateTime)
                            {
                                v_out_arguments[i_column_index] = new GDateTime();
                                v_out_arguments[i_column_index].ParseValue(val);
                            }
                            else
                            {
                                throw new GAdtInvalidArgumentException(21360073, 21367090, a_prikaz, new string[] { val.GetType().ToString() });
                            }
                        }
                        else
                        {
                            //Stejné typy ale rozdílná velikost:
                            if (v_out_arguments[i_column_index] is GString && val.ToString().Length > (v_out_arguments[i_column_index] as GString).MaxSize)
                            {
                                // A value longer than an existing GString slot's MaxSize raises a
                                // truncation error that carries the length, the column index and
                                // the limit.
                                int sql_err_number = 24567060;
                                int gadterrnumber = 24567053; //SQLDATATRUNCATION
                                throw new GAdtSqldataTruncationException(sql_err_number, gadterrnumber, a_prikaz, 
                                    new GString( val.ToString()), i_column_index, new string[] { val.ToString().Length.ToString(), i_column_index.ToString(), ((v_out_arguments[i_column_index] as GString).MaxSize).ToString() });
                            }

                        }
                        // Both new and existing slots get the value parsed in here.
                        v_out_arguments[i_column_index].ParseValue(val);
                    }
                    i_column_index++;
                }

                if (_AdtEvalEng.run_type == VRUNTYPE.trace || _AdtEvalEng.run_type == VRUNTYPE.undefined ||
                    _AdtEvalEng.run_type == VRUNTYPE.performance)
                {
                    _AdtEvalEng.LogSqlSuccess(a_prikaz);
                }

            }
            catch (Exception e) when (GAdtSqlCommandException.IsSqlError(e))
            {
                //--------------------------------
                GAdtSqlCommandException e2 = new GAdtSqlCommandException(21360067, 24567041, e, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);

                // SQL errors are wrapped with the active database type before they are logged.
                if (a_err_pis)
                {
                    _AdtEvalEng.LogSqlError(e2);
                }
                if (a_err_stop)
                {
                    throw e2;
                }
            }
            catch (Exception e) when (e is GAdtSqlNoDataFoundException || e is GAdtSqlTooManyRowsException || e is GAdtSqlInvalidcolumnsNumberException || e is GAdtSqldataTruncationException)
            {
                // The cast relies on these four exception types deriving from
                // GAdtSqlCommandException; they are logged and rethrown under the same two
                // switches.
                GAdtSqlCommandException sql_exception = (GAdtSqlCommandException)e;

                if (a_err_pis)
                {
                    _AdtEvalEng.LogSqlError(sql_exception);
                }
                if (a_err_stop)
                {
                    throw;
                }

            }
            catch (Exception)
            {
                // Any other exception passes through without logging.
                throw;
            }
            return;
        }

        private void DbExecuteSp_Internal(GAdtCommand a_prikaz, string a_execute_syntax, IGDbType[] a_in_arguments, IGDbType[] a_out_arguments)
        {
            //..............................
            DataTable dt = null;
            // Calls a stored procedure with positional inputs and copies its outputs back into
            // a_out_arguments. Every output slot must already hold a typed value, because those
            // values give the types and limits used afterwards. On MSSQL, a companion procedure
            // named with an _output suffix supplies parameter names and marks which arguments are
            // inputs and which are outputs. Other databases get the arrays as given.
            int i = 0;
            string actual_sp_owner = null;
            string actual_sp_name = null;
            GAdtDbTypeList in_args = new GAdtDbTypeList();
            GAdtDbTypeList out_args = new GAdtDbTypeList();
            int num_of_in = 0;
            int num_of_out = 0;
            IGDbType[] in_params = null;
            IGDbType[] out_params = null;

            //.......................
            //SQL syntax:
            string execute_syntax = a_execute_syntax;
            //...................................
            foreach (var par in a_out_arguments)
            {
                // A null output slot is a syntax error, raised before anything runs.
                if (par == null)
                {
                    throw new GAdtInvalidSyntaxException(21360089, 21367100, a_prikaz);
                }                
            }

            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                //MsSQL proceduru muzeme ze syntaxe najit a sestavit si jmenne parametry             
                string only_proccedure_name = GStrFce.CutTo(execute_syntax + " ", " ", false);
                only_proccedure_name = GStrFce.CutTo(execute_syntax + "(", "(", false);
                // The name before the first parenthesis is split at the first dot into schema and
                // procedure; without a dot a default schema is used.
                if (only_proccedure_name.Contains('.'))  //Procedura s uvedenim jmenem schema.nazev
                {
                    actual_sp_owner = GStrFce.CutTo(only_proccedure_name, ".", false);
                    actual_sp_name = GStrFce.CutFrom(only_proccedure_name, ".", false);
                }
                else                                        //Procedura bez jmenne schema.
                {
                    actual_sp_owner = "vas";  //Ponecham jako autoasdmin. Modify 10.2.2016
                    actual_sp_name = only_proccedure_name;
                }

                string linked_out_procedure = actual_sp_name + "_output";
                // The companion procedure must exist, and without it the call fails before
                // execution.
                if (DbTestExistsMsSp(actual_sp_owner,linked_out_procedure))    //Procedurane je rozdelena na vstupni a vystupni! 
                {
                    dt = DbReadMsSqlSpParams(actual_sp_owner,linked_out_procedure);
                }
                else
                {
                    throw new GAdtCommandException(21360028, 21367071, null, new string[]{actual_sp_owner +"." + linked_out_procedure} );  //Neni vytvorena dvojice procedur  
                }


                // Metadata rows are consumed in order: each output row takes the next output slot
                // and each input row takes the next input value, both under the row's parameter
                // name. The arrays therefore need at least as many entries as there are rows of
                // each kind, or indexing throws.
                foreach (DataRow row in dt.Rows)
                {

                    if ((bool)row["Output"])
                    {
                        out_args.Add(a_out_arguments[num_of_out], row["Name"].ToString());
                        num_of_out++;
                    }
                    else
                    {
                        in_args.Add(a_in_arguments[num_of_in], row["Name"].ToString());
                        num_of_in++;
                    }

                }
            
                in_params = in_args.ToArray();
                out_params = out_args.ToArray();
            }
            else
            {
              in_params = a_in_arguments;
              out_params = a_out_arguments;
            }
            //.......................................................................
            //v execute_syntax nemame owner, ale chceme pouzit v_ginis_owner:
            actual_sp_owner = GStrFce.CutTo(execute_syntax, ".", false);
            actual_sp_name = GStrFce.CutFromTo(execute_syntax, ".", "(", false);

            if (actual_sp_owner == "")    //Jmenena nemame, muzeme chtit pouzit implicitni
            {
                actual_sp_owner = "";
                actual_sp_name = GStrFce.CutTo(execute_syntax + "(", "(", false);
            }
            actual_sp_owner = actual_sp_owner.Trim();
            actual_sp_name = actual_sp_name.Trim();

            a_prikaz.command_text_sql = a_execute_syntax;
            a_prikaz.command_sql_in_arguments = in_params;
            // Unlike the SELECT path, this path logs the command, its success and its errors in
            // every run type.
            _AdtEvalEng.SetGVar("Var.akt_sql_cmd", execute_syntax);

            try
            {
                _AdtEvalEng.LogSqlCommand(a_prikaz);

                // A false result is turned into an SQL command exception, which is logged and
                // thrown.
                if (!_database.DbExecuteSp(21360532, actual_sp_owner, "", actual_sp_name, in_params, out_params))
                {
                    GAdtSqlCommandException err = new GAdtSqlCommandException(21360533, 21367259, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                    _AdtEvalEng.LogSqlError(err);
                    throw err;
                 }

                _AdtEvalEng.LogSqlSuccess(a_prikaz);
            }
            catch (Exception e) when (GAdtSqlCommandException.IsSqlError(e))
            {
                GAdtSqlCommandException e2 = new GAdtSqlCommandException(24567057, 24567041, e,
                                                                           a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);

                _AdtEvalEng.LogSqlError(e2);
                throw e2;

            }
            catch (Exception)
            {
                throw;
            }

            // Outputs are copied back by position. A null result marks the slot null, a string
            // longer than the slot's MaxSize raises a truncation error, and anything else is
            // parsed into the slot.
            foreach (IGDbType val in out_params)
            {
                if (val.IsNull)  //Pokud je null
                {
                    a_out_arguments[i].IsNull = true;
                }
                else
                {
                    //Element musi odpovidat typu tj. GString nebo GInt, atd.
                    
                    //Kontrola a oprava max. velikosti výstupního klíče:
                    if (val is GString && (val.ToString()).Length > (a_out_arguments[i] as GString).MaxSize)
                    {
                        throw new GAdtSqldataTruncationException(21360068, 24567053, a_prikaz,
                                                                 new GString(val.ToString()),
                                                                 i,
                                                                 new string[] { val.ToString().Length.ToString(), i.ToString(), (a_out_arguments[i] as GString).MaxSize.ToString() });
                    }
                    a_out_arguments[i].ParseValue(val);
                }
                i++;
            }
            //..........................................
        }

        /// <summary>
        /// Executes query and returns result.
        /// </summary>
        public DataTable DbSelectRows_internal(GAdtCommand a_prikaz, string a_command, Dictionary<string, string> a_symbols, GAdtDbTypeDictionary a_sql_in_named_arguments)
        {
            // Delegates to the full overload, passing false for its extra flag and discarding its
            // GUnlConfigMetaDataDto output.
            GUnlConfigUtils.GUnlConfigMetaDataDto v_result;
            return DbSelectRows_internal(a_prikaz, a_command, a_symbols, a_sql_in_named_arguments, false, out v_result);
        }
    }
}
