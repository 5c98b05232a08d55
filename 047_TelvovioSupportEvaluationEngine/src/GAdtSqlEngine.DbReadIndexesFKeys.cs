/*
 * Reads index, unique-constraint and foreign-key metadata from the system catalogs of the active
 * database and returns it as typed DataTables. Every public method branches on
 * _database.Setup.ActiveDatabase into an Informix, an Oracle or an MSSQL query, and throws
 * GAdtInvalidArgumentException for any other database type. The list methods take an owner and a
 * SQL LIKE pattern and return names. The column methods take one index, constraint or key name and
 * return its columns in key order, so names from a list method can be fed into the matching column
 * method. On Informix, key columns come from the part1 to part16 slots of sysindexes, which are
 * turned into names through a colno-to-colname map of the table; exceptions that
 * GAdtSqlCommandException.IsSqlError recognises are rethrown through ThrowSqlCommandError with a
 * numeric message code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO.Compression;
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;
using Telvovio.Support.Database;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// This class is used to run queries on active database.
    /// </summary>
    public partial class GAdtSqlEngine
    {
        #region Database indexes
        /// <summary>
        /// Method Reads Index columns
        /// </summary>
        public DataTable DbReadIndexColumnList(string a_index_name)
        {
            // Create returned data set
            IndexColumnsDataSet.IndexColumnsDataTable ret_val = new IndexColumnsDataSet.IndexColumnsDataTable();

            // Find pattern and read names
            string o_pattern = "";

            // Returns IndexColumnsDataTable rows holding the index name, a 1-based position and a
            // column name for a_index_name; the first, second and fourth fields of each row are
            // left as empty strings. The name is a bind parameter, so it has to match the catalog
            // spelling for the active database.
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // The table id is needed because sysindexes stores only column numbers; it selects
                // which syscolumns rows give the names. This SelectImmediate call is outside any
                // try block, so an error here reaches the caller without passing through
                // ThrowSqlCommandError.
                GInt32 l_tabid = new GInt32();

                // Read columns  id from table
                _database.SQL.SelectImmediate("SELECT tabid FROM informix.sysindexes WHERE idxname = ? ",
                                              new IGDbType[] { new GString(a_index_name) },
                                              new IGDbType[] { l_tabid });

                // sysindexes keeps up to sixteen key columns as colno values in part1 to part16,
                // in key order, and this query returns them as one row of sixteen columns.
                o_pattern = "SELECT part1, part2, part3, part4, part5, part6, part7, part8, part9, part10, part11, part12, part13, part14, part15, part16 \r\n\t\t                             FROM informix.sysindexes \r\n\t                             WHERE idxname  = ? ";

                // Read columns  id
                DataTable l_columnsIds = new DataTable();
                try
                {
                    _database.SQL.FillDataTableX(l_columnsIds, o_pattern, new IGDbType[] { new GString(a_index_name) });
                }
                catch (Exception ex)
                {
                    // Exceptions that IsSqlError does not classify as SQL errors are not rethrown
                    // here, so execution goes on with whatever l_columnsIds holds at that point.
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360351, ex);
                }

                // Read columns names
                Dictionary<int, string> l_columns = new Dictionary<int, string>();

                // Lists every column of the table so that the colno values found in the parts row
                // can be turned into names.
                o_pattern = @"
                           SELECT colname,
                                    colno
                            FROM informix.syscolumns  syscolumns
                            WHERE syscolumns.tabid  = ? 
                            ORDER BY colno
                            ";

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, new IGDbType[] { l_tabid });

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        string l_col_name = l_currentRow[0].ToString();
                        // Column 1 of the result is colno; it is parsed from its string form so
                        // the key type does not depend on the provider's numeric type.
                        int l_col_id = int.Parse(l_currentRow[1].ToString());

                        // Keyed by colno. When the table id matched nothing, the map stays empty,
                        // every part lookup below misses, and the result is empty.
                        l_columns.Add(l_col_id, l_col_name);
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360351, ex);
                }

                // Fill result
                if (l_columnsIds.Rows.Count == 1)
                {
                    // Only a single parts row is turned into result rows. Zero rows, as for an
                    // unknown index name, or several rows leave ret_val empty.
                    int l_col_order = 0;
                    // Columns are visited in DataTable order, part1 first, so the order of visits
                    // is the key order. Part values that are not a colno of the table, such as the
                    // zero of an unused slot, are skipped and do not advance l_col_order. Example:
                    // parts 3, 1, 0, … with columns 1 = id and 3 = name produce (1, name) and (2,
                    // id).
                    foreach (DataColumn l_column in l_columnsIds.Columns)
                    {
                        string l_part = l_column.ColumnName;
                        int l_col_id = int.Parse(l_columnsIds.Rows[0][l_part].ToString());
                        if (l_columns.ContainsKey(l_col_id))
                        {
                            l_col_order++;
                            ret_val.AddIndexColumnsRow("", "", a_index_name, "", l_col_order, l_columns[l_col_id]);
                        }

                    }// column list loop
                }
            }
            // Read index columns 
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                // Oracle stores unquoted identifiers in upper case, so the name is uppercased
                // before binding. The uppercased name is also what goes into the result rows,
                // while the column names are lowercased.
                a_index_name = a_index_name.ToUpper();

                GString l_ind_name = new GString(a_index_name);

                // Read columns names
                o_pattern = @" SELECT	ind_col.column_position,
                                    ind_col.column_name 
                                    FROM sys.all_ind_columns ind_col
                                    WHERE ind_col.index_name = ?
                                    ORDER BY ind_col.column_position ";

                IGDbType[] par_list = new IGDbType[]{
                   l_ind_name
                };

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);

                    // column_position from the catalog is used directly as the position, so no
                    // local counter is needed; rows arrive ordered by it.
                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        ret_val.AddIndexColumnsRow(
                            "", "",
                            a_index_name,
                            "", int.Parse(l_currentRow[0].ToString()), l_currentRow[1].ToString().ToLower());
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360351, ex);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {

                // The name is bound unchanged. The result carries it lowercased, together with
                // lowercased column names. The query joins sys.indexes, sys.index_columns and
                // sys.all_columns on object_id, index_id and column_id, and uses key_ordinal as
                // the position.
                GString l_indName = new GString(a_index_name);

                // Read columns names
                o_pattern = @"
                            SELECT IC.[key_ordinal],
                                   AC.[name] AS [column_name]  
                            FROM sys.[indexes] I , sys.[index_columns] IC , sys.[all_columns] AC 
                            WHERE I.[name] = ?
                              AND I.[object_id] = IC.[object_id] 
                              AND I.[index_id] = IC.[index_id]
                              AND IC.[object_id] = AC.[object_id] 
                              AND IC.[column_id] = AC.[column_id] 
                            ORDER BY IC.[key_ordinal] 
";

                IGDbType[] par_list = new IGDbType[]
                {
                  l_indName,
                };

                try
                {
                    DataTable l_columnList = new DataTable();
                    // Column 0 of the result is key_ordinal and column 1 the column name, which is
                    // the order the AddIndexColumnsRow call below relies on.
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        ret_val.AddIndexColumnsRow(
                            "", "",
                            a_index_name.ToLower(),
                            "", int.Parse(l_currentRow[0].ToString()), l_currentRow[1].ToString().ToLower());
                    }

                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360351, ex);
                }
            }
            else
            {
                // Any database type other than the three handled above ends here, before any query
                // runs.
                throw new GAdtInvalidArgumentException(21360470, 21367187, (GAdtCommand)null);
            }

            return ret_val;
        }

        /// <summary>
        /// Read list of unique constrains names
        /// </summary>
        public DataTable DbReadTableUIndexList(string a_owner, string a_table_name_like)
        {
            // Create returned data set
            DataTable idx = new DataTable();

            // Find pattern and read names
            string o_pattern = "";

            // Returns one row per unique constraint, made of owner, table, constraint name and an
            // empty fourth field, for tables of a_owner whose names match the LIKE pattern
            // a_table_name_like, for example "ord%". Both strings are bound, in that order, to the
            // two ? placeholders of whichever query is chosen.
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Constraint type 'U' limits the rows to unique constraints and tabtype 'T' limits
                // them to tables. tabid >= 100 skips the Informix system catalog tables, which
                // hold the low table ids.
                o_pattern = @"
		                    SELECT tbl.owner, tbl.tabname, idx.constrname 
			                    FROM	informix.sysconstraints idx, informix.systables tbl
                              WHERE idx.tabid = tbl.tabid
                              AND   idx.constrtype = 'U'
                              AND   tbl.tabtype = 'T'
                              AND   tbl.tabid >= 100
                              AND   tbl.owner = ?
                              AND   tbl.tabname	LIKE ?	
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                // Owner and pattern are uppercased to match Oracle's upper-case catalog entries,
                // and the query lowercases the three names it returns. Example: owner "app" and
                // pattern "ord%" are bound as "APP" and "ORD%".
                a_owner = a_owner.ToUpper();
                a_table_name_like = a_table_name_like.ToUpper();

                o_pattern = @"
                            select Lower( ind.owner ), Lower( ind.table_name ), Lower( ind.CONSTRAINT_NAME ) constrname
                            from sys.ALL_CONSTRAINTS ind
                            where ind.owner = ?
                              and ind.table_name LIKE ?
                              and ind.CONSTRAINT_TYPE = 'U'
                            order by ind.owner,
                                     ind.table_name
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // Only unique indexes that back a key constraint of type 'UQ' pass, and
                // is_ms_shipped leaves out system objects. Schema and table names come back as
                // stored, without lowercasing.
                o_pattern = @"  select schema_name(t.schema_id)   as owner,
                                   t.name                   as tabname,
                                   isnull(c.[name], i.[name]) as index_name
                            from sys.objects t
                                left outer join sys.indexes i
                                    on t.object_id = i.object_id
                                left outer join sys.key_constraints c
                                    on i.object_id = c.parent_object_id 
                                    and i.index_id = c.unique_index_id
                            where is_unique = 1
                            and c.[type] = 'UQ'
                            and t.is_ms_shipped <> 1
                            and schema_name(t.schema_id) = ?		
                            and t.name LIKE ?
                            ";
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360476, 21367187, (GAdtCommand)null);
            }

            // Built after the branch so that the same two bind values, owner first, serve all
            // three queries.
            GString par_owner = new GString(a_owner);
            GString par_table_like = new GString(a_table_name_like);
            IGDbType[] par_list = new IGDbType[]{
                par_owner, 
                par_table_like 
            };

            try
            {
                // Read names of the unique constraints
                _database.SQL.FillDataTableX(idx, o_pattern, par_list);
            }
            catch (Exception ex)
            {
                // When this rethrows, ret_val is never built; otherwise the loop below copies
                // whatever rows idx holds, which may be none.
                if (GAdtSqlCommandException.IsSqlError(ex))
                    ThrowSqlCommandError(21360351, ex);
            }

            // The first three columns are copied by position, so each query must return owner,
            // table and constraint name in that order; the aliases in the select lists play no
            // part here.
            TableIndexesDataSet.TableIndexesDataTable ret_val = new TableIndexesDataSet.TableIndexesDataTable();
            foreach (DataRow l_indexObject in idx.Rows)
            {
                ret_val.AddTableIndexesRow(l_indexObject[0].ToString(),
                                           l_indexObject[1].ToString(), l_indexObject[2].ToString(), "");
            }

            return ret_val;
        }

        /// <summary>
        /// Read unique columns from list.
        /// </summary>
        public DataTable DbReadUIndexColumnList(string a_uindex_name)
        {
            // Create returned data set
            IndexColumnsDataSet.IndexColumnsDataTable ret_val = new IndexColumnsDataSet.IndexColumnsDataTable();

            // Find pattern and read names
            string o_pattern = "";

            // Returns the columns of one unique constraint in key order, in the same
            // IndexColumnsDataTable layout as DbReadIndexColumnList. On Informix and MSSQL the
            // lookup goes from the constraint to the index that enforces it.
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Here the table id comes from sysconstraints, looked up by constraint name. As in
                // the index case, this SelectImmediate call runs outside a try block.
                GInt32 l_tabid = new GInt32();

                // Read columns  id from table
                _database.SQL.SelectImmediate("SELECT tabid FROM informix.sysconstraints WHERE constrname = ? ",
                                              new IGDbType[] { new GString(a_uindex_name) },
                                              new IGDbType[] { l_tabid });

                // The subquery finds the constraint's index name in sysconstraints, and the outer
                // query returns that index's sixteen part slots.
                o_pattern = "SELECT part1, part2, part3, part4, part5, part6, part7, part8, part9, part10, part11, part12, part13, part14, part15, part16 \r\n\t\t                             FROM informix.sysindexes \r\n\t                             WHERE idxname IN ( \r\n\t\t\t                            SELECT sysconstraints.idxname \r\n\t\t\t                            FROM\tinformix.sysconstraints\r\n\t\t\t                            WHERE sysconstraints.constrname = ? )                            \r\n                                                        ";

                // Read columns  id
                DataTable l_columnsIds = new DataTable();
                try
                {
                    _database.SQL.FillDataTableX(l_columnsIds, o_pattern, new IGDbType[] { new GString(a_uindex_name) });
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360473, ex);
                }

                // Read columns names
                Dictionary<int, string> l_columns = new Dictionary<int, string>();

                o_pattern = @"
                           SELECT colname,
                                    colno
                            FROM informix.syscolumns  syscolumns
                            WHERE syscolumns.tabid  = ? 
                            ORDER BY colno
                            ";

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, new IGDbType[] { l_tabid });

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        string l_col_name = l_currentRow[0].ToString();
                        int l_col_id = int.Parse(l_currentRow[1].ToString());

                        l_columns.Add(l_col_id, l_col_name);
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360351, ex);
                }

                // Fill result
                if (l_columnsIds.Rows.Count == 1)
                {
                    // Same position rule as in DbReadIndexColumnList: only part values found in
                    // l_columns produce rows, numbered 1, 2, … in slot order, and anything other
                    // than exactly one parts row leaves the result empty.
                    int l_col_order = 0;
                    foreach (DataColumn l_column in l_columnsIds.Columns)
                    {
                        string l_part = l_column.ColumnName;
                        int l_col_id = int.Parse(l_columnsIds.Rows[0][l_part].ToString());
                        if (l_columns.ContainsKey(l_col_id))
                        {
                            l_col_order++;
                            ret_val.AddIndexColumnsRow("", "", a_uindex_name, "", l_col_order, l_columns[l_col_id]);
                        }

                    }// column list loop
                }
            }
            // Read index columns names
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                // The uppercased name is used only for binding. The result rows carry
                // a_uindex_name as the caller passed it.
                GString l_iname = new GString(a_uindex_name.ToUpper());

                // ALL_CONS_COLUMNS lists each constraint's columns with a POSITION. This select
                // list has the name first and the position second, the reverse of the index query,
                // so the row indexes used below are swapped.
                o_pattern = @" SELECT	ALL_CONS_COLUMNS.COLUMN_NAME, 
                                    ALL_CONS_COLUMNS.POSITION 
                                    FROM	SYS.ALL_CONS_COLUMNS 
                                    WHERE ALL_CONS_COLUMNS.CONSTRAINT_NAME = ? 
                                    ORDER BY ALL_CONS_COLUMNS.POSITION ";

                IGDbType[] par_list = new IGDbType[]{
                    l_iname
                };

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        ret_val.AddIndexColumnsRow(
                            "", "",
                            a_uindex_name,
                            "", int.Parse(l_currentRow[1].ToString()), l_currentRow[0].ToString().ToLower());
                    }

                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360474, ex);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // In SQL Server the index that backs a unique constraint carries the constraint's
                // name, so the index query is reused with the constraint name bound as the index
                // name. Unlike DbReadIndexColumnList, the name is written to the result unchanged.
                GString l_indName = new GString(a_uindex_name);

                // Read columns names
                o_pattern = @"
                            SELECT IC.[key_ordinal],
                                   AC.[name] AS [column_name]  
                            FROM sys.[indexes] I , sys.[index_columns] IC , sys.[all_columns] AC 
                            WHERE I.[name] = ?
                              AND I.[object_id] = IC.[object_id] 
                              AND I.[index_id] = IC.[index_id]
                              AND IC.[object_id] = AC.[object_id] 
                              AND IC.[column_id] = AC.[column_id] 
                            ORDER BY IC.[key_ordinal] 
";

                IGDbType[] par_list = new IGDbType[]
                {
                  l_indName,
                };

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        ret_val.AddIndexColumnsRow(
                            "", "",
                            a_uindex_name,
                            "", int.Parse(l_currentRow[0].ToString()), l_currentRow[1].ToString().ToLower());
                    }

                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360477, ex);
                }
            }
            else
            {
                // Other database types are rejected before any query runs.
                throw new GAdtInvalidArgumentException(21360472, 21367187, (GAdtCommand)null);
            }

            return ret_val;
        }

        #endregion

        #region Database foreign keys
        /// <summary>
        /// Read list of foreign key names
        /// </summary>
        public DataTable DbReadTableFKeyList(string a_owner, string a_table_name_like)
        {
            // Create returned data set
            DataTable keys = new DataTable();

            // Find pattern and read names
            string o_pattern = "";

            // Returns one row per foreign key of the matching tables: key name, child owner, child
            // table, parent owner and parent table. Owner and LIKE pattern are bound in that
            // order, and all five values are lowercased after reading.
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Constraint type 'R' selects referential constraints. sysreferences links each
                // one, by constrid, to the referenced table through ptabid, and systables is
                // joined a second time as ptbl to give the parent owner and name.
                o_pattern = @"
		                    SELECT	idx.constrname      keyName,
                                    tbl.owner           cowner,
                                    tbl.tabname         ctabname,
                                    ptbl.owner          powner, 
                                    ptbl.tabname        ptabname
			                FROM	informix.sysconstraints idx, informix.systables tbl, informix.sysreferences refer, informix.systables ptbl 
		                    WHERE	idx.constrtype = 'R' 
                              AND   idx.tabid = tbl.tabid
                              AND idx.constrid = refer.constrid
                              AND ptbl.tabid = refer.ptabid 
                              AND   tbl.tabtype = 'T'
                              AND   tbl.tabid >= 100
                              AND   tbl.owner = ?
                              AND   tbl.tabname	LIKE ?	
                                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                // Uppercased for the same reason as in DbReadTableUIndexList, so that the bind
                // values match Oracle's catalog spelling.
                a_owner = a_owner.ToUpper();
                a_table_name_like = a_table_name_like.ToUpper();

                // dba_constraints is joined to itself. The foreign key's r_owner and
                // r_constraint_name point at the referenced constraint, whose owner and table form
                // the parent side.
                o_pattern = @"
select cons.constraint_name keyName,
       cons.owner           cowner,
       cons.table_name      ctabname,
       ref_cons.owner       powner,
       ref_cons.table_name  ptabname
from sys.dba_constraints cons
inner join sys.dba_constraints ref_cons
          on cons.r_owner = ref_cons.owner
          and cons.r_constraint_name = ref_cons.constraint_name
where cons.constraint_type = 'R'
and cons.owner = ?
and cons.table_name LIKE ?
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // Joining sys.foreign_key_columns gives one row per key column, so DISTINCT folds
                // a multi-column key back into a single row.
                o_pattern = @"  

         select 
                distinct fk.name                    keyName,
                schema_name(fk_tab.schema_id)       cowner,
                fk_tab.name                         ctabname,
                schema_name(pk_tab.schema_id)       powner,
                pk_tab.name                         ptabname
            from sys.foreign_keys fk
                inner join sys.tables fk_tab
                    on fk_tab.object_id = fk.parent_object_id
                inner join sys.tables pk_tab
                    on pk_tab.object_id = fk.referenced_object_id
                inner join sys.foreign_key_columns fk_cols
                    on fk_cols.constraint_object_id = fk.object_id
WHERE schema_name(fk_tab.schema_id) = ?
and fk_tab.name LIKE ?
                            ";
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360482, 21367187, (GAdtCommand)null);
            }

            GString par_owner = new GString(a_owner);
            GString par_table_like = new GString(a_table_name_like);
            IGDbType[] par_list = new IGDbType[]{
                par_owner, 
                par_table_like 
            };

            try
            {
                // Read names of the foreign keys
                _database.SQL.FillDataTableX(keys, o_pattern, par_list);
            }
            catch (Exception ex)
            {
                if (GAdtSqlCommandException.IsSqlError(ex))
                    ThrowSqlCommandError(21360483, ex);
            }

            // The five columns are copied by position and lowercased here, so all three databases
            // return lowercased names whatever the aliases say.
            FKeysDataSet.FKeysDataTable ret_val = new FKeysDataSet.FKeysDataTable();
            foreach (DataRow l_keyObject in keys.Rows)
            {
                ret_val.AddFKeysRow(l_keyObject[0].ToString().ToLower(),
                                    l_keyObject[1].ToString().ToLower(), l_keyObject[2].ToString().ToLower(),
                                    l_keyObject[3].ToString().ToLower(), l_keyObject[4].ToString().ToLower()
                                    );
            }

            return ret_val;
        }

        /// <summary>
        /// Read columns of the foreign key with the matching primary key columns
        /// </summary>
        public DataTable DbReadTableFKeyColumnList(string a_fkey_name)
        {
            // Returns one row per column of the foreign key a_fkey_name: key name, child owner and
            // table, parent owner and table, 1-based position, child column and matching parent
            // column. A name that matches nothing yields an empty table on the Oracle and MSSQL
            // paths.
            FKeyColumnsDataSet.FKeyColumnsDataSetDataTable ret_val = new FKeyColumnsDataSet.FKeyColumnsDataSetDataTable();

            // Find pattern and read names
            string o_pattern = "";

            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // The Informix branch resolves the key in steps, starting with the foreign key's
                // own index name, its child table id and its constraint id.
                GString l_index_name = new GString();
                GInt32 l_child_tabid = new GInt32();
                GInt32 l_constraint_id = new GInt32();

                // These four SelectImmediate calls run outside try blocks and depend on each
                // other: l_constraint_id feeds the reference lookup, and that lookup yields
                // l_primary_tabid for the parent table name.
                _database.SQL.SelectImmediate(
                    "select cons.idxname, cons.tabid, cons.constrid from informix.SYSCONSTRAINTS cons where cons.constrtype = 'R' and cons.constrname = ? ",
                    new IGDbType[] { new GString(a_fkey_name) },
                    new IGDbType[] { l_index_name, l_child_tabid, l_constraint_id });

                // Read Primary key attributes
                GString l_primary_index_name = new GString();
                GInt32 l_primary_tabid = new GInt32();

                // sysreferences.primary holds the constrid of the referenced key, so joining it
                // back to sysconstraints gives that constraint's name and table id.
                _database.SQL.SelectImmediate(
                    "SELECT rc.constrname, rc.tabid FROM 'informix'.sysreferences sr, 'informix'.sysconstraints rc WHERE sr.primary = rc.constrid AND sr.constrid = ?  ",
                    new IGDbType[] { l_constraint_id },
                    new IGDbType[] { l_primary_index_name, l_primary_tabid });

                // Read Primary key table names
                GString l_primaryowner = new GString();
                GString l_primarytabname = new GString();

                // The select list returns tabname before owner, and the output array lists
                // l_primarytabname first to match; the child table read below follows the same
                // order.
                _database.SQL.SelectImmediate(
                    "select tabname, owner from informix.SYSTABLES cons where tabid = ? ",
                    new IGDbType[] { l_primary_tabid },
                    new IGDbType[] { l_primarytabname, l_primaryowner });

                // Read child key table names
                GString l_childowner = new GString();
                GString l_childtabname = new GString();

                _database.SQL.SelectImmediate(
                    "select tabname, owner from informix.SYSTABLES cons where tabid = ? ",
                    new IGDbType[] { l_child_tabid },
                    new IGDbType[] { l_childtabname, l_childowner });

                // Read primary key columns
                PkColumnsDataSet.PkColumnsDataTable l_primary_key_def = this.DbReadPkColumnList((string)l_primaryowner,
                                                                                                (string)l_primarytabname);

                // 1 Read column ids of the foreign key index
                o_pattern = "SELECT part1, part2, part3, part4, part5, part6, part7, part8, part9, part10, part11, part12, part13, part14, part15, part16 \r\n\t\t                             FROM informix.sysindexes \r\n\t                             WHERE idxname = ? ";

                // Read columns  id
                DataTable l_columnsIds = new DataTable();
                try
                {
                    // The foreign key's own index supplies the child columns in key order through
                    // its part slots. It is bound by the index name read from sysconstraints.
                    _database.SQL.FillDataTableX(l_columnsIds, o_pattern, new IGDbType[] { l_index_name });
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360484, ex);
                }

                // 2 Read columns names for primary key columns
                Dictionary<int, string> l_primary_key = new Dictionary<int, string>();
                // Keyed by the colno of each row that DbReadPkColumnList returns for the parent
                // owner and table read above. Later lookups use the running position of a child
                // column as the key.
                foreach (PkColumnsDataSet.PkColumnsRow l_currentPKColumn in l_primary_key_def.Rows)
                {
                    l_primary_key.Add(l_currentPKColumn.colno, l_currentPKColumn.colname);
                }

                // 3 Read columns names for child index
                Dictionary<int, string> l_columns = new Dictionary<int, string>();

                // Names of the child table's columns, keyed by colno, turn the part slots of the
                // foreign key index into column names.
                o_pattern = @"
                           SELECT colname,
                                    colno
                            FROM informix.syscolumns  syscolumns
                            WHERE syscolumns.tabid  = ? 
                            ORDER BY colno
                            ";

                try
                {
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, new IGDbType[] { l_child_tabid });

                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        string l_col_name = l_currentRow[0].ToString();
                        int l_col_id = int.Parse(l_currentRow[1].ToString());

                        l_columns.Add(l_col_id, l_col_name);
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360485, ex);
                }



                // Fill result
                if (l_columnsIds.Rows.Count == 1)
                {
                    // For each part slot that names a child column, l_col_order advances and the
                    // parent column is taken from l_primary_key under that position. When no entry
                    // has that key, the parent column stays an empty string. Example: slots 4 and
                    // 2 give positions 1 and 2, paired with l_primary_key[1] and l_primary_key[2].
                    int l_col_order = 0;
                    foreach (DataColumn l_column in l_columnsIds.Columns)
                    {
                        string l_pkcolcolname = "";

                        string l_part = l_column.ColumnName;
                        int l_col_id = int.Parse(l_columnsIds.Rows[0][l_part].ToString());
                        if (l_columns.ContainsKey(l_col_id))
                        {
                            // The key name is stored as the caller passed it, while owners, table
                            // names and column names come from the catalog reads above.
                            l_col_order++;

                            if (l_primary_key.ContainsKey(l_col_order))
                            {
                                l_pkcolcolname = l_primary_key[l_col_order];
                            }

                            // Add to result set
                            ret_val.AddFKeyColumnsDataSetRow(a_fkey_name, (string)l_childowner,
                                                             (string)l_childtabname, (string)l_primaryowner,
                                                             (string)l_primarytabname,
                                                             l_col_order,
                                                             l_columns[l_col_id],
                                                             l_pkcolcolname);
                        }

                    }// column list loop
                }
            }


            // Read index columns names
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                // Uppercased for binding only. The key name stored in the result comes back from
                // the query and is lowercased.
                GString l_fk_name = new GString(a_fkey_name.ToUpper());

                // USER_CONSTRAINTS and USER_CONS_COLUMNS cover the schema of the connected user.
                // Each child column is joined to the referenced constraint's column with the same
                // POSITION, which pairs child and parent columns one to one.
                o_pattern = @" 
                            SELECT
                                C.CONSTRAINT_NAME,
                                C.OWNER AS SCHEMA_NAME,
                                C.TABLE_NAME,
                                COL.COLUMN_NAME,
                                REF_COL.OWNER AS REF_SCHEMA_NAME,
                                REF_COL.TABLE_NAME AS REF_TABLE_NAME,
                                REF_COL.COLUMN_NAME AS REF_COLUMN_NAME,
                                COL.POSITION
                            FROM
                                USER_CONSTRAINTS C
                            INNER JOIN USER_CONS_COLUMNS COL ON COL.OWNER = C.OWNER
                             AND COL.CONSTRAINT_NAME = C.CONSTRAINT_NAME
                            INNER JOIN USER_CONS_COLUMNS REF_COL ON REF_COL.OWNER = C.R_OWNER
                             AND REF_COL.CONSTRAINT_NAME = C.R_CONSTRAINT_NAME
                             AND REF_COL.POSITION = COL.POSITION
                            WHERE C.CONSTRAINT_NAME = ?
                            ORDER BY COL.POSITION
                        ";



                IGDbType[] par_list = new IGDbType[]{
                    l_fk_name
                };

                try
                {
                    // The position written to the result is this counter, not POSITION from the
                    // eighth column. Because rows come ordered by POSITION, the counter numbers
                    // them 1, 2, … in that order.
                    int l_col_cntr = 0;
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);


                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        l_col_cntr++;
                        // Columns are rearranged into the row layout: 0 is the key, 1 and 2 the
                        // child owner and table, 4 and 5 the parent owner and table, then the
                        // counter, 3 the child column and 6 the parent column. Every value is
                        // lowercased.
                        ret_val.AddFKeyColumnsDataSetRow(l_currentRow[0].ToString().ToLower(),
                                                         l_currentRow[1].ToString().ToLower(),
                                                         l_currentRow[2].ToString().ToLower(),
                                                         l_currentRow[4].ToString().ToLower(),
                                                         l_currentRow[5].ToString().ToLower(),
                                                         l_col_cntr,
                                                         l_currentRow[3].ToString().ToLower(),
                                                         l_currentRow[6].ToString().ToLower()
                                                        );
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360487, ex);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                GString l_fk_name = new GString(a_fkey_name);

                // sys.foreign_key_columns gives one row per key column with parent_column_id and
                // referenced_column_id. Each of these is joined to sys.columns of its own table to
                // get the child and parent column names, and rows are ordered by
                // constraint_column_id.
                o_pattern = @"
                          select 
                                    fk.name as fk_constraint_name,
                                    schema_name(fk_tab.schema_id),
                                    fk_tab.name as foreign_table,
                                    fk_col.name as fk_column_name,
                                    schema_name(pk_tab.schema_id),
                                    pk_tab.name as primary_table,
                                    pk_col.name as pk_column_name,
                                    fk_cols.constraint_column_id as no 
                                            from sys.foreign_keys fk
                                                inner join sys.tables fk_tab
                                                    on fk_tab.object_id = fk.parent_object_id
                                                inner join sys.tables pk_tab
                                                    on pk_tab.object_id = fk.referenced_object_id
                                                inner join sys.foreign_key_columns fk_cols
                                                    on fk_cols.constraint_object_id = fk.object_id
                                                inner join sys.columns fk_col
                                                    on fk_col.column_id = fk_cols.parent_column_id
                                                    and fk_col.object_id = fk_tab.object_id
                                                inner join sys.columns pk_col
                                                    on pk_col.column_id = fk_cols.referenced_column_id
                                                    and pk_col.object_id = pk_tab.object_id
                                        WHERE fk.name = ?
                                            order by fk_cols.constraint_column_id
                                ";

                IGDbType[] par_list = new IGDbType[]{
                    l_fk_name
                };

                try
                {
                    // Same counter rule as the Oracle branch, with the same column rearrangement,
                    // but the values are written as stored, without lowercasing.
                    int l_col_cntr = 0;
                    DataTable l_columnList = new DataTable();
                    _database.SQL.FillDataTableX(l_columnList, o_pattern, par_list);


                    foreach (DataRow l_currentRow in l_columnList.Rows)
                    {
                        l_col_cntr++;
                        ret_val.AddFKeyColumnsDataSetRow(l_currentRow[0].ToString(),
                                                         l_currentRow[1].ToString(),
                                                         l_currentRow[2].ToString(),
                                                         l_currentRow[4].ToString(),
                                                         l_currentRow[5].ToString(),
                                                         l_col_cntr,
                                                         l_currentRow[3].ToString(),
                                                         l_currentRow[6].ToString()
                                                        );
                    }
                }
                catch (Exception ex)
                {
                    if (GAdtSqlCommandException.IsSqlError(ex))
                        ThrowSqlCommandError(21360488, ex);
                }
            }
            else
            {
                // Other database types are rejected before any query runs.
                throw new GAdtInvalidArgumentException(21360489, 21367187, (GAdtCommand)null);
            }

            return ret_val;
        }

        #endregion       
    }
}
//eof GAdtSqlEngine.cs
