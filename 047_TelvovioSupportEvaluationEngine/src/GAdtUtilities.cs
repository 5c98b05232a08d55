using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Text;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Text tests of the engine: decimal numbers, fields of UNL lines.
    /// </summary>
    public static class GAdtStrFce
    {
        /// <summary>
        /// Whether the text reads as a decimal number with a decimal point (invariant culture).
        /// </summary>
        public static bool IsDecimal(string a_text)
        {
            decimal number;
            return a_text != null && a_text.Contains(".")
                && decimal.TryParse(a_text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>
        /// The a_index-th field (1-based) of a UNL line, unescaped; "" when there is none.
        /// </summary>
        public static string CutFromKeyUnl(int a_index, string a_text)
        {
            string[] values = GUnlFileUtils.SplitUnlLine(a_text ?? "");
            return a_index >= 1 && a_index <= values.Length ? values[a_index - 1] : "";
        }
    }

    /// <summary>
    /// File helpers of the engine.
    /// </summary>
    public static class GAdtFileUtils
    {
        /// <summary>
        /// Whether the path holds no character that paths may not hold.
        /// </summary>
        public static bool IsValidPathCharacters(string a_path)
        {
            return !string.IsNullOrEmpty(a_path) && a_path.IndexOfAny(Path.GetInvalidPathChars()) < 0;
        }

        /// <summary>
        /// Encoding of the text in a stream (as GFileUtils.DetectEncoding of a file); the stream is
        /// left at the position where it was.
        /// </summary>
        public static Encoding DetectEncoding(Stream a_stream, bool a_default_utf8)
        {
            long position = a_stream.Position;
            byte[] bytes;
            using (MemoryStream ms = new MemoryStream())
            {
                a_stream.CopyTo(ms);
                bytes = ms.ToArray();
            }
            a_stream.Position = position;
            string temp = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(temp, bytes);
                return GFileUtils.DetectEncoding(temp, a_default_utf8);
            }
            finally
            {
                File.Delete(temp);
            }
        }
    }

    /// <summary>
    /// Typed values by their type: parse a value into a new typed value of a given type, a null of
    /// a type, a dictionary of named values.
    /// </summary>
    public static class GAdtDbTypeUtils
    {
        public static IGDbType Parse(Type a_gtype, object a_value)
        {
            IGDbType result = (IGDbType)Activator.CreateInstance(a_gtype);
            result.ParseValue(a_value);
            return result;
        }

        public static IGDbType GetNull(Type a_gtype)
        {
            IGDbType result = (IGDbType)Activator.CreateInstance(a_gtype);
            result.IsNull = true;
            return result;
        }

        /// <summary>
        /// Names paired with values by position.
        /// </summary>
        public static GDbTypeDictionary ToDictionary(IList<string> a_names, IList<IGDbType> a_values)
        {
            GDbTypeDictionary result = new GDbTypeDictionary();
            for (int i = 0; i < a_names.Count && i < a_values.Count; i++)
            {
                result[a_names[i]] = a_values[i];
            }
            return result;
        }
    }

    /// <summary>
    /// Extensions the engine calls.
    /// </summary>
    public static class GAdtExtensions
    {
        public static bool IsNullOrWhiteSpace(this string a_text)
        {
            return string.IsNullOrWhiteSpace(a_text);
        }

        public static bool IsAssignableTo<T>(this Type a_type)
        {
            return typeof(T).IsAssignableFrom(a_type);
        }

        /// <summary>
        /// Adds a row from named typed values: each value goes to the column of its name (a new
        /// text column when the table has none), a null as DBNull.
        /// </summary>
        public static DataRow AddRow(this DataTable a_table, GDbTypeDictionary a_values)
        {
            foreach (var item in a_values)
            {
                if (!a_table.Columns.Contains(item.Key))
                {
                    Type type = item.Value == null ? typeof(string) : item.Value.GetBaseType();
                    a_table.Columns.Add(item.Key, type);
                }
            }
            DataRow row = a_table.NewRow();
            foreach (var item in a_values)
            {
                row[item.Key] = item.Value == null || item.Value.IsNull ? DBNull.Value : item.Value.DbValue;
            }
            a_table.Rows.Add(row);
            return row;
        }
    }

    /// <summary>
    /// A program to run from a working directory with command line arguments.
    /// </summary>
    public class GProcess
    {
        private string _file_name;
        private string _working_directory;
        private bool _no_wait;

        public GProcess(string a_file_name, string a_working_directory, bool a_no_wait = false)
        {
            _file_name = a_file_name;
            _working_directory = a_working_directory;
            _no_wait = a_no_wait;
        }

        public string[] CommandLineArguments { get; set; }

        /// <summary>
        /// Starts the program; returns its exit code, or 0 when not waiting for it.
        /// </summary>
        public int Execute()
        {
            ProcessStartInfo psi = new ProcessStartInfo(_file_name);
            psi.UseShellExecute = false;
            if (!string.IsNullOrEmpty(_working_directory))
                psi.WorkingDirectory = _working_directory;
            if (CommandLineArguments != null)
                psi.Arguments = string.Join(" ", CommandLineArguments);
            using (Process process = Process.Start(psi))
            {
                if (_no_wait)
                    return 0;
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        public int ExitCode { get; private set; }
        public string StdOut { get; private set; } = string.Empty;
        public string StdErr { get; private set; } = string.Empty;

        /// <summary>
        /// Runs a program with the arguments and waits for its end: with a_use_shell through the
        /// shell (its own window), else with its output and errors read into StdOut and StdErr.
        /// </summary>
        public static GProcess Execute(string a_file_name, bool a_use_shell, params string[] a_arguments)
        {
            GProcess result = new GProcess(a_file_name, null, false) { CommandLineArguments = a_arguments };
            ProcessStartInfo psi = new ProcessStartInfo(a_file_name, a_arguments == null ? string.Empty : string.Join(" ", a_arguments));
            psi.UseShellExecute = a_use_shell;
            psi.RedirectStandardOutput = !a_use_shell;
            psi.RedirectStandardError = !a_use_shell;
            using (Process process = Process.Start(psi))
            {
                if (!a_use_shell)
                {
                    var error = process.StandardError.ReadToEndAsync();
                    result.StdOut = process.StandardOutput.ReadToEnd();
                    result.StdErr = error.Result;
                }
                process.WaitForExit();
                result.ExitCode = process.ExitCode;
            }
            return result;
        }
    }

    /// <summary>
    /// List (DataTable) helpers of the script functions and directory reading.
    /// </summary>
    public static class GFileFunctions
    {
        /// <summary>
        /// A new, empty folder of its own under the temporary folder; its full path.
        /// </summary>
        public static string CreateUniqueTempDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// The file script functions. No script or code of the repository calls one, so none is registered.
        /// </summary>
        public static void Register(GEvaluationEngine ce)
        {
        }

        /// <summary>
        /// Rows of the table that pass the filter (DataTable.Select syntax), as a new table.
        /// </summary>
        public static DataTable FiltrDataTable(GEvaluationEngine ce, DataTable a_table, string a_filter)
        {
            DataTable result = a_table.Clone();
            foreach (DataRow row in a_table.Select(a_filter))
                result.ImportRow(row);
            return result;
        }

        /// <summary>
        /// A new table named a_name from the rows passing a_filter, ordered by a_sort, with the given
        /// columns ("*" or "" all, else a comma list), distinct rows when a_distinct.
        /// </summary>
        public static DataTable DataTableFromDataTable(GEvaluationEngine ce, DataTable a_table, string a_name, string a_columns, string a_filter, string a_sort, bool a_distinct)
        {
            DataView view = new DataView(a_table, a_filter ?? "", a_sort ?? "", DataViewRowState.CurrentRows);
            string[] columns = string.IsNullOrWhiteSpace(a_columns) || a_columns.Trim() == "*"
                ? a_table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()
                : a_columns.Split(',').Select(c => c.Trim()).ToArray();
            DataTable result = view.ToTable(a_name, a_distinct, columns);
            return result;
        }

        /// <summary>
        /// Adds the files matching the pattern under the directory (and its subdirectories when
        /// a_recursive) to the list.
        /// </summary>
        public static void ReadDir(string a_dir, string a_pattern, bool a_recursive, ref System.Collections.ArrayList a_list)
        {
            if (a_list == null)
                a_list = new System.Collections.ArrayList();
            if (!Directory.Exists(a_dir))
                return;
            a_list.AddRange(Directory.GetFiles(a_dir, a_pattern, a_recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
        }
    }
}
