using Telvovio.General;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Builds INSERT and UPDATE statements of one table from column/value pairs. Every value goes in as a
    /// '?' parameter (InParams in the order of the columns); AddDirect writes an SQL expression instead.
    /// Key columns (AddKey) make the WHERE of an update, and lead the column list of an insert.
    /// </summary>
    [Serializable]
    public class GInsertUpdateBuilder
    {
        [Serializable]
        private sealed class GColumnValue
        {
            public string Column;
            public IGDbType Value;
            public string Direct;
            public IGDbType[] DirectValues;
        }

        private const string m_csDatZmena = "dat_zmena";
        private const string m_csAktivita = "aktivita";

        private List<GColumnValue> m_aoColumns = new List<GColumnValue>();
        private List<GColumnValue> m_aoKeys = new List<GColumnValue>();
        // Set for the statement being run: values that mean "now of the database" are then written
        // as the database's Sysdate instead of being bound.
        [NonSerialized]
        private GDatabase m_oRunDatabase;

        public GInsertUpdateBuilder()
        {
        }

        /// <summary>Number of columns added (keys not counted).</summary>
        public int Count
        {
            get { return m_aoColumns.Count; }
        }

        #region Adding

        public GInsertUpdateBuilder Add(string column, IGDbType value)
        {
            m_aoColumns.Add(new GColumnValue { Column = column, Value = value });
            return this;
        }

        public GInsertUpdateBuilder AddKey(string column, IGDbType value)
        {
            m_aoKeys.Add(new GColumnValue { Column = column, Value = value });
            return this;
        }

        /// <summary>
        /// Column set to an SQL expression written as given (e.g. "cetnost+1" or the database's Sysdate).
        /// </summary>
        public GInsertUpdateBuilder AddDirect(string column, string sqlExpression)
        {
            m_aoColumns.Add(new GColumnValue { Column = column, Direct = sqlExpression });
            return this;
        }

        /// <summary>
        /// Column set to the value of a subselect, whose '?' marks take the values given.
        /// </summary>
        public GInsertUpdateBuilder AddSubselect(string column, string select, params IGDbType[] values)
        {
            m_aoColumns.Add(new GColumnValue { Column = column, Direct = "(" + select + ")", DirectValues = values });
            return this;
        }

        /// <summary>
        /// Adds the column only when the value is set (not null and not IsNull), so an update keeps the
        /// stored value otherwise.
        /// </summary>
        public GInsertUpdateBuilder AddNotNull(string column, IGDbType value)
        {
            if (value != null && !value.IsNull)
            {
                Add(column, value);
            }
            return this;
        }

        /// <summary>
        /// Adds the column only when the text is not blank; with trim the value is written trimmed.
        /// </summary>
        public GInsertUpdateBuilder AddNotBlank(string column, GString value, bool trim = false)
        {
            if (value != null && !value.IsNull && !string.IsNullOrWhiteSpace(value.BaseValue))
            {
                Add(column, trim ? new GString(value.BaseValue.Trim()) : value);
            }
            return this;
        }

        /// <summary>
        /// The change columns of a permanent table: aktivita (when given) and dat_zmena, the time of the
        /// change, written as the database's current time.
        /// </summary>
        public GInsertUpdateBuilder AddDZ(GInt16 aktivita = null)
        {
            if (aktivita != null)
            {
                Add(m_csAktivita, aktivita);
            }
            Add(m_csDatZmena, new GDateTimeCurrent());
            return this;
        }

        #endregion

        #region Statement parts

        /// <summary>
        /// "(col1, col2)" of the value columns.
        /// </summary>
        public string Insert
        {
            get { return ColumnList(m_aoColumns); }
        }

        /// <summary>
        /// "(?, ?)" of the value columns, in the order of Insert.
        /// </summary>
        public string Values
        {
            get { return ValueList(m_aoColumns); }
        }

        /// <summary>
        /// "col1, col2" of the value columns (a select list in the order of InParams).
        /// </summary>
        public string InsertWithoutBraces
        {
            get { return string.Join(", ", m_aoColumns.Select(c => c.Column)); }
        }

        public string InsertWithKeys
        {
            get { return ColumnList(m_aoKeys.Concat(m_aoColumns)); }
        }

        public string ValuesWithKeys
        {
            get { return ValueList(m_aoKeys.Concat(m_aoColumns)); }
        }

        /// <summary>
        /// "col1 = ?, col2 = expr" of the value columns.
        /// </summary>
        public string UpdateSet
        {
            get { return string.Join(", ", m_aoColumns.Select(c => c.Column + " = " + ValueText(c))); }
        }

        /// <summary>
        /// The bound values of the value columns, in the order of their '?' marks.
        /// </summary>
        public IGDbType[] InParams
        {
            get { return Bound(m_aoColumns).ToArray(); }
        }

        /// <summary>
        /// InParams followed by other values (those of a WHERE that follows the SET).
        /// </summary>
        public IGDbType[] InParamsExtended(params IGDbType[] values)
        {
            return InParams.Concat(values ?? new IGDbType[0]).ToArray();
        }

        /// <summary>
        /// Other values (those of the key columns) followed by InParams.
        /// </summary>
        public IGDbType[] InParamsPrepended(params IGDbType[] values)
        {
            return (values ?? new IGDbType[0]).Concat(InParams).ToArray();
        }

        public IGDbType[] KeyValues
        {
            get { return Bound(m_aoKeys).ToArray(); }
        }

        /// <summary>
        /// "key = ?" for every key column; a key without a value gives "key IS NULL".
        /// </summary>
        public GWhereBuilder KeyWhere
        {
            get
            {
                GWhereBuilder where = new GWhereBuilder();
                foreach (GColumnValue key in m_aoKeys)
                {
                    if (key.Direct != null)
                        where.Add(key.Column + " = " + key.Direct);
                    else if (key.Value == null || key.Value.IsNull)
                        where.Add(key.Column + " IS NULL");
                    else
                        where.Add(key.Column + " = ?", key.Value);
                }
                return where;
            }
        }

        #endregion

        #region Running

        /// <summary>
        /// INSERT of the key and value columns. With raiseException a statement that inserts no row
        /// throws.
        /// </summary>
        public void RunInsert(GDatabase database, string table, bool raiseException = false, bool implicitZmenuProv = false)
        {
            int rows = Run(database, () => "INSERT INTO " + table + " " + InsertWithKeys + " VALUES " + ValuesWithKeys,
                () => KeyValues.Concat(InParams).ToArray());
            if (raiseException && rows == 0)
                throw new GNoDataFoundException(string.Format("INSERT INTO {0}: no row inserted.", table));
        }

        /// <summary>
        /// UPDATE of the value columns of the row given by the keys. With raiseException an update that
        /// finds no row throws GNoDataFoundException.
        /// </summary>
        public void RunUpdate(GDatabase database, string table, bool raiseException = false, bool doSouborProvedl = true, bool doZmpCasZmena = false)
        {
            AddCasZmena(doZmpCasZmena);
            RunUpdateGetRowsA(database, table, raiseException);
        }

        /// <summary>
        /// With doZmpCasZmena the time of the change (dat_zmena) is written, unless a column already sets it.
        /// The builder knows no user, so zmenu_prov stays with the caller.
        /// </summary>
        private void AddCasZmena(bool doZmpCasZmena)
        {
            if (doZmpCasZmena && !m_aoColumns.Any(c => c.Column == m_csDatZmena))
                Add(m_csDatZmena, new GDateTimeCurrent());
        }

        /// <summary>
        /// RunUpdate that returns the number of rows changed.
        /// </summary>
        public int RunUpdateGetRowsA(GDatabase database, string table, bool raiseException = false)
        {
            // An update without keys would change every row of the table.
            if (m_aoKeys.Count == 0)
                throw new GArgumentException("Interní chyba aplikace. UPDATE " + table + " bez klíče není dovolen.");
            return RunUpdateWhere(database, table, KeyWhere, raiseException);
        }

        /// <summary>
        /// UPDATE of the value columns of the rows given by a WHERE of the caller; key columns added
        /// with AddKey narrow it further.
        /// </summary>
        public int RunUpdateWhere(GDatabase database, string table, GWhereBuilder where, bool raiseException = false, bool doSouborProvedl = true)
        {
            GWhereBuilder all = new GWhereBuilder(where);
            if (where != null && m_aoKeys.Count > 0)
                all.UnionWithBuilder(KeyWhere);
            else if (where == null)
                all = KeyWhere;
            int rows = Run(database, () => "UPDATE " + table + " SET " + UpdateSet + " WHERE " + all.WhereQM,
                () => InParamsExtended(all.WhereValues));
            if (raiseException && rows == 0)
                throw new GNoDataFoundException(string.Format("UPDATE {0}: no row found for {1}.", table, all.Where));
            return rows;
        }

        /// <summary>
        /// True when a row with the key values exists in the table.
        /// </summary>
        public bool RunSelectExistsKey(GDatabase database, string table, bool raiseException = false)
        {
            GWhereBuilder where = KeyWhere;
            int count = database.SQL.SelectCount("SELECT COUNT(*) FROM " + table + " WHERE " + where.WhereQM, where.WhereValues);
            if (raiseException && count > 1)
                throw new GException(string.Format("SELECT {0}: {1} rows for one key ({2}).", table, count, where.Where));
            return count > 0;
        }

        /// <summary>
        /// UPDATE when a row with the keys exists, INSERT otherwise.
        /// </summary>
        public void RunInsertOrUpdate(GDatabase database, string table, bool raiseException = false, bool doZmpCasZmena = false)
        {
            AddCasZmena(doZmpCasZmena);
            if (RunSelectExistsKey(database, table, raiseException))
                RunUpdate(database, table, raiseException);
            else
                RunInsert(database, table, raiseException);
        }

        /// <summary>
        /// RunInsertOrUpdate that returns the number of rows written (016 GNavazaniRealizatori).
        /// </summary>
        public int RunInsertOrUpdateGetRowsA(GDatabase database, string table, bool raiseException = false)
        {
            if (RunSelectExistsKey(database, table, raiseException))
                return RunUpdateGetRowsA(database, table, raiseException);
            int rows = Run(database, () => "INSERT INTO " + table + " " + InsertWithKeys + " VALUES " + ValuesWithKeys,
                () => KeyValues.Concat(InParams).ToArray());
            if (raiseException && rows == 0)
                throw new GNoDataFoundException(string.Format("INSERT INTO {0}: no row inserted.", table));
            return rows;
        }

        private int Run(GDatabase database, Func<string> sql, Func<IGDbType[]> values)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            if (m_aoColumns.Count == 0 && sql().StartsWith("UPDATE"))
                throw new GArgumentException("Interní chyba aplikace. UPDATE bez sloupců není dovolen.");
            m_oRunDatabase = database;
            try
            {
                return database.SQL.ExecuteGetRowsA(sql(), values());
            }
            finally
            {
                m_oRunDatabase = null;
            }
        }

        #endregion

        #region Helpers

        private static string ColumnList(IEnumerable<GColumnValue> columns)
        {
            return "(" + string.Join(", ", columns.Select(c => c.Column)) + ")";
        }

        private string ValueList(IEnumerable<GColumnValue> columns)
        {
            return "(" + string.Join(", ", columns.Select(ValueText)) + ")";
        }

        private string ValueText(GColumnValue c)
        {
            if (c.Direct != null)
                return c.Direct;
            // A column added without a value object is written as NULL.
            if (c.Value == null)
                return "NULL";
            if (IsDbNow(c.Value))
                return m_oRunDatabase.DBConst.Sysdate;
            return "?";
        }

        private IEnumerable<IGDbType> Bound(IEnumerable<GColumnValue> columns)
        {
            return columns.SelectMany(c => c.Direct != null ? (c.DirectValues ?? new IGDbType[0])
                : c.Value != null && !IsDbNow(c.Value) ? new[] { c.Value } : new IGDbType[0]);
        }

        private bool IsDbNow(IGDbType value)
        {
            return m_oRunDatabase != null && value is IGDbTypeDateTime dt && dt.IsCurrent;
        }

        #endregion
    }
}
