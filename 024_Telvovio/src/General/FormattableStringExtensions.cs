using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Telvovio.General {
    /// <summary>
    /// SQL from interpolated strings: each hole is a bind ("?"), never text.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class FormattableStringExtensions {
        private static readonly Regex s_into = new Regex(@"\bINTO\b(?<list>.*?)\bFROM\b", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Splits "SELECT a, b INTO {x}, {y} FROM t WHERE id = {id}" into the SQL without the INTO
        /// list ("SELECT a, b FROM t WHERE id = ?"), the input values ([id]) and the output values
        /// ([x, y]) that the select fills. Plain input values become typed values.
        /// </summary>
        public static (string sql, IGDbType[] arguments, IGDbType[] output) ToSqlCommandInto(FormattableString a_sql) {
            if (a_sql == null) {
                throw new ArgumentNullException("a_sql");
            }
            object[] args = a_sql.GetArguments();
            string format = a_sql.Format;
            List<IGDbType> output = new List<IGDbType>();

            Match into = s_into.Match(format);
            if (into.Success) {
                foreach (Match hole in Regex.Matches(into.Groups["list"].Value, @"\{(\d+)[^}]*\}")) {
                    int index = int.Parse(hole.Groups[1].Value);
                    IGDbType target = args[index] as IGDbType;
                    if (target == null) {
                        throw new ArgumentException("The INTO value {" + index + "} is not a typed value.", "a_sql");
                    }
                    output.Add(target);
                }
                format = format.Substring(0, into.Index) + format.Substring(into.Groups["list"].Index + into.Groups["list"].Length);
            }

            List<IGDbType> arguments = new List<IGDbType>();
            string sql = Regex.Replace(format, @"\{\{|\}\}|\{(\d+)[^}]*\}", m => {
                if (m.Value == "{{") {
                    return "{";
                }
                if (m.Value == "}}") {
                    return "}";
                }
                arguments.Add(GDbType.FromObject(args[int.Parse(m.Groups[1].Value)]));
                return "?";
            });
            return (sql, arguments.ToArray(), output.ToArray());
        }
    }
}
