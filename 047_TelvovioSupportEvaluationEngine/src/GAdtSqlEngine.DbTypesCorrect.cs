/*
 * Turns values read from an IDataRecord into text and maps database type names to VTYPE
 * categories. It also rewrites SQL text for MSSQL Unicode and Azure setups and runs two catalog
 * queries about MSSQL stored procedures. The row overload of ToOutputString joins columns with
 * commas and hands each one to the per-column overload, which writes decimals with a comma.
 * ToUnlString writes decimals with a period and also copies blob columns into numbered .bin files,
 * using the instance counters _unl_bin_file_index and _unl_bin_dir_index, which carry over from
 * call to call. GetAdtTypeFromDbType tries the static IsDbType* predicates in a fixed order, so
 * the first match decides the category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Web;
using Telvovio.General;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    public partial class GAdtSqlEngine
    {
        #region public static methods

        /// <summary>
        /// Builds one output line from a record. When a_no_cr is true, only column 0 is converted,
        /// using a_format_list[0], and no separator is added. Otherwise every column is converted
        /// with the format at its own index and the results are joined with commas. a_format_list
        /// is indexed by column, so it needs at least FieldCount entries. A null entry gives
        /// default formatting for Single, Double and Decimal columns; integers ignore it.
        /// </summary>
        public string ToOutputString(IDataRecord a_row,
                                     Boolean a_trimovat,
                                     string a_file_name,
                                     string[] a_format_list,
                                     bool a_no_cr)
        {
            // Collects the converted columns in order, with separators, so that a failing column
            // can report the text built before it.
            var s = new StringBuilder();
            //
            string sv_buff ="";
            // With a_no_cr set, the result is just the first column's text; every column after
            // index 0 is ignored.
            if (a_no_cr)
            {
               sv_buff = this.ToOutputString(a_row, 0, a_trimovat, a_file_name, a_format_list[0]);
               s.Append(sv_buff);
               //
            }
            else
            { 
                // Columns are visited in record order, so the output order matches the SELECT
                // list.
                for (int j = 0; j < a_row.FieldCount; j++)
                {
                    // A separator goes in before every column after the first, even when the
                    // previous column converted to an empty string.
                    if (j > 0)
                    {
                        s.Append(','); // CSV separator
                    }
                    // Only ArgumentOutOfRangeException is caught here. Any other exception from
                    // the per-column conversion, including its own GAdtInternalException for
                    // unsupported types, passes through unchanged.
                    try
                    {
                        sv_buff = this.ToOutputString(a_row, j, a_trimovat, a_file_name, a_format_list[j]);
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        // The column name is read from the record at the time of failure, so the
                        // error can name the column as well as its index.
                        string column_name = a_row.GetName(j);
                        // Holds the partial line up to the failing column, including its trailing
                        // separator. For example, if the third column fails after "1" and "x",
                        // this is "1,x,".
                        string row = s.ToString();

                        // Rethrows as a read error that carries the partial line both as a GString
                        // and as a message argument, together with the column index and the
                        // message of the original exception.
                        throw new GAdtSqlDataReadException(21360074,    // Chyba cte se pole {0} #{1} prvku "{2}" z vypisu "{3}"#System.ArgumentOutOfRangeException sloupec nenalezen#21360074#21367074
                                                        21367074,       // Chyba pri parsingu SQL vypisu#Chyba cte se pole '{0}' #indx={1} u prvku "{2}" z vypisu "{3}" #
                                                        null,           // a_prikaz
                                                        new GString(row),
                                                        j,
                                                        new string[] { column_name, j.ToString(), row, ex.Message });
                    }
                    //
                    s.Append(sv_buff);
                }
            }
            
            // For a record with no columns (and a_no_cr false) the loop never runs and this
            // returns an empty string.
            return s.ToString();
        }

        /// <summary>
        /// Converts one column for the comma-joined output. Nulls become an empty string, integers
        /// use their plain ToString, floating and decimal values use a comma as decimal separator,
        /// date-times go through GUnlFileUtils, and strings go through the GString overload of
        /// ToOutputString. a_trimovat and a_file_name are accepted but not used in this overload.
        /// </summary>
        public string ToOutputString( IDataRecord a_data, 
                                      int a_index,
                                      Boolean a_trimovat, 
                                      string a_file_name,
                                      string a_format )
        {
            //
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            // A fresh NumberFormatInfo starts from culture-invariant settings; only the decimal
            // separator changes. A Double of 3.5 therefore becomes "3,5" whatever the current
            // culture is.
            provider.NumberDecimalSeparator = ",";
            //
            string s = "";
            //
            if (a_data.IsDBNull(a_index))
            {
                s = ""; 
            }
            else if (a_data.GetValue(a_index) == null)
            {
                // A provider that returns a C# null instead of DBNull is also written as empty
                // text.
                s = ""; 
            }
            else
            {
               // The branch is chosen from the column's declared CLR type, not from the runtime
               // type of the value, so the typed getter used below must match the provider's field
               // type.
               Type obRes = a_data.GetFieldType(a_index);
               TypeCode t1 = Type.GetTypeCode(obRes);
            //
            string vsDataTypeName = a_data.GetDataTypeName(a_index);
                // Only the type codes listed in this switch produce text. Boolean and Object (for
                // example byte arrays) fall to the default branch and throw.
                switch (t1)
                {
                    // DBNull and Empty are treated like a null value and give an empty string.
                    case TypeCode.DBNull:
                        s = "";
                        break;
                    case TypeCode.Empty:
                        s = "";
                        break;
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                        // Integer types of every width and sign share one path: the boxed value's
                        // ToString, with no format and no provider, so a_format has no effect on
                        // them.
                        s = a_data.GetValue(a_index).ToString();
                        break;
                    case TypeCode.Single:
                        // A non-null a_format is a .NET numeric format string applied with the
                        // comma-decimal provider. For example, "0.00" turns 2.5 into "2,50".
                        if (a_format != null)
                        {
                            Single f1 = a_data.GetFloat(a_index);
                            s = f1.ToString(a_format, provider);
                        }
                        else
                        {
                            // Without a format the shortest round-trippable text is produced,
                            // still with the comma as decimal separator.
                            s = a_data.GetFloat(a_index).ToString(provider);
                        }
                        break;
                    // Double follows the same pattern as Single, read with GetDouble.
                    case TypeCode.Double:
                        if (a_format != null)
                        {
                            Double d1 = a_data.GetDouble(a_index);
                            s = d1.ToString(a_format, provider);
                        }
                        else
                        {
                            s = a_data.GetDouble(a_index).ToString(provider);
                        }
                        break;
                    // Decimal follows the same pattern, read with GetDecimal, so the scale set by
                    // the format string is kept (for example, "0.000" turns 1.5 into "1,500").
                    case TypeCode.Decimal:
                        if (a_format != null)
                        {
                            Decimal d1 = a_data.GetDecimal(a_index);
                            s = d1.ToString(a_format, provider);
                        }
                        else
                        {
                            s = a_data.GetDecimal(a_index).ToString(provider);
                        }
                        break;
                    case TypeCode.DateTime:
                        // Date-times are converted to GDateTime and formatted by
                        // GUnlFileUtils.ToUnlString, so this output and the UNL output share one
                        // date layout.
                        s = GUnlFileUtils.ToUnlString((GDateTime)a_data.GetDateTime(a_index));
                        break;
                    case TypeCode.Char:
                    case TypeCode.String:
                        // Char columns are read with GetString as well. The text is wrapped in a
                        // GString and formatted by the GString overload of this method, without
                        // a_trimovat.
                        s = this.ToOutputString(new GString(a_data.GetString(a_index)));
                        break;
                    default:
                        // The error names the provider's data type name and the column name, so an
                        // unsupported column can be found from the message alone.
                        throw new GAdtInternalException(21360075,  // Interni chyba '%s'#IGOstring4k, 255, 21360075, 21367064,
                                                        21367064,  // Pole '%s' - '%s' neni implementovane!#IGOstring4k, 255, 21367064,
                                                        null,
                                                        new string[] { vsDataTypeName, a_data.GetName(a_index) });
                }
                //
            }
            // Returns an empty string for nulls and the converted text otherwise; it never returns
            // null.
            return s;
        }

        /// <summary>
        /// Converts one column for UNL export. It follows the same type dispatch as ToOutputString,
        /// with three differences: a period is the decimal separator, Boolean is written as 1 or 0,
        /// and strings go through GUnlFileUtils with a_trimovat. Blob-typed columns are written to
        /// a separate .bin file beside a_file_name, and the returned text is that file's relative
        /// path. Each blob call advances the instance counters, so the file names depend on how
        /// many blobs were written before.
        /// </summary>
        public string ToUnlString( IDataRecord a_data,
                                   int a_index,
                                   Boolean a_trimovat,
                                   string a_file_name,
                                   string a_format )
        {
            //
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            // With a period as decimal separator, a Double of 3.5 becomes "3.5", unlike the comma
            // form of ToOutputString.
            provider.NumberDecimalSeparator = ".";
            //
            string s = "";
            //
            if (a_data.IsDBNull(a_index))
            {
                s = ""; 
            }
            else if (a_data.GetValue(a_index) == null)
            {
                s = ""; 
            }
            else
            {
               Type obRes = a_data.GetFieldType(a_index);
               TypeCode t1 = Type.GetTypeCode(obRes);
               // The provider's type name is used both by the blob test in the default branch and
               // in the error message.
               string vsDataTypeName = a_data.GetDataTypeName(a_index);
               switch (t1)
                {
                    case TypeCode.DBNull:
                        s = "";
                        break;
                    case TypeCode.Empty:
                        s = "";
                        break;
                    case TypeCode.SByte:
                    case TypeCode.Byte:
                    case TypeCode.Int16:
                    case TypeCode.UInt16:
                    case TypeCode.Int32:
                    case TypeCode.UInt32:
                    case TypeCode.Int64:
                    case TypeCode.UInt64:
                        // As in ToOutputString, integers use the unformatted ToString, and
                        // a_format applies only to Single, Double and Decimal.
                        s = a_data.GetValue(a_index).ToString();
                        break;
                    case TypeCode.Single:
                        if (a_format != null)
                        {
                            Single f1 = a_data.GetFloat(a_index);
                            s = f1.ToString(a_format, provider);
                        }
                        else
                        {
                            Single f1 = a_data.GetFloat(a_index);
                        s = f1.ToString(provider);
                        }
                        break;
                    case TypeCode.Double:
                        if (a_format != null)
                        {
                            Double d1 = a_data.GetDouble(a_index);
                            s = d1.ToString(a_format, provider);
                        }
                        else
                        {
                            Double d1 = a_data.GetDouble(a_index);
                            s = d1.ToString(provider);
                        }
                        break;
                    case TypeCode.Decimal:
                        if (a_format != null)
                        {
                            Decimal dec = a_data.GetDecimal(a_index);
                            s = dec.ToString(a_format, provider);
                        }
                        else
                        {
                            Decimal dec = a_data.GetDecimal(a_index);
                            s = dec.ToString(provider);
                        }
                        break;
                    case TypeCode.DateTime:
                        s = GUnlFileUtils.ToUnlString((GDateTime)a_data.GetDateTime(a_index));
                        break;
                    case TypeCode.Boolean:
                        // Booleans are written as digits: true gives "1" and false gives "0".
                        s = ((a_data.GetBoolean(a_index) == true) ? 1 : 0).ToString();
                        break;
                    case TypeCode.Char:
                    case TypeCode.String:
                        // Unlike ToOutputString, strings here honour a_trimovat through
                        // GUnlFileUtils.ToUnlString.
                        s = GUnlFileUtils.ToUnlString(new GString(a_data.GetString(a_index)), a_trimovat);
                        break;
                    default:
                        // Object-typed columns count as blobs when the provider's type name
                        // matches IsDbTypeBlob; the active database type is passed but the check
                        // does not use it. Any other unhandled type code throws below.
                        if (IsDbTypeBlob(this._AdtEvalEng.Database.Setup.ActiveDatabase, vsDataTypeName, null, null, null) == true)
                        {
                            // code records which step was running. It is sent with the wrapped
                            // exception, so a failure can be traced to resolving the value,
                            // reading a chunk, writing a chunk or closing the file.
                            int code = 21360520;
                            //
                            try
                            {
                                object obValue = a_data.GetValue(a_index);
                                // A blob value that comes back null writes no file, leaves both
                                // counters alone and yields empty text.
                                if (obValue == null)
                                {
                                    s = "";
                                }
                                else
                                {
                                    code = 21360521;
                                    // The directory number moves on just before the file counter
                                    // goes past a value ending in 9999. For example, with the
                                    // counter at 9999 the directory index increases, and file
                                    // 10000 opens a new directory.
                                    if (_unl_bin_file_index % 10000 == 9999)
                                    {
                                        _unl_bin_dir_index++;
                                    }

                                    // The directory name is the export file's base name plus
                                    // "_BIN" plus the directory index padded to two digits. For
                                    // data.unl and index 3 this gives data_BIN03; PadLeft never
                                    // truncates, so index 100 gives data_BIN100.
                                    string vs_unl_bin_dir = System.IO.Path.GetFileNameWithoutExtension(a_file_name) + "_BIN"
                                                          + _unl_bin_dir_index.ToString().PadLeft(2, '0');
                                    // The blob directory is created next to the export file, in
                                    // the same parent folder.
                                    string vs_unl_bin_dir_full = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(a_file_name), vs_unl_bin_dir);

                                    if (!System.IO.Directory.Exists(vs_unl_bin_dir_full))
                                    {
                                        System.IO.Directory.CreateDirectory(vs_unl_bin_dir_full);
                                    }

                                    // The counter is increased before the name is built, so the
                                    // first blob uses the counter's next value, padded with zeros
                                    // to m_symbol_size digits.
                                    _unl_bin_file_index++;
                                    string vs_unl_bin_file = _unl_bin_file_index.ToString().PadLeft(m_symbol_size, '0') + ".bin";
                                    string vs_unl_bin_file_full = System.IO.Path.Combine(vs_unl_bin_dir_full, vs_unl_bin_file);;
                                    // A file left behind under the same name is deleted first, so
                                    // the blob never gets appended to old content.
                                    if (System.IO.File.Exists(vs_unl_bin_file_full))
                                    {
                                        System.IO.File.Delete(vs_unl_bin_file_full);
                                    }

                                    // When the provider returns the whole value as a byte array,
                                    // it is written in one call. Otherwise the value is read in
                                    // chunks through GetBytes.
                                    byte[] bin_data = obValue as byte[];
                                    if (bin_data != null)
                                    {
                                        System.IO.File.WriteAllBytes(vs_unl_bin_file_full, bin_data);

                                        bin_data = null;
                                        obValue = null;
                                    }
                                    else
                                    {
                                        obValue = null;
                                        long startIndex = 0;
                                        long retval = 0;
                                        System.IO.FileStream fs;
                                        System.IO.BinaryWriter bw;

                                        // Chunks are 10000 bytes. outbyte is reused for every
                                        // read, so only the first retval bytes of it are valid
                                        // after each call.
                                        int bufferSize = 10000;
                                        Byte[] outbyte = new Byte[bufferSize];

                                        // create file to save the data to (overwrite if exists)
                                        code = 21360522;
                                        // FileMode.Create truncates or creates the file, and
                                        // write-only access is enough for the stream.
                                        fs = new System.IO.FileStream(vs_unl_bin_file_full, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                        bw = new System.IO.BinaryWriter(fs);
                        

                                        startIndex = 0;

                                        // read the value into a buffer starting from index 0, bufferSize bytes at a time, and write them to the file
                                        do
                                        {
                                            code = 21360523;
                                            // read starting at index, bufferSize bytes
                                            retval = a_data.GetBytes(a_index, startIndex, outbyte, 0, bufferSize);

                                            // A read of zero bytes means the data ended exactly on
                                            // a chunk boundary, so the loop stops without writing
                                            // anything.
                                            if (retval == 0)
                                            {
                                                break;
                                            }

                                            code = 21360524;
                                            // write retrieved bytes to new file
                                            bw.Write(outbyte, 0, (int)(retval));
                                            bw.Flush();

                                            // The source offset advances by a full chunk. This
                                            // matches the amount read, because the loop continues
                                            // only after a full chunk.
                                            startIndex += Convert.ToInt64(bufferSize);

                                            // repeat until less than bufferSize bytes have been read (indicating end of data)
                                        } while (retval >= bufferSize);

                                        // close the binary writer & free up resources
                                        code = 21360525;
                                        // Closing the writer flushes it before the underlying
                                        // stream is closed.
                                        bw.Close();
                                        fs.Close();

                                        outbyte = null;
                                        }

                                    // Because these are verbatim literals, the doubled backslashes
                                    // are kept as written. The result looks like
                                    // .\\data_BIN03\\00042.bin, relative to the export file's
                                    // folder.
                                    s = @".\\" + vs_unl_bin_dir + @"\\" + vs_unl_bin_file;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Every failure in the blob branch is wrapped with the step code,
                                // the message and the stack trace. The original exception is kept
                                // as the inner exception.
                                throw new GInternalActionException(21360526, // Nepodarilo se zapisat hodnotu do BIN dvojspecifikacni souboru (chyba slouceni {0})#21360526#21360526#21367257
                                                                   21367257,
                                                                   ex, new object[] { code.ToString(), ex.Message, ex.StackTrace.ToString() });
                            }
                        }
                        else
                        {
                            // Object-typed columns whose type name is not a blob name cannot be
                            // exported and are reported with their type and column name.
                            throw new GAdtInternalException(21360012 , // Interni chyba '%s'#21360012#21360012#21367064
                                                            21367064, // Pole '%s' - '%s' neni implementovane!#IGOstring4k, 255, 21367064,
                                                            null,
                                                            new string[] { vsDataTypeName, a_data.GetName(a_index) });
                        }
                        break;
                }
                //
            }
            // The returned value is empty text, converted text, or the relative path of a blob
            // file.
            return s;
        } 
       

        #endregion

        #region adt db type check

        /// <summary>
        /// Maps a database type name, with optional size, digit count and scale, to a VTYPE.
        /// Predicates are tried in order and the first match wins; ANY is returned when none
        /// matches. The order matters. Integer is tested before Smallint, so Oracle NUMBER with 5
        /// digits and scale 0 becomes INTEGER. DateTime is tested before Date, so "DATE" becomes
        /// DATETIME everywhere except Hxso, where it becomes DATE. Oracle DECIMAL always becomes
        /// DECIMAL before any integer check. For Oracle NUMBER with a null size, 12 digits and
        /// scale 0, the result is LONGLONG.
        /// </summary>
        public static VTYPE GetAdtTypeFromDbType(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            //
            VTYPE iTYPECZ = VTYPE.ANY;
            //
            if (IsDbTypeChar(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.STRING;
            }
            else if (IsDbTypeDateTime(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.DATETIME;
            }
            else if (IsDbTypeDate(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.DATE;
            }
            else if (IsDbTypeDecimal(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.DECIMAL;
            }
            else if (IsDbTypeLongLong(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.LONGLONG;
            }
            else if (IsDbTypeInteger(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.INTEGER;
            }
            else if (IsDbTypeSmallint(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.SMALLINT;
            }
            else if (IsDbTypeBlob(a_DatabaseType, a_db_type, a_size, a_numbers, a_prec))
            {
                iTYPECZ = VTYPE.BLOB;
            }

            // Remains ANY when no predicate matches, for example for a Boolean or unknown type
            // name.
            return iTYPECZ;
        }

        /// <summary>
        /// Tests for binary type names by exact, case-insensitive equality. The name is neither
        /// trimmed nor cut at a parenthesis, and the database type, size, digit and scale arguments
        /// are not used. a_db_type must not be null, since ToUpper is called on it.
        /// </summary>
        public static Boolean IsDbTypeBlob(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var vsDataTypeName = a_db_type.ToUpper();
            return (   vsDataTypeName == "BYTE" 
                    || vsDataTypeName == "BLOB"
                    || vsDataTypeName == "VARBINARY"
                    || vsDataTypeName == "DBTYPE_LONGVARBINARY"
                    || vsDataTypeName == "DBTYPE_BINARY"
                    || vsDataTypeName == "DBTYPE_VARBINARY"
                    || vsDataTypeName == "DBTYPE_LONGVARBINARY"
                    || vsDataTypeName == "DBTYPE_BYTES"
                    || vsDataTypeName == "SQL_BINARY"
                    || vsDataTypeName == "SQL_LONGVARBINARY"
                    || vsDataTypeName == "SQL_VARBINARY");  
        }

        /// <summary>
        /// Tests for character type names, including RAW and TEXT. The size arguments are ignored,
        /// so VARCHAR of any length matches.
        /// </summary>
        public static Boolean IsDbTypeChar(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var nameList = new List<string>();
            //
            nameList.Add("CHAR");
            nameList.Add("CHAR1");
            nameList.Add("VARCHAR");
            nameList.Add("VARCHAR2");
            nameList.Add("NCHAR");
            nameList.Add("NVARCHAR");
            nameList.Add("WCHAR");
            nameList.Add("VARWCHAR");
            nameList.Add("NVARCHAR2");
            nameList.Add("RAW");
            nameList.Add("TEXT");
            //
            var vsDataTypeName = StringExtensions.CutTo((a_db_type.Trim().ToUpper() + "("), "(", false);
            return (nameList.Contains(vsDataTypeName));
        }

        /// <summary>
        /// Exact SMALLINT, UNSIGNEDSMALLINT or BIT match on any database. On Oracle, a numeric name
        /// with scale 0 and 1 to 5 digits also counts. Null a_prec or a_numbers make the nullable
        /// comparisons false, so no match.
        /// </summary>
        public static Boolean IsDbTypeSmallint(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var vsDataTypeName = a_db_type.ToUpper();
            Boolean result = vsDataTypeName == "SMALLINT"
                          || vsDataTypeName == "UNSIGNEDSMALLINT"
                          || vsDataTypeName == "BIT";

            if (!result && a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle)
            {
                if (   vsDataTypeName == "NUMBER" // NUMBER(5, 0)
                    || vsDataTypeName == "DOUBLE" // DECIMAL(5)
                    || vsDataTypeName == "DECIMAL"
                    || vsDataTypeName == "INT16")
                {
                    // Trace: NUMBER with a_numbers 3 and a_prec 0 matches. With a_numbers 6 it
                    // fails here and is left to the integer range instead.
                    if ((a_prec == 0) && (a_numbers >= 1 && a_numbers <= 5))
                    {
                        result = true;
                    }
                }
            }
            return (result);
        }

        /// <summary>
        /// Exact INTEGER, INT, UNSIGNEDINT or SERIAL on any database. On Oracle, a numeric name
        /// with scale 0 and 5 to 9 digits also counts. Five digits falls in both this range and the
        /// smallint range.
        /// </summary>
        public static Boolean IsDbTypeInteger(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var vsDataTypeName = a_db_type.ToUpper();
            Boolean result = vsDataTypeName == "INTEGER"
                          || vsDataTypeName == "INT"
                          || vsDataTypeName == "UNSIGNEDINT"
                          || vsDataTypeName == "SERIAL";

            if (!result && a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle)
            {
                if (   vsDataTypeName == "NUMBER" // NUMBER(10, 0)
                    || vsDataTypeName == "DOUBLE" // DECIMAL(10)
                    || vsDataTypeName == "DECIMAL"
                    || vsDataTypeName == "INT32")
                {
                    // The upper bound is exclusive: 9 digits matches and 10 digits goes to the
                    // long range.
                    if ((a_prec == 0) && (a_numbers >= 5 && a_numbers < 10))
                    {
                        result = true;
                    }
                }
            }
            return (result);
        }

        /// <summary>
        /// Exact LONGLONG, BIGINT, INT8 or UNSIGNEDBIGINT on any database. On Oracle, a numeric
        /// name with scale 0 and 10 to 19 digits also counts, which continues the integer range
        /// without a gap.
        /// </summary>
        public static Boolean IsDbTypeLongLong(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var vsDataTypeName = a_db_type.ToUpper();
            Boolean result = vsDataTypeName == "LONGLONG"
                          || vsDataTypeName == "BIGINT"
                          || vsDataTypeName == "INT8"
                          || vsDataTypeName == "UNSIGNEDBIGINT";

            if (!result && a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle)
            {
                if (   vsDataTypeName == "NUMBER" // NUMBER(10, 0)
                    || vsDataTypeName == "DOUBLE" // DECIMAL(10)
                    || vsDataTypeName == "DECIMAL"
                    || vsDataTypeName == "INT64")
                {
                    if ((a_prec == 0) && (a_numbers >= 10 && a_numbers <= 19))
                    {
                        result = true;
                    }
                }
            }
            return (result);
        }

        /// <summary>
        /// Tests for fixed-point names. On Oracle these are DOUBLE and DECIMAL; elsewhere they are
        /// DECIMAL and NUMERIC. The name is first cut at "(" like in IsDbTypeChar.
        /// </summary>
        public static Boolean IsDbTypeDecimal(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            List<string> nameList;
            //
            var vsDataTypeName = StringExtensions.CutTo((a_db_type.Trim().ToUpper() + "("), "(", false);
            //
            if (a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle)
                    nameList = new List<string> { "DOUBLE", "DECIMAL" };
            else
                    nameList = new List<string> { "DECIMAL", "NUMERIC" };
            bool isNumeric = nameList.Contains(vsDataTypeName);
            //
            if (!isNumeric && a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle)
            {
                // Oracle integer-like names become decimal when a_size is above 19 or the scale is
                // positive. For example, NUMBER with scale 2 matches. A null size or scale never
                // satisfies these comparisons.
                nameList = new List<string> { "NUMBER", "INTEGER", "SMALLINT", "SINGLE" };
                //
                if (nameList.Contains(vsDataTypeName))
                {
                    if (    (a_size > 19)
                         || (a_prec > 0))
                    {
                        isNumeric = true;
                    }
                }
            }
            return (isNumeric);
        }

        /// <summary>
        /// Oracle and MSSQL always return false. Other databases match only the exact untrimmed
        /// name DATE. In GetAdtTypeFromDbType this test is reached only after DATE has failed the
        /// date-time test.
        /// </summary>
        public static Boolean IsDbTypeDate(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            var vsDataTypeName = a_db_type.ToUpper();
            if (   a_DatabaseType == Database.GDBCommon.DatabaseType.Oracle
                || a_DatabaseType == Database.GDBCommon.DatabaseType.MSSQL)
            {
                return (false);
            }
            return (vsDataTypeName == "DATE"); 
        }

        /// <summary>
        /// Tests for date-time names after stripping qualifiers. MSSQL and Hxso accept only
        /// DATETIME; every other database accepts DATE and TIMESTAMP.
        /// </summary>
        public static Boolean IsDbTypeDateTime(Database.GDBCommon.DatabaseType a_DatabaseType, string a_db_type, int? a_size, int? a_numbers, int? a_prec)
        {
            List<string> nameList;
            //
            var vsDataTypeName = StringExtensions.CutTo((a_db_type.Trim().ToUpper() + " "), " ", false);
            vsDataTypeName = StringExtensions.CutTo((vsDataTypeName + "("), "(", false);
            vsDataTypeName = vsDataTypeName.Trim();
            //
            if (a_DatabaseType == Database.GDBCommon.DatabaseType.MSSQL || a_DatabaseType == Database.GDBCommon.DatabaseType.Hxso)
            {
                nameList = new List<string> { "DATETIME" };
            }
            else
            {
                nameList = new List<string> { "DATE", "TIMESTAMP" };
            }
    	    return(nameList.Contains(vsDataTypeName));
        }

        #endregion

        #region sql exceptions handling

        /// <summary>
        /// Always throws. It wraps a database-layer exception in GAdtSqlCommandException together
        /// with the command, if given, and this engine's active database type. Code written after a
        /// call to it is never reached on that path.
        /// </summary>
        private void ThrowSqlCommandError(int a_ExceptionCode, Exception a_sql_error, GAdtCommand a_prikaz)
        {
            throw new GAdtSqlCommandException( a_ExceptionCode,    // Chyba pri provadeni dotazu pro cteni dat z %s databaze(chyba slouceni %s, sqlcode: %s) #21360515#21360515#21367263
                                               24567041,       // Chyba pri provadeni SQL dotazu#24567041#24567041#24567041
                                               a_sql_error,
                                               a_prikaz,
                                               this._database.Setup.ActiveDatabase);
            
        }

        #endregion

        #region sql string corrections

        /// <summary>
        /// Rewrites SQL text for the configured MSSQL setup. With Unicode enabled, whole-word CHAR
        /// and VARCHAR become NCHAR and NVARCHAR. On Azure, GETDATE() calls are replaced: defaults
        /// get the time-zone conversion expression and other calls are wrapped in
        /// vas.fn_getdbdate2. Other database types get the text back unchanged. The regex objects
        /// are static fields built on first use and shared with CorrectSqlConstantTextToDb.
        /// </summary>
        public static string CorrectSqlCommadTextToDb(Telvovio.Support.Database.GDatabase database, string sql_command_text)
        {
            //
            string vsPrikaz = sql_command_text;
            //
            if ((   database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL
                 && database.Setup.UseUnicode == true)
               )
            {
                // provadi se to zcela jinak - kazda se chova po svem
                // prevest vsechno na utf, ale pak datum se chop
                // nevadilo by - pro standard legislativu, jenze je to prevazna cast
                // d.m.yyyy vs M/d/yyyy vs yyyy-MM-dd

                if (m_oRegexChar == null)
                    m_oRegexChar = new System.Text.RegularExpressions.Regex(@"\bCHAR\b",
                                                                             System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                            | System.Text.RegularExpressions.RegexOptions.Multiline
                                                                            | System.Text.RegularExpressions.RegexOptions.Compiled);
                if (m_oRegexVarChar == null)
                    m_oRegexVarChar = new System.Text.RegularExpressions.Regex(@"\bVARCHAR\b",
                                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                               | System.Text.RegularExpressions.RegexOptions.Multiline
                                                                               | System.Text.RegularExpressions.RegexOptions.Compiled);

                // Matching ignores case, so "varchar(20)" becomes "NVARCHAR(20)", with the keyword
                // in upper case and the length kept.
                vsPrikaz = m_oRegexChar.Replace(vsPrikaz, "NCHAR");
                vsPrikaz = m_oRegexVarChar.Replace(vsPrikaz, "NVARCHAR");
            }

            //  na Azure pro cloud testy nebude fungovat default datum

            if((    database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL
                 && database.Setup.IsAzure == true)
                )
            {
                // default GETDATE()
                if (m_oRegexDefaultGetDate == null)
                    m_oRegexDefaultGetDate = new System.Text.RegularExpressions.Regex(@"\bDEFAULT\s+GETDATE\s*\(\s*\)",
                                                                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                       | System.Text.RegularExpressions.RegexOptions.Compiled);
                if (m_oRegexGetDate == null)
                    m_oRegexGetDate = new System.Text.RegularExpressions.Regex(@"\bGETDATE\s*\(\s*\)",
                                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                            | System.Text.RegularExpressions.RegexOptions.Compiled);

                if (m_oRegexVasFnGetDbDate == null)
                    m_oRegexVasFnGetDbDate = new System.Text.RegularExpressions.Regex(@"\bVAS.FN_GETDBDATE2\s*\(\s*GETDATE\s*\(\s*\)\s*\)",
                                                                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                       | System.Text.RegularExpressions.RegexOptions.Compiled);

                if (m_oRegexFnGetDbDate == null)
                    m_oRegexFnGetDbDate = new System.Text.RegularExpressions.Regex(@"\bFN_GETDBDATE2\s*\(\s*GETDATE\s*\(\s*\)\s*\)",
                                                                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                    | System.Text.RegularExpressions.RegexOptions.Compiled);

                // The wrapped-call forms are marked before bare GETDATE(), so their inner
                // GETDATE() is consumed with them. DEFAULT GETDATE() is marked before the bare
                // form, so it gets its own marker.
                vsPrikaz = m_oRegexVasFnGetDbDate.Replace(vsPrikaz, "MojeTajnaZnackaProGetdate");
                vsPrikaz = m_oRegexFnGetDbDate.Replace(vsPrikaz, "MojeTajnaZnackaProGetdate");
                vsPrikaz = m_oRegexDefaultGetDate.Replace(vsPrikaz, "MojeTajnaZnackaProDefaultGetdate");
                vsPrikaz = m_oRegexGetDate.Replace(vsPrikaz, "MojeTajnaZnackaProGetdate");
                
                // The default marker is first replaced through GStrFce.ReplaceText using the list
                // from SubsSubstr, with single quotes around the time-zone name. Default markers
                // still present after that pass get the doubled-quote form on the next line.
                var vsSubTextList = GStrFce.SubsSubstr(vsPrikaz);

                vsPrikaz = GStrFce.ReplaceText(vsPrikaz, vsSubTextList, "MojeTajnaZnackaProDefaultGetdate", "DEFAULT CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE 'Central European Standard Time')");
                vsPrikaz = vsPrikaz.Replace("MojeTajnaZnackaProDefaultGetdate", "DEFAULT CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE ''Central European Standard Time'')");
                // Trace: "select GETDATE()" becomes "select vas.fn_getdbdate2(GETDATE())".
                vsPrikaz = vsPrikaz.Replace("MojeTajnaZnackaProGetdate", "vas.fn_getdbdate2(GETDATE())");

                // When the input already held the full conversion expression, its inner GETDATE()
                // was wrapped by the steps above. These two replacements restore the expression in
                // both quoting forms, so it passes through unchanged.
                vsPrikaz = vsPrikaz.Replace("CONVERT(datetime, CONVERT(datetimeoffset, vas.fn_getdbdate2(GETDATE())) AT TIME ZONE ''Central European Standard Time'')",
                                            "CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE ''Central European Standard Time'')");
                vsPrikaz = vsPrikaz.Replace("CONVERT(datetime, CONVERT(datetimeoffset, vas.fn_getdbdate2(GETDATE())) AT TIME ZONE 'Central European Standard Time')",
                                            "CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE 'Central European Standard Time')");
            }
            //
            return (vsPrikaz);
        }

        /// <summary>
        /// Applies the same CHAR/VARCHAR and GETDATE rewrites to a constant or default-value text.
        /// It skips the SubsSubstr and ReplaceText pass, so a DEFAULT GETDATE() here always expands
        /// with the doubled-quote time-zone literal.
        /// </summary>
        public static string CorrectSqlConstantTextToDb(Telvovio.Support.Database.GDatabase database, string sql_constant_text)
        {
            //
            string vsDefaultValue = sql_constant_text;
            //
            if ((   database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL
                 && database.Setup.UseUnicode == true)
               )
            {
                // provadi se to zcela jinak - kazda se chova po svem
                // prevest vsechno na utf, ale pak datum se chop
                // nevadilo by - pro standard legislativu, jenze je to prevazna cast
                // d.m.yyyy vs M/d/yyyy vs yyyy-MM-dd

                if (m_oRegexChar == null)
                    m_oRegexChar = new System.Text.RegularExpressions.Regex(@"\bCHAR\b",
                                                                             System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                            | System.Text.RegularExpressions.RegexOptions.Multiline
                                                                            | System.Text.RegularExpressions.RegexOptions.Compiled);
                if (m_oRegexVarChar == null)
                    m_oRegexVarChar = new System.Text.RegularExpressions.Regex(@"\bVARCHAR\b",
                                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                               | System.Text.RegularExpressions.RegexOptions.Multiline
                                                                               | System.Text.RegularExpressions.RegexOptions.Compiled);

                // Shares the static regex fields with CorrectSqlCommadTextToDb, whichever of the
                // two methods runs first builds them.
                vsDefaultValue = m_oRegexChar.Replace(vsDefaultValue, "NCHAR");
                vsDefaultValue = m_oRegexVarChar.Replace(vsDefaultValue, "NVARCHAR");
            }

            //  na Azure pro cloud testy nebude fungovat default datum

            if((    database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL
                 && database.Setup.IsAzure == true)
                )
            {
                // default GETDATE()
                if (m_oRegexDefaultGetDate == null)
                    m_oRegexDefaultGetDate = new System.Text.RegularExpressions.Regex(@"\bDEFAULT\s+GETDATE\s*\(\s*\)",
                                                                                       System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                       | System.Text.RegularExpressions.RegexOptions.Compiled);
                if (m_oRegexGetDate == null)
                    m_oRegexGetDate = new System.Text.RegularExpressions.Regex(@"\bGETDATE\s*\(\s*\)",
                                                                                System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                            | System.Text.RegularExpressions.RegexOptions.Compiled);

                if (m_oRegexVasFnGetDbDate == null)
                    m_oRegexVasFnGetDbDate = new System.Text.RegularExpressions.Regex(@"\bVAS.FN_GETDBDATE2\s*\(\s*GETDATE\s*\(\s*\)\s*\)",
                                                                                        System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                       | System.Text.RegularExpressions.RegexOptions.Compiled);

                if (m_oRegexFnGetDbDate == null)
                    m_oRegexFnGetDbDate = new System.Text.RegularExpressions.Regex(@"\bFN_GETDBDATE2\s*\(\s*GETDATE\s*\(\s*\)\s*\)",
                                                                                    System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                    | System.Text.RegularExpressions.RegexOptions.Compiled);

                // The replacement order matches the command version: wrapped calls first, then
                // DEFAULT GETDATE(), then bare GETDATE(), so the markers do not overlap.
                vsDefaultValue = m_oRegexVasFnGetDbDate.Replace(vsDefaultValue, "MojeTajnaZnackaProGetdate");
                vsDefaultValue = m_oRegexFnGetDbDate.Replace(vsDefaultValue, "MojeTajnaZnackaProGetdate");
                vsDefaultValue = m_oRegexDefaultGetDate.Replace(vsDefaultValue, "MojeTajnaZnackaProDefaultGetdate");
                vsDefaultValue = m_oRegexGetDate.Replace(vsDefaultValue, "MojeTajnaZnackaProGetdate");
                
                vsDefaultValue = vsDefaultValue.Replace("MojeTajnaZnackaProDefaultGetdate", "DEFAULT CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE ''Central European Standard Time'')");
                vsDefaultValue = vsDefaultValue.Replace("MojeTajnaZnackaProGetdate", "vas.fn_getdbdate2(GETDATE())");

                // As in the command version, this restores a conversion expression that was
                // already present, so applying the method to its own output does not change it.
                vsDefaultValue = vsDefaultValue.Replace("CONVERT(datetime, CONVERT(datetimeoffset, vas.fn_getdbdate2(GETDATE())) AT TIME ZONE ''Central European Standard Time'')",
                                            "CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE ''Central European Standard Time'')");
                vsDefaultValue = vsDefaultValue.Replace("CONVERT(datetime, CONVERT(datetimeoffset, vas.fn_getdbdate2(GETDATE())) AT TIME ZONE 'Central European Standard Time')",
                                            "CONVERT(datetime, CONVERT(datetimeoffset, GETDATE()) AT TIME ZONE 'Central European Standard Time')");
            }
            //
            return (vsDefaultValue);
        }

        #endregion

        #region sql JSON to DataTable

        /// <summary>
        /// Returns one row per parameter of the stored procedure a_owner.a_sp_name, ordered by
        /// parameter_id. Columns are Name, Type, Length, Prec, Scale, Order, Output and Collation;
        /// Collation is filled only for the listed system type ids and is NULL otherwise. If the
        /// name resolves to no object, object_id yields NULL, the query matches no rows and the
        /// table comes back empty.
        /// </summary>
        public DataTable DbReadMsSqlSpParams(string a_owner, string a_sp_name)
        {
            var result = new DataTable();
            //
            string father_table_name = a_owner + "." + a_sp_name;
            //
            // prejmenovani typu - tyto jmena jsme si vymyslela
            string command_text = @"select   
                                   'Name' = name,   
                                   'Type' = type_name(user_type_id),   
                                   'Length' = max_length,   
                                   'Prec' = case when type_name(system_type_id) = 'uniqueidentifier'
                                            then precision   
                                              else OdbcPrec(system_type_id, max_length, precision) end,
                                 'Scale' = OdbcScale(system_type_id, scale),
                                 'Order' = parameter_id,
                                'Output' = is_output, 
                               'Collation' = convert(sysname,
                                                   case when system_type_id in (35, 99, 167, 175, 231, 239)
                                                 then ServerProperty('collation') end)   
                                  from sys.parameters where object_id = object_id(?)
                                  order by parameters.parameter_id";
                                  //
            var param_select1 = new GString(father_table_name);
            // The qualified name is bound to the single "?" placeholder, so the owner and
            // procedure name are passed as a parameter rather than placed into the SQL text.
            var param_sel_list = new IGDbType[]{param_select1};
            //
            try
            {
                // FillDataTableX fills the local table created above, so the caller always
                // receives a new DataTable.
                this._database.SQL.FillDataTableX( result,
                                                    command_text,
                                                    param_sel_list);
            }
            catch(Exception err) when ( GAdtSqlCommandException.IsSqlError(err) )
            {
                // Only exceptions recognised by IsSqlError are converted to the command error with
                // this code; any other exception propagates unchanged.
                this.ThrowSqlCommandError(21360026, // Chyba pri cteni ex. specifikace databazove procedury (chyba slouceni %s na db objektu %s, sqlcode: %s) #21360026#21360026#21367266
                                        err, null);
            }
            //
            return result;
        }

        #endregion

        #region sql object tests

        /// <summary>
        /// Returns true when a_owner.a_sp_name names a stored procedure in the current database. It
        /// counts sysobjects rows with that object id whose IsProcedure property is 1. The result
        /// is false for a missing object or for an object of another kind, such as a table with the
        /// same name.
        /// </summary>
        public Boolean DbTestExistsMsSp(string a_owner, string a_sp_name)
        {
            Boolean vbTestResult = false;
            int vi_TestVysledek = 0;
            //
            string father_table_name = string.Format("{0}.{1}",
                                                        a_owner,
                                                        a_sp_name);
            //
            string sqlcmd = @"select count(*) from dbo.sysobjects where id = object_id(?) and OBJECTPROPERTY(id, N'IsProcedure') = 1";
            //
            var param_select1 = new GString(father_table_name);
            // As in DbReadMsSqlSpParams, the qualified name is bound to the "?" placeholder rather
            // than being concatenated into the query.
            var param_sel_list = new IGDbType[]{param_select1};
            //
            try
            {
                // SelectCount returns the count as an int; the result stays 0 if the query returns
                // no count.
                vi_TestVysledek = this._database.SQL.SelectCount(
                                                                    sqlcmd,
                                                                    param_sel_list);
            }
            catch(Exception err) when (GAdtSqlCommandException.IsSqlError(err))
            {
                // SQL errors are rethrown through ThrowSqlCommandError, so on that path the method
                // never returns false.
                this.ThrowSqlCommandError(21360027,  // Chyba pri provadeni dotazu pro cteni dat databaze (chyba slouceni%s na_db_objektu %s, sqlcode: %s) #21360027#21360027#21364301
                                        err, null);
            }
            if(vi_TestVysledek > 0)  //  count > 0, storde procedura existuje
            {
                vbTestResult =  true;                
            }
            // An object_id can match at most one sysobjects row, so the count here is 0 or 1.
            return(vbTestResult);
        }

        #endregion
    }
}
