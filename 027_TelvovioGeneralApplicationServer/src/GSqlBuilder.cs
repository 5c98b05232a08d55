/*
 * Builds and runs single-table SQL statements from column values collected on the
 * GInsertUpdateBuilder base, and rewrites SQL text for the active database type. Values come in
 * through the Add overloads, AddKey and AddDirect, or are read by reflection from the public
 * members of an IGDto whose GTable attribute names the table. Key columns go to the WHERE part and
 * the rest go to SET, VALUES or the select list. The Db* methods then assemble the statement text,
 * record it and its parameters in the LastSql fields, and run it through the GDatabase given to
 * the constructor. Correct_Select_To_Db and its helpers rewrite SQL text for Informix, Oracle or
 * MSSQL by string surgery, and the ToUnlString overloads render values and rows as pipe-separated
 * text for the previews and error messages.
 */
using Telvovio.General;
using Telvovio.General.WcfInterface;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    [System.Security.SecurityCritical]
    public class GSqlBuilder : GInsertUpdateBuilder
    {
        private Int32 _log_por_cislo;
        /// <summary>
        /// Every Db* method runs through this connection. It is null after the parameterless
        /// constructor; only the two DbUpdate(…, table) overloads test for that with their own
        /// InvalidOperationException, and every other path dereferences it directly.
        /// </summary>
        private GDatabase moDatabase;
        /// <summary>
        /// Parameter array of the most recent statement built here. It is set just before the
        /// statement runs, so a failure can still be described, and it stays null until the first
        /// statement is built.
        /// </summary>
        private IGDbType[] m_oLastSqlParams;
        /// <summary>
        /// Row count returned by ExecuteGetRowsA for the most recent UPDATE, INSERT or DELETE; the
        /// select paths leave it unchanged.
        /// </summary>
        private Int32 m_nLastSqlNumberRowsAffected;
        /// <summary>
        /// Text of the most recent statement, with its placeholders and without the --GLC marker;
        /// empty until a statement is built.
        /// </summary>
        private string m_sLastSqlCommandQM = "";

        /// <summary>
        /// Without a GDatabase, only the pure text helpers work, such as add_nchar_mark,
        /// AddMarkToSql and the ToUnlString overloads that do not format dates.
        /// </summary>
        public GSqlBuilder() { this.moDatabase = null; }

        public GSqlBuilder(GDatabase a_Database) { this.moDatabase = a_Database; }

        public Int32 log_por_cislo
        {
            get { return _log_por_cislo; }
            set { _log_por_cislo = value; }
        }

        public string LastSqlCommandQM
        {
            get { return m_sLastSqlCommandQM; }
        }

        public IGDbType[] LastSqlParams
        {
            get { return m_oLastSqlParams; }
        }

        /// <summary>
        /// Writes each parameter of the last statement followed by "|", with "NULL|" for a null
        /// value; e.g. parameters 5 and null give "5|NULL|". Before any statement m_oLastSqlParams
        /// is null, and the loop throws.
        /// </summary>
        public string LastSqlParamsPreview
        {
            get
            {
                string val = "";
                foreach (IGDbType item in m_oLastSqlParams)
                {
                    if ((item.IsNull))
                        val += "NULL|";
                    else
                        val += string.Format("{0}|", ToUnlString(item));
                }
                return val;
            }
        }

        public string LastSqlCommandWithParamsPreview
        {
            // The command and its parameter preview on two lines, joined by CR LF, as used in the
            // text of the GException thrown by DbUpdate(table).
            get { return LastSqlCommandQM + "\r\n" + LastSqlParamsPreview; }
        }

        /// <summary>
        /// This property and InsertValues expose the base builder's Insert and Values texts as they
        /// stand; DbInsert itself uses the WithKeys forms instead.
        /// </summary>
        public string InsertColumns
        {
            get { return this.Insert; }
        }

        public string InsertValues
        {
            get { return this.Values; }
        }

        /// <summary>
        /// Each Add overload wraps the value in the matching G type. With is_pk_column set, the
        /// value goes to the key set through AddKey, which feeds the WHERE part of updates and the
        /// key part of inserts; otherwise it goes to the ordinary columns through base.Add.
        /// </summary>
        public void Add(string name, string a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GString(a_value));
            else
                base.Add(name, new GString(a_value));
        }

        public void Add(string name, Int16 a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GInt16(a_value));
            else
                base.Add(name, new GInt16(a_value));
        }

        /// <summary>
        /// A null Int16? is handed to the GInt16 constructor as it is, so the G value decides how
        /// the missing value is held; the nullable Int32 and DateTime overloads do the same.
        /// </summary>
        public void Add(string name, Int16? a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GInt16(a_value));
            else
                base.Add(name, new GInt16(a_value));
        }

        public void Add(string name, Int32 a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GInt32(a_value));
            else
                base.Add(name, new GInt32(a_value));
        }

        public void Add(string name, Int32? a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GInt32(a_value));
            else
                base.Add(name, new GInt32(a_value));
        }

        public void Add(string name, DateTime a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GDateTime(a_value));
            else
                base.Add(name, new GDateTime(a_value));
        }

        public void Add(string name, DateTime? a_value, bool is_pk_column = false)
        {
            if (is_pk_column)
                this.AddKey(name, new GDateTime(a_value));
            else
                base.Add(name, new GDateTime(a_value));
        }

        /// <summary>
        /// Runs an UPDATE over the columns added so far, with the key columns as the WHERE
        /// condition; e.g. a column Name plus a key Id on vas.x give "UPDATE vas.x SET
        /// &lt;UpdateSet&gt; WHERE &lt;WhereQM&gt;".
        /// </summary>
        public void DbUpdate(string table)
        {
            if (this.moDatabase == null)
                throw new InvalidOperationException("Interní chyba aplikace. Na této třídě nebyl nastavena GDatabase a přesto je volána metoda DbUpdate. Toto je nepřípustná situace.");

            var where = this.KeyWhere;
            // The table name goes into the text as given; values travel only as parameters.
            string csSql = "UPDATE " + table + " SET " + this.UpdateSet + " WHERE " + where.WhereQM;
            // The key WHERE values are handed to InParamsExtended, so a single parameter array
            // covers both the SET and the WHERE placeholders.
            var param = this.InParamsExtended(where.WhereValues);
            // Recorded before execution, so the catch below and the LastSql properties describe
            // the statement that failed.
            m_sLastSqlCommandQM = csSql;
            m_oLastSqlParams = param;
            try
            {
                m_nLastSqlNumberRowsAffected = this.moDatabase.SQL.ExecuteGetRowsA(csSql, param);
            }
            catch (Exception ex)
            {
                // Wraps any failure in a GException whose message carries the statement and its
                // "|"-joined parameters; the original exception stays as the inner one.
                throw new GException(string.Format("SQL error při in-line operaci:\r\n{0}\r\nin>\r\n{1}", this.LastSqlCommandQM, this.LastSqlParamsPreview), ex);
            }
        }

        /// <summary>
        /// Same steps as DbUpdate(table), but the text is run with a --GLC marker holding
        /// a_error_location_code. Failures come back as GDBException with that code, the database
        /// type, the unmarked text and the parameters.
        /// </summary>
        public void DbUpdate(Int32 a_error_location_code, string table)
        {
            if (this.moDatabase == null)
                throw new InvalidOperationException("Interní chyba aplikace. Na této třídě nebyl nastavena GDatabase a přesto je volána metoda DbUpdate. Toto je nepřípustná situace.");

            var where = this.KeyWhere;
            string csSql = "UPDATE " + table + " SET " + this.UpdateSet + " WHERE " + where.WhereQM;
            var param = this.InParamsExtended(where.WhereValues);
            m_sLastSqlCommandQM = csSql;
            m_oLastSqlParams = param;
            // Only the executed text carries the marker; m_sLastSqlCommandQM and the exception
            // keep csSql without it.
            var sqlUQM = this.AddMarkToSql(csSql, a_error_location_code);
            try
            {
                m_nLastSqlNumberRowsAffected = this.moDatabase.SQL.ExecuteGetRowsA(sqlUQM, param);
            }
            catch (Exception ex)
            {
                throw new GDBException(a_error_location_code, this.moDatabase.Setup.ActiveDatabase, csSql, param, ex);
            }
        }

        /// <summary>
        /// Runs an INSERT that lists the key columns together with the ordinary ones, and
        /// InParamsPrepended puts the KeyValues first in the parameter array. A database failure is
        /// not wrapped here and reaches the caller as thrown.
        /// </summary>
        public void DbInsert(string table)
        {
            string csSql = "INSERT INTO " + table + " " + this.InsertWithKeys + " VALUES " + this.ValuesWithKeys;
            var param = this.InParamsPrepended(this.KeyValues);
            m_sLastSqlCommandQM = csSql;
            m_oLastSqlParams = param;
            m_nLastSqlNumberRowsAffected = this.moDatabase.SQL.ExecuteGetRowsA(csSql, param);
        }

        /// <summary>
        /// Marked and wrapped variant of DbInsert(table), following the same steps as
        /// DbUpdate(code, table).
        /// </summary>
        public void DbInsert(Int32 a_error_location_code, string table)
        {
            string csSql = "INSERT INTO " + table + " " + this.InsertWithKeys + " VALUES " + this.ValuesWithKeys;
            var param = this.InParamsPrepended(this.KeyValues);
            m_sLastSqlCommandQM = csSql;
            m_oLastSqlParams = param;
            var sqlUQM = this.AddMarkToSql(csSql, a_error_location_code);
            try
            {
                m_nLastSqlNumberRowsAffected = this.moDatabase.SQL.ExecuteGetRowsA(sqlUQM, param);
            }
            catch (Exception ex)
            {
                throw new GDBException(a_error_location_code, this.moDatabase.Setup.ActiveDatabase, csSql, param, ex);
            }
        }

        /// <summary>
        /// Upsert for values already added. RunSelectExistsKey on the base decides: true sends the
        /// builder's state to DbUpdate(table), false to DbInsert(table).
        /// </summary>
        public void DbSave(string table)
        {
            if (RunSelectExistsKey(this.moDatabase, table))
                this.DbUpdate(table);
            else
                this.DbInsert(table);
        }

        /// <summary>
        /// Counts the rows that match the current key columns and reports whether there is at least
        /// one. The count lands in the GInt32 given as the single output target of SelectImmediate,
        /// so two matching rows give 2 and true, and none gives false.
        /// </summary>
        public bool DbTestExists(string a_table)
        {
            bool ret = false;
            var where = KeyWhere;
            string sql = "SELECT Count(*) FROM " + a_table + " WHERE " + where.WhereQM;
            var param = where.WhereValues;
            m_sLastSqlCommandQM = sql;
            m_oLastSqlParams = param;
            GInt32 count = new GInt32();
            this.moDatabase.SQL.SelectImmediate(sql, where.WhereValues, new IGDbType[] { count });
            if (count.BaseValue > 0)
                ret = true;

            return ret;
        }

        public void DbDelete(string a_table)
        {
            // Refuses an empty key set, so this method never issues a DELETE without a WHERE
            // condition; the GArgumentException comes before any SQL is built.
            if (this.KeyWhere.Count == 0)
                throw new GArgumentException("Interní chyba aplikace. Metoda DbDelete() nedovoluje prázdný WHERE.");

            var where = this.KeyWhere;
            string sql = "DELETE FROM " + a_table + " WHERE " + where.WhereQM;
            var param = where.WhereValues;
            m_sLastSqlCommandQM = sql;
            m_oLastSqlParams = param;
            // The affected row count is stored but not tested, so deleting a row that does not
            // exist raises no error here.
            m_nLastSqlNumberRowsAffected = this.moDatabase.SQL.ExecuteGetRowsA(sql, param);
        }

        //DbUpser
        public void DbUpser(IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            // Existence is tested with DbTestExists(a_dto), which adds the DTO's key columns to
            // this builder. DbUpdate or DbInsert then reads the DTO again by reflection and adds
            // its columns, using the same filter strings.
            if (this.DbTestExists(a_dto))
                this.DbUpdate(a_dto, a_use_only_columns, a_not_use_columns);
            else
                this.DbInsert(a_dto, a_use_only_columns, a_not_use_columns);
        }

        //DbUpdate
        public void DbUpdate(IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            // The table comes from the DTO type's GTable attribute, searched with inheritance; if
            // there is none, or more than one, MissingPrimaryKeyException is thrown before
            // anything is added.
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbInsert() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            // A name without a dot gets the vas. prefix: GTable name orders becomes vas.orders,
            // while tmp.orders stays as it is.
            if (!table.Contains("."))
                table = "vas." + table;

            if (a_use_only_columns == null)
                a_use_only_columns = "";

            if (a_not_use_columns == null)
                a_not_use_columns = "";

            // The comma lists become arrays of trimmed names with empty entries dropped; e.g. "
            // Name, ,Qty " gives [Name, Qty]. Null or blank input gives an empty array, which the
            // internal method reads as all columns.
            var use_only_columns = a_use_only_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            var not_use_columns = a_not_use_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();

            DbUpdate_internal(a_dto, table, use_only_columns, not_use_columns);
        }

        //DbUpdate
        public void DbUpdate(Int32 a_error_location_code, IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            // Same table and filter preparation as the overload above; it hands
            // a_error_location_code on, so the statement runs marked and errors come back as
            // GDBException.
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbInsert() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            if (a_use_only_columns == null)
                a_use_only_columns = "";

            if (a_not_use_columns == null)
                a_not_use_columns = "";

            var use_only_columns = a_use_only_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            var not_use_columns = a_not_use_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();

            DbUpdate_internal(a_error_location_code, a_dto, table, use_only_columns, not_use_columns);
        }

        //DbUpdate
        private void DbUpdate_internal(IGDto a_dto, string a_table, string[] a_use_only_columns = null, string[] a_not_use_columns = null)
        {
            // Walks the DTO's public instance fields, so properties never become columns. A field
            // is used only if it passes both name filters and either holds an IGDbType or is
            // declared as one.
            bool missing_pk = false;
            bool use_all_columns = false;

            if (a_use_only_columns == null)
                a_use_only_columns = new string[0];

            if (a_use_only_columns.Length == 0)
                use_all_columns = true;

            if (a_not_use_columns == null)
                a_not_use_columns = new string[0];

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;
                    // With a non-empty use list, only the listed names pass; the exclusion list is
                    // checked afterwards and wins, so use "Id,Name" with not-use "Name" leaves
                    // only Id. The filters apply to key fields too, so excluding a key leaves it
                    // out of the WHERE part.
                    if (!(use_all_columns || a_use_only_columns.Contains(fieldInfo.Name)))
                        continue;

                    if (a_not_use_columns.Contains(fieldInfo.Name))
                        continue;

                    var val = fieldInfo.GetValue(a_dto);
                    // Null fields of an IGDbType type still reach the key branch below, so a null
                    // key value sets missing_pk.
                    if (!(val is IGDbType) && !typeof(IGDbType).IsAssignableFrom(fieldInfo.FieldType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    // Fields carrying GKeyAttribute become key columns. A non-key field that holds
                    // no object at all is simply left out of the SET part.
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                    else
                    {
                        if (data_type != null)
                        {
                            // Current-time markers are not bound as parameters. The column gets
                            // the database's Sysdate text through AddDirect, whether the value is
                            // a GDateTimeCurrent, a GDateCurrent, or any IGDbTypeDateTime with
                            // IsCurrent set.
                            if (data_type is GDateTimeCurrent || data_type is GDateCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else if (data_type is IGDbTypeDateTime gdb_time && gdb_time.IsCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else
                                this.Add(fieldInfo.Name, data_type);
                        }
                    }
                }
            }

            // The check waits until every field has been visited, so the key and value columns are
            // already in the builder when it throws.
            if (missing_pk)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. U objektu není při volání funkce DbUpdate() nastavena hodnota sloupce PK. Toto je nepřípustná situace.");

            // Runs the statement through DbUpdate(table), which adds the null-database test and
            // the GException wrapping.
            DbUpdate(a_table);
        }

        //DbUpdate
        private void DbUpdate_internal(Int32 a_error_location_code, IGDto a_dto, string a_table, string[] a_use_only_columns = null, string[] a_not_use_columns = null)
        {
            // Same field walk as the overload above; only the final call passes
            // a_error_location_code on.
            bool missing_pk = false;
            bool use_all_columns = false;

            if (a_use_only_columns == null)
                a_use_only_columns = new string[0];

            if (a_use_only_columns.Length == 0)
                use_all_columns = true;

            if (a_not_use_columns == null)
                a_not_use_columns = new string[0];

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;
                    if (!(use_all_columns || a_use_only_columns.Contains(fieldInfo.Name)))
                        continue;

                    if (a_not_use_columns.Contains(fieldInfo.Name))
                        continue;

                    var val = fieldInfo.GetValue(a_dto);
                    if (!(val is IGDbType) && !typeof(IGDbType).IsAssignableFrom(fieldInfo.FieldType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                    else
                    {
                        if (data_type != null)
                        {
                            if (data_type is GDateTimeCurrent || data_type is GDateCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else if (data_type is IGDbTypeDateTime gdb_time && gdb_time.IsCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else
                                this.Add(fieldInfo.Name, data_type);
                        }
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. U objektu není při volání funkce DbUpdate() nastavena hodnota sloupce PK. Toto je nepřípustná situace.");

            DbUpdate(a_error_location_code, a_table);
        }

        //DbUpdate
        public void DbUpdate(string a_table, object a_set, object a_where)
        {
            // GDbTypeDictionary turns each object into name and value pairs, and the tuple
            // overload below receives them in that form: set columns first, where columns second.
            var set = new GDbTypeDictionary(a_set);
            var where = new GDbTypeDictionary(a_where);
            var set_sloupce = set.ToTupleArray();
            var where_sloupce = where.ToTupleArray();
            DbUpdate(a_table, set_sloupce, where_sloupce);
        }

        //DbUpdate
        public void DbUpdate(string a_table, Tuple<string, IGDbType>[] a_set_sloupce, Tuple<string, IGDbType>[] a_where_sloupce)
        {
            // Both lists must be non-empty; if either is empty, this throws before anything is
            // added to the builder.
            if (a_set_sloupce.Length == 0)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. Při volání funkce DbUpdate() není nastavena ani jedna hodnota pro část SET. Toto je nestandardní situace.");
            if (a_where_sloupce.Length == 0)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. Při volání funkce DbUpdate() není nastavena ani jedna hodnota pro podmínku WHERE. Toto je nestandardní situace.");

            // Set pairs follow the same current-time rule as DTO fields, and every where pair
            // becomes a key column through AddKey.
            foreach (Tuple<string, IGDbType> sloupec in a_set_sloupce)
            {
                if (sloupec.Item2 is GDateTimeCurrent || sloupec.Item2 is GDateCurrent)
                    AddDirect(sloupec.Item1, moDatabase.DBConst.Sysdate);
                else if (sloupec.Item2 is IGDbTypeDateTime gdb_sysdate && gdb_sysdate.IsCurrent)
                    AddDirect(sloupec.Item1, moDatabase.DBConst.Sysdate);
                else
                    Add(sloupec.Item1, sloupec.Item2);
            }
            foreach (Tuple<string, IGDbType> sloupec in a_where_sloupce)
                AddKey(sloupec.Item1, sloupec.Item2);

            DbUpdate(a_table);
        }

        //DbInsert
        public void DbInsert(IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            // Prepares the table name and column filters exactly as DbUpdate(IGDto) does and hands
            // them to DbInsert_internal, whose parameter list puts the table first.
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbInsert() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            if (a_use_only_columns == null)
                a_use_only_columns = "";

            if (a_not_use_columns == null)
                a_not_use_columns = "";

            var use_only_columns = a_use_only_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            var not_use_columns = a_not_use_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            DbInsert_internal(table, a_dto, use_only_columns, not_use_columns);
        }

        //DbInsert
        public void DbInsert(Int32 a_error_location_code, IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbInsert() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            if (a_use_only_columns == null)
                a_use_only_columns = "";

            if (a_not_use_columns == null)
                a_not_use_columns = "";

            var use_only_columns = a_use_only_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            var not_use_columns = a_not_use_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            DbInsert_internal(a_error_location_code, table, a_dto, use_only_columns, not_use_columns);
        } 

        //DbInsert
        public void DbInsert_internal(string a_table, IGDto a_dto, string[] a_use_only_columns = null, string[] a_not_use_columns = null)
        {
            // The field walk matches DbUpdate_internal except for the value filter below, and it
            // ends in DbInsert(table).
            var vType = a_dto.GetType();

            bool missing_pk = false;
            bool use_all_columns = false;

            if (a_use_only_columns == null)
                a_use_only_columns = new string[0];

            if (a_use_only_columns.Length == 0)
                use_all_columns = true;

            if (a_not_use_columns == null)
                a_not_use_columns = new string[0];

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;
                    if (!(use_all_columns || a_use_only_columns.Contains(fieldInfo.Name)))
                        continue;

                    if (a_not_use_columns.Contains(fieldInfo.Name))
                        continue;

                    var val = fieldInfo.GetValue(a_dto);
                    // Only fields that currently hold an IGDbType pass, so a null field is skipped
                    // whatever its declared type; a key field left null is omitted from the INSERT
                    // instead of setting missing_pk.
                    if (!(val is IGDbType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                    else
                    {
                        if (data_type != null)
                        {
                            if (data_type is GDateTimeCurrent || data_type is GDateCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else if (data_type is IGDbTypeDateTime gdb_time && gdb_time.IsCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else
                                this.Add(fieldInfo.Name, data_type);
                        }
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání funkce DbUpdate() nastavena hodnota sloupce PK. Toto je nepřípustná situace.", vType.Name));

            DbInsert(a_table);
        }

        //DbInsert
        public void DbInsert_internal(Int32 a_error_location_code, string a_table, IGDto a_dto, string[] a_use_only_columns = null, string[] a_not_use_columns = null)
        {
            // Same as the overload above, but it ends in the marked and wrapped DbInsert(code,
            // table).
            var vType = a_dto.GetType();

            bool missing_pk = false;
            bool use_all_columns = false;

            if (a_use_only_columns == null)
                a_use_only_columns = new string[0];

            if (a_use_only_columns.Length == 0)
                use_all_columns = true;

            if (a_not_use_columns == null)
                a_not_use_columns = new string[0];

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;
                    if (!(use_all_columns || a_use_only_columns.Contains(fieldInfo.Name)))
                        continue;

                    if (a_not_use_columns.Contains(fieldInfo.Name))
                        continue;

                    var val = fieldInfo.GetValue(a_dto);
                    if (!(val is IGDbType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                    else
                    {
                        if (data_type != null)
                        {
                            if (data_type is GDateTimeCurrent || data_type is GDateCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else if (data_type is IGDbTypeDateTime gdb_time && gdb_time.IsCurrent)
                                this.AddDirect(fieldInfo.Name, this.moDatabase.DBConst.Sysdate);
                            else
                                this.Add(fieldInfo.Name, data_type);
                        }
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání funkce DbUpdate() nastavena hodnota sloupce PK. Toto je nepřípustná situace.", vType.Name));

            DbInsert(a_error_location_code, a_table);
        }

        //DbExists
        public bool DbTestExists(IGDto a_dto)
        {
            // Resolves the table the same way as the other DTO entry points, then defers to
            // DbTestExists(table, dto).
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbTestExists() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));

            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            return DbTestExists(table, a_dto);
        }

        //DbExists
        public bool DbTestExists(string a_table, IGDto a_dto)
        {
            // Uses only key fields: no name filters apply and non-key fields are ignored, so the
            // count depends on the GKeyAttribute fields alone.
            bool missing_pk = false;

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;

                    var val = fieldInfo.GetValue(a_dto);
                    if (!(val is IGDbType) && !typeof(IGDbType).IsAssignableFrom(fieldInfo.FieldType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. U objektu {0} není při volání funkce DbTestExists() nastavena hodnota sloupce PK. Toto je nepřípustná situace.");

            return DbTestExists(a_table);
        }

        //DbSelect
        public void DbSelect(IGDto a_dto, string a_use_only_columns = null, string a_not_use_columns = null)
        {
            // Needs the table twice: GDtoAccessor must report one for the type, and the GTable
            // attribute must appear exactly once. If either test fails, MissingPrimaryKeyException
            // is thrown.
            string table = "";
            var vType = a_dto.GetType();
            if (GDtoAccessor.Get(vType).Table == null)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbSelect() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));

            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbSelect() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            if (a_use_only_columns == null)
                a_use_only_columns = "";

            if (a_not_use_columns == null)
                a_not_use_columns = "";

            var use_only_columns = a_use_only_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();
            var not_use_columns = a_not_use_columns.Split(',').Select(p => p.Trim()).Where(p => !string.IsNullOrWhiteSpace(p)).ToArray();

            DbSelect_internal(table, a_dto, use_only_columns, not_use_columns);
        }

        //DbSelect
        private void DbSelect_internal(string a_table, IGDto a_dto, string[] a_use_only_columns = null, string[] a_not_use_columns = null)
        {
            // Loads one row into the DTO. Key members form the WHERE part, and every other
            // selected member is replaced by a fresh empty G value that SelectImmediate fills.
            // Members come from the GDtoAccessor for the type, not from the raw field list used by
            // the update and insert paths.
            var vType = a_dto.GetType();
            GDtoAccessor accessor = GDtoAccessor.Get(vType);
            bool missing_pk = false;
            bool use_all_columns = false;

            if (a_use_only_columns == null)
                a_use_only_columns = new string[0];

            if (a_use_only_columns.Length == 0)
                use_all_columns = true;

            if (a_not_use_columns == null)
                a_not_use_columns = new string[0];

            foreach (var gProperty in accessor)
            {
                if (gProperty != null)
                {
                    if (!(use_all_columns || a_use_only_columns.Contains(gProperty.Name)))
                        continue;

                    if (a_not_use_columns.Contains(gProperty.Name))
                        continue;

                    var val = gProperty.GetValue(a_dto);
                    // Members whose declared type is not a GDbType are skipped before the key
                    // test.
                    if (!gProperty.Type.IsAssignableTo(typeof(GDbType)))
                        continue;

                    var data_type = val as IGDbType;
                    // Key members are those for which the accessor reports a Key; a key member
                    // holding null sets missing_pk, which is checked after the loop.
                    var pk_attributes = gProperty.Key;
                    if (pk_attributes != null)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(gProperty.Name, data_type);
                    }
                    else
                    {
                        // The new instance replaces the member's current value whether or not that
                        // value was null, so the old non-key values are gone once this loop has
                        // run, even if the select then finds no row.
                        GDbType instance;
                        if (gProperty.Type == typeof(GString))
                        {
                            // The string length comes from the member's GLengthAttribute maximum,
                            // cast to UInt16, or else the widest UInt16 value, 65535.
                            UInt16 s_len = UInt16.MaxValue;
                            GLengthAttribute la = gProperty.LengthValidation;
                            if (la != null)
                                s_len = (UInt16)la.Maximum;
                            // SourceColumn ties each instance to its column name. The same object
                            // is stored in the DTO and added to the select list, so filling it
                            // through the select fills the DTO.
                            instance = new GString(s_len) { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GInt64))
                        {
                            instance = new GInt64() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GInt32))
                        {
                            instance = new GInt32() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GInt16))
                        {
                            instance = new GInt16() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GDate))
                        {
                            instance = new GDate() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GDateTime))
                        {
                            instance = new GDateTime() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GDecimal))
                        {
                            instance = new GDecimal() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GBlob))
                        {
                            instance = new GBlob() { SourceColumn = gProperty.Name };
                        }
                        else if (gProperty.Type == typeof(GTable))
                        {
                            instance = new GTable() { SourceColumn = gProperty.Name };
                        } 
                        else
                        {
                            // Any other GDbType subtype stops the select with a
                            // NotImplementedException naming the DTO type and the member type.
                            throw new NotImplementedException("Interní chyba aplikace. Není ošetřen datový typ " + vType.ToString() + "." + gProperty.Type.ToString());
                        }

                        gProperty.SetValue(a_dto, instance);
                        base.Add(gProperty.Name, instance);
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání funkce DbSelect() nastavena hodnota sloupce PK. Toto je nepřípustná situace.", vType.Name));

            var where = this.KeyWhere;
            // The select list is the base builder's column list without braces; the output targets
            // passed as InParams come from the same base, and the WHERE values are bound
            // separately.
            var sql = "SELECT " + this.InsertWithoutBraces + " FROM " + a_table + " WHERE " + where.WhereQM;
            var param = where.WhereValues;
            m_sLastSqlCommandQM = sql;
            m_oLastSqlParams = param;

            // A false result from SelectImmediate is taken to mean no row, and raises
            // GDbNoDataFoundException with the fixed code 21300102, the text and the key values.
            if (!this.moDatabase.SQL.SelectImmediate(sql, where.WhereValues, this.InParams))
                throw new GDbNoDataFoundException(21300102, sql, where.WhereValues);
        }

        //DbDelete
        public void DbDelete(IGDto a_dto)
        {
            // Resolves the table the same way as the other DTO entry points, then calls
            // DbDelete(table, dto).
            string table = "";
            var vType = a_dto.GetType();
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbDelete() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;

            DbDelete(table, a_dto);
        }

        //DbDelete
        public void DbDelete(string a_table, IGDto a_dto)
        {
            // Collects only GKeyAttribute fields. A null key throws before any SQL is built, and
            // with no key fields at all DbDelete(table) refuses the empty WHERE.
            bool missing_pk = false;

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;

                    var val = fieldInfo.GetValue(a_dto);
                    if (!(val is IGDbType) && !typeof(IGDbType).IsAssignableFrom(fieldInfo.FieldType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    var pk_attributes = minfo.GetCustomAttributes(typeof(GKeyAttribute), true);
                    if (pk_attributes.Length != 0)
                    {
                        if (data_type == null)
                            missing_pk = true;
                        else
                            AddKey(fieldInfo.Name, data_type);
                    }
                }
            }

            if (missing_pk)
                throw new MissingPrimaryKeyException("Interní chyba aplikace. U objektu {0} není při volání funkce DbDelete() nastavena hodnota sloupce PK. Toto je nepřípustná situace.");

            DbDelete(a_table);
        }

       public List<T> DbSelect<T>(GWhereBuilder a_where_builder) where T:class, new()
        { 
            // Resolves the table from the GTable attribute of T, as the DTO methods do, and hands
            // the where builder to the overload below.
            string table = "";
            var vType = typeof(T);
            var tableAttributes = vType.GetCustomAttributes(typeof(GTableAttribute), true);
            if (tableAttributes.Length != 1)
                throw new MissingPrimaryKeyException(string.Format("Interní chyba aplikace. U objektu {0} není při volání DbDelete() uveden atribut GTable. Toto je nepřípustná situace.", vType.Name));
            table = (tableAttributes[0] as GTableAttribute).Name;

            if (!table.Contains("."))
                table = "vas." + table;
            return DbSelect<T>(table, a_where_builder);
        }

        public List<T> DbSelect<T>(string a_table, GWhereBuilder a_where_builder) where T : class, new()
        {
            // Returns every row matching a_where_builder, each as a new T; T must implement IGDto,
            // or a GArgumentException is thrown.
            string fields = "";
            if (!typeof(T).IsAssignableTo(typeof(IGDto)))
                throw new GArgumentException("Interní chyba aplikace. Vstupního T argument musí implementovat rozhraní IGDto. ");

            // The column list is the names of T's public instance fields whose type is a GDbType,
            // joined by ", "; e.g. fields Id and Name give "SELECT Id, Name FROM vas.x".
            foreach (MemberInfo minfo in typeof(T).GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = minfo as FieldInfo;
                    if (!fieldInfo.FieldType.IsAssignableTo(typeof(GDbType)))
                        continue;
                    if (fields != "")
                        fields += ", ";
                    fields += fieldInfo.Name;
                }
            }

            var sql = "SELECT " + fields + " FROM " + a_table;
            // An empty where builder adds no WHERE clause, so the whole table is read.
            if (a_where_builder.Count > 0)
                sql += " WHERE " + a_where_builder.WhereQM;

            var param = a_where_builder.WhereValues; 
            m_sLastSqlCommandQM = sql;
            m_oLastSqlParams = param;

            // The DataTable is named after the table, filled with the where values bound as
            // parameters, and turned into T objects by ToDtoList.
            DataTable dtResult = new DataTable(a_table);
            moDatabase.SQL.FillDataTable(dtResult, sql, param);
            return dtResult.ToDtoList<T>();
        }

        /// <summary>
        /// These pass-through methods hand the call unchanged to the GDatabase members of the same
        /// name; none of them touches the LastSql fields.
        /// </summary>
        public void DbCommand(Int32 a_error_location_code, string a_command, object a_params = null)
        { moDatabase.DbCommand(a_error_location_code, a_command, a_params); }

        public Int32 DbSelectCount(Int32 a_error_location_code, string a_command, object a_params)
        { return moDatabase.DbSelectCount(a_error_location_code, a_command, a_params); }

        public Int32 DbSelectCount(Int32 a_error_location_code, string a_command)
        { return moDatabase.DbSelectCount(a_error_location_code, a_command); }

        public void DbSelect(Int32 a_error_location_code, string a_command, object a_params, object a_out_params)
        { moDatabase.DbSelect(a_error_location_code, a_command, a_params, a_out_params); }

        public DataTable DbSelect(Int32 a_error_location_code, string a_command, object a_params)
        { return moDatabase.DbSelect(a_error_location_code, a_command, a_params); }

        /// <summary>SELECT ... INTO the value a_out holds (filled in place).</summary>
        public void DbSelect<T>(Int32 a_error_location_code, string a_command, object a_params, GOutput<T> a_out) where T : IGDbType
        { moDatabase.DbSelect(a_error_location_code, a_command, a_params, a_out.Value); }

        /// <summary>SELECT ... INTO with the one input value bound to the command's named argument(s).</summary>
        public void DbSelect<TIn, T>(Int32 a_error_location_code, string a_command, GInput<TIn> a_in, GOutput<T> a_out) where TIn : IGDbType where T : IGDbType
        { moDatabase.DbSelect(a_error_location_code, a_command, (IGDbType)a_in.Value, a_out.Value); }

        /// <summary>
        /// Runs the select and hands each row of its result to a_row; no row, no call.
        /// </summary>
        public void DbSelect(Int32 a_error_location_code, string a_command, object a_params, Action<GRow> a_row)
        {
            // The whole result is loaded as a DataTable before the first callback, so a_row runs
            // after the select has finished and sees the rows in table order.
            foreach (DataRow row in moDatabase.DbSelect(a_error_location_code, a_command, a_params).Rows)
                a_row(new GRow(row));
        }

        /// <summary>
        /// One row of a select: IsNotNull(column) reads a column the row must hold (an unknown
        /// column throws), As&lt;T&gt;() gives its value typed (DBNull a null value).
        /// </summary>
        public sealed class GRow
        {
            private readonly DataRow m_row;
            /// <summary>
            /// Value picked by the last IsNotNull call. As reads it, so IsNotNull must come first,
            /// and each As uses the column picked most recently.
            /// </summary>
            private object m_value;
            internal GRow(DataRow row) { m_row = row; }
            /// <summary>
            /// Stores the column's value as it is, DBNull included, and returns this for chaining;
            /// no null test happens here.
            /// </summary>
            public GRow IsNotNull(string a_column) { m_value = m_row[a_column]; return this; }
            public T As<T>() where T : IGDbType { return GDbType.Parse<T>(m_value); }
        }

        public string PrepareSqlCommand(Int32 a_error_location_code, string a_command_text, GDbTypeDictionary v_sql_input_named_argument, out GDbTypeList a_bind_arguments_list)
        { return moDatabase.PrepareSqlCommand(a_error_location_code, a_command_text, v_sql_input_named_argument, out a_bind_arguments_list); }

        /// <summary>
        /// Appends a SQL line comment, so the marker does not change what the statement does; e.g.
        /// ("SELECT 1", 123, 7) gives "SELECT 1 --GLC:123:0", the same text the two-argument
        /// overload gives for ("SELECT 1", 123).
        /// </summary>
        public string AddMarkToSql(string a_select, Int32 a_error_code, Int32 a_log_por_cislo)
        {
            return a_select + " --GLC:" + a_error_code.ToString() + ":0";
        }

        public string AddMarkToSql(string a_select, Int32 a_error_code)
        {
            return a_select + " --GLC:" + a_error_code.ToString() + ":0";
        }

        /// <summary>
        /// Vlozi podminku a_add_where pred podminku
        /// a_sql je v podmince
        /// </summary>
        /// <param name="a_sql"></param>
        /// <param name="a_add_where"></param>
        /// <returns></returns>
        public string ExtendWhere(string a_sql, string a_add_where)
        { return GDatabase.ExtendWhere(a_sql, a_add_where); }

        protected string remove_fn_int_to_string(string a_sql)
        {
            // Strips each vas.fn_int_to_string( wrapper and keeps its argument; the Informix
            // branch of Correct_Select_To_Db uses this. Each pass splits at the next call: ss1 is
            // the part before it, ss2 the part after, and ss2 is rebuilt from the pieces around
            // the bracket that GStrFce finds through ss3.
            string ret;
            int i, num;
            string ss1, ss2, ss3;
            bool plus1;
            ret = "";
            ss2 = a_sql;
            // num is counted once, up front, and each pass consumes one occurrence from ss2, left
            // to right.
            num = GStrFce.CountExist(ss2, "vas.fn_int_to_string(");
            for (i = 1; i <= num; i++)
            {
                ss1 = GStrFce.CutTo(ss2, "vas.fn_int_to_string(", false);
                ss2 = GStrFce.CutFrom(ss2, "vas.fn_int_to_string(", false);
                ss3 = GStrFce.SubsSubstr("(" + ss2, "(", ")");
                ss3 = GStrFce.Mid(ss3, 2);
                ss2 = GStrFce.CutTo(ss2, ss3, ")", false) + " " + GStrFce.CutFrom(ss2, ss3, ")", false);
                plus1 = false;
                // If the call already sits next to a || operator on either side, the text before
                // it is kept as is. Otherwise " '' || " is inserted, joining the argument to an
                // empty string literal.
                if (GStrFce.Left(GStrFce.Trim(ss2), 2) == "||")
                {
                    plus1 = true;
                }
                else
                {
                    if (GStrFce.Right(GStrFce.Trim(ss1), 2) == "||")
                        plus1 = true;
                };
                if ((plus1))
                    ret += ss1;
                else
                    ret = ret + ss1 + " '' || ";
                plus1 = false;
            };
            // The text after the last call is appended at the end; with no call at all, ret is
            // just a_sql.
            ret += ss2;
            return ret;
        }

        private string Correct_Select_To_Db2(string a_select, bool a_delat_aliasy)
        {
            // Rewrites one SELECT for MSSQL. Parenthesised parts are rewritten first by recursion,
            // then the FROM list is rebuilt so that each table entry can carry an alias. For other
            // databases, or for text that does not begin with SELECT, only the recursion into
            // brackets takes place.
            string ret = "";

            string a, b, d, e;

            int i, pocet;
            string s;

            string tables;
            string fields;
            string select_f;
            // The field arrays are indexed from 1 and are sized again below once the number of
            // fields is known.
            string[] tables_a = new string[20];
            string[] fields_a = new string[20];


            a_select = a_select.Trim(new char[] { '\t', ' ' });

            int i2, num;
            string s2;
            // sx keeps the trimmed input for the SELECT test further down, because a_select is
            // reassigned while nested parts are cut out.
            string sx = a_select;


            ret = "";

            //overeni zda tam nejsou dalsi SELECT-there v jine selectu
            a = GStrFce.SubsSubstr(a_select);
            // a is a copy of the text derived by GStrFce.SubsSubstr, used to locate brackets. Each
            // of the pocet brackets counted in it is cut out of a_select as b (before), e (inside)
            // and d (after), and e is rewritten by a recursive call.
            a = GStrFce.SubsSubstr(a, "(", ")");
            pocet = GStrFce.CountExist(a, "(");
            if (pocet > 0)
            {
                for (i = 1; i <= pocet; i++)
                {
                    b = GStrFce.CutTo(a_select, a, "(", false);
                    e = GStrFce.CutFromTo(a_select, a, "(", ")", false);
                    d = GStrFce.CutFrom(a_select, a, ")", false);

                    e = Correct_Select_To_Db2(e, a_delat_aliasy);

                    // The last bracket appends the remainder d. Earlier ones continue the search
                    // in d and move a past the bracket just handled.
                    if (i == pocet)
                        ret = ret + b + "(" + e + ")" + d;
                    else
                    {
                        ret = ret + b + "(" + e + ")";
                        a_select = d;
                        a = GStrFce.CutFrom(a, ")", false);
                    };
                };
            }
            else
                ret = a_select;


            // The FROM rewrite runs only for MSSQL, and only when TestZacatek matches SELECT at
            // the start of the original text sx.
            if (GStrFce.TestZacatek(GStrFce.CaseSensitiveEnum.CSNo, sx, "SELECT") && (moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL))
            {
                a = GStrFce.SubsSubstr(ret);
                a = a.ToUpper();
                a = GStrFce.SubsSubstr(a, "(", ")");
                // GROUP and ORDER are turned into WHERE in the search copy, and " WHERE " is
                // appended to it, so the FROM list ends at whichever of WHERE, GROUP or ORDER
                // comes first, or at the end of the text.
                a = GStrFce.ReplaceText(a, "GROUP", "WHERE");
                a = GStrFce.ReplaceText(a, "ORDER", "WHERE");

                a = GStrFce.ReplaceText(a, "\t", " ");
                a = GStrFce.ReplaceText(a, "\r", " ");
                a = GStrFce.ReplaceText(a, "\n", " ");


                a = a + " WHERE ";

                // select_f is everything before FROM, fields is the FROM list, and tables is the
                // rest after it, found by searching again for " FROM " plus the upper-cased list.
                select_f = GStrFce.CutTo(ret, a, " FROM ", false);
                fields = GStrFce.CutFromTo(ret, a, " FROM ", " WHERE ", false);
                //korekce syntaxe - FROM  x,y WHERE
                string ss4;
                ss4 = " FROM " + GStrFce.Upper(fields);
                ss4 = GStrFce.SubsSubstr(ss4, "(", ")");

                ss4 = GStrFce.ReplaceText(ss4, "~t", " ");
                ss4 = GStrFce.ReplaceText(ss4, "~r", " ");
                ss4 = GStrFce.ReplaceText(ss4, "~n", " ");

                tables = GStrFce.CutFrom(ret, a, ss4, false);

                //korekce syntaxe - SELECT x,y FROM 
                select_f = select_f + " ";
                tables = " " + tables;

                fields = GStrFce.NormalizeText(fields);
                // A trailing comma makes the comma count num equal the number of entries; e.g.
                // "vas.a, vas.b b" becomes "vas.a, vas.b b," with num 2. Both arrays are used from
                // index 1.
                fields = fields + ",";
                s = GStrFce.SubsSubstr(fields);
                s = GStrFce.SubsSubstr(s, "(", ")");
                num = GStrFce.CountExist(s, ",");
                tables_a = new string[num + 1];
                fields_a = new string[num + 1];

                for (i2 = 1; i2 <= num; i2++)
                {
                    s2 = GStrFce.CutFromKey(i2, fields, s, ",");
                    s2 = GStrFce.Trim(s2);
                    // An entry whose first word contains a bracket is kept whole, with no alias;
                    // otherwise the first word is the table and the rest is its alias.
                    if (GStrFce.TestExist(GStrFce.CaseSensitiveEnum.CSNo, (GStrFce.CutTo(s2, " ", false)), "("))
                    {
                        fields_a[i2] = s2;
                        tables_a[i2] = "";
                    }
                    else
                    {
                        fields_a[i2] = GStrFce.CutTo(s2 + " ", " ", false);
                        tables_a[i2] = GStrFce.Trim(GStrFce.CutFrom(s2, " ", false));
                    };
                    if (tables_a[i2] == "")
                    {
                        if (!GStrFce.TestExist(GStrFce.CaseSensitiveEnum.CSNo, (GStrFce.CutTo(s2, " ", false)), "("))
                        {
                            // With a_delat_aliasy true, an entry without an alias gets its own
                            // name as alias once vas. and vastmp. are removed, so vas.orders
                            // becomes "vas.orders orders"; with false, it stays without one.
                            if (a_delat_aliasy)
                            {
                                tables_a[i2] = GStrFce.ReplaceText(fields_a[i2], "vas.", "");
                                tables_a[i2] = GStrFce.ReplaceText(tables_a[i2], "vastmp.", "");
                            }
                            else
                                tables_a[i2] = "";
                        }
                        else
                            tables_a[i2] = "";
                    };

                };
                fields = "";
                for (i2 = 1; i2 <= num; i2++)
                {
                    fields = fields + " " + fields_a[i2] + " " + tables_a[i2];
                    if (i2 != num)
                        fields += " , ";
                };
                // The statement is reassembled from the part before FROM, the rebuilt entries
                // joined by " , ", and the rest.
                ret = select_f + " FROM " + fields + " " + tables + " ";
            };

            return ret;
        }

        public string CorrectSqlSelect(string a_select, bool a_delat_aliasy)
        {
            // Public entry point to Correct_Select_To_Db, with the same arguments.
            return Correct_Select_To_Db(a_select, a_delat_aliasy);
        }

        /// <summary>
        /// Funkce upravi SQL text pro aktivni databazi
        /// </summary>
        /// <param name="a_select"></param>
        /// <param name="a_delat_aliasy">true - delat aliasy u poli, false - nedelat</param>
        /// <returns></returns>
        protected string Correct_Select_To_Db(string a_select, bool a_delat_aliasy)
        {
            // Rewrites a_select for the active database in stages. First comes a per-database set
            // of replacements, then removal of vas.pkg_ package names for Informix and MSSQL, then
            // substitution of the session value for vas.fn_get_log_cis( calls, and finally N
            // prefixes on literals when UseUnicode is set. Any other database type throws
            // GNotImplementedException.
            string ret = "";
            string a = "";
            string s = a_select;
            int i, e;

            string k2 = "", s1 = "", s2 = "";

            switch (moDatabase.Setup.ActiveDatabase)
            {
                // Informix only has its vas.fn_int_to_string wrappers removed.
                case GDBCommon.DatabaseType.Informix:
                    ret = remove_fn_int_to_string(s);
                    break;
                case GDBCommon.DatabaseType.Oracle:
                    // Oracle maps vas.fn_int_to_string( to TO_CHAR( and flattens line breaks to
                    // spaces. It points date( at vas.fdate(, but only where a space precedes it,
                    // and writes the Sysdate text in place of a standalone word current.
                    ret = GStrFce.ReplaceText(s, "vas.fn_int_to_string(", "TO_CHAR(");
                    ret = GStrFce.ReplaceText(ret, "\r", " ");
                    ret = GStrFce.ReplaceText(ret, "\n", " ");
                    ret = GStrFce.ReplaceText(ret, " date(", " vas.fdate(");
                    ret = GStrFce.ReplaceText(ret, " current,", " " + moDatabase.DBConst.Sysdate + ",");
                    ret = GStrFce.ReplaceText(ret, " current\r", " " + moDatabase.DBConst.Sysdate + "\r");
                    ret = GStrFce.ReplaceText(ret, " current\n", " " + moDatabase.DBConst.Sysdate + " \n");
                    ret = GStrFce.ReplaceText(ret, " current ", " " + moDatabase.DBConst.Sysdate + " ");
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    // Splits the text at each SELECT counted in an upper-cased derived copy; "
                    // SELECT" is appended to that copy so the last piece has an end. Every piece
                    // except the last must end in UNION: "SELECT a FROM x UNION SELECT b FROM y"
                    // gives two pieces joined by " UNION ", while UNION ALL between pieces throws
                    // GNotImplementedException.
                    a = GStrFce.SubsSubstr(s);
                    a = a.ToUpper();
                    a = GStrFce.SubsSubstr(a, "(", ")");
                    e = GStrFce.CountExist(a, "SELECT");
                    a += " SELECT";
                    for (i = 1; i <= e; i++)
                    {
                        s1 = GStrFce.CutFromKey(i + 1, s, a, "SELECT");
                        s1 = "SELECT " + s1;
                        s1 = s1.Trim(new char[] { ' ', '\t' });
                        if (GStrFce.TestKonec(GStrFce.CaseSensitiveEnum.CSNo, s1, "UNION"))
                        {
                            k2 = " UNION ";
                            // When TestKonec matches UNION, five characters, the length of UNION,
                            // are cut from the end before the piece is rewritten.
                            s1 = s1.Left(GStrFce.Len(s1) - GStrFce.Len("UNION"));
                        }
                        else if (i == e)
                            k2 = " ";
                        else
                            throw new GNotImplementedException("Nestandardni situace - neosetrene spojeni dvou selectu ");
                        s1 = Correct_Select_To_Db2(s1, a_delat_aliasy);
                        ret = ret + s1 + k2;

                    }
                    ret = GStrFce.ReplaceText(ret, "\r", " ");
                    ret = GStrFce.ReplaceText(ret, "\n", " ");
                    a = GStrFce.SubsSubstr(ret);
                    // GStrFce.Lower and the four-argument ReplaceText take the derived copy a
                    // alongside ret; || concatenation becomes " + ".
                    ret = GStrFce.Lower(ret, a);
                    ret = GStrFce.ReplaceText(ret, a, "||", " + ");
                    // The order of these replacements matters. getdate() contains date( as well,
                    // so it is parked as getcurrent() before date( is replaced and only later
                    // becomes the Sysdate text. vas.fdate( and vas.trim( are first shortened so
                    // that the date( and trim( replacements that follow give each call exactly one
                    // vas. prefix: both date(x) and vas.fdate(x) end as vas.fdate(x).
                    ret = GStrFce.ReplaceText(ret, "getdate()", "getcurrent()");
                    ret = GStrFce.ReplaceText(ret, "vas.fdate(", "date(");
                    ret = GStrFce.ReplaceText(ret, "vas.trim(", "trim(");
                    ret = GStrFce.ReplaceText(ret, "vas.sp_get_log_cis(", "sp_get_log_cis(");
                    ret = GStrFce.ReplaceText(ret, "date(", "vas.fdate(");
                    ret = GStrFce.ReplaceText(ret, "getcurrent()", moDatabase.DBConst.Sysdate);
                    ret = GStrFce.ReplaceText(ret, "trim(", "vas.trim(");
                    // sp_get_log_cis( becomes vas.fn_get_log_cis(, which the stage after the
                    // switch replaces with the session value.
                    ret = GStrFce.ReplaceText(ret, "sp_get_log_cis(", "vas.fn_get_log_cis(");
                    ret = GStrFce.ReplaceText(ret, "vas.fn_int_to_string(", "vas.tostring(");
                    // fn_dat_interval( gets the Sysdate text as a new first argument:
                    // fn_dat_interval(d) becomes "fn_dat_interva2( <Sysdate>, d)".
                    ret = GStrFce.ReplaceText(ret, "fn_dat_interval(", "fn_dat_interva2( " + moDatabase.DBConst.Sysdate + ", ");
                    // Both nvl( and NVL( become ISNULL(.
                    ret = GStrFce.ReplaceText(ret, "nvl(", "ISNULL(");
                    ret = GStrFce.ReplaceText(ret, "NVL(", "ISNULL(");
                    ret = GStrFce.ReplaceText(ret, " current,", " " + moDatabase.DBConst.Sysdate + ",");
                    ret = GStrFce.ReplaceText(ret, " current\n", " " + moDatabase.DBConst.Sysdate + "\n");
                    ret = GStrFce.ReplaceText(ret, " current\r", " " + moDatabase.DBConst.Sysdate + "\r");
                    ret = GStrFce.ReplaceText(ret, " current ", " " + moDatabase.DBConst.Sysdate + " ");
                    break;
                default:
                    throw new GNotImplementedException("Neošetřený typ DB.");
            }
            // For Informix and MSSQL, the package part is removed from each call, so
            // vas.pkg_abc.fn( becomes vas.fn(. The search copy a is rebuilt after each removal,
            // because ret has changed.
            if ((moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix) || (moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL))
            {
                a = GStrFce.SubsSubstr(ret);
                a = GStrFce.SubsSubstr(a, "(", ")");
                a = a.ToLower();

                int pst, ii;
                pst = GStrFce.CountExist(a, "vas.pkg_");
                if (pst > 0)
                {
                    for (ii = 1; ii <= pst; ii++)
                    {
                        k2 = GStrFce.CutTo(ret, a, "vas.pkg_", false);
                        s1 = GStrFce.CutFromTo(ret, a, "vas.pkg_", ".", false);
                        s1 = "vas.pkg_" + s1 + ".";
                        s2 = GStrFce.CutFrom(ret, a, s1, false);
                        s1 = "vas.";
                        ret = k2 + s1 + s2;
                        if (ii != pst)
                        {
                            a = GStrFce.SubsSubstr(ret);
                            a = GStrFce.SubsSubstr(a, "(", ")");
                            a = a.ToLower();
                        }
                    }
                }
            }
            // For every database type, sp_get_log_cis calls, with or without vas., become
            // vas.fn_get_log_cis( before the loop below.
            a = GStrFce.SubsSubstr(ret);
            a = GStrFce.Lower(a);
            ret = GStrFce.ReplaceText(ret, a, "vas.sp_get_log_cis(", "vas.fn_get_log_cis(");
            a = GStrFce.SubsSubstr(ret);
            a = GStrFce.Lower(a);
            ret = GStrFce.ReplaceText(ret, a, "sp_get_log_cis(", "vas.fn_get_log_cis(");
            a = GStrFce.SubsSubstr(ret);
            a = GStrFce.Lower(a);
            GServerContext servContext = new GServerContext();
            // Each vas.fn_get_log_cis( call, from its name up to the next ")", is replaced by the
            // current session's LogPorCislo padded with spaces; e.g. "WHERE x =
            // vas.fn_get_log_cis()" with LogPorCislo 42 becomes "WHERE x =  42 ". The loop ends
            // once the rebuilt copy a no longer contains the call.
            while (GStrFce.TestExist(a, "vas.fn_get_log_cis("))
            {
                ret = GStrFce.CutTo(ret, a, "vas.fn_get_log_cis(", false) + " " + servContext.GetSessionInfo().LogPorCislo.ToString() + " " + GStrFce.CutFrom(GStrFce.CutFrom(ret, a, "vas.fn_get_log_cis(", false), ")", false);
                a = GStrFce.SubsSubstr(ret);
                a = GStrFce.Lower(a);
            }

            // With UseUnicode set, string literals get the N prefix as the last step, after all
            // other replacements.
            if (moDatabase.Setup.UseUnicode)
                ret = add_nchar_mark(ret);


            return ret;
        }

        /// <summary>
        /// Pro textove retezce v a_text da pred apostrof N
        /// </summary>
        /// <param name="a_text"></param>
        /// <returns></returns>
        public static string add_nchar_mark(string a_text)
        {
            // Prefixes every quoted literal with N, scanning one character at a time: text
            // collects the literal that is open, z holds the previous character and ret the
            // output. A literal already preceded by N stays as it is, and a preceding n is turned
            // into N, so "a = 'x' AND b = n'y'" becomes "a = N'x' AND b = N'y'".
            string y, z;
            var ret = new StringBuilder();
            bool in_text = false;
            bool continued = false;
            var text = new StringBuilder();
            string ss = a_text;

            z = "";
            foreach (char cc in ss.ToCharArray())
            {
                y = cc.ToString();
                if (y == "'")
                {
                    if (!in_text && z == "'")
                    {
                        // A doubled quote right after a closed literal continues the same literal.
                        in_text = true;
                        continued = true;
                        text = new StringBuilder();
                        text.Append(y);
                        // Clearing y keeps z from being a quote on the next character, so a quote
                        // that follows is read as closing rather than as another doubling; ''
                        // becomes N''.
                        y = "";
                    }
                    else if (!in_text)
                    {
                        in_text = true;
                        continued = false;
                        text = new StringBuilder();
                        text.Append(y);
                        y = "";
                    }
                    else if (in_text && z != "'")
                    {
                        in_text = false;
                        // A continued literal is appended without a second N, so 'it''s' becomes
                        // N'it''s' with a single N in front.
                        if (continued || ret.EndsWith("N"))
                        {
                            ret.Append(text.ToString());
                            ret.Append(y);
                        }
                        else if (ret.EndsWith("n"))
                        {
                            ret.Remove(ret.Length - 1, 1);
                            ret.Append("N");
                            ret.Append(text.ToString());
                            ret.Append(y);
                        }
                        else
                        {
                            ret.Append("N");
                            ret.Append(text.ToString());
                            ret.Append(y);
                        }
                        text = new StringBuilder();
                    }
                    else if (in_text && z == "'")
                        text.Append(y);
                    else
                        ret.Append(y);
                }
                else if (in_text)
                {
                    text.Append(y);
                }
                else
                {
                    ret.Append(y);
                }
                z = y;
            };
            // A literal that is never closed is appended as collected, without N.
            if (text.Length != 0)
                ret.Append(text.ToString());
            return ret.ToString();
        }

        /// <summary>
        /// Same output as LastSqlParamsPreview for any array: "NULL|" for a null item, otherwise
        /// the item's text followed by "|".
        /// </summary>
        public string ToUnlString(IGDbType[] a_val_array)
        {
            string ret = "";
            foreach (IGDbType item in a_val_array)
            {
                if ((item.IsNull))
                    ret += "NULL|";
                else
                    ret += string.Format("{0}|", ToUnlString(item));
            }
            return ret;
        }

        /// <summary>
        /// Dispatches on the runtime G type. A GDate goes through the GDateTime overload, and any
        /// unlisted type goes through its ToString text as a GString, so it is escaped like other
        /// strings.
        /// </summary>
        public string ToUnlString(IGDbType val)
        {
            string ret = null;

            if ((val is GInt16))
                ret = ToUnlString((GInt16)(val));
            else if ((val is GInt32))
                ret = ToUnlString((GInt32)(val));
            else if ((val is GDateTime))
                ret = ToUnlString((GDateTime)(val));
            else if ((val is GDate))
                ret = ToUnlString((GDateTime)((GDate)(val)));
            else if ((val is GString))
                ret = ToUnlString((GString)(val));
            else if ((val is GDecimal))
                ret = ToUnlString((GDecimal)(val));
            else if ((val is GBlob))
                ret = ToUnlString((GBlob)(val));
            else if ((val is GTable))
                ret = ToUnlString((GTable)(val));
            else
            {
                ret = ToUnlString((GString)(val.ToString()));
            }

            return ret;
        }

        /// <summary>
        /// A null value gives an empty field; otherwise the number's plain ToString text.
        /// </summary>
        public string ToUnlString(GInt32 a_cislo)
        {
            if ((a_cislo.IsNull))
                return "";

            return a_cislo.Value.ToString();
        }

        public string ToUnlString(GInt16 a_cislo)
        {
            if ((a_cislo.IsNull))
                return "";

            return a_cislo.Value.ToString();
        }

        /// <summary>
        /// Decimal ToString follows the current culture, so the decimal separator depends on the
        /// thread's culture.
        /// </summary>
        public string ToUnlString(GDecimal a_cislo)
        {
            if ((a_cislo.IsNull))
                return "";

            return a_cislo.Value.ToString();
        }

        /// <summary>
        /// Oracle gets seconds precision and all other database types milliseconds: yyyy-MM-dd
        /// HH:mm:ss against yyyy-MM-dd HH:mm:ss.fff. The database type is read from moDatabase even
        /// for this text.
        /// </summary>
        public string ToUnlString(GDateTime a_datume)
        {
            string ret;

            if ((a_datume.IsNull))
                ret = "";
            else if ((moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle))
                ret = a_datume.Value.ToString("yyyy-MM-dd HH:mm:ss");
            else
                ret = a_datume.Value.ToString("yyyy-MM-dd HH:mm:ss.fff");

            return ret;
        }

        /// <summary>
        /// Escapes \ as \\, | as \|, and line feed and carriage return as \n and \r, so one value
        /// stays within one field and one line; "a|b" followed by a line feed becomes a\|b\n. An
        /// empty string becomes a single space, keeping it apart from null, which gives an empty
        /// field.
        /// </summary>
        public string ToUnlString(GString a_string)
        {
            string ret;

            if ((a_string.IsNull))
                ret = "";
            else
            {
                ret = a_string.Value;
                if ((ret == ""))
                    ret = " ";
                else
                {
                    char[] aa = ret.ToCharArray();
                    var vystup = new StringBuilder();
                    foreach (char znak in aa)
                    {
                        if ((znak == '\\'))
                            vystup.Append("\\\\");
                        else if ((znak == '|'))
                            vystup.Append("\\|");
                        else if ((znak == '\n'))
                            vystup.Append("\\n");
                        else if ((znak == '\r'))
                            vystup.Append("\\r");
                        else
                            vystup.Append(znak);
                    }
                    ret = vystup.ToString();
                }
            }

            return ret;
        }

        /// <summary>
        /// Blob contents are written as Base64 text; a null blob gives an empty field.
        /// </summary>
        public string ToUnlString(GBlob a_blob)
        {
            string ret = "";

            if (a_blob.IsNull)
                ret = "";
            else
                ret = Convert.ToBase64String(a_blob.BaseValue);

            return ret;
        }

        /// <summary>
        /// A table value shows only its row count, e.g. "GTable rows = 3".
        /// </summary>
        public string ToUnlString(GTable a_table)
        {
            string ret = "";

            if (a_table.IsNull)
                ret = "";
            else
                ret = "GTable rows = " + a_table.BaseValue.Rows.Count.ToString();

            return ret;
        }

        /// <summary>
        /// Every field of the record is followed by "|", the last one included, so three fields
        /// give three separators.
        /// </summary>
        public string ToUnlString(IDataRecord a_row)
        {
            var ret = new StringBuilder();

            for (int i = 0; i < a_row.FieldCount; i++)
            {
                string val = ToUnlString(a_row, i);
                ret.Append(val);
                ret.Append('|');
            }

            return ret.ToString();
        }

        /// <summary>
        /// Same layout as the IDataRecord version: one value per column, each followed by "|".
        /// </summary>
        public string ToUnlString(DataRow a_radek)
        {
            var ret = new StringBuilder();

            for (int i = 0; i < a_radek.Table.Columns.Count; i++)
            {
                string val = ToUnlString(a_radek, i);
                ret.Append(val);
                ret.Append('|');
            }

            return ret.ToString();
        }

        /// <summary>
        /// Only a CLR null counts as empty here. A DBNull value has its own type code and falls to
        /// the default branch, which passes its ToString text through the GString overload.
        /// </summary>
        public string ToUnlString(DataRow a_data, Int32 a_index)
        {
            string ret = "";

            if ((a_data[a_index] == null))
                ret = "";
            else
            {
                // Integer types, Double and Decimal print with ToString; Single and Boolean are
                // not listed and take the default string path with escaping.
                switch (Type.GetTypeCode(a_data[a_index].GetType()))
                {
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        ret = a_data[a_index].ToString();
                        break;
                    case TypeCode.DateTime:
                        ret = ToUnlString(GDateTime.Parse(a_data[a_index]));
                        break;
                    case TypeCode.Char:
                    case TypeCode.String:
                        ret = ToUnlString(GString.Parse(a_data[a_index]));
                        break;
                    case TypeCode.Empty:
                        ret = "";
                        break;
                    default:
                        ret = ToUnlString((GString)(a_data[a_index].ToString()));
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Mirrors the DataRow version, except that a DBNull field is caught by IsDBNull and gives
        /// an empty field, and the type comes from GetFieldType rather than from the value.
        /// </summary>
        public string ToUnlString(IDataRecord a_data, Int32 a_index)
        {
            string ret = "";

            if (a_data.IsDBNull(a_index))
                ret = "";
            else
            {
                switch (Type.GetTypeCode(a_data.GetFieldType(a_index)))
                {
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                    case TypeCode.Double:
                    case TypeCode.Decimal:
                        ret = a_data.GetValue(a_index).ToString();
                        break;
                    case TypeCode.DateTime:
                        ret = ToUnlString((GDateTime)(a_data.GetDateTime(a_index)));
                        break;
                    case TypeCode.Char:
                    case TypeCode.String:
                        ret = ToUnlString((GString)(a_data.GetString(a_index)));
                        break;
                    case TypeCode.Empty:
                        ret = "";
                        break;
                    default:
                        ret = ToUnlString((GString)(a_data.GetValue(a_index).ToString()));
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Renders each public instance field that holds an IGDbType, each followed by "|". Fields
        /// that are null or of another type are left out entirely, so the field count can differ
        /// between two DTOs of the same type. Unlike the array overload, a G value with IsNull set
        /// gives an empty field here, not NULL.
        /// </summary>
        public string ToUnlString(IGDto a_dto)
        {
            var ret = new StringBuilder();

            foreach (MemberInfo minfo in a_dto.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (minfo != null && minfo.MemberType == MemberTypes.Field)
                {
                    var val = (minfo as FieldInfo).GetValue(a_dto);
                    if (!(val is IGDbType))
                        continue;

                    IGDbType data_type = val as IGDbType;
                    string data_str = ToUnlString(data_type);
                    ret.Append(data_str);
                    ret.Append('|');
                }
            }
            return ret.ToString();
        }
    }

    /// <summary>A statement's input value (bound to its named argument), for Sql.DbSelect.</summary>
    public sealed class GInput<T> where T : IGDbType
    {
        public GInput(T a_value) { Value = a_value; }
        public T Value { get; }
    }

    /// <summary>A SELECT ... INTO target, filled in place, for Sql.DbSelect.</summary>
    public sealed class GOutput<T> where T : IGDbType
    {
        public GOutput(T a_value) { Value = a_value; }
        public T Value { get; }
    }
}
