/*
 * Server-side helpers for building SQL text and comparison keys. MakeCs and FilterToCs normalize
 * strings by one of three paths, chosen from the login's Unicode flag and the configured database
 * culture; both are read through a new GServerContext on each access. TextValue, TextValueForSql
 * and Quote turn typed values into SQL literal text. LockTableExclusive issues a table lock in
 * each database's own syntax. The Subselect, SelectFieldAndLookup, OrderBy and ParseOrderBy
 * helpers build or split query fragments by plain string concatenation.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using Telvovio.Ginis.DbModel;
//using Telvovio.Security.Context; // namespace of no part; nothing of it is used here
using Telvovio.Support.Auth;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SQLAdapters.Generic; // namespace of no part; nothing of it is used here
//using Telvovio.GCache; // namespace of no part; nothing of it is used here
using Telvovio.General.ApplicationInterface;
using System.Threading;
using System.ComponentModel;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Every method here is static and the class keeps no fields, so results depend only on the
    /// arguments and on the server context read on demand.
    /// </summary>
    public class ELDENIAServerUtils : ELDENIAUtils
    {
        /// <summary>
        /// Plain IGOrderBy holder that ParseOrderBy fills with a trimmed column text and a
        /// direction.
        /// </summary>
        private class ParsedOrderBy : IGOrderBy
        {
            public string Column { get; set; }
            public OrderDirection Direction { get; set; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void FilterToCs(GWhere column)
        {
            // The condition is flagged case sensitive and each string operand is rewritten through
            // MakeCs; operands of any other type are left as they are.
            column.CaseSensitive = true;

            foreach (GWhereOperatorValue operatorValue in column.OperatorValueList)
            {
                GString textVal = operatorValue.Value as GString;

                if (textVal == null)
                    continue;

                // The operand is replaced by a new GString that keeps the original MaxSize, so the
                // list entry points at a new object rather than a changed one.
                operatorValue.Value = new GString((String)MakeCs(textVal), textVal.MaxSize);
            }
        }

        /// <summary>
        /// Read from the server configuration through a freshly created GServerContext on every
        /// access; nothing is stored in this class.
        /// </summary>
        private static bool PrizMultikult
        {
            get
            {
                GServerContext serverContext = new GServerContext();
                return serverContext.GetConfiguration().PrizMultikult;
            }
        }

        /// <summary>
        /// Database culture code from configuration, compared against GConfiguration.Culture.Czech
        /// by MakeCs and UseMakeCsCz; it is also read anew on each access.
        /// </summary>
        private static int Kultura
        {
            get
            {
                GServerContext serverContext = new GServerContext();
                return serverContext.GetConfiguration().DbCulture;
            }
        }

        /// <summary>
        /// Taken from the current login's information rather than from the server configuration.
        /// </summary>
        private static bool UseUnicode
        {
            get
            {
                GServerContext serverContext = new GServerContext();
                serverContext.GetLoginInfo();
                return serverContext.GetLoginInfo().UseUnicode;
            }
        }

        /// <summary>
        /// A null reference throws GArgumentNullException, and a GString whose IsNull is set is
        /// returned as the same instance. Otherwise a Unicode login only trims and collapses
        /// whitespace, a non-Unicode login with Czech culture goes through the MakeCsCz character
        /// table, and any other culture also upper-cases.
        /// </summary>
        public static GString MakeCs(GString inStr)
        {
            if (inStr == null)
                throw new GArgumentNullException(23400032);

            if (inStr.IsNull)
                return inStr;

            // Unicode is tested first, so a Unicode login never uses the Czech table, even when
            // the culture is Czech.
            if (UseUnicode)
                return MakeCsForeignOrUnicode(inStr, false);
            else if (Kultura == (int)GConfiguration.Culture.Czech)
                return MakeCsCz(inStr);
            else
                return MakeCsForeignOrUnicode(inStr, true);
        }

        /// <summary>
        /// True exactly when MakeCs would take the MakeCsCz path, so callers can tell which
        /// normalization their values receive.
        /// </summary>
        public static bool UseMakeCsCz
        {
            get
            {
                return !UseUnicode && Kultura == (int)GConfiguration.Culture.Czech;
            }
        }

        /// <summary>
        /// Trims, turns each run of whitespace into one space and, when foreign is true,
        /// upper-cases by the current culture's rules. Example: "  ab \t cd " becomes "ab cd", or
        /// "AB CD" with foreign set. Null or whitespace-only input gives an empty string that keeps
        /// the original MaxSize and nullability.
        /// </summary>
        private static GString MakeCsForeignOrUnicode(GString inStr, bool foreign)
        {
            if (inStr.IsNullOrWhiteSpace)
                return new GString("", inStr.MaxSize, inStr.IsNullable);

            string outStr = inStr.Value.Trim();
            string pattern = @"\s+";
            string replacement = " ";
            // \s+ matches tabs and line breaks as well as spaces, so any mix of them becomes one
            // space.
            Regex rgx = new Regex(pattern);
            outStr = rgx.Replace(outStr, replacement);

            if (foreign)
                outStr = outStr.ToUpper();

            return new GString(outStr, inStr.MaxSize, inStr.IsNullable);
        }

        /// <summary>
        /// Builds a key by mapping each character through a fixed table indexed by its code page
        /// 1250 byte, with special cases handled before the table. Code page 1250 is single-byte,
        /// so output2[i] is the byte of inStrVal[i] and one loop index serves both arrays, even
        /// when i skips an h.
        /// </summary>
        private static GString MakeCsCz(GString inStr)
        {
            Encoding enc1250 = Encoding.GetEncoding(1250);
            Encoding enc2 = Encoding.Unicode;
            byte[] strByte2 = enc2.GetBytes((string)inStr);
            byte[] output2 = Encoding.Convert(enc2, enc1250, strByte2);

            // Byte value n selects entry n-1 of this table, and each table lookup yields exactly
            // one output character.
            string diax = "zzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzzbzp$%mzgh*rZdYeOPQRSTUVWXcanoq?w!#&-/012456789ABCDFHIJKLMNIFjx_z!#&-/012456789ABCDFHIJKLMNkzlzzzzZzzzzzzzGzGHzOzutvvzdzzzGzGHOOzzz7zzzzzzzzzzzOzzz7zzzzzzzz7d7OE!!!!7zz+/z//4z-z99AAAAzEIIIIMzFE!!!!7zz+////4z-z99AAAAzEIIIIMzz";

            string csOut = string.Empty;
            // Records whether the last emitted character was a space. It starts true so that
            // leading spaces are dropped and runs of spaces shrink to one.
            bool lastRider = true;

            string inStrVal = inStr.Value;
            for (int i = 0; i < inStrVal.Length; i++)
            {
                char ch = inStrVal[i];
                switch (ch)
                {
                    // A lowercase c followed by a lowercase h emits '3' and skips the h, so the
                    // pair becomes one character. Any other c, including one at the end, emits
                    // '&'. Example: "chata" gives '3' followed by the table entries for a, t and
                    // a.
                    case 'c':
                        if (i < (inStrVal.Length - 1))
                        {
                            if (inStrVal[i + 1] == 'h')
                            {
                                csOut += '3';
                                i++;
                            }
                            else
                            {
                                csOut += '&';
                            }
                        }
                        else
                        {
                            csOut += '&';
                        }
                        lastRider = false;
                        break;

                    // An uppercase C pairs with either h or H, unlike the lowercase case. So "CH"
                    // and "Ch" both give '3', but "cH" gives '&' followed by the table entry for
                    // H.
                    case 'C':
                        if (i < (inStrVal.Length - 1))
                        {
                            if (inStrVal[i + 1] == 'h' || inStrVal[i + 1] == 'H')
                            {
                                csOut += '3';
                                i++;
                            }
                            else
                            {
                                csOut += '&';
                            }
                        }
                        else
                        {
                            csOut += '&';
                        }
                        lastRider = false;
                        break;

                    case 'Ž': //nemelo by existovat ale pro pripad poziadavky o konzervativnost
                        csOut += 'O';
                        lastRider = false;
                        break;

                    // Ordinary and non-breaking spaces emit one space, and only after a non-space;
                    // nothing strips a trailing space afterwards. Example: "  ab   cd" gives the
                    // entries for a and b, one space, then the entries for c and d.
                    case ' ':
                    case '\xA0':
                        if (!lastRider)
                        {
                            csOut += ' ';
                            lastRider = true;
                        }
                        break;

                    default:
                        int nChar = output2[i];
                        csOut += diax[nChar - 1].ToString();
                        lastRider = false;
                        break;
                }
            }

            // The key keeps the input's MaxSize and nullability. Its length is the input length
            // minus each absorbed h and each dropped space.
            return new GString(csOut, inStr.MaxSize, inStr.IsNullable);
        }

        /// <summary>
        /// A null reference throws, and a GString with IsNull set yields the unquoted word null.
        /// Otherwise the value is wrapped in single quotes with inner apostrophes doubled, so it's
        /// becomes 'it''s'.
        /// </summary>
        public static GString Quote(GString gstr)
        {
            if (gstr == null)
                throw new GArgumentNullException(23400031);
            if (gstr.IsNull)
                return (GString)"null";

            return (GString)("'" + gstr.Value.Replace("'", "''") + "'");
        }

        [System.Security.SecurityCritical]
        public static String TextValue(IGDbType val, GServerContext serverContext = null)
        {
            // A date-time uses the fixed yyyy-MM-dd HH:mm:ss form only when the context is
            // authorized and its active database is Informix. Otherwise, including with an
            // unauthorized context, GDateTime's own ToString is used. A context is created only
            // when the caller passed none.
            if (val is GDateTime)
            {
                serverContext = serverContext ?? new GServerContext();
                if (serverContext.IsAuthorized && (serverContext.GetDatabase(ensureConnect: false).Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix))
                {
                    return ((GDateTime)val).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    return val.ToString();
                }
            }

            if (val is GDecimal)
                return ((GDecimal)val).BaseValue.ToString(CultureInfo.InvariantCulture); // podminka je jen kvuli decimal separatoru

            // Enums render their BaseValue rather than the GEnum's own ToString.
            if (val is GEnum)
                return ((GEnum)val).BaseValue.ToString();

            // Every other type, GString and GDate included, uses its own ToString without quotes;
            // quoting is left to TextValueForSql.
            return val.ToString();
        }

        /// <summary>
        /// Combines TextValue with NeedsApostrofes: strings, dates and date-times are wrapped in
        /// single quotes with apostrophes doubled, and numbers and enums are emitted bare. Example:
        /// a GString a'b gives 'a''b', and a GDecimal 1.5 gives 1.5.
        /// </summary>
        [System.Security.SecurityCritical]
        public static String TextValueForSql(IGDbType value, GServerContext serverContext = null)
        {
            String s = TextValue(value, serverContext);

            if (NeedsApostrofes(value))
                s = "'" + s.Replace("'", "''") + "'";

            return s;
        }

        /// <summary>
        /// For Like, Contains and LikePatUpper, wildcards are added only when the text has neither
        /// % nor _, so a caller's own pattern is kept. Contains wraps both sides, and the other two
        /// only append. Examples: abc with Contains gives '%abc%', abc with Like gives 'abc%', and
        /// a_c with Like stays 'a_c'. Wildcards are added before quoting, so they end up inside the
        /// quotes.
        /// </summary>
        [System.Security.SecurityCritical]
        public static String TextValueForSql(IGDbType value, OperatorEnum oper, GServerContext serverContext = null)
        {
            String s = TextValue(value, serverContext);

            if (oper == OperatorEnum.Like || oper == OperatorEnum.Contains || oper == OperatorEnum.LikePatUpper)
            {
                if ((s.IndexOf('%') < 0) && (s.IndexOf('_') < 0))
                {
                    if (oper == OperatorEnum.Contains)
                        s = "%" + s + "%";
                    else
                        s = s + "%";
                }
            }

            if (NeedsApostrofes(value))
                s = "'" + s.Replace("'", "''") + "'";

            return s;
        }

        /// <summary>
        /// Decides quoting for both TextValueForSql overloads; any type not listed is inlined
        /// without quotes.
        /// </summary>
        public static Boolean NeedsApostrofes(IGDbType val)
        {
            return val is GString || val is GDate || val is GDateTime;
        }

        /// <summary>
        /// Any exception from any branch is wrapped in GAppLogicServerException, which carries the
        /// table name. For a database type not listed, nothing is executed and no error is raised.
        /// </summary>
        public static void LockTableExclusive(GDatabase database, String tableName)
        {
            try
            {
                switch (database.Setup.ActiveDatabase)
                {
                    case GDBCommon.DatabaseType.Oracle:
                        database.SQL.Execute(("lock table " + tableName + " in exclusive mode"));
                        break;

                    case GDBCommon.DatabaseType.Informix:
                        // Informix first waits up to 15 seconds for the lock. If that fails, up to
                        // five nowait attempts follow, with three seconds of sleep after each
                        // failure, and a success ends the loop early.
                        try
                        {
                            database.SQL.Execute(("lock table " + tableName + " in exclusive mode" + " wait 15"));
                        }
                        catch
                        {
                            for (int i = 0; i < 5; ++i)
                            {
                                try
                                {
                                    database.SQL.Execute(("lock table " + tableName + " in exclusive mode" + " nowait"));
                                    break;
                                }
                                catch
                                {
                                    Thread.Sleep(3000);
                                }
                            }

                            // Po 15s pokusu o zamceni posledni pokus vyhazuje i pri nezamceni exception
                            database.SQL.Execute(("lock table " + tableName + " in exclusive mode" + " nowait"));
                        }
                        break;

                    case GDBCommon.DatabaseType.MSSQL:
                        // The where 1 = 0 clause returns no rows, while the tablockx hint still
                        // requests an exclusive table lock.
                        database.SQL.Execute("select 0 from " + tableName + " with (tablockx) where 1 = 0");
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new GAppLogicServerException(21000040, 21090025, ex, tableName);
            }
        }

        /// <summary>
        /// Arguments are inserted as given. Example: ("x.a", "vas.t x", "x.id=1") gives (SELECT x.a
        /// FROM vas.t x WHERE x.id=1).
        /// </summary>
        public static string Subselect(string v, string from, string where)
        {
            return "(SELECT " + v + " FROM " + from + " WHERE " + where + ")";
        }

        /// <summary>
        /// With PrizMultikult set, it returns two subqueries separated by a comma, the rsx one
        /// first and then v, so the caller's select list gains one extra column. Otherwise the
        /// result matches Subselect.
        /// </summary>
        public static string SubselectRsx(string v, string rsx, string from, string where)
        {
            if (ELDENIAServerUtils.PrizMultikult)
            {
                return "(SELECT " + rsx + " FROM " + from + " WHERE " + where + ")" + "," +
                       "(SELECT " + v + " FROM " + from + " WHERE " + where + ")";
            }
            else
            {
                return "(SELECT " + v + " FROM " + from + " WHERE " + where + ")";
            }
        }

        /// <summary>
        /// Fills a missing from or where from the other arguments. Example: v "t.id_x" and lookup
        /// "ciz.nazev" give from "vas.ciz ciz", the alias ciz taken from after the last space, and
        /// where "t.id_x=ciz.id_x", joining on the same column name. For where, v must contain a
        /// dot before its first space, or the index into the split throws.
        /// </summary>
        internal static void SelectFieldAndLookup_fixup(string v, string lookup, ref string from, ref string where)
        {
            if (from == null)
            {
                string tableAlias = lookup.Split('.')[0];
                from = "vas." + tableAlias + " " + tableAlias;
            }

            if (where == null)
            {
                string fromAlias = from.Substring(from.LastIndexOf(' ') + 1);

                string localPrefix = v.Split(' ')[0];
                string localColumn = localPrefix.Split('.')[1];

                where = localPrefix + "=" + fromAlias + "." + localColumn;
            }
        }

        /// <summary>
        /// Returns the lookup subquery, or the subquery pair when lookupRsx is given and
        /// PrizMultikult holds, followed by v. With the example above the result is (SELECT
        /// ciz.nazev FROM vas.ciz ciz WHERE t.id_x=ciz.id_x),t.id_x.
        /// </summary>
        public static string SelectFieldAndLookup(string v, string lookup, string lookupRsx = null, string from = null, string where = null)
        {
            SelectFieldAndLookup_fixup(v, lookup, ref from, ref where);
            if (lookupRsx == null)
            {
                return Subselect(lookup, from, where) + "," + v;
            }
            else
            {
                return SubselectRsx(lookup, lookupRsx, from, where) + "," + v;
            }
        }

        /// <summary>
        /// Joins each item's own ToString form with commas after a leading " ORDER BY ", so the
        /// result can be appended to a query; null or no items give an empty string.
        /// </summary>
        public static string OrderBy<TColumnId>(params GOrderBy<TColumnId>[] orderList) where TColumnId : Enum
        {
            if (orderList == null || orderList.Length == 0)
                return "";

            StringBuilder sb = new StringBuilder(" ORDER BY ");
            foreach (GOrderBy<TColumnId> ob in orderList)
            {
                // The buffer is longer than the prefix only once an item has been written, and
                // that decides whether a comma goes first.
                if (sb.Length != " ORDER BY ".Length)
                    sb.Append(",");
                sb.Append(ob.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits on commas and reads an optional trailing DESC or ASC, case-insensitively, from
        /// each trimmed part; any other part is ascending. Example: "name desc, id ASC, x" gives
        /// name Descending, id Ascending and x Ascending. A null argument throws on Split, and an
        /// empty string yields one entry with an empty column.
        /// </summary>
        public static IGOrderBy[] ParseOrderBy(string order)
        {
            List<IGOrderBy> parsed = new List<IGOrderBy>();
            foreach (string part in order.Split(','))
            {
                OrderDirection direction = OrderDirection.Ascending;
                string item = part.Trim();

                if (item.EndsWith("DESC", StringComparison.OrdinalIgnoreCase))
                {
                    item = item.Substring(0, item.Length - 4).TrimEnd();
                    direction = OrderDirection.Descending;
                }
                if (item.EndsWith("ASC", StringComparison.OrdinalIgnoreCase))
                {
                    item = item.Substring(0, item.Length - 3).TrimEnd();
                }
                parsed.Add(new ParsedOrderBy()
                {
                    Column = item,
                    Direction = direction
                });
            }


            return parsed.ToArray();

        }

    }
}
