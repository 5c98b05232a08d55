using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Data;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// Holds the parts of a SELECT statement separately, so one part can be changed before the full
    /// statement is built.
    /// </summary>
    public class GSelectInfo
        : System.ICloneable
    {
        private string m_sTableName;

        /// <summary>
        /// Select prikaz, napr. SELECT a,b
        /// </summary>
        public string Select { get; set; }

        /// <summary>
        /// From prikaz, napr. FROM [ SCHEMA_NAME ] . TABLE_NAME
        /// </summary>
        public string From { get; set; }

        /// <summary>
        /// Where hodnota, kde jsou parametry oddeleny ?, napr. pripad => datum <= ? AND datod >= ?
        /// </summary>
        public GWhereBuilder Where { get; set; }

        /// <summary>
        /// Order prikaz, napr. ORDER BY a, b
        /// </summary>
        public string Order { get; set; }

        /// <summary>
        /// Group by prikaz, napr. GROUP BY intddkh.expozice_k, intvaty.ixs_typ
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// kostruktor
        /// </summary>
        public GSelectInfo()
        {
        }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="select"></param>
        /// <param name="from"></param>
        /// <param name="where"></param>
        /// <param name="order"></param>
        public GSelectInfo(string select = null, string from = null, GWhereBuilder where = null, string order = null, string group = null)
        {
            this.Select = select;
            this.From = from;
            this.Where = where;
            this.Order = order;
            this.Group = group;
        }

        /// <summary>
        /// Z jednotlivych casti slozi jeden SQL prikaz.
        /// </summary>
        /// <returns></returns>
        public string FullSelect()
        {
            return GSelectInfo.GetSelectString(this, false);
        }

        /// <summary>
        /// Nazev tabulky
        /// </summary>
        public string TableName
        {
            get
            {
                // A value set explicitly takes precedence over the one parsed from From.
                if (!string.IsNullOrEmpty(this.m_sTableName))
                    return this.m_sTableName;
                string fromKeyword = "FROM";
                string startFrom = this.From;
                // The text after the first FROM keyword is parsed. Only the first table before a
                // comma is used, and the alias after its space is returned: "FROM s.tab t, x"
                // gives "t".
                int startIndex = startFrom.IndexOf(fromKeyword, System.StringComparison.OrdinalIgnoreCase);
                if (startIndex >= 0)
                    startFrom = startFrom.Substring(startIndex + fromKeyword.Length);
                string firstTable = startFrom.TrimStart();
                int length = firstTable.IndexOf(",");
                if (length >= 0)
                    firstTable = firstTable.Substring(0, length);
                int spaceIndex = firstTable.IndexOf(" ");
                // A table with no alias gives null, not the table name.
                if (spaceIndex < 0)
                    return (string)null;
                return firstTable.Substring(spaceIndex + 1).Trim();
            }
            set
            {
                this.m_sTableName = value;
            }
        }

        /// <summary>
        /// Where must not be null here; the builder is copied so clones do not share conditions.
        /// The explicitly set TableName is not copied.
        /// </summary>
        public System.Object Clone()
        {
            return new GSelectInfo
            {
                Select = this.Select,
                From = this.From,
                Where = this.Where.Clone() as GWhereBuilder,
                Order = this.Order,
                Group = this.Group
            };
        }
        /// <summary>
        /// metoda dostatecne kontroluje naplneni GSelectInfo.Select, GSelectInfo.From, GSelectInfo.Where, GSelectInfo.Order, GSelectInfo.Group mezerami, ktere potrebuji.
        /// </summary>
        /// <param name="select"></param>
        /// <returns></returns>
        internal static string GetSelectString(GSelectInfo select, bool useQM = true)
        {
            // A single space is inserted between parts only where needed, so parts may already end
            // in whitespace. WHERE is always written, so Where must be set and must give a
            // non-empty condition.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024);
            sb.Append(select.Select);
            if (!LastCharIsWhitespace(sb))
                sb.Append(' ');
            sb.Append(select.From);
            if (!LastCharIsWhitespace(sb))
                sb.Append(' ');
            sb.Append("WHERE ");
            // useQM picks WhereQM, which has ? placeholders, for parameterised execution;
            // FullSelect passes false and gets the Where text instead.
            sb.Append(useQM ? select.Where.WhereQM : select.Where.Where);
            if (!LastCharIsWhitespace(sb))
                sb.Append(' ');
            sb.Append(select.Group ?? "");
            if (!LastCharIsWhitespace(sb))
                sb.Append(' ');
            // Group is appended before Order, as SQL takes GROUP BY ahead of ORDER BY.
            sb.Append(select.Order ?? "");
            return sb.ToString();
        }

        /// <summary>
        /// Metoda vraci true v pripade, ze posledni znak je mezerovy.
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        private static bool LastCharIsWhitespace(System.Text.StringBuilder sb)
        {
            return sb.Length > 0 && char.IsWhiteSpace(sb[sb.Length - 1]);
        }
    }
    public static class GSelectInfoExtensions
    {
        /// <summary>
        /// Metoda umozni fillnout datatable podle dodaneho select info.
        /// </summary>
        /// <param name="database"></param>
        /// <param name="table"></param>
        /// <param name="select"></param>
        /// <returns></returns>
        public static void FillDataTable(this GDatabase database, System.Data.DataTable table, GSelectInfo select)
        {
            DataSet dataSet;
            // A table that already belongs to a DataSet is filled in place; otherwise it is added
            // to a new DataSet, because FillDataSet fills by table name.
            if (table.DataSet != null)
            {
                dataSet = table.DataSet;
            }
            else
            {
                dataSet = new DataSet();
                dataSet.Tables.Add(table);
            }

            string sqlCmd = GSelectInfo.GetSelectString(select);
            // The ? placeholders from WhereQM are bound in order to WhereValues.
            database.SQL.FillDataSet(dataSet, table.TableName, sqlCmd, select.Where.WhereValues);
        }
    }
}
