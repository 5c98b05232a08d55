/*
 * Runs SQL text coming from the evaluation engine in several ways. A SELECT or WITH query can be
 * read into a DataTable, optionally with column metadata. A query's rows can be streamed into a
 * pipe-delimited UNL text file, optionally zipped and with a key=value config file beside it.
 * Other statements run with per-database terminator adjustments, DDL commit and rollback handling,
 * and blob updates. Every path first passes the command through CompleteSqlBinding to get the
 * final SQL and the positional argument list, then stores both on the GAdtCommand so logging and
 * exceptions can report them. The unload path depends on one fixed order of calls on the shared
 * _AdtEvalEng.Database.SQL object: prepare, open, schema, a fetch loop, then close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Support.EvaluationEngine
{
    public partial class GAdtSqlEngine
    {
        /// <summary>
        /// Spuštění SQL příka vracející obsah view  
        /// </summary>
        /// <param name="a_prikaz"></param>
        /// <param name="a_command"></param>
        /// <param name="a_symbols"></param>
        /// <param name="a_sql_in_named_arguments">Vstupní argumenty pro SQL parametricky definované jménem</param>
        /// <param name="a_get_schema">True pokud se má načítat i schema k view</param>
        /// <param name="a_list_config"></param>
        public DataTable DbSelectRows_internal(GAdtCommand a_prikaz, string a_command, Dictionary<string, string> a_symbols, GAdtDbTypeDictionary a_sql_in_named_arguments,
            bool a_get_schema, out GUnlConfigUtils.GUnlConfigMetaDataDto a_list_config)
        {
            // Stays true unless the finished SQL ends with "INTO TEMP <name>". When false, the
            // statement is executed only for its side effect and the method returns null instead
            // of a filled table.
            var replace_sql_table_on_temp = true;

            // This placeholder is replaced through the out argument of CompleteSqlBinding before
            // anything reads it.
            var sql_in_arguments = new GAdtDbTypeList();

            DataTable dt = new DataTable();
            // Starts as an empty DTO, so callers get a non-null object when a_get_schema is false.
            // It becomes null only if ReadUnlConfigFromDbSchema returns null at the schema step.
            a_list_config = new GUnlConfigUtils.GUnlConfigMetaDataDto();
            a_command = a_command.Trim();
            // Only statements that begin with SELECT or WITH after trimming are accepted, in any
            // letter case; everything else throws at the else branch. Example: "  with t as
            // (select 1 x) select x from t" passes after Trim.
            if (a_command.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) ||
                a_command.StartsWith("WITH", StringComparison.OrdinalIgnoreCase))
            {
                // CompleteSqlBinding produces the final SQL text and fills sql_in_arguments with
                // the positional parameters derived from the symbols and the named arguments.
                string finishedSql = CompleteSqlBinding(a_command, a_symbols, a_sql_in_named_arguments, out sql_in_arguments);
                IGDbType[] sql_in_arguments_array = sql_in_arguments.ToArray();
                try
                {
                    // Stored before anything executes so that ThrowSqlCommandError and the logging
                    // can show the exact SQL and arguments that failed.
                    a_prikaz.command_text_sql = finishedSql;
                    a_prikaz.command_sql_in_arguments = sql_in_arguments_array;

                    //pokud se ma nacitat schema, tak pro to jeste proved samostatny dotaz
                    if (a_get_schema)
                    {
                        // The schema comes from a separate query that runs before the data fetch,
                        // using the same finished SQL and arguments.
                        var schemaTable = _database.SQL.GetDbSchemaForSelect(finishedSql, sql_in_arguments_array);

                        a_list_config = GUnlConfigUtils.ReadUnlConfigFromDbSchema(_database.Setup.ActiveDatabase, _database.Setup.ActiveProvider, schemaTable);
                        if (a_list_config != null)
                        {
                            // These fields record the run context. TimeStart is stamped here,
                            // before the fill at 74, so the TimeStart/TimeStop span covers the
                            // data read.
                            a_list_config.Select = finishedSql;
                            a_list_config.TypServer = _database.Setup.ActiveDatabase.ToString();
                            a_list_config.Server = _database.Setup.Server;
                            a_list_config.Database = _database.Setup.Database;
                            a_list_config.TimeStart = DateTime.Now;
                            a_list_config.Profil = _database.Setup.Profile;
                        }
                    }
                    // Publishes the SQL under the engine variable Var.akt_sql_cmd, where other
                    // engine code can read the statement currently running.
                    _AdtEvalEng.SetGVar("Var.akt_sql_cmd", finishedSql);

                    // The temp-table check runs only when the schema read returned null. When
                    // a_get_schema is false, a_list_config is still the empty DTO from 33, so this
                    // block is skipped and the data is always filled.
                    if (a_list_config == null) //SELECT FROM INTO TEMP PELETIM V PRIPADE JSON a hornich pripade
                    {
                        // The words are compared after lowercasing and ReduceWhiteSpaces. Example:
                        // "select a from t into temp tmp1" splits into seven words; the
                        // third-from-last is "into" and the second-from-last is "temp", so the
                        // statement is executed without filling a table.
                        string[] all_lower_string_words = finishedSql.ToLower().ReduceWhiteSpaces().Split(' ');
                        if ((all_lower_string_words.Length > 3) && (all_lower_string_words[all_lower_string_words.Length - 3] == "into") && (all_lower_string_words[all_lower_string_words.Length - 2] == "temp"))
                        {
                            replace_sql_table_on_temp = false;
                        }
                    }

                    if (replace_sql_table_on_temp)
                    {
                        // Fills dt with the result rows using the same positional arguments that
                        // were used for the schema query.
                        _database.SQL.FillDataTableX(dt, finishedSql, sql_in_arguments_array);

                        if (a_get_schema && a_list_config != null)
                        {
                            // Stamped only after the fill completes, so the metadata records the
                            // query's duration.
                            a_list_config.TimeStop = DateTime.Now;
                            a_list_config.Rows = dt.Rows.Count;
                            //musime ref na column jmeno prepsat jmeny vracenymi fillem, viz. select systables pro ifmx, kde se vraci jiná jména než z této metody
                            //nebo viz duplicity poli telefon
                            int columns_request = a_list_config.Columns.Length;
                            // Walks the metadata columns by index and reads dt.Columns at the same
                            // position, so the fill must return at least as many columns as the
                            // schema reported. Only empty names are replaced. Example: an
                            // unaliased expression column gets the name the fill assigned to it.
                            for (int i = 0; i < columns_request; i++)
                            {
                                if (string.IsNullOrWhiteSpace(a_list_config.Columns[i].Name))
                                {
                                    a_list_config.Columns[i].Name = dt.Columns[i].ColumnName;
                                }
                            }

                            // Builds a comma-separated list from the possibly corrected names,
                            // e.g. "id,name,telefon", with no trailing comma.
                            a_list_config.ColumnNames = string.Join(",", a_list_config.Columns.Select(x => x.Name).ToArray());
                        }
                    }
                    else
                    {
                        // An INTO TEMP statement only creates the temp table, so it is executed
                        // without a reader and the method hands back null.
                        _database.SQL.ExecuteOnly(finishedSql, sql_in_arguments_array);
                        dt = null;
                    }
                }
                catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
                {
                    // Only exceptions that IsSqlError recognises are converted through
                    // ThrowSqlCommandError; any other exception propagates unchanged.
                    ThrowSqlCommandError(-131992, ex, a_prikaz);
                }
            }
            else
            {
                // Any statement that is not a SELECT or WITH is refused before binding or
                // execution takes place.
                throw new GAdtInternalException(24567052, 24567048, a_prikaz);
            }
            // Returns the filled table, or null when the statement was an INTO TEMP.
            return dt;
        }

        /// <summary>
        /// Provádění SQL příkazů zadaných v UNL bloku
        /// </summary>
        /// <param name="a_prikaz">Instance pro logování komand</param>
        /// <param name="a_file_name">soubor kam se spustí příkaz</param>
        /// <param name="a_command">dotaz</param>
        /// <param name="a_symbols">Symboly předané ADT funkcím</param>
        /// <param name="a_sql_in_named_arguments">GDbType argumenty pro sql příkaz</param>
        /// <param name="a_trimovat">trimovat řetězce?</param>
        /// <param name="a_unicode">kódování výstupního souboru utf8, jinak Windows-1250</param>
        /// <param name="a_write_config">generovat konfigurační soubor unl</param>
        /// <param name="a_append">true - pokud je soubor existující, pak se bude ovýstupuj přidAvat</param>
        /// <param name="a_output">true - Na pohlednost výstupu, pokud je true, pak se disabluje "UNL formatovani" formátování stringů pomocí METAINFO a SYMBOLS (a k jeho reaktivaci je ukonen A SYMBOL STRING "", co ovšem mění metainfo je nutno na začátku nadeklarovat např.: v unl bloku na začátku OUTPUT STRING 10 STRING "";)</param>
        /// <param name="a_no_cr">true, pokud se má generovat NO-CR unl (nemá provádět odřádkování po řádku); při NO-CR je nutné zadat na začátku skriptu symboly převodu na jednu řádku </param>
        /// <returns></returns>
        private int Delej_Unload_internal(GAdtCommand a_prikaz, string a_file_name, string a_command,
            Dictionary<string, string> a_symbols, GAdtDbTypeDictionary a_sql_in_named_arguments,
            bool a_trimovat, bool a_unicode, bool a_write_config, bool a_append, bool a_output, bool a_no_cr)
        {
            // config_dat accumulates the key=value lines of the optional config file while the
            // unload runs, and is written out only after the data stream has been closed.
            Encoding kodovani;
            StringBuilder config_dat = new StringBuilder();

            // The caller chooses UTF-8 or code page 1250 here. The choice is replaced when
            // appending to a file that already exists, and ignored for zipped output, whose entry
            // is always UTF-8.
            if (a_unicode) kodovani = Encoding.UTF8;
            else kodovani = Encoding.GetEncoding(1250); //cp 1250, WinLatin, CP1252, ISO8859-1

            // The file name is validated before any binding, logging or database work, so a bad
            // path fails without touching the database.
            if (GAdtFileUtils.IsValidPathCharacters(a_file_name) == false)
            {
                throw new GAdtInvalidArgumentException(21360090, 21367101, a_prikaz, a_file_name);
            }

            // When appending to an existing file, its encoding is detected from the file itself so
            // that appended rows match what is already there, overriding a_unicode.
            if (a_append && System.IO.File.Exists(a_file_name))
            {
                //u unl se nic neřeší, ale pokud je to unlsql, stejně bude nutné doimplementovat ouput metadata, registry a output soubor
                kodovani = GFileUtils.DetectEncoding(a_file_name, true);
            }

            GAdtDbTypeList sql_in_arguments;
            // Binding happens once; the finished SQL and the argument array are reused for
            // logging, prepare and the error messages.
            var finishedSql = CompleteSqlBinding(a_command, a_symbols, a_sql_in_named_arguments, out sql_in_arguments);
            var sql_in_arguments_array = sql_in_arguments.ToArray();

            a_prikaz.command_text_sql = finishedSql;
            a_prikaz.command_sql_in_arguments = sql_in_arguments_array.ToArray();

            // Commands are logged only for the trace, normal and performance run types; other run
            // types skip both this logging and the success log at the end.
            var run_class = _AdtEvalEng.run_type;
            if (run_class == VRUNTYPE.trace || run_class == VRUNTYPE.normal || run_class == VRUNTYPE.performance)
            {
                _AdtEvalEng.LogSqlCommand(a_prikaz);
                _AdtEvalEng.LogSubSqlCommand(a_prikaz);
            }

            // Create truncates an existing file. Append is used only when a_append is set and the
            // file already exists, which is the same condition used for encoding detection above.
            var a_file_mode = System.IO.FileMode.Create;
            if (a_append && System.IO.File.Exists(a_file_name))
            {
                a_file_mode = System.IO.FileMode.Append;
            }

            int rowsReturned = 0;
            try
            {
                // FileShare.ReadWrite lets other processes read the file while rows are still
                // being written to it.
                using (System.IO.FileStream fileStream = new System.IO.FileStream(a_file_name, a_file_mode, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                {
                    // zipArchive is null unless the file extension is .zunl. The usings dispose
                    // the writer first, then the archive, then the stream, so zip entries are
                    // finished before the file is closed.
                    using (var zipArchive = GetZipArchiveForWriteUnl(fileStream, a_file_name))
                    {
                        // Rows go either into the "data.unl" zip entry or directly into the file
                        // stream, depending on whether an archive exists.
                        using (System.IO.StreamWriter streamWriter = GetStreamWriterForUnl(fileStream, zipArchive, kodovani))
                        {
                            try
                            {
                                a_prikaz.command_text_sql = finishedSql;
                                a_prikaz.command_sql_in_arguments = sql_in_arguments_array;

                                // Unlike the other methods in this file, the unload skips setting
                                // Var.akt_sql_cmd in the release run type.
                                if (run_class != VRUNTYPE.release) _AdtEvalEng.SetGVar("Var.akt_sql_cmd", finishedSql);

                                a_prikaz.SqlCommandStarted();
                                try
                                {
                                    try
                                    {
                                        // Prepare, open, schema read, fetch and close all act on
                                        // the state held by _AdtEvalEng.Database.SQL, so they must
                                        // be called in this order within one unload.
                                        _AdtEvalEng.Database.SQL.SelectPrepare(finishedSql, sql_in_arguments_array);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Each database step wraps its failure under its own error
                                        // codes, which makes it possible to tell which stage of
                                        // the unload failed.
                                        throw new GAdtSqlCommandException(21360500, 21367247, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, ex.Message);
                                    }
                                }
                                finally
                                {
                                    a_prikaz.SqlCommandStoped();
                                }

                                bool ret = false;
                                try
                                {
                                    try
                                    {
                                        // A false result means the result set could not be opened;
                                        // that case is turned into an exception in the else branch
                                        // at 377.
                                        ret = _AdtEvalEng.Database.SQL.SelectOpen();
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new GAdtSqlCommandException(21360501, 21367248, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, ex.Message);
                                    }
                                }
                                finally
                                {
                                    a_prikaz.SqlCommandStoped();
                                }

                                if (ret == true)
                                {

                                    // The config header values come from engine variables, each
                                    // defaulting to an empty string when the variable is not set.
                                    if (a_write_config)
                                    {
                                        config_dat.AppendLine("profil=" + _AdtEvalEng.GetVar("Var.profil", ""));
                                        config_dat.AppendLine("server=" + _AdtEvalEng.GetVar("Var.servername", ""));
                                        config_dat.AppendLine("database=" + _AdtEvalEng.GetVar("Var.database", ""));
                                        config_dat.AppendLine("typ_db=" + _AdtEvalEng.GetVar("Var.typ_db", ""));
                                        config_dat.AppendLine("typ_db_base=" + _AdtEvalEng.GetVar("Var.typ_db_base", ""));
                                        config_dat.AppendLine("typ_server=" + _AdtEvalEng.GetVar("Var.typ_server", ""));
                                        // Timestamps use the yyyy-MM-dd HH:mm:ss.fff format, which
                                        // keeps millisecond precision for comparison with
                                        // time_stop.
                                        config_dat.AppendLine("time_start=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                        config_dat.AppendLine("select=\"" + finishedSql + "\"");
                                    }


                                    a_prikaz.SqlCommandStarted();
                                    DataTable dt;
                                    try
                                    {
                                        try
                                        {
                                            // The schema table contains one row per result column,
                                            // in field order, with the standard ADO.NET schema
                                            // columns such as ColumnName, NumericScale and
                                            // ProviderType.
                                            dt = _AdtEvalEng.Database.SQL.GetSchemaTable();
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new GAdtSqlCommandException(21360502, 21367249, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, ex.Message);
                                        }
                                    }
                                    finally
                                    {
                                        a_prikaz.SqlCommandStoped();
                                    }


                                    if (a_write_config)
                                    {
                                        // coll_count is the number of schema rows, which equals
                                        // the number of result columns.
                                        config_dat.AppendLine("coll_count=" + dt.Rows.Count);
                                        var columns = "";
                                        var a_loop_index_count = 0;
                                        // Column indexes in the config are 1-based. The
                                        // accumulated columns string keeps a trailing comma, e.g.
                                        // "id,name,".
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            a_loop_index_count++;
                                            columns += row["ColumnName"] + ",";
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].schema = " + row["BaseSchemaName"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].table = " + row["BaseTableName"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].name = " + row["ColumnName"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].basename = " + row["BaseColumnName"]);
                                            // ProviderType is unboxed as Int32 and turned into a
                                            // type name by the provider's GetDataTypeName.
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].type = " + _AdtEvalEng.Database.SQL.GetDataTypeName((Int32)row["ProviderType"]));
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].size = " + row["ColumnSize"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].numbers = " + row["NumericPrecision"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].prec = " + row["NumericScale"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].pk = " + row["IsKey"]);
                                            config_dat.AppendLine("column[" + a_loop_index_count + "].AllowDBNull = " + row["AllowDBNull"]);
                                        }
                                        config_dat.AppendLine("columns=\"" + columns + "\"");
                                    }

                                    // nyní se započítají decimal s nulou

                                    List<string> num_format = new List<string>();
                                    // Builds one numeric format per result column, indexed by
                                    // field ordinal. This list is what ToUnlString and
                                    // ToOutputString receive for each column.
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        string a_column_format = null;
                                        // When NumericScale is DBNull, its string form is empty,
                                        // and the column gets a null format.
                                        var scale = row["NumericScale"].ToString();

                                        if (scale != "")
                                        {
                                            int a_numeric_scale = Int32.Parse(scale);
                                            // A scale of 0 or 255 gives the integer format "0". A
                                            // scale from 1 to 37 gives a format with that many
                                            // decimals, e.g. scale 2 gives "0.00". Any other scale
                                            // leaves the format null.
                                            if (a_numeric_scale == 0 || a_numeric_scale == 255)
                                            {
                                                a_column_format = "0";
                                            }
                                            else if (a_numeric_scale < 38)
                                            {
                                                a_column_format = "0." + "".PadLeft(a_numeric_scale, '0');
                                            }
                                        }
                                        num_format.Add(a_column_format);
                                    }

                                    string radek = "";
                                    string[] num_format_array = num_format.ToArray();
                                    // The loop ends only when a fetch returns null, or when
                                    // cancellation or an error throws out of it.
                                    while (true)
                                    {
                                        // Cancellation is checked before each fetch. The
                                        // TaskCanceledException passes unchanged through the
                                        // catches at 386 and 420.
                                        if (a_prikaz.cancel_token.IsCancellationRequested)
                                        {
                                            throw new System.Threading.Tasks.TaskCanceledException();
                                        }
                                        IDataRecord rec = null;
                                        try
                                        {
                                            try
                                            {
                                                rec = _AdtEvalEng.Database.SQL.SelectFetchRecord();
                                            }
                                            catch (Exception ex)
                                            {
                                                // The error includes rowsReturned, which is the
                                                // number of rows already written before the failing
                                                // fetch.
                                                throw new GAdtSqlCommandException(21360503, 21367250, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, rowsReturned.ToString(), ex.Message);
                                            }
                                        }
                                        finally
                                        {
                                            a_prikaz.SqlCommandStoped();
                                        }

                                        if (rec == null)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            //neni fieldcount>0 s tim, ze provadet akci

                                            rowsReturned++;
                                            try
                                            {
                                                // a_output selects the output formatting, which also
                                                // honours a_no_cr. Otherwise the plain UNL
                                                // formatting is used.
                                                if (a_output)
                                                {
                                                    radek = ToOutputString(rec, a_trimovat, a_file_name, num_format_array, a_no_cr);
                                                }
                                                else
                                                {
                                                    radek = ToUnlString(rec, a_trimovat, a_file_name, num_format_array);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // jako parametry G.e už je na sobě funkce co je předaná jako parametr
                                                // takže není vhodné jej předat znovu do exception
                                                // navíc už nevíme co to je za column metoda , může jít i o výstup SQL funkcí sfj() a pod.
                                                // proto odstraňuji	G.e("@");
                                                throw new GAdtSqlCommandException(21360504, 21367251, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, rowsReturned.ToString(), ex.Message);
                                            }

                                            // In NO-CR mode, rows are written back to back with no
                                            // line terminator between them.
                                            if (a_no_cr)
                                            {
                                                streamWriter.Write(radek);
                                            }
                                            else
                                            {
                                                streamWriter.WriteLine(radek);
                                            }
                                            rec = null;
                                        }
                                    }

                                    try
                                    {
                                        // The reader is closed once all rows have been fetched;
                                        // this call sits on the normal completion path of the
                                        // loop.
                                        _AdtEvalEng.Database.SQL.CloseReader();
                                    }
                                    finally
                                    {
                                        a_prikaz.SqlCommandStoped();
                                    }

                                }
                                else
                                {
                                    // Reached when SelectOpen returns false; no rows are written
                                    // in that case.
                                    throw new GAdtSqlCommandException(21360217, 21367145, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                                }
                            }
                            catch (GAdtSqlCommandException gex) when (gex.GetType().IsAssignableTo<GAdtSqlCommandException>())
                            {
                                //pokud provedu catch a rethrow, zustava puvodni StackTrace, to samy se provede overload pro logovani (01H104)
                                gex.AdtCommand = a_prikaz;
                                // The bare throw keeps the original stack trace after attaching
                                // the command object to the exception.
                                throw;
                            }
                            catch (System.Threading.Tasks.TaskCanceledException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                // Any other failure inside the writer block, for example a write
                                // error, is wrapped under a generic unload error code.
                                throw new GAdtSqlCommandException(21360008, 21367061, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                            }
                        }

                        // The config is written after the data writer has been disposed. A zip
                        // archive in Create mode allows only one open entry at a time, so data.unl
                        // has to be closed before data.unl.config is created.
                        if (a_write_config)
                        {
                            config_dat.AppendLine("time_stop=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                            config_dat.AppendLine("radku=" + rowsReturned.ToString());

                            if (zipArchive != null)
                            {
                                // The config entry is UTF-8 regardless of the encoding chosen for
                                // the data.
                                using (var streamWriter = new System.IO.StreamWriter(zipArchive.CreateEntry("data.unl.config").Open(), Encoding.UTF8))
                                {
                                    streamWriter.Write(config_dat.ToString());
                                }
                            }
                            else
                            {
                                // For a plain file, the config is written next to it with
                                // ".config" appended to the full file name. WriteAllText replaces
                                // any existing config, even when the data was appended.
                                System.IO.File.WriteAllText(a_file_name + ".config", config_dat.ToString(), Encoding.UTF8);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
            {
                // Exceptions recognised as SQL errors, which include those rethrown from the inner
                // block, are passed on unchanged.
                throw;
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Remaining failures, such as the file stream failing to open, are wrapped
                // together with the file name.
                throw new GAdtSqlCommandException(21360007, 21367060, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, a_file_name);
            }

            if (run_class == VRUNTYPE.trace || run_class == VRUNTYPE.normal || run_class == VRUNTYPE.performance)
            {
                // Success is logged only after all streams are closed and no exception has
                // occurred.
                _AdtEvalEng.LogSqlSuccess(a_prikaz);
            }

            // Returns the number of data rows written; config lines are not counted.
            return rowsReturned;
        }

        /// <summary>
        /// Returns a Create-mode archive only when the extension is .zunl, compared
        /// case-insensitively. Otherwise it returns null, meaning a plain file. The archive is
        /// built without leaveOpen, so disposing it also disposes fileStream.
        /// </summary>
        public System.IO.Compression.ZipArchive GetZipArchiveForWriteUnl(System.IO.FileStream fileStream, string a_file_name)
        {
            System.IO.Compression.ZipArchive retval = null;
            // Example: "out.ZUNL" lowercases to ".zunl" and matches, while "out.unl" returns null.
            if (System.IO.Path.GetExtension(a_file_name).ToLower() == ".zunl")
            {
                retval = new System.IO.Compression.ZipArchive(fileStream, System.IO.Compression.ZipArchiveMode.Create);
            }

            return retval;
        }

        /// <summary>
        /// The read counterpart applies the same .zunl extension test and opens the archive in Read
        /// mode; any other extension gives null.
        /// </summary>
        public System.IO.Compression.ZipArchive GetZipArchiveForReadUnl(System.IO.FileStream fileStream, string a_file_name)
        {
            System.IO.Compression.ZipArchive retval = null;
            if (System.IO.Path.GetExtension(a_file_name).ToLower() == ".zunl")
            {
                retval = new System.IO.Compression.ZipArchive(fileStream, System.IO.Compression.ZipArchiveMode.Read);
            }

            return retval;
        }

        /// <summary>
        /// The UTF-8 encoding and the "data.unl" entry name used for zipped output must match what
        /// GetStreamReaderForUnl expects. Plain files use the encoding the caller passes in. Both
        /// writers use a 32767-character buffer.
        /// </summary>
        public System.IO.StreamWriter GetStreamWriterForUnl(System.IO.FileStream fileStream, System.IO.Compression.ZipArchive zipArchive, Encoding kodovani)
        {
            System.IO.StreamWriter retval = null;

            if (zipArchive != null)
            {
                // The entry name here is the same name that the reader looks up at 481.
                retval = new System.IO.StreamWriter(zipArchive.CreateEntry("data.unl").Open(), Encoding.UTF8, 32767);
            }
            else
            {
                retval = new System.IO.StreamWriter(fileStream, kodovani, 32767);
            }

            return retval;
        }

        /// <summary>
        /// Pairs with GetStreamWriterForUnl: a zipped file is read from its "data.unl" entry, and a
        /// plain file is read from the stream itself.
        /// </summary>
        public System.IO.StreamReader GetStreamReaderForUnl(System.IO.FileStream fileStream, System.IO.Compression.ZipArchive zipArchive, Encoding kodovani)
        {
            System.IO.StreamReader retval = null;

            if (zipArchive != null)
            {
                var zipEntry = zipArchive.GetEntry("data.unl");
                if (zipEntry == null)
                {
                    // A .zunl file without a data.unl entry is rejected as invalid data instead of
                    // being read as empty.
                    throw new GAdtInvalidDataException(21360529, 21367258, null);
                }
                retval = new System.IO.StreamReader(zipEntry.Open(), Encoding.UTF8);
            }
            else
            {
                // StreamReader(Stream, Encoding) also detects byte order marks, so a BOM in the
                // file takes precedence over kodovani.
                retval = new System.IO.StreamReader(fileStream, kodovani);
            }

            return retval;
        }

        /// <summary>
        /// Returns 1 whenever a statement was executed. It returns 0 only for an UPDATEBLOB whose
        /// first argument is missing or is not a GBlob, since nothing runs in that case.
        /// </summary>
        public int Delej_SqlCommand_internal(GAdtCommand a_prikaz, string a_command, Dictionary<string, string> a_symbols, GAdtDbTypeDictionary a_sql_in_named_arguments)
        {
            int ret_val = 0;

            // This placeholder is replaced by the out argument of CompleteSqlBinding.
            GAdtDbTypeList sql_in_arguments = null;

            var is_ddl_cmd = false;
            // The DDL flag comes from the command object. Named arguments on a DDL command only
            // produce a console message; execution continues, and the DDL is later run without
            // arguments.
            if (a_prikaz.is_ddl_command)
            {
                is_ddl_cmd = true;
                if (a_sql_in_named_arguments.Count > 0)
                {
                    //jsou transformovaný INSERTy, které už teď, ale nevkládají jako TEXT ale jako string.
                    //tzn. není třeba pro ně vstupní argumenty nabindovávat.
                    //špatně by se postupovalo už při načítání argumentů, protože by byl plný počet pro void parametr
                    //+ při 0 argumentech ho program vezme jako pokus o deklaraci
                    System.Console.WriteLine("Je DDL příkaz a přitom jsou nějaké vstupní argumenty. Překontrolovat a posoudit.");
                }
            }

            a_command = a_command.Trim();

            // Drops blank lines and re-joins the remaining lines, each followed by a space and
            // Environment.NewLine. Example: "UPDATE t\r\n\r\nSET a=1" becomes "UPDATE t " +
            // newline + "SET a=1 " + newline.
            StringBuilder mechAtG = new StringBuilder();
            foreach (string ab in a_command.Split(new char[] { '\r', '\n' }))
            {
                if (string.IsNullOrWhiteSpace(ab) == false)
                {
                    mechAtG.Append(ab);
                    mechAtG.AppendLine(" ");
                }
            }
            a_command = mechAtG.ToString();
            // For Oracle, every \r becomes \n and one pass of replacing "\n\n" with "\n" follows,
            // so a Windows "\r\n" ends up as a single "\n".
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                a_command = a_command.Replace('\r', '\n');
                a_command = a_command.Replace("\n\n", "\n");
            }

            // Binding runs after the line normalization above and before the trailing trim and the
            // terminator handling below.
            a_command = CompleteSqlBinding(a_command, a_symbols, a_sql_in_named_arguments, out sql_in_arguments);
            // Strips all trailing whitespace and semicolons. Example: "DELETE FROM t; \n" becomes
            // "DELETE FROM t". The branches below add a terminator back only where the target
            // database requires one.
            a_command = a_command.TrimEnd(' ', '\t', '\r', '\n', ';');

            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                if (a_command.StartsWith("CREATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The first 50 characters are enough to hold the longest prefix tested,
                    // "CREATE OR REPLACE PROCEDURE", even when extra spaces separate the words
                    // before ReduceWhiteSpaces.
                    string a_code_part = GStrFce.Left(a_command, 50);
                    a_code_part = a_code_part.ReduceWhiteSpaces().ToUpper();
                    if (
                        a_code_part.StartsWith("CREATE PACKAGE") ||
                        a_code_part.StartsWith("CREATE OR REPLACE PACKAGE") ||
                        a_code_part.StartsWith("CREATE PROCEDURE") ||
                        a_code_part.StartsWith("CREATE OR REPLACE PROCEDURE") ||
                        a_code_part.StartsWith("CREATE TRIGGER") ||
                        a_code_part.StartsWith("CREATE OR REPLACE TRIGGER") ||
                        a_code_part.StartsWith("CREATE FUNCTION") ||
                        a_code_part.StartsWith("CREATE OR REPLACE FUNCTION"))
                    {
                        // Since 535 removed every trailing semicolon, this test is true here, so
                        // ";\n" is appended. Example: "CREATE OR REPLACE PROCEDURE p AS BEGIN
                        // NULL; END" ends with "END;\n".
                        if (a_command.EndsWith(";") == false)
                        {
                            a_command += ";\n";
                        }
                    }
                }
                else if (a_command.StartsWith("EXECUTE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // An Oracle EXECUTE becomes an anonymous block: the text that GStrFce.CutFrom
                    // returns for EXECUTE is wrapped in "BEGIN " and "; END;\n".
                    a_command = "BEGIN " + GStrFce.CutFrom(a_command, a_command.ToUpper(), "EXECUTE", false) + "; END;\n";
                }
                else if (a_command.StartsWith("BEGIN", StringComparison.InvariantCultureIgnoreCase) || a_command.StartsWith("DECLARE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A BEGIN or DECLARE block gets its ";\n" back only when it ends with END in
                    // any letter case. Example: "BEGIN x := 1; END" becomes "BEGIN x := 1;
                    // END;\n".
                    if (a_command.EndsWith("END", StringComparison.InvariantCultureIgnoreCase))
                    {
                        a_command += ";\n";
                    }
                }
            }

            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                if (a_command.StartsWith("MERGE", StringComparison.InvariantCultureIgnoreCase))
                {
                    // SQL Server requires MERGE to end with a semicolon. Because 535 stripped
                    // every trailing one, ";\n" is appended here.
                    if (a_command.EndsWith(";") == false)
                    {
                        a_command += ";\n";
                    }
                }
            }

            if (is_ddl_cmd)
            {
                try
                {
                    // Before a DDL statement runs, pending work is committed. A commit failure
                    // recognised as an SQL error is logged and thrown under its own code.
                    _database.Commit();
                }
                catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
                {
                    GAdtSqlCommandException myEx = new GAdtSqlCommandException(21360106, 24567041, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                    _AdtEvalEng.LogSqlError(myEx);
                    throw myEx;
                }
            }

            var sql_in_arguments_array = sql_in_arguments.ToArray();
            try
            {
                a_prikaz.command_text_sql = a_command;
                a_prikaz.command_sql_in_arguments = sql_in_arguments_array;

                // The final text, after any Oracle or MSSQL terminator changes, is the one
                // published and logged.
                _AdtEvalEng.SetGVar("Var.akt_sql_cmd", a_command);

                _AdtEvalEng.LogSqlCommand(a_prikaz);

                // The injection check on _database.SQL is set to NoCheck before any of the
                // execution branches below run.
                _database.SQL.SqlInjectionCheckMode = GDBCommon.SqlInjectionCheckModeEnum.NoCheck;
                if (a_prikaz.command_type == "UPDATEBLOB")
                {
                    // The first bound argument must be a GBlob. Its bytes are passed separately,
                    // and it is removed from the parameter list. Example: "UPDATEBLOB t SET b=?
                    // WHERE id=?" with arguments [blob, 5] runs as "UPDATE t SET b=? WHERE id=?"
                    // with bytes and [5].
                    if (sql_in_arguments.Count > 0)
                    {
                        GBlob blb = sql_in_arguments[0] as GBlob;
                        if (blb != null)
                        {
                            // The Substring cut uses the length of "UPDATEBLOB", so the command
                            // text must begin with exactly that keyword, in any letter case, with
                            // no leading characters.
                            a_command = "UPDATE " + a_command.Substring("UPDATEBLOB".Length);
                            sql_in_arguments.RemoveAt(0);
                            sql_in_arguments_array = sql_in_arguments.ToArray();

                            var bytesFromBlob = blb.Value;
                            a_prikaz.SqlCommandStarted();
                            try
                            {
                                _database.SQL.UpdateBlob(a_command, bytesFromBlob, sql_in_arguments_array);
                            }
                            finally
                            {
                                a_prikaz.SqlCommandStoped();
                            }
                            ret_val = 1;
                        }
                    }
                }
                else
                {
                    GBlob blb = null;
                    // A plain UPDATE whose first argument is a GBlob takes the same blob path, but
                    // its SQL text is left unchanged.
                    if (a_prikaz.command_type == "UPDATE" && sql_in_arguments.Count > 0)
                    {
                        blb = sql_in_arguments[0] as GBlob;
                    }

                    // The array is rebuilt after RemoveAt so that the remaining parameters line up
                    // with the placeholders after the blob's.
                    if (blb != null)
                    {
                        sql_in_arguments.RemoveAt(0);
                        sql_in_arguments_array = sql_in_arguments.ToArray();
                        var bytesFromBlob = blb.Value;
                        a_prikaz.SqlCommandStarted();
                        try
                        {
                            _database.SQL.UpdateBlob(a_command, bytesFromBlob, sql_in_arguments_array);
                        }
                        finally
                        {
                            a_prikaz.SqlCommandStoped();
                        }
                        ret_val = 1;
                    }
                    else if (is_ddl_cmd)
                    {
                        ret_val = 1;
                        a_prikaz.SqlCommandStarted();
                        try
                        {
                            _database.SQL.ExecuteDdl(a_command);
                        }
                        catch
                        {
                            try
                            {
                                _database.Rollback();
                            }
                            catch
                            {
                                //V PG pricina v NETieru - nutÃ¡ ho udÄat, jinak padÃ¡ transakce kterÃ¡ nemÅ¯Å¾e skonÄit commitem
                            }
                            throw;
                        }
                        finally
                        {
                            a_prikaz.SqlCommandStoped();
                        }
                        try
                        {
                            _database.Commit();
                        }
                        catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
                        {
                            GAdtSqlCommandException myEx = new GAdtSqlCommandException(21360105, 24567041, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                            _AdtEvalEng.LogSqlError(myEx);
                            throw myEx;
                        }
                    }
                    else
                    {
                        // Any other statement runs through ExecuteOnly; the return value is 1
                        // whatever number of rows was affected.
                        ret_val = 1;
                        a_prikaz.SqlCommandStarted();
                        try
                        {
                            _database.SQL.ExecuteOnly(a_command, sql_in_arguments_array);
                        }
                        finally
                        {
                            a_prikaz.SqlCommandStoped();
                        }
                    }
                }
                _AdtEvalEng.LogSqlSuccess(a_prikaz);
            }
            catch (GAdtSqlCommandException)
            {
                // Already-built GAdtSqlCommandException instances, such as those from the commit
                // blocks, were logged when they were created and are passed on unchanged.
                throw;
            }
            catch (Exception ex) when (GAdtSqlCommandException.IsSqlError(ex))
            {
                // Other SQL errors are wrapped and logged once here before being thrown.
                GAdtSqlCommandException ag = new GAdtSqlCommandException(21360043, 24567041, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase);
                _AdtEvalEng.LogSqlError(ag);
                throw ag;
            }
            catch (Exception ex)
            {
                //nejde mít stejné hlášky pro různá chybová hlášení 
                //takže není vhodné vracet strukturovaný prikaz a nemohu použít Log,Fail,pod.
                GAdtSqlCommandException ag = new GAdtSqlCommandException(21360317, 21367169, ex, a_prikaz, _AdtEvalEng.Database.Setup.ActiveDatabase, ex.Message);
                _AdtEvalEng.LogSqlError(ag);

                throw ag;
            }

            return ret_val;
        }

        /// <summary>
        /// Converts parallel arrays of type codes and string values into typed database parameters,
        /// one per type entry, so a_values must be at least as long as v_adt_types. Any failure for
        /// an entry, including an unknown type or a missing blob file, is rethrown as a data
        /// truncation exception carrying the index, the value and the type.
        /// </summary>
        public static IGDbType[] MakeGDbTypeArray(GDBCommon.DatabaseType a_database_type, VTYPE[] v_adt_types, string[] a_values, bool loadBlob = false)
        {
            GAdtDbTypeList sql_in_arguments = new GAdtDbTypeList();
            for (int i = 0; i < v_adt_types.Length; i++)
            {
                var v = a_values[i];
                try
                {
                    switch (v_adt_types[i])
                    {
                        case VTYPE.STRING:
                            // For STRING, only null becomes SQL NULL, and an empty string is kept
                            // as an empty value. The other types treat empty or whitespace-only
                            // values as NULL.
                            if (v == null) sql_in_arguments.Add(GString.Null);
                            else sql_in_arguments.Add(new GString(a_values[i]));
                            break;
                        case VTYPE.DECIMAL:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GDecimal.Null);
                            else
                            {
                                // The decimal separator is forced to "." and any comma is replaced
                                // first. Example: "12,5" becomes "12.5", which parses to 12.5.
                                // "1,234.5" becomes "1.234.5", which fails to parse and is
                                // reported through the catch at 851.
                                NumberFormatInfo myNumberFormat = new NumberFormatInfo();
                                myNumberFormat.NumberDecimalSeparator = ".";
                                var value = a_values[i];
                                if (value.Contains(','))
                                {
                                    value = value.Replace(',', '.');
                                }
                                sql_in_arguments.Add(new GDecimal(decimal.Parse(value, myNumberFormat)));
                            }
                            break;
                        case VTYPE.DATETIME:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GDateTime.Null);
                            else
                            {
                                //microsoft udela v admu chybu, pokud se kvuli ukladani pouzije HISTORY na datum 0000-00-00
                                //proto odstruju
                                var value = a_values[i];
                                value = value.Trim();
                                // A value starting with "-" is replaced by "0000-01-01
                                // 00:00:00.000" before parsing, following the reason given in the
                                // comment above.
                                if (value.StartsWith("-")) value = "0000-01-01 00:00:00.000";

                                GDateTime a = GDateTime.Parse(value);
                                if (a_database_type == GDBCommon.DatabaseType.MSSQL)
                                {
                                    // SQL Server's datetime type starts in 1753, so earlier values
                                    // are raised to 1753-01-02. Example: "1700-05-05 10:00:00"
                                    // becomes "1753-01-02 00:00:00.000".
                                    if (a < GDateTime.Parse("1753-01-02 00:00:00.000")) a = GDateTime.Parse("1753-01-02 00:00:00.000");
                                }
                                sql_in_arguments.Add(a);
                            }
                            break;
                        case VTYPE.DATE:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GDate.Null);
                            else
                            {
                                //microsoft udela v admu chybu, pokud se kvuli ukladani pouzije HISTORY na datum 0000-00-00
                                //proto odstruju
                                var value = a_values[i];
                                value = value.Trim();
                                if (value.StartsWith("-")) value = "0000-01-01 00:00:00.000";
                                // DATE values follow the same replacement and SQL Server clamping
                                // as DATETIME, but are parsed as GDate.
                                GDate a = GDate.Parse(value);
                                if (a_database_type == GDBCommon.DatabaseType.MSSQL)
                                {
                                    if (a < GDate.Parse("1753-01-02")) a = GDate.Parse("1753-01-02 00:00:00.000");
                                }
                                sql_in_arguments.Add(a);
                            }
                            break;
                        case VTYPE.LONGLONG:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GInt64.Null);
                            else sql_in_arguments.Add(GInt64.Parse(a_values[i]));
                            break;
                        // INTEGER and LONG are both mapped to a 32-bit GInt32 value.
                        case VTYPE.INTEGER:
                        case VTYPE.LONG:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GInt32.Null);
                            else sql_in_arguments.Add(GInt32.Parse(a_values[i]));
                            break;
                        case VTYPE.SMALLINT:
                            if (string.IsNullOrWhiteSpace(v)) sql_in_arguments.Add(GInt16.Null);
                            else sql_in_arguments.Add(GInt16.Parse(a_values[i]));
                            break;
                        case VTYPE.BLOB:
                            // With loadBlob set, a BLOB value is a file path, and the whole file
                            // is read into a GBlob. A missing file throws FileNotFoundException,
                            // which is then wrapped at 851. Without loadBlob, the value is passed
                            // through as a GString.
                            if (loadBlob)
                            {
                                if (v == null) sql_in_arguments.Add(GBlob.Null);
                                else
                                {
                                    //nacist obsah a Rada arguments TEXT
                                    var bTest = a_values[i];
                                    if (System.IO.File.Exists(bTest))
                                    {
                                        try
                                        {
                                            using (System.IO.FileStream fileStream = new System.IO.FileStream(bTest, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                                            {
                                                using (var reader = new System.IO.BinaryReader(fileStream))
                                                {
                                                    var bytes = reader.ReadBytes((int)fileStream.Length);
                                                    sql_in_arguments.Add(new GBlob(bytes));
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            throw new GAdtCommandException(21360372, 21367190, null, bTest, ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        throw new System.IO.FileNotFoundException(null, bTest);
                                    }
                                }
                            }
                            else
                            {
                                if (v == null) sql_in_arguments.Add(GString.Null);
                                else sql_in_arguments.Add(new GString(a_values[i]));
                            }
                            break;
                        default:
                            // Type codes without a case here are refused; that exception is also
                            // wrapped by the catch below.
                            throw new GAdtInternalException(21360039, 21367079, null, v_adt_types[i].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The value is wrapped in a GString for the exception even when it is null.
                    throw new GAdtSqldataTruncationException(21360045, 21367083, null, new GString(v), i, v, i.ToString(), v_adt_types[i].ToString(), ex.Message);
                }
            }
            return sql_in_arguments.ToArray();
        }

        /// <summary>
        /// Determines the output string (destinated to the UNL file) of provided typed object.
        /// </summary>
        /// <param name="a_string">the typed object VString</param>
        /// <returns></returns>
        public string ToOutputString(GString a_string)
        {
            // A null GString is written as an empty string; otherwise its Value is returned
            // unchanged.
            string unl = "";
            if (a_string.IsNull == false) unl = a_string.Value;

            return unl;
        }

        /// <summary>
        /// Builds UNL string (string that has to be saved to the UNL file) from IDataRecord.
        /// </summary>
        /// <param name="a_row">current data row</param>
        /// <param name="a_trimovat">true if has to be trimed</param>
        /// <param name="a_file_name"></param>
        public string ToUnlString(IDataRecord a_row, bool a_trimovat, string a_file_name, string[] a_format_list)
        {
            // Every field is followed by '|', including the last one. Example: fields "1" and
            // "abc" give "1|abc|". a_format_list is indexed by field ordinal, so it needs at least
            // FieldCount entries.
            StringBuilder radek = new StringBuilder();

            string pole = "";

            for (int loop_index = 0; loop_index < a_row.FieldCount; loop_index++)
            {
                try
                {
                    // Each field is formatted by the per-field overload with that column's numeric
                    // format, which may be null.
                    pole = ToUnlString(a_row, loop_index, a_trimovat, a_file_name, a_format_list[loop_index]);
                }
                catch (Exception ex)
                {
                    // On failure, the exception reports the column name, its type, and the fields
                    // already built, which are taken from radek.
                    string nazev = a_row.GetName(loop_index);
                    string typ_nazev1 = a_row.GetDataTypeName(loop_index);
                    string hodnota = radek.ToString();

                    string typ_nazev2 = typ_nazev1;
                    try
                    {
                        // The attempt to add the raw value to the type name is best effort; any
                        // error while reading the value is ignored, so the original failure is
                        // still reported.
                        object hodn = a_row.GetValue(loop_index).ToString();
                        if (hodn == null) typ_nazev2 += ":NULL";
                        else typ_nazev2 += ":" + hodn.ToString();
                    }
                    catch { }

                    // hodnota se vkládá na začátek zprávy
                    throw new GAdtSqlDataReadException(21360032, 21367074, null, new GString(hodnota), loop_index, typ_nazev2, nazev, loop_index.ToString(), hodnota, ex.Message);
                }
                // The separator is appended only after the field has been formatted successfully.
                radek.Append(pole);
                radek.Append('|');
            }

            // The returned line has no line terminator; the caller decides whether to add one.
            return radek.ToString();
        }

    }
}
