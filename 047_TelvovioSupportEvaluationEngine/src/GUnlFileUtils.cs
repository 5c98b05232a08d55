/*
 * Reads and writes pipe-separated UNL records and renders a DataTable as UNL, Markdown, RTF or
 * HTML text. Reading runs through ReadNextUnlLine, which rejoins physical lines whose end is
 * escaped, and then SplitUnlLine, which undoes the escapes. Writing goes the other way through
 * ValueText, which turns each cell into invariant text, and then Escape. The table writers share
 * Columns and HeaderText, and each applies its own escaping to the same ValueText output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// UNL files (the unload format: fields ended by '|', one record a line; '\' escapes '|', '\'
    /// and a line end inside a value) and the same tables written as Markdown, RTF or HTML.
    /// </summary>
    public static class GUnlFileUtils
    {
        public const char Separator = '|';

        /// <summary>
        /// Reads one record: physical lines ending in an escaping '\' continue it. Gives the raw
        /// text and the unescaped field values.
        /// </summary>
        public static void ReadNextUnlLine(StreamReader a_reader, out string a_line, out string[] a_values)
        {
            StringBuilder sb = new StringBuilder();
            string line = a_reader.ReadLine();
            while (line != null)
            {
                sb.Append(line);
                // An odd run of trailing backslashes means the line end itself was escaped, so the
                // next physical line belongs to the same record; at end of stream the record stops
                // with the backslash left in place.
                if (EndsWithEscape(line) && !a_reader.EndOfStream)
                {
                    // ReadLine drops the line end, so the '\n' puts it back for SplitUnlLine to
                    // unescape into the value.
                    sb.Append('\n');
                    line = a_reader.ReadLine();
                }
                else
                {
                    break;
                }
            }
            // At end of stream and for an empty line alike, a_line is empty and a_values has no
            // elements.
            a_line = sb.ToString();
            a_values = SplitUnlLine(a_line);
        }

        private static bool EndsWithEscape(string a_line)
        {
            int n = 0;
            // Counts trailing backslashes: a line ending in two of them ends with an escaped
            // backslash and does not continue the record, while one ending in one or three does.
            for (int i = a_line.Length - 1; i >= 0 && a_line[i] == '\\'; i--)
                n++;
            return n % 2 == 1;
        }

        /// <summary>
        /// The unescaped fields of one record; the '|' closing the last field ends the record.
        /// </summary>
        public static string[] SplitUnlLine(string a_line)
        {
            List<string> values = new List<string>();
            StringBuilder field = new StringBuilder();
            bool any = false;
            for (int i = 0; i < a_line.Length; i++)
            {
                char c = a_line[i];
                // Any character starts a pending field; only a separator clears the flag, so text
                // after the last '|' still becomes a field.
                any = true;
                // A backslash keeps the next character literally, whatever it is; a backslash as
                // the very last character has nothing to escape and is kept as text.
                if (c == '\\' && i + 1 < a_line.Length)
                {
                    field.Append(a_line[++i]);
                }
                else if (c == Separator)
                {
                    values.Add(field.ToString());
                    field.Clear();
                    any = false;
                }
                else
                {
                    field.Append(c);
                }
            }
            // For example, a|b\|c| gives "a" and "b|c" with no empty field after the closing '|';
            // a|b gives "a" and "b"; a|| gives "a" and "".
            if (any)
                values.Add(field.ToString());
            return values.ToArray();
        }

        private static string Escape(string a_text)
        {
            StringBuilder sb = new StringBuilder(a_text.Length);
            foreach (char c in a_text)
            {
                // Exactly the characters that SplitUnlLine treats specially get a backslash, and
                // '\r' is dropped, so a value with a CRLF inside is written as a backslash before
                // the line end and read back with '\n'.
                if (c == '\\' || c == Separator || c == '\n')
                    sb.Append('\\');
                if (c != '\r')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// A date and time as UNL writes it: yyyy-MM-dd HH:mm:ss; a null as nothing.
        /// </summary>
        public static string ToUnlString(GDateTime a_value)
        {
            if (a_value == null || a_value.IsNull)
                return "";
            // The value is always written with its time part, even at midnight, unlike in
            // ValueText; the format holds no '|' or backslash, so it is not escaped.
            return ((DateTime)a_value.DbValue).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A text escaped for UNL, trimmed at the end when asked; a null as nothing.
        /// </summary>
        public static string ToUnlString(GString a_value, bool a_trim)
        {
            if (a_value == null || a_value.IsNull)
                return "";
            string text = (string)a_value.DbValue ?? "";
            return Escape(a_trim ? text.TrimEnd() : text);
        }

        private static string ValueText(object a_value)
        {
            if (a_value is IGDbType)
                a_value = ((IGDbType)a_value).IsNull ? null : ((IGDbType)a_value).DbValue;
            if (a_value == null || a_value == DBNull.Value)
                return "";
            if (a_value is DateTime)
            {
                DateTime d = (DateTime)a_value;
                // A value at midnight is written without a time; any other time of day adds
                // HH:mm:ss.
                return d.TimeOfDay == TimeSpan.Zero
                    ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            // Bytes become Base64; for example {1, 2, 3} gives AQID.
            if (a_value is byte[])
                return Convert.ToBase64String((byte[])a_value);
            // The invariant culture keeps numbers the same on every machine: 1.5 is written 1.5,
            // never 1,5.
            return Convert.ToString(a_value, CultureInfo.InvariantCulture);
        }

        private static List<DataColumn> Columns(DataTable a_table, string[] a_ignore)
        {
            // Column names are matched against a_ignore without regard to case, and the table's
            // column order is kept; a null a_ignore keeps every column.
            return a_table.Columns.Cast<DataColumn>()
                .Where(c => a_ignore == null || !a_ignore.Contains(c.ColumnName, StringComparer.OrdinalIgnoreCase))
                .ToList();
        }

        /// <summary>
        /// The table's rows as UNL records, without the ignored columns.
        /// </summary>
        public static string ToUnlString(DataTable a_table, string[] a_ignore_columns)
        {
            List<DataColumn> columns = Columns(a_table, a_ignore_columns);
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in a_table.Rows)
            {
                // Every field, the last included, is followed by '|', the form SplitUnlLine
                // expects; a row whose columns are all ignored yields just a line end.
                foreach (DataColumn column in columns)
                    sb.Append(Escape(ValueText(row[column]))).Append(Separator);
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }

        private static string HeaderText(DataColumn a_column, bool a_header_plus)
        {
            // With a_header_plus, a column id of type Int32 gives "id (Int32)".
            return a_header_plus ? a_column.ColumnName + " (" + a_column.DataType.Name + ")" : a_column.ColumnName;
        }

        /// <summary>
        /// A Markdown table; with a_header the column names (a_header_plus adds their types) head it.
        /// </summary>
        public static string ToMdString(DataTable a_table, bool a_header, bool a_header_plus, string[] a_ignore_columns)
        {
            List<DataColumn> columns = Columns(a_table, a_ignore_columns);
            StringBuilder sb = new StringBuilder();
            // Pipes are escaped so they do not split cells, and line ends become <br> because a
            // Markdown table row must stay on one line.
            Func<string, string> md = t => t.Replace("|", "\\|").Replace("\r", "").Replace("\n", "<br>");
            if (a_header)
            {
                sb.Append("| ").Append(string.Join(" | ", columns.Select(c => md(HeaderText(c, a_header_plus))))).AppendLine(" |");
                sb.Append("|").Append(string.Join("|", columns.Select(c => " --- "))).AppendLine("|");
            }
            foreach (DataRow row in a_table.Rows)
                sb.Append("| ").Append(string.Join(" | ", columns.Select(c => md(ValueText(row[c]))))).AppendLine(" |");
            return sb.ToString();
        }

        private static string Rtf(string a_text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in a_text)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c == '\n')
                    sb.Append("\\line ");
                else if (c == '\r')
                    continue;
                else if (c > 127)
                    sb.Append("\\u").Append((int)(short)c).Append('?');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// An RTF document holding the table, the header row in bold.
        /// </summary>
        public static string ToRtfString(DataTable a_table, bool a_header, bool a_header_plus, string[] a_ignore_columns)
        {
            List<DataColumn> columns = Columns(a_table, a_ignore_columns);
            StringBuilder sb = new StringBuilder();
            sb.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18").AppendLine();
            Action<IEnumerable<string>, bool> rowOut = (cells, bold) =>
            {
                sb.Append(@"\trowd");
                // Each column gets a fixed width of 2000 twips; with three columns the right cell
                // edges are at 2000, 4000 and 6000.
                for (int i = 1; i <= columns.Count; i++)
                    sb.Append(@"\cellx").Append(i * 2000);
                foreach (string cell in cells)
                    sb.Append(@"\intbl ").Append(bold ? @"\b " : "").Append(Rtf(cell)).Append(bold ? @"\b0" : "").Append(@"\cell ");
                sb.Append(@"\row").AppendLine();
            };
            if (a_header)
                rowOut(columns.Select(c => HeaderText(c, a_header_plus)), true);
            foreach (DataRow row in a_table.Rows)
                rowOut(columns.Select(c => ValueText(row[c])), false);
            sb.Append("}");
            return sb.ToString();
        }

        /// <summary>
        /// An HTML table; with a_header a row of th cells heads it.
        /// </summary>
        public static string ToHtmlString(DataTable a_table, bool a_header, bool a_header_plus, string[] a_ignore_columns)
        {
            List<DataColumn> columns = Columns(a_table, a_ignore_columns);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<table>");
            if (a_header)
            {
                sb.Append("<tr>");
                // HtmlEncode escapes <, >, & and quotes; line ends inside values are kept as they
                // are.
                foreach (DataColumn c in columns)
                    sb.Append("<th>").Append(WebUtility.HtmlEncode(HeaderText(c, a_header_plus))).Append("</th>");
                sb.AppendLine("</tr>");
            }
            foreach (DataRow row in a_table.Rows)
            {
                sb.Append("<tr>");
                foreach (DataColumn c in columns)
                    sb.Append("<td>").Append(WebUtility.HtmlEncode(ValueText(row[c]))).Append("</td>");
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table>");
            return sb.ToString();
        }
    }
}
