/*
 * Reads schema metadata (tables, their columns, primary-key columns and indexes) from whichever of
 * Informix, Oracle or SQL Server the opened database reports as active. Each method branches on
 * _database.Setup.ActiveDatabase and builds that platform's catalog query with positional ?
 * placeholders. It binds the owner and name as an IGDbType array in placeholder order and fills a
 * DataTable through _database.SQL.FillDataTableX. The column, primary-key and index readers then
 * copy the raw rows into typed tables, so callers get one shape whatever the platform. The
 * Informix column and key readers first look up the table's tabid with SelectImmediate. SQL errors
 * recognised by GAdtSqlCommandException.IsSqlError go to ThrowSqlCommandError, and any other
 * database type throws GAdtInvalidArgumentException.
 */
using System;
using System.Data;
using Telvovio.Support.Database;
using Telvovio.General;
using System.Collections.Generic;


namespace Telvovio.Support.EvaluationEngine
{
    public partial class GAdtSqlEngine
    {
        //reads list of tables based on opened database, table owner and name pattern
        public DataTable DbReadTableList(string a_owner, string a_table_name_like)
        {
            // Filled directly by the chosen query and returned untyped, so its columns are
            // whatever the query aliases them to: owner and tabname in every branch.
            DataTable dt = new DataTable();

            // Stays empty only on the unsupported-platform path, which throws before the query
            // would run.
            string lc_sql = "";

            

            //different name property
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Informix catalog query; tabtype 'T' keeps only ordinary tables. Owner and name
                // are compared exactly as passed, so case must already match what systables
                // stores.
                lc_sql = @"
                            SELECT	systables.owner owner,
                                systables.tabname tabname
                                FROM informix.systables
                            WHERE systables.tabtype = 'T'    AND
                                        systables.owner = ? AND
                                        systables.tabname LIKE ?
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                //uppercase the schema name and parameters
                a_owner = a_owner.ToUpper();
                // Both the exact owner and the LIKE pattern are upper-cased because Oracle keeps
                // unquoted identifiers upper-case in its dictionary; a caller asking for owner
                // "scott" and pattern "emp%" searches for "SCOTT" and "EMP%".
                a_table_name_like = a_table_name_like.ToUpper();

                // Lower() on both output columns turns the upper-case dictionary names back to
                // lower case, so Oracle results look like the Informix ones.
                lc_sql = @"
                           SELECT Lower(""OWNER"") owner,   
                                 Lower(""TABLE_NAME"") tabname
                            FROM ""SYS"".""ALL_TABLES""
                            WHERE ""OWNER"" = ?  AND ""TABLE_NAME"" LIKE ?  ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // Every compared and returned column is forced to the binary Czech_BIN collation,
                // so matching is case-sensitive whatever the server's default collation is.
                // TABLE_TYPE 'BASE TABLE' drops views from INFORMATION_SCHEMA.TABLES.
                lc_sql = @"
                           SELECT TABLE_SCHEMA			COLLATE Czech_BIN owner,
                   TABLE_NAME				COLLATE Czech_BIN tabname
              FROM INFORMATION_SCHEMA.TABLES
             WHERE TABLE_TYPE COLLATE Czech_BIN = 'BASE TABLE' COLLATE Czech_BIN AND        
                     TABLE_SCHEMA COLLATE Czech_BIN = ?		AND
                     TABLE_NAME	COLLATE Czech_BIN LIKE ?
                            ";
            }
            else
            {
                // Reached for any platform other than the three handled above; nothing has been
                // queried yet.
                throw new GAdtInvalidArgumentException(21360471, 21367187);
            }

            // The pattern is passed through unchanged, so the caller supplies any wildcards, e.g.
            // "%" for all tables of the owner.
            GString lo_owner = new GString(a_owner);
            GString lo_name = new GString(a_table_name_like);

            // Order must match the placeholders in every branch's SQL: first the owner (= ?), then
            // the name pattern (LIKE ?).
            IGDbType[] lc_arg = new IGDbType[]
            {
                lo_owner,
                lo_name
            };

            try
            {
                // Only exceptions that IsSqlError accepts are handed to ThrowSqlCommandError; any
                // other exception leaves the method unchanged.
                _database.SQL.FillDataTableX(dt, lc_sql, lc_arg);
            }
            catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
            {
                ThrowSqlCommandError(21360351, lExc);
            }

            return dt;
        }

        /// <summary>
        /// Builds one TableColumnsDataTable row per column of the given table, normalising each
        /// platform's type information into a display type text such as "VARCHAR(30)" or
        /// "DECIMAL(10,2)" plus a numeric length and scale. Every branch passes the same eight
        /// values in the same order: column number, lower- or native-case name, display type, a
        /// default-related text, an integer that every branch leaves at 0, another text, length and
        /// scale.
        /// </summary>
        public DataTable DbReadTableColumnList(string a_owner, string a_table_name)
        {
            //the resulted list of columns
            TableColumnsDataSet.TableColumnsDataTable dt = new TableColumnsDataSet.TableColumnsDataTable();

            // Assigned per branch; the Informix branch also runs a separate SelectImmediate before
            // it.
            string lc_sql = "";

            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // syscolumns is keyed by tabid, not by owner and name, so the numeric table id is
                // read first and reused as the only parameter of the column query.
                GInt32 lo_table_id = new GInt32();
                IGDbType[] lc_arg_tableid = new IGDbType[]
                {
                    new GString(a_owner),
                    new GString(a_table_name)
                };
                IGDbType[] lc_result_tableid = new IGDbType[]
                {
                    lo_table_id
                };
                // SelectImmediate writes the tabid into lo_table_id through the result array. This
                // call sits outside the try block, so its errors are not routed through
                // ThrowSqlCommandError.
                _database.SQL.SelectImmediate("SELECT tabid FROM informix.systables WHERE owner = ? AND tabname = ? ", lc_arg_tableid, lc_result_tableid);

                // MOD(coltype,256) keeps only the low byte of coltype before naming the type, so
                // coltype 258 maps like 2 to 'INTEGER'. Any low byte not listed falls to ELSE and
                // yields the raw coltype as text. Column positions used below: 0 colname, 1 colno,
                // 2 coltypetxt, 3 collength, 6 coldefaulttype, 7 raw coltype.
                lc_sql = @"
                           SELECT colname,
                                    colno,
                                    CASE 
                                          WHEN MOD(coltype,256)=0 THEN 'CHAR' 
                                          WHEN MOD(coltype,256)=1 THEN 'SMALLINT' 
                                          WHEN MOD(coltype,256)=2 THEN 'INTEGER' 
                                          WHEN MOD(coltype,256)=3 THEN 'FLOAT' 
                                          WHEN MOD(coltype,256)=4 THEN 'SMALLFLOAT' 
                                          WHEN MOD(coltype,256)=5 THEN 'DECIMAL' 
                                          WHEN MOD(coltype,256)=6 THEN 'SERIAL' 
                                          WHEN MOD(coltype,256)=7 THEN 'DATE' 
                                          WHEN MOD(coltype,256)=8 THEN 'MONEY' 
                                          WHEN MOD(coltype,256)=9 THEN 'NULL' 
                                          WHEN MOD(coltype,256)=10 THEN 'DATETIME' 
                                          WHEN MOD(coltype,256)=11 THEN 'BYTE' 
                                          WHEN MOD(coltype,256)=12 THEN 'TEXT' 
                                          WHEN MOD(coltype,256)=13 THEN 'VARCHAR' 
                                          WHEN MOD(coltype,256)=14 THEN 'INTERVAL' 
                                          WHEN MOD(coltype,256)=15 THEN 'NCHAR' 
                                          WHEN MOD(coltype,256)=16 THEN 'NVARCHAR' 
                                          WHEN MOD(coltype,256)=17 THEN 'INT8' 
                                          WHEN MOD(coltype,256)=18 THEN 'SERIAL8' 
                                          WHEN MOD(coltype,256)=19 THEN 'SET' 
                                          WHEN MOD(coltype,256)=20 THEN 'MULTISET' 
                                          WHEN MOD(coltype,256)=21 THEN 'LIST' 
                                          WHEN MOD(coltype,256)=22 THEN 'ROW (unnamed)' 
                                          WHEN MOD(coltype,256)=23 THEN 'COLLECTION' 
                                          WHEN MOD(coltype,256)=40 THEN 'LVARCHAR fixed-length opaque types' 
                                          WHEN MOD(coltype,256)=41 THEN 'BLOB, BOOLEAN, CLOB variable-length opaque types' 
                                          WHEN MOD(coltype,256)=43 THEN 'LVARCHAR (client-side only)' 
                                          WHEN MOD(coltype,256)=45 THEN 'BOOLEAN' 
                                          WHEN MOD(coltype,256)=52 THEN 'BIGINT' 
                                          WHEN MOD(coltype,256)=53 THEN 'BIGSERIAL' 
                                          WHEN MOD(coltype,256)=2061 THEN 'IDSSECURITYLABEL'
                                          WHEN MOD(coltype,256)=4118 THEN 'ROW (named)' 
                                          ELSE TO_CHAR(coltype) 
                                    END coltypetxt,
                                    collength,
                                    colmin,
                                    colmax,
                                    ( SELECT Max( a.default ) FROM informix.sysdefaults a WHERE a.colno = syscolumns.colno AND a.tabid = syscolumns.tabid ) coldefault, 			
                                    ( SELECT Max( a.type ) FROM informix.sysdefaults a WHERE a.colno = syscolumns.colno AND a.tabid = syscolumns.tabid ) coldefaulttype,
                                    coltype
                            FROM informix.syscolumns  syscolumns
                            WHERE syscolumns.tabid  = ? 
                            ORDER BY colno
                            ";

                // The tabid filled in by the SelectImmediate above is the single bound value for
                // WHERE syscolumns.tabid = ?.
                IGDbType[] lc_arg = new IGDbType[]
                {
                    lo_table_id
                };

                try
                {
                    // A scratch untyped table receives the raw catalog rows; only dt, the typed
                    // table, is returned.
                    DataTable dt_in = new DataTable();
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //number of modified precision based on resulted data type
                        int li_number_of_modified_precision = 0;

                        int li_parsed_value = 0;
                        // Column 3 is collength. A NULL or non-numeric value leaves the working
                        // precision at 0 rather than failing the row.
                        if ((!row_in.IsNull(3)) && int.TryParse(row_in[3].ToString(), out li_parsed_value))
                        {
                            li_number_of_modified_precision = li_parsed_value;
                        }

                        //get saved value into the variable
                        string lc_datatype = row_in[2].ToString();
                        // Column 6 is the default type from sysdefaults (MAX over matching rows,
                        // NULL when the column has none). It is carried as text into the fourth
                        // value of the output row; column 5, the default value itself, is not
                        // read.
                        string lc_datatypemodified = row_in[6].ToString();

                        string lc_modifieddatatype = "";

                        int li_modifieddatalength = 0;

                        // Defaults for every other type: the type text stays as named by the CASE,
                        // the length is the raw collength and the scale is 0.
                        string lc_resulteddatatype = lc_datatype;
                        int li_resulteddatalength = li_number_of_modified_precision;
                        int li_resulteddatascale = 0;

                        // For character types the raw collength becomes the size in the text, e.g.
                        // VARCHAR with collength 30 gives "VARCHAR(30)"; TEXT is treated the same
                        // way.
                        if (new List<string>() { "CHAR", "TEXT", "VARCHAR", "NCHAR", "NVARCHAR" }.Contains(lc_datatype))
                        {
                            lc_resulteddatatype = lc_datatype + "(" + li_number_of_modified_precision.ToString() + ")";
                        }
                        else if (lc_datatype == "DECIMAL")
                        {
                            // For DECIMAL, collength packs precision in the high part and scale in
                            // the low byte: collength 2562 gives 2562 / 256 = 10 and 2562 % 256 =
                            // 2, producing "DECIMAL(10,2)" with length 10 and scale 2.
                            li_resulteddatalength = li_number_of_modified_precision / 256;
                            li_resulteddatascale = li_number_of_modified_precision % 256;
                            lc_resulteddatatype = lc_datatype + "(" + li_resulteddatalength.ToString() + "," + li_resulteddatascale.ToString() + ")";
                        }
                        else if (lc_datatype == "DATETIME")
                        {
                            // DATETIME keeps its plain type text and reports length 0; only the
                            // scale is derived below.
                            li_resulteddatalength = 0;
                            // The scale comes from collength modulo 16: remainders 10 to 15 map to
                            // scales 0 to 5, e.g. a remainder of 13 gives scale 3. Any other
                            // remainder leaves the scale at its initial 0.
                            switch (li_number_of_modified_precision % 16)
                            {
                                case (10):
                                    li_resulteddatascale = 0;
                                    break;
                                case (11):
                                    li_resulteddatascale = 1;
                                    break;
                                case (12):
                                    li_resulteddatascale = 2;
                                    break;
                                case (13):
                                    li_resulteddatascale = 3;
                                    break;
                                case (14):
                                    li_resulteddatascale = 4;
                                    break;
                                case (15):
                                    li_resulteddatascale = 5;
                                    break;
                            }
                        }

                        // colno from column 1 becomes the column number; int.Parse here throws if
                        // it is not numeric. The two trailing values before length and scale are
                        // always 0 and "" in this branch.
                        dt.AddTableColumnsRow(int.Parse(row_in[1].ToString()), row_in[0].ToString(), lc_resulteddatatype, lc_datatypemodified, li_modifieddatalength, lc_modifieddatatype, li_resulteddatalength, li_resulteddatascale);  //converted
                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                //uppercase the schema name and parameters
                a_owner = a_owner.ToUpper();
                // Same upper-casing as in DbReadTableList so the exact WHERE comparisons match
                // Oracle's upper-case dictionary names.
                a_table_name = a_table_name.ToUpper();

                // Positions read below: 0 COLUMN_NAME, 1 COLUMN_ID, 2 DATA_TYPE, 4 DATA_DEFAULT, 5
                // NULLABLE, 7 DATA_PRECISION, 8 DATA_LENGTH, 9 DATA_SCALE. The other selected
                // columns are fetched but not used.
                lc_sql = @"  SELECT ""SYS"".""ALL_TAB_COLUMNS"".""COLUMN_NAME"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""COLUMN_ID"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DATA_TYPE"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DEFAULT_LENGTH"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DATA_DEFAULT"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""NULLABLE"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""CHAR_COL_DECL_LENGTH"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DATA_PRECISION"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DATA_LENGTH"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DATA_SCALE"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""NUM_DISTINCT"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""DENSITY"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""SAMPLE_SIZE"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""CHARACTER_SET_NAME"",   
                             ""SYS"".""ALL_TAB_COLUMNS"".""AVG_COL_LEN""
                        FROM ""SYS"".""ALL_TAB_COLUMNS""
                       WHERE(owner = ? ) AND
                           (table_name = ? )
                    ORDER BY ""SYS"".""ALL_TAB_COLUMNS"".""COLUMN_ID"" ASC
                        ";

                // Bound in the order of the two placeholders: owner, then table name.
                GString lo_owner = new GString(a_owner);
                GString lo_name = new GString(a_table_name);

                IGDbType[] lc_arg = new IGDbType[]
                {
                   
                    lo_owner,
                    lo_name
                };

                try
                {
                    DataTable dt_in = new DataTable();
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //convert column names to lowercase
                        string lc_resulteddatacolname = row_in[0].ToString().ToLower();

                        //number of modified precision based on resulted data type
                        int li_number_of_modified_precision = 0;

                        int li_parsed_value = 0;
                        // Column 8 is DATA_LENGTH. It is the size for character types and the
                        // fallback precision for NUMBER when DATA_PRECISION is NULL.
                        if ((!row_in.IsNull(8)) && int.TryParse(row_in[8].ToString(), out li_parsed_value))
                        {
                            li_number_of_modified_precision = li_parsed_value;
                        }

                        //get saved value into the variable
                        string lc_datatype = row_in[2].ToString();
                    

                        //modify the result
                        string lc_resulteddatatype = lc_datatype;
                        int li_number_precision_num = li_number_of_modified_precision;
                        int li_number_precision_scale = 0;

                        // Character types take DATA_LENGTH as their size, so VARCHAR2 with length
                        // 40 becomes "VARCHAR2(40)"; length and scale stay 40 and 0.
                        if (new List<string>() { "CHAR", "VARCHAR", "NCHAR", "NVARCHAR", "VARCHAR2", "NVARCHAR2" }.Contains(lc_datatype))
                        {
                            lc_resulteddatatype = lc_datatype + "(" + li_number_of_modified_precision.ToString() + ")";
                        }
                        else if (lc_datatype == "NUMBER")
                        {
                            // Column 7 is DATA_PRECISION and column 9 DATA_SCALE. A NULL converts
                            // to an empty string, TryParse fails, and the earlier value is kept:
                            // DATA_LENGTH for precision, 0 for scale.
                            string lc_precision_num = row_in[7].ToString();
                            string lc_precision_scale = row_in[9].ToString();

                            int li_parsed_precision_num = 0;
                            if (int.TryParse(lc_precision_num, out li_parsed_precision_num))
                            {
                                li_number_precision_num = li_parsed_precision_num;
                            }

                            int li_parsed_precision_scale = 0;
                            if (int.TryParse(lc_precision_scale, out li_parsed_precision_scale))
                            {
                                li_number_precision_scale = li_parsed_precision_scale;
                            }

                            // A fractional NUMBER needs both values non-zero: precision 8 with
                            // scale 2 gives "DECIMAL(8,2)". Scale 0 falls through to the
                            // precision-only cases below.
                            if (li_number_precision_num != 0 && li_number_precision_scale != 0)
                            {
                                lc_resulteddatatype = "DECIMAL(" + li_number_precision_num.ToString() + "," + li_number_precision_scale.ToString() + ")";
                            }
                            else if (li_number_precision_num == 10)
                            {
                                // NUMBER(10) with scale 0 or no scale is reported as INTEGER.
                                lc_resulteddatatype = "INTEGER";
                            }
                            else if (li_number_precision_num == 5)
                            {
                                // NUMBER(5) with scale 0 or no scale is reported as SMALLINT.
                                lc_resulteddatatype = "SMALLINT";
                            }
                            else if (li_number_precision_num == 19)
                            {
                                // NUMBER(19) with scale 0 or no scale is reported as BIGINT.
                                lc_resulteddatatype = "BIGINT";
                            }
                            else if (li_number_precision_num == 22)
                            {
                                // Reached when precision is 22. This includes a NUMBER whose
                                // DATA_PRECISION is NULL but whose DATA_LENGTH, used as the
                                // fallback, is 22; such a column stays plain "NUMBER".
                                lc_resulteddatatype = "NUMBER";
                            }
                            else
                            {
                                // Any other precision keeps its digits, e.g. precision 8 with
                                // scale 0 gives "NUMBER(8)".
                                lc_resulteddatatype = "NUMBER(" + li_number_precision_num.ToString() + ")";
                            }
                        }
                        else if (lc_datatype == "DATE")
                        {
                            // DATE reports length 0 instead of its DATA_LENGTH; its type text
                            // stays "DATE".
                            li_number_precision_num = 0;
                        }

                        //get default details
                        string lc_default = row_in[4].ToString();
                        // Column 5 is NULLABLE and is turned into a "NULL"/"NOT NULL" text below,
                        // while column 4, DATA_DEFAULT, is passed through as text.
                        string lc_default_type = row_in[5].ToString();
                        int li_default_type = 0;
                        // Only the exact string "Y" gives "NULL". Every other value, including
                        // an empty one, gives "NOT NULL".
                        if (lc_default_type == "Y")
                        {
                            lc_default_type = "NULL";
                        }
                        else
                        {
                            lc_default_type = "NOT NULL";
                        }

                        // COLUMN_ID from column 1 becomes the column number and the lower-cased
                        // name is used. For NUMBER and character types, length and scale are the
                        // values worked out above.
                        dt.AddTableColumnsRow(int.Parse(row_in[1].ToString()), lc_resulteddatacolname, lc_resulteddatatype, lc_default, li_default_type, lc_default_type, li_number_precision_num, li_number_precision_scale);  //converted
                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // Positions read below: 3 COLUMN_NAME, 4 ORDINAL_POSITION, 5 COLUMN_DEFAULT, 6
                // IS_NULLABLE, 7 DATA_TYPE, 8 CHARACTER_MAXIMUM_LENGTH, 11 NUMERIC_SCALE, 13
                // NUMERIC_PRECISION. The catalog, collation and domain columns are not used.
                lc_sql = @"
                        SELECT   TABLE_CATALOG, 
			                        TABLE_SCHEMA,
			                        TABLE_NAME, 
			                        COLUMN_NAME, 
			                        ORDINAL_POSITION, 
			                        COLUMN_DEFAULT, 
			                        IS_NULLABLE,
			                        DATA_TYPE,
			                        CHARACTER_MAXIMUM_LENGTH, 
			                        CHARACTER_OCTET_LENGTH,
			                        DATETIME_PRECISION,
			                        NUMERIC_SCALE,
			                        NUMERIC_PRECISION_RADIX,
			                        NUMERIC_PRECISION, 
			                        CHARACTER_SET_CATALOG,
			                        CHARACTER_SET_SCHEMA,
			                        CHARACTER_SET_NAME, 
			                        COLLATION_CATALOG,
			                        COLLATION_SCHEMA,
			                        COLLATION_NAME,
			                        DOMAIN_CATALOG, 
			                        DOMAIN_SCHEMA,
			                        DOMAIN_NAME
                            FROM   INFORMATION_SCHEMA.COLUMNS
                            WHERE	TABLE_SCHEMA = ?	AND
			                        TABLE_NAME = ?
                        ORDER BY ORDINAL_POSITION ASC   
                            ";

                // Unlike Oracle, owner and table name are passed unchanged, so they must match the
                // schema and table names as SQL Server stores them.
                GString lo_owner = new GString(a_owner);
                GString lo_name = new GString(a_table_name);

                IGDbType[] lc_arg = new IGDbType[]
                {
                   
                    lo_owner,
                    lo_name
                };

                try
                {
                    DataTable dt_in = new DataTable();
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //convert column names to lowercase
                        string lc_resulteddatacolname = row_in[3].ToString().ToLower();

                        //data type uppercase
                        string lc_datatypeuppercase = row_in[7].ToString().ToUpper();

                        int li_number_of_modified_precision = 0;  //store number of "CHARACTER_MAXIMUM_LENGTH" modification

                        int li_parsed_value = 0;
                        // CHARACTER_MAXIMUM_LENGTH is NULL for non-character types, so the working
                        // value becomes 0 for them unless the DECIMAL branch below overrides it.
                        if ((!row_in.IsNull(8)) && int.TryParse(row_in[8].ToString(), out li_parsed_value))
                        {
                            li_number_of_modified_precision = li_parsed_value;
                        }

                        //get saved value into the variable
                        string lc_default = row_in[5].ToString();

                        string lc_defaulttype = row_in[6].ToString();
                        int li_default_type = 0;
                        // Column 6 is IS_NULLABLE. Only the exact string "YES" gives "NULL".
                        if (lc_defaulttype == "YES")
                        {
                            lc_defaulttype = "NULL";
                        }
                        else
                        {
                            lc_defaulttype = "NOT NULL";
                        }

                        

                        //resulted data type (unchanged, otherwise it is builded new)
                        string lc_datatype = lc_datatypeuppercase;  //unchanged by default
                        // The type is compared after upper-casing, so "nvarchar" with maximum
                        // length 50 becomes "NVARCHAR(50)".
                        if (new List<string>() { "CHAR", "VARCHAR", "NCHAR", "NVARCHAR" }.Contains(lc_datatypeuppercase) )
                        {
                            //uppercase character
                            lc_datatype = lc_datatypeuppercase + "(" + li_number_of_modified_precision.ToString() + ")";
                        }

                        //numbers modification - number precision
                        int li_number_precision_num = li_number_of_modified_precision;  //store number precision
                        // For non-numeric types the reported scale stays 0 and the length is the
                        // character maximum length, or 0.
                        int li_number_precision_scale = 0;  //store number precision scale

                        // NUMERIC is reported as DECIMAL too. Precision comes from column 13 and
                        // scale from column 11; an unparsable value keeps the earlier default.
                        if (lc_datatypeuppercase == "DECIMAL" || lc_datatypeuppercase == "NUMERIC")
                        {
                            string lc_precision_num = row_in[13].ToString();
                            string lc_precision_scale = row_in[11].ToString();

                            int li_parsed_precision_num = 0;
                            if (int.TryParse(lc_precision_num, out li_parsed_precision_num))
                            {
                                li_number_precision_num = li_parsed_precision_num;
                            }

                            int li_parsed_precision_scale = 0;
                            if (int.TryParse(lc_precision_scale, out li_parsed_precision_scale))
                            {
                                li_number_precision_scale = li_parsed_precision_scale;
                            }

                            // Example: decimal(18,2) gives "DECIMAL(18,2)"; decimal(18,0) has
                            // scale 0 and goes to the else branch, giving "DECIMAL(18)".
                            if (li_number_precision_num != 0 && li_number_precision_scale != 0)
                            {
                                lc_datatype = "DECIMAL(" + li_number_precision_num.ToString() + "," + li_number_precision_scale.ToString() + ")";
                            }
                            else
                            {
                                lc_datatype = "DECIMAL(" + li_number_precision_num.ToString() + ")";
                            }
                        }

                        // ORDINAL_POSITION from column 4 becomes the column number; the integer
                        // default type is always 0 here.
                        dt.AddTableColumnsRow(int.Parse(row_in[4].ToString()), lc_resulteddatacolname, lc_datatype, lc_default, li_default_type, lc_defaulttype, li_number_precision_num, li_number_precision_scale);  //converted

                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
            }
            else
            {
                // Unsupported platform: no query runs and nothing is returned.
                throw new GAdtInvalidArgumentException(21360352, 21367187);
            }

            // For a table with no columns, or one the query can't find, the typed table comes back
            // empty rather than null.
            return dt;

        }

        /// <summary>
        /// Returns the table's primary-key columns as (position, column name) rows in a
        /// PkColumnsDataTable. Informix derives them from the key index's part slots, Oracle from
        /// its constraint catalog and SQL Server from sp_pkeys. Oracle names are lower-cased, while
        /// Informix and SQL Server names keep the case the catalog returns.
        /// </summary>
        public PkColumnsDataSet.PkColumnsDataTable DbReadPkColumnList(string a_owner, string a_table_name)
        {
            PkColumnsDataSet.PkColumnsDataTable dt = new PkColumnsDataSet.PkColumnsDataTable();

            string lc_sql = "";

            //pk indexes columns
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Same tabid lookup as in DbReadTableColumnList; the id is then bound into both
                // following queries.
                GInt32 lo_table_id = new GInt32();
                IGDbType[] lc_arg_tableid = new IGDbType[]
                {
                    new GString(a_owner),
                    new GString(a_table_name)
                };
                IGDbType[] lc_result_tableid = new IGDbType[]
                {
                    lo_table_id
                };
                _database.SQL.SelectImmediate("SELECT tabid FROM informix.systables WHERE owner = ? AND tabname = ? ", lc_arg_tableid, lc_result_tableid);

                //read parts of pk indexes where constraint type = 'P'
                lc_sql = @"SELECT part1, part2, part3, part4, part5, part6, part7, part8, part9, part10, part11, part12, part13, part14, part15, part16 
		                             FROM informix.sysindexes 
	                             WHERE idxname IN ( 
			                            SELECT sysconstraints.idxname 
			                            FROM	informix.sysconstraints
			                            WHERE sysconstraints.constrtype = 'P' 					AND 
					                              sysconstraints.tabid = ? )                            
                                                        ";

                //the resulted table from sysindexes
                DataTable lo_result_pk_indexes = new DataTable();


                // One argument array serves both the index-parts query and the column-name query,
                // since each filters only on tabid.
                IGDbType[] lc_arg = new IGDbType[]
                {
                    lo_table_id
                };

                try
                {
                    // The result has one row per primary-key index found via sysconstraints, with
                    // columns part1 to part16. Each part value is later matched against a colno.
                    _database.SQL.FillDataTableX(lo_result_pk_indexes, lc_sql, lc_arg);
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }

                //load data from previous result - column order (colno) and column name (colname)
                Dictionary<int, string> order_name_col_list = new Dictionary<int, string>();

                //get the name of the columns based on column order
                lc_sql = @"
                           SELECT colname,
                                    colno
                            FROM informix.syscolumns  syscolumns
                            WHERE syscolumns.tabid  = ? 
                            ORDER BY colno
                            ";

                try
                {
                    DataTable dt_in = new DataTable();
                    // Builds a colno-to-colname map so the numeric part values of the key index
                    // can be turned into names.
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //get saved value into the variable
                        string lc_colname = row_in[0].ToString();
                        int li_colno = int.Parse(row_in[1].ToString());

                        // Dictionary.Add throws on a repeated key, so this relies on colno being
                        // unique within one tabid.
                        order_name_col_list.Add(li_colno, lc_colname);
                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
                //read the columns of the pk index - only when exactly one pk index is returned
                if (lo_result_pk_indexes.Rows.Count == 1)
                {
                    //colums row
                    int li_row_id = 0;

                    //loop on columns
                    foreach (DataColumn lo_result_pk_indexes_column in lo_result_pk_indexes.Columns)
                    {
                        //get column name
                        string lc_result_pk_indexes_column_name = lo_result_pk_indexes_column.ColumnName;

                        //parse column value into integer
                        int li_result_pk_indexes_column_value = int.Parse(lo_result_pk_indexes.Rows[0][lc_result_pk_indexes_column_name].ToString());

                        // A part value with no matching colno in the map contributes no row. Only
                        // matching parts are numbered, in part1-to-part16 order.
                        if (order_name_col_list.ContainsKey(li_result_pk_indexes_column_value))
                        {
                            //get the name of index column
                            string lc_result_pk_indexes_column_value_name = order_name_col_list[li_result_pk_indexes_column_value];

                            //add the correct column of primary key
                            li_row_id++;
                            // The position is a running 1-based counter over matched parts, e.g.
                            // parts (3, 1, 0, ...) become rows (1, name of colno 3) and (2, name
                            // of colno 1) when colno 0 has no entry.
                            dt.AddPkColumnsRow(li_row_id, lc_result_pk_indexes_column_value_name);
                        }
                    }
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                //uppercase the schema name and parameters
                a_owner = a_owner.ToUpper();
                // Upper-cased to match Oracle's dictionary; output names are lowered again when
                // rows are added.
                a_table_name = a_table_name.ToUpper();

                //get constraint name to move with it forward
                GString lo_constraint_name = new GString();
                IGDbType[] lc_args = new IGDbType[]
                {
                    new GString(a_owner),
                    new GString(a_table_name)
                };
                IGDbType[] lc_results = new IGDbType[]
                {
                    lo_constraint_name
                };
                // Finds the name of the table's primary-key constraint ('P') and writes it into
                // lo_constraint_name for the next query.
                lc_sql = @" SELECT CONSTRAINT_NAME FROM SYS.ALL_CONSTRAINTS WHERE CONSTRAINT_TYPE = 'P' AND OWNER = ? AND TABLE_NAME = ? ";
                // Runs outside the try block, so an error here is not routed through
                // ThrowSqlCommandError.
                _database.SQL.SelectImmediate(lc_sql, lc_args, lc_results);

                lc_sql = @" SELECT	ALL_CONS_COLUMNS.COLUMN_NAME, 
                                    ALL_CONS_COLUMNS.POSITION 
                                    FROM	SYS.ALL_CONS_COLUMNS 
                                    WHERE ALL_CONS_COLUMNS.CONSTRAINT_NAME = ? AND ALL_CONS_COLUMNS.OWNER = ? 
                                    ORDER BY ALL_CONS_COLUMNS.POSITION ";

                // The constraint name obtained above is reused as the first bound value; the owner
                // is needed as well because constraint names are matched together with their
                // owner.
                IGDbType[] lc_arg = new IGDbType[]
                {
                    
                    lo_constraint_name,
                    new GString(a_owner)
                };

                try
                {
                    DataTable dt_in = new DataTable();
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //get values
                        string lc_colname = row_in[0].ToString();
                        // POSITION, the column's place within the key, is used directly as the row
                        // position.
                        int li_colpos = int.Parse(row_in[1].ToString());

                        //add the correct column of primary key
                        dt.AddPkColumnsRow(li_colpos, lc_colname.ToLower());
                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                //using built in procedure will do
                lc_sql = @"EXECUTE sp_pkeys ?, ? ";

                // Despite its name, lo_name holds the owner and lo_table_name holds the table.
                GString lo_name = new GString(a_owner);
                GString lo_table_name = new GString(a_table_name);

                // Table name first, then owner, matching the order of sp_pkeys' first two
                // parameters (table name, table owner).
                IGDbType[] lc_arg = new IGDbType[]
                {
                    lo_table_name,
                    lo_name
                };

                try
                {
                    DataTable dt_in = new DataTable();
                    _database.SQL.FillDataTableX(dt_in, lc_sql, lc_arg);

                    //add entries to my required dataset (convert nbr)
                    foreach (DataRow row_in in dt_in.Rows)
                    {
                        //get values
                        string lc_colname = row_in[3].ToString();
                        // In the sp_pkeys result, column 3 is COLUMN_NAME and column 4 is KEY_SEQ,
                        // the 1-based place of the column within the key.
                        int li_colpos = int.Parse(row_in[4].ToString());

                        //add the correct column of primary key
                        dt.AddPkColumnsRow(li_colpos, lc_colname);
                    }
                }
                catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
                {
                    ThrowSqlCommandError(21360351, lExc);
                }
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360357, 21367187);
            }

            return dt;
            
        }

        /// <summary>
        /// Lists indexes of the owner's tables whose names match a LIKE pattern. The raw result is
        /// copied into a TableIndexesDataTable keeping four values per index: owner, table name,
        /// index name and index type. Like the table list, owner and pattern are upper-cased for
        /// Oracle and passed unchanged elsewhere.
        /// </summary>
        public DataTable DbReadTableIndexList(string a_owner, string a_table_name_like)
        {
            DataTable dt = new DataTable();

            string lc_sql = "";


            //different name property
            if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                // Restricted to ordinary tables ('T') with tabid 100 or above. Indexes whose name
                // starts with a space are excluded by NOT LIKE ' %'. Column 3 here is the raw
                // idxtype code rather than a description.
                lc_sql = @"
		                    SELECT	tbl.owner,
                                    tbl.tabname,
                                    idx.idxname,
						            idx.idxtype,
                                ( case when idx.idxtype = 'U' then 'UNIQUE'
                                    else 'NONUNIQUE' end ) as index_unique
			                  FROM	informix.sysindexes idx, informix.systables tbl
                              WHERE idx.tabid = tbl.tabid
                              AND   tbl.tabtype = 'T'
                              AND   tbl.tabid >= 100
                              AND   tbl.owner = ?
                              AND   tbl.tabname	LIKE ?	
                              AND   NOT idx.idxname like ' %'
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                //uppercase the schema name and parameters
                a_owner = a_owner.ToUpper();
                a_table_name_like = a_table_name_like.ToUpper();

                // Indexes that share a name with a constraint on a table of the same name are
                // dropped, so key-backing indexes with the constraint's name do not appear. Owner
                // and table name are lowered in the output.
                lc_sql = @"
                            select Lower( ind.table_owner ) owner,
                                   Lower( ind.table_name ) tabname,
                                   ind.index_name    index_name,
                                   ind.index_type   index_type,
                                   ind.uniqueness   index_unique
                            from sys.all_indexes ind
                            where ind.table_owner = ?
                              and ind.table_name LIKE ?
                              and ind.index_name NOT IN ( SELECT con.CONSTRAINT_NAME FROM sys.ALL_CONSTRAINTS con WHERE con.TABLE_NAME = ind.table_name )
                            order by ind.table_owner,
                                     ind.table_name
                            ";
            }
            else if (_database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                // is_ms_shipped <> 1 drops system objects and index_id > 0 drops the heap entry of
                // tables without a clustered index. An i.type outside 1 to 7 gives a NULL
                // index_type, which later converts to an empty string.
                lc_sql = @"  select schema_name(t.schema_id)   as owner,
                                   t.name                   as tabname,
                                   i.name                   as index_name,
                                case when i.type = 1 then 'Clustered index'
                                    when i.type = 2 then 'Nonclustered unique index'
                                    when i.type = 3 then 'XML index'
                                    when i.type = 4 then 'Spatial index'
                                    when i.type = 5 then 'Clustered columnstore index'
                                    when i.type = 6 then 'Nonclustered columnstore index'
                                    when i.type = 7 then 'Nonclustered hash index'
                                    end as index_type,
                                case when i.is_unique = 1 then 'UNIQUE'
                                    else 'NONUNIQUE' end as index_unique,
                                case when t.type = 'U' then 'Table'
                                    when t.type = 'V' then 'View'
                                    end as object_type
                            from sys.objects t
                                inner join sys.indexes i
                                    on t.object_id = i.object_id
                            where t.is_ms_shipped <> 1
                            and index_id > 0
                            and schema_name(t.schema_id) = ?		
                            and t.name LIKE ?
                            order by i.name
                            ";
            }
            else
            {
                throw new GAdtInvalidArgumentException(21360355, 21367187);
            }

            GString lo_owner = new GString(a_owner);
            GString lo_name = new GString(a_table_name_like);

            // Owner first, then the LIKE pattern, matching each branch's placeholder order.
            IGDbType[] lc_arg = new IGDbType[]
            {
                lo_owner,
                lo_name
            };

            try
            {
                _database.SQL.FillDataTableX(dt, lc_sql, lc_arg);
            }
            catch (Exception lExc) when (GAdtSqlCommandException.IsSqlError(lExc))
            {
                ThrowSqlCommandError(21360351, lExc);
            }


            //return converted table
            TableIndexesDataSet.TableIndexesDataTable dt_new = new TableIndexesDataSet.TableIndexesDataTable();

            // Only columns 0 to 3 are copied, so index_unique and SQL Server's object_type are
            // read but not returned.
            foreach (DataRow lo_DR in dt.Rows)
            {
                dt_new.AddTableIndexesRow(lo_DR[0].ToString(), lo_DR[1].ToString(), lo_DR[2].ToString(), lo_DR[3].ToString());
            }

            // The declared return type is DataTable, but the object is the typed
            // TableIndexesDataTable; an empty result gives an empty table, not null.
            return dt_new;
        }


        
    }
}
