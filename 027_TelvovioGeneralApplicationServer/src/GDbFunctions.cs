/*
 * Builds SQL expression text for the database type that is active in Database.Setup, and for TRIM
 * also checks the configured server version. Each method takes an SQL expression such as a column
 * name, inserts it unchanged, and returns a string for the caller to put into a query. Several
 * methods use DBConst prefixes that open a function call and add the closing parenthesis here.
 * Date supplies the literal that the date comparison helpers use.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using static Telvovio.Support.Database.GDBCommon;

namespace Telvovio.General.ApplicationServer
{
    public class GDbFunctions
    {
        private GDatabase Database;
        private IGConfiguration Configuration;

        public GDbFunctions(GDatabase Database, IGConfiguration Configuration)
        {
            this.Database = Database;
            this.Configuration = Configuration;
        }

        /// <summary>
        /// This is read from Setup on every call, so a change to the active database affects the
        /// next fragment that is built.
        /// </summary>
        protected DatabaseType DatabaseType
        {
            get { return Database.Setup.ActiveDatabase; }
        }

        protected string DatabaseServerVersion
        {
            get { return Configuration.DatabaseServerVersion; }
        }

        /// <summary>
        /// SQL formule pro substr
        /// </summary>
        /// <param name="what">c v sloupci</param>
        /// <param name="from">od (pocitani od 1)</param>
        /// <param name="len">delka</param>
        public string Substr(string what, int from, int len)
        {
            // DBConst.Substr has to supply the function name and its opening parenthesis, because
            // only ")" is added here. For example, Substr("c", 2, 3) gives that prefix followed by
            // "c,2,3)".
            return string.Format("{0}{1},{2},{3})", new object[] { Database.DBConst.Substr, what, from, len });
        }

        /// <summary>
        /// SQL formule pro osekani mezer
        /// </summary>
        public string Trim(string what)
        {
            //sql 2017+
            if (DatabaseType == DatabaseType.MSSQL && string.CompareOrdinal(DatabaseServerVersion, "2017") >= 0)
                return "TRIM(" + what + ")";
            // Other databases, and MSSQL versions that compare below "2017", wrap the value with
            // the configured DBConst prefix and suffix instead.
            return Database.DBConst.TrimFrom + what + Database.DBConst.TrimTo;
        }

        /// <summary>
        /// SQL formule pro upper()
        /// </summary>
        public string Upper(string what)
        {
            // DBConst.Upper is expected to end with the opening parenthesis.
            return Database.DBConst.Upper + what + ")";
        }

        /// <summary>
        /// SQL formule pro spojeni retezcu
        /// </summary>
        public string Concat(params string[] what)
        {
            // With one argument the value comes back unchanged, and with no arguments the result
            // is an empty string.
            return string.Join(Database.DBConst.StrConcat, what);
        }

        /// <summary>
        /// SQL formule pro nahrazeni null sloupce danym retezcem
        /// </summary>
        public string Nvl(string what, string replace)
        {
            // Only MSSQL uses ISNULL; every other type gets NVL.
            if (DatabaseType == DatabaseType.MSSQL)
                return "isnull(" + what + "," + replace + ")";
            else
                return "NVL(" + what + "," + replace + ")";
        }

        /// <summary>
        /// Vraci SQL pro zjisteni delky textu
        /// </summary>
        public string Length(string what)
        {
            switch (DatabaseType)
            {
                case DatabaseType.Informix:
                    return $"CHAR_LENGTH({what})";
                case DatabaseType.MSSQL:
                    // MSSQL LEN ignores trailing spaces, so one character is appended and 1 is
                    // subtracted afterwards. For 'ab ', LEN('ab x') is 4 and 4 − 1 = 3. The N
                    // prefix keeps the literal Unicode when Setup uses Unicode.
                    if (Database.Setup.UseUnicode)
                        return "(LEN(" + what + "+N'x')-1)";
                    else
                        return "(LEN(" + what + "+'x')-1)";
                default:
                    return "LENGTH(" + what + ")";
            }
        }

        public string LengthTrimmed(string what)
        {
            switch (DatabaseType)
            {
                case DatabaseType.Informix:
                    return $"CHAR_LENGTH(RTRIM({what}))";
                case DatabaseType.MSSQL:
                    // MSSQL LEN already drops trailing spaces, so no RTRIM is needed there.
                    return "LEN(" + what + ")";
                default:
                    return "LENGTH(RTRIM(" + what + "))";
            }
        }

        /// <summary>
        /// SQL formule pro lpad
        /// </summary>
        public string Lpad(string what, int length, char padCharacter)
        {
            switch (DatabaseType)
            {
                case DatabaseType.MSSQL:
                    // MSSQL has no LPAD, so the value is built from length pad characters followed
                    // by the trimmed value, and the rightmost length characters are kept. For
                    // '42', length 5 and '0', that is '00000' + '42' → '00042'. LEFT cuts a longer
                    // value to its first length characters.
                    return string.Format("RIGHT(  REPLICATE('{0}', {1}) + LEFT( RTRIM({2}), {3} ), {4}  )", padCharacter, length, what, length, length);
                default:
                    return string.Format("LPAD( RTRIM({0}), {1}, '{2}' )", what, length, padCharacter);
            }
        }

        public string IsNull(string what) { return what + " IS NULL"; }
        public string IsNotNull(string what) { return what + " IS NOT NULL"; }

        /// <summary>
        /// Sql dotaz na "is empty" která akceptuje NULL i prázdný/mezerový text.
        /// </summary>
        public string IsNullOrSpace(string what)
        {
            // Oracle stores '' as NULL, so an equality test against '' would never match. This
            // branch instead matches values that start with a space and whose RTRIM is NULL, which
            // means values made only of spaces.
            if (DatabaseType == DatabaseType.Oracle)
                return "( " + what + " IS NULL  OR  ( " + what + " LIKE ' %'  AND  RTRIM( " + what + " ) IS NULL ) )";

            else return "( " + what + " IS NULL  OR  " + what + " = '' )";
        }
        
        /// <summary>
        /// Sql dotaz na "is not empty" která akceptuje NULL i prázdný/mezerový text.
        /// </summary>
        public string IsNotNullOrSpace(string what)
        {
            // In SQL, NULL compared with != gives unknown, so NULL rows are excluded in both
            // branches.
            if (DatabaseType == DatabaseType.Oracle)
                return "( " + what + " != ' '  AND  RTRIM( " + what + " ) IS NOT NULL )";

            else return what + " != ''";
        }

        public string IsNullOrEmpty(string what)
        {
            // Oracle compares against a single space because '' would be NULL.
            if (DatabaseType == DatabaseType.Oracle)
                return "( " + what + " IS NULL  OR  " + what + " = ' ' )";

            else return "( " + what + " IS NULL  OR  " + what + " = '' )";
        }

        public string IsNotNullOrEmpty(string what)
        {
            if (DatabaseType == DatabaseType.Oracle)
                return what + " != ' '";

            else return what + " != ''";
        }



        /// <summary>
        /// The Oracle and default branches pad the year to four digits and the month and day to
        /// two. The Informix and MSSQL branches insert the numbers as given. The default branch
        /// produces a plain string literal.
        /// </summary>
        public string Date(int year, int month, int day)
        {
            switch (DatabaseType)
            {
                case DatabaseType.Informix:
                    return string.Format("(DATETIME ({0}-{1}-{2}) YEAR TO DAY)", year, month, day);
                case DatabaseType.Oracle:
                    return string.Format("(DATE '{0:D4}-{1:D2}-{2:D2}')", year, month, day);
                case DatabaseType.MSSQL:
                    return string.Format("DATEFROMPARTS({0}, {1}, {2})", year, month, day);
                default:
                    return string.Format("'{0:D4}-{1:D2}-{2:D2}'", year, month, day);
            }
        }

        public string IsNullOrDate(string what, int year, int month, int day)
        {
            // Reuses Date, so the literal syntax follows the active database type.
            return $"( {what} IS NULL  OR  {what} = {Date(year, month, day)} )";
        }

        public string IsNotNullOrDate(string what, int year, int month, int day)
        {
            // Rows where what is NULL are excluded because the != comparison yields unknown.
            return $"{what} != {Date(year, month, day)}";
        }
    }
}
