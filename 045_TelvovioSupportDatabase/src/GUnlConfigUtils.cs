/*
 * Converts UNL column metadata between a DTO and three other forms: key=value text, an ADO.NET
 * schema table and a DataTable. SaveUnlConfig writes the DTO as text lines. ReadUnlConfigFile and
 * the string overload of ReadUnlConfig each wrap their input in a StreamReader and hand it to the
 * StreamReader overload, which parses the lines back into a new DTO. ReadUnlConfigFromDbSchema and
 * MakeUnlConfigFromDataTable instead build the DTO from column descriptions, mapping .NET types to
 * the same set of type names. Every builder keeps ColumnNames in step with the order of Columns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Telvovio.General;

namespace Telvovio.Support.Database
{
    public static class GUnlConfigUtils
    {
        /// <summary>
        /// Header values plus per-column metadata of one UNL configuration; all builders in this
        /// class fill Columns and ColumnNames in the same order.
        /// </summary>
        public class GUnlConfigMetaDataDto
        {
            public string Profil { get; set; }
            public string Server { get; set; }
            public string Database { get; set; }
            public string TypDb { get; set; }
            public string TypDbBase { get; set; }
            public string TypServer { get; set; }
            public DateTime? TimeStart { get; set; }
            public DateTime? TimeStop { get; set; }
            public string Select { get; set; }
            public int? ColumnCount { get; set; }
            /// <summary>
            /// Element i of this array is written as column[i+1] in the text form, so the text is
            /// 1-based while the array is 0-based.
            /// </summary>
            public GUnlConfigColumnMetaDataDto[] Columns { get; set; }
            /// <summary>
            /// Comma-separated names of Columns; ReadUnlConfig recomputes it from the parsed
            /// columns, so a value read from a columns= line does not survive parsing.
            /// </summary>
            public string ColumnNames { get; set; }

            public int? Rows { get; set; }
            public int[] RowsMaxSizes { get; set; }
        }

        /// <summary>
        /// Metadata of one column; the int? fields are null when a value is missing or does not
        /// parse, and SaveUnlConfig writes such nulls as empty values.
        /// </summary>
        public class GUnlConfigColumnMetaDataDto
        {
            public string Schema { get; set; }
            public string Table { get; set; }
            public string Name { get; set; }
            public string BaseName { get; set; }
            public string Type { get; set; }
            public int? Size { get; set; }
            /// <summary>
            /// ReadUnlConfigFromDbSchema fills Numbers from NumericPrecision and Prec from
            /// NumericScale; MakeUnlConfigFromDataTable leaves both null.
            /// </summary>
            public int? Numbers { get; set; }
            public int? Prec { get; set; }
            public int? Pk { get; set; }
            public bool AllowDBNull { get; set; }
            public bool IsAnonymized { get; set; }
        }

        /// <summary>
        /// Serialises the DTO in the line-based key=value form that ReadUnlConfig parses. Columns
        /// must be set, even to an empty array, because its Length is read. Null nullable values
        /// interpolate as empty text, which the reader's TryParse turns back into null, so nulls
        /// round-trip.
        /// </summary>
        public static string SaveUnlConfig(GUnlConfigMetaDataDto config)
        {
            var result = new System.Text.StringBuilder();
            result.AppendLine($"profil={config.Profil}");
            result.AppendLine($"server={config.Server}");
            result.AppendLine($"database={config.Database}");
            result.AppendLine($"typ_db={config.TypDb}");
            result.AppendLine($"typ_db_base={config.TypDbBase}");
            result.AppendLine($"typ_server={config.TypServer}");
            // Values are written without escaping, so a select text or name containing a line
            // break would be read back as separate lines, and the part after the break would be
            // treated as a new key.
            result.AppendLine($"select={config.Select}");
            result.AppendLine($"columns={config.ColumnNames}");
            result.AppendLine($"radku={config.Rows}");

            // coll_count is written only when ColumnCount has a value; when the line is absent,
            // the reader leaves ColumnCount null.
            if (config.ColumnCount != null)
            {
                result.AppendLine($"coll_count={config.ColumnCount.Value}");
            }

            result.AppendLine($"radku={config.Rows}");
            // Dates are formatted with the current culture, and the reader parses them with
            // DateTime.TryParse under the current culture, so they round-trip only between
            // compatible culture settings; a failed parse yields null.
            result.AppendLine($"time_start={config.TimeStart}");
            result.AppendLine($"time_stop={config.TimeStop}");
           
            // Indices in the text start at 1: Columns[0] produces column[1].schema=,
            // column[1].table= and so on through column[1].allowdbnull=.
            for (int i = 0; i < config.Columns.Length; i++)
            {
                var col = config.Columns[i];
                result.AppendLine($"column[{i + 1}].schema={col.Schema}");
                result.AppendLine($"column[{i + 1}].table={col.Table}");
                result.AppendLine($"column[{i + 1}].name={col.Name}");
                result.AppendLine($"column[{i + 1}].basename={col.BaseName}");
                result.AppendLine($"column[{i + 1}].type={col.Type}");
                result.AppendLine($"column[{i + 1}].size={col.Size}");
                result.AppendLine($"column[{i + 1}].numbers={col.Numbers}");
                result.AppendLine($"column[{i + 1}].prec={col.Prec}");
                result.AppendLine($"column[{i + 1}].pk={col.Pk}");
                // Booleans interpolate as True or False; the reader converts them back with
                // GStrFce.StringToBool.
                result.AppendLine($"column[{i + 1}].anonymized={col.IsAnonymized}");
                result.AppendLine($"column[{i + 1}].allowdbnull={col.AllowDBNull}");
            }

            return result.ToString();
        }

        /// <summary>
        /// readUnlConfigFlie neumí zpracovat parameter kdy je v tabulce dvěk pole se stejným jménam proto vznikla tato metoda.
        /// </summary>
        public static GUnlConfigMetaDataDto ReadUnlConfigFile(string a_config_file)
        {
            GUnlConfigMetaDataDto ret = null;
            // The encoding is detected before the file is opened and is then given to the
            // StreamReader. FileShare.Read lets other processes keep reading the file while it is
            // parsed here.
            System.Text.Encoding sharedEncoding = General.GFileUtils.DetectEncoding(a_config_file, true);
            using (FileStream fs = new FileStream(a_config_file, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (StreamReader file = new StreamReader(fs, sharedEncoding))
            {
                ret = ReadUnlConfig(file);
            }
            return ret;
        }

        public static GUnlConfigMetaDataDto ReadUnlConfig(string a_config_text)
        {
            GUnlConfigMetaDataDto ret = null;

            // Null text is treated as empty, which gives a DTO with no columns rather than null.
            // The text is encoded as UTF-8 and read back by a StreamReader, which defaults to
            // UTF-8, so the characters come through unchanged.
            using (var ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(a_config_text ?? "")))
            using (var file = new StreamReader(ms))
            {
                ret = ReadUnlConfig(file);
            }
            return ret;
        }

        /// <summary>
        /// Parses key=value lines into a new DTO and never returns null. For header keys the last
        /// occurrence wins, and unknown keys are ignored. Keys of the form column[n].field are
        /// grouped by n, so one column's fields may be spread over the input in any order.
        /// </summary>
        public static GUnlConfigMetaDataDto ReadUnlConfig(StreamReader a_unl_config)
        {
            GUnlConfigMetaDataDto ret = null;
            // Names already given to columns, used to make a repeated name unique by appending its
            // column index.
            List<string> list_my_names = new List<string>();
            // Keyed by the index read from the key, so Columns comes out in ascending index order
            // whatever the line order. Gaps are not filled: indices 1 and 5 give a two-element
            // array.
            var columns = new SortedDictionary<int, GUnlConfigColumnMetaDataDto>();
            ret = new GUnlConfigMetaDataDto();

            while (!a_unl_config.EndOfStream)
            {
                string line = a_unl_config.ReadLine();
                // Both key and value are trimmed, so surrounding spaces are lost; for example, a
                // typ_db value of two spaces reads back as an empty string.
                string key = line.CutTo("=").Trim();
                string value = line.CutFrom("=").Trim();
                switch (key)
                {
                    case "profil":
                        ret.Profil = value;
                        break;
                    case "server":
                        ret.Server = value;
                        break;
                    case "database":
                        ret.Database = value;
                        break;
                    case "typ_db":
                        ret.TypDb = value;
                        break;
                    case "typ_db_base":
                        ret.TypDbBase = value;
                        break;
                    case "typ_server":
                        ret.TypServer = value;
                        break;
                    case "select":
                        ret.Select = value;
                        break;
                    case "columns":
                        ret.ColumnNames = value;
                        break;
                    case "radku":
                        // An unparsable value resets the field to null even if an earlier line had
                        // set it; the same holds for every nullable field below.
                        if (int.TryParse(value, out var tmpRow))
                        {
                            ret.Rows = tmpRow;
                        }
                        else
                        {
                            ret.Rows = null;
                        }

                        break;
                    case "coll_count":
                        if (int.TryParse(value, out var tmpColCount))
                        {
                            ret.ColumnCount = tmpColCount;
                        }
                        else
                        {
                            ret.ColumnCount = null;
                        }

                        break;
                    case "time_start":
                        if (DateTime.TryParse(value, out var tmpStart))
                        {
                            ret.TimeStart = tmpStart;
                        }
                        else
                        {
                            ret.TimeStart = null;
                        }
                        break;
                    
                    case "time_stop":
                        if (DateTime.TryParse(value, out var tmpStop))
                        {
                            ret.TimeStop = tmpStop;
                        }
                        else
                        {
                            ret.TimeStop = null;
                        }
                        break;

                    default:
                        // A key counts as a column field only when it starts with column[ and the
                        // text up to ] parses as an int; any other key reaches this point and is
                        // ignored.
                        if (key.StartsWith("column[") && int.TryParse(key.CutFrom("column[").CutTo("]"), out var tmpColumnIndex))
                        {
                            GUnlConfigColumnMetaDataDto column;
                            // The first field seen for an index creates the column, and later
                            // fields with the same index fill in that same object.
                            if (!columns.ContainsKey(tmpColumnIndex))
                            {
                                column = new GUnlConfigColumnMetaDataDto();
                                columns.Add(tmpColumnIndex, column);
                            }
                            else
                            {
                                column = columns[tmpColumnIndex];
                            }

                            // Unknown field names are ignored, but the column entry has already
                            // been created, so even a column[4].foo line alone produces a column.
                            switch (key.CutFrom("].").Trim())
                            {
                                case "schema":
                                    column.Schema = value;
                                    break;
                                case "table":
                                    column.Table = value;
                                    break;
                                case "name":
                                    // A name already in use gets an underscore and its column
                                    // index appended: if column[1] and column[3] are both named
                                    // ID, the second becomes ID_3. The adjusted name is recorded
                                    // too, so a later column literally named ID_3 would also get a
                                    // suffix.
                                    if (list_my_names.Contains(value))
                                    {
                                        column.Name = $"{value}_{tmpColumnIndex}";
                                    }
                                    else
                                    {
                                        column.Name = value;
                                    }
                                    list_my_names.Add(column.Name);
                                    break;
                                case "basename":
                                    column.BaseName = value;
                                    break;
                                case "type":
                                    column.Type = value;
                                    break;
                                case "size":
                                    if (int.TryParse(value, out int tmpSize))
                                    {
                                        column.Size = tmpSize;
                                    }
                                    else
                                    {
                                        column.Size = null;
                                    }
                                    break;
                                case "numbers":
                                    if (int.TryParse(value, out int tmpNumbers))
                                    {
                                        column.Numbers = tmpNumbers;
                                    }
                                    else
                                    {
                                        column.Numbers = null;
                                    }
                                    break;
                                case "prec":
                                    if (int.TryParse(value, out int tmpPrec))
                                    {
                                        column.Prec = tmpPrec;
                                    }
                                    else
                                    {
                                        column.Prec = null;
                                    }
                                    break;
                                case "pk":
                                    if (int.TryParse(value, out int tmpPk))
                                    {
                                        column.Pk = tmpPk;
                                    }
                                    else
                                    {
                                        column.Pk = null;
                                    }
                                    break;
                                case "anonymized":
                                    column.IsAnonymized = GStrFce.StringToBool(value);
                                    break;
                                case "allowdbnull":
                                    column.AllowDBNull = GStrFce.StringToBool(value);
                                    break;
                            }
                        }
                        break;
                }
            }

            // Columns without a name take their BaseName. Only those without a BaseName get
            // _compute1, _compute2 and so on, so the counter skips columns that were named from
            // BaseName.
            int computeIndex = 0;
            foreach (var i in columns.Values)
            {
                if (string.IsNullOrWhiteSpace(i.Name))
                {
                    if (!string.IsNullOrWhiteSpace(i.BaseName))
                    {
                        i.Name = i.BaseName;
                        continue;
                    }

                    computeIndex++;
                    i.Name = $"_compute{computeIndex}";
                }
            }

            // Rebuilt from the final names, so name deduplication and fallbacks are reflected here
            // and the value of any columns= line is replaced.
            ret.ColumnNames = string.Join(",", columns.Select(x => x.Value.Name).ToArray());
            ret.Columns = columns.Select(x => x.Value).ToArray();

            return ret;
        }

        /// <summary>
        /// Builds a DTO from a schema table, reading the BaseColumnName, ColumnName, ProviderType,
        /// ColumnSize, NumericPrecision, NumericScale and DataType columns of each row. It returns
        /// null when the table is null or has no rows.
        /// </summary>
        public static GUnlConfigMetaDataDto ReadUnlConfigFromDbSchema(GDBCommon.DatabaseType dbType, GDBCommon.ProviderType providerType, System.Data.DataTable v_tableSchema)
        {
            // Counts repeats per name: the first ID stays ID, the second becomes ID1 and the third
            // ID2. The first occurrence never gets a suffix, unlike in ReadUnlConfig.
            Dictionary<string, int> list_my_names = new Dictionary<string, int>();

            GUnlConfigMetaDataDto ret = null;
            if (v_tableSchema != null && v_tableSchema.Rows.Count > 0)
            {
                int index = 0;
                List<GUnlConfigUtils.GUnlConfigColumnMetaDataDto> columns = new List<GUnlConfigUtils.GUnlConfigColumnMetaDataDto>();
                foreach (System.Data.DataRow v_tableRow in v_tableSchema.Rows)
                {
                    index++;

                    GUnlConfigUtils.GUnlConfigColumnMetaDataDto c = new GUnlConfigUtils.GUnlConfigColumnMetaDataDto();

                    string colName = v_tableRow["BaseColumnName"].ToString();
                    colName = colName?.Trim() ?? "";
                    // BaseColumnName is preferred, and ColumnName is used when the base name is
                    // empty; a DBNull entry also counts as empty because its ToString yields an
                    // empty string.
                    if (colName == string.Empty)
                    {
                        colName = v_tableRow["ColumnName"].ToString();
                    }
                    colName = colName?.Trim() ?? "";

                    // Empty names are neither counted nor suffixed, so several unnamed columns all
                    // keep an empty name.
                    if (!colName.IsNullOrEmpty())
                    {
                        if (list_my_names.ContainsKey(colName))
                        {
                            list_my_names[colName]++;
                            colName += list_my_names[colName];
                        }
                        else
                        {
                            list_my_names.Add(colName, 0);
                        }
                    }

                    // The provider-specific type name comes from GDatabase.GetDataTypeName; the
                    // cast needs ProviderType to hold a boxed int.
                    string unlColumnType = GDatabase.GetDataTypeName(providerType, dbType, (int)(v_tableRow["ProviderType"]));
                    string unlColumnSize = v_tableRow["ColumnSize"].ToString();
                    string unlColumnNumericPrecision = v_tableRow["NumericPrecision"].ToString();
                    string unlColumnNumericScale = v_tableRow["NumericScale"].ToString();

                    ushort? unlColumnSizeCastedV = null;
                    ushort? unlColumnNumericPrecisionCastedV = null;
                    ushort? unlColumnNumericScaleCastedV = null;

                    // A value is kept only if it parses as a ushort (0 to 65535); a ColumnSize of
                    // 2147483647 or -1 fails and leaves Size null, as does an empty DBNull text.
                    if ((unlColumnSize != "") && (ushort.TryParse(unlColumnSize, out ushort tmp)))
                    {
                        unlColumnSizeCastedV = tmp;
                    }

                    if ((unlColumnNumericPrecision != "") && (ushort.TryParse(unlColumnNumericPrecision, out ushort tmp2)))
                    {
                        unlColumnNumericPrecisionCastedV = tmp2;
                    }

                    if ((unlColumnNumericScale != "") && (ushort.TryParse(unlColumnNumericScale, out ushort tmp3)))
                    {
                        unlColumnNumericScaleCastedV = tmp3;
                    }

                    // When the provider gives no type name, the .NET type in DataType is mapped
                    // instead; types that are not listed, such as Boolean or Single, stay VARCHAR.
                    if (unlColumnType == string.Empty)
                    {
                        TypeCode unlColumnTypeCode = System.Type.GetTypeCode((Type)(v_tableRow["DataType"]));
                        unlColumnType = "VARCHAR";
                        switch (unlColumnTypeCode)
                        {
                            case TypeCode.SByte:
                            case TypeCode.Byte:
                            case TypeCode.Int16:
                            case TypeCode.UInt16:
                                unlColumnType = "SMALLINT";
                                break;

                            case TypeCode.Int32:
                            case TypeCode.UInt32:
                                unlColumnType = "INTEGER";
                                break;

                            case TypeCode.Int64:
                            case TypeCode.UInt64:
                                unlColumnType = "LONGLONG";
                                break;

                            case TypeCode.Double:
                            case TypeCode.Decimal:
                                unlColumnType = "DECIMAL";
                                break;

                            case TypeCode.DateTime:
                                unlColumnType = "DateTime";
                                break;

                            case TypeCode.Char:
                            case TypeCode.String:
                                unlColumnType = "VARCHAR";
                                break;

                            case TypeCode.Empty:
                                unlColumnType = "ANY";


                                break;
                        }
                    }

                    c.Name = colName;
                    c.Type = unlColumnType;
                    // The ushort values widen to int, and a null value stays null.
                    c.Size = unlColumnSizeCastedV == null ? (int?)null : unlColumnSizeCastedV.GetValueOrDefault();
                    c.Numbers = unlColumnNumericPrecisionCastedV == null ? (int?)null : unlColumnNumericPrecisionCastedV.GetValueOrDefault();
                    c.Prec = unlColumnNumericScaleCastedV == null ? (int?)null : unlColumnNumericScaleCastedV.GetValueOrDefault();

                    columns.Add(c);
                }

                // Database types other than the three listed keep INF.
                var dbtype = "INF";
                switch (dbType)
                {
                    case GDBCommon.DatabaseType.Informix:

                        dbtype = "INF";

                        break;
                    case GDBCommon.DatabaseType.Oracle:

                        dbtype = "ORA";

                        break;
                    case GDBCommon.DatabaseType.MSSQL:

                        dbtype = "MSS";

                        break;
                }

                // Only the type, select, count and column fields are set; Profil, Server,
                // Database, the times and Rows stay null.
                ret = new GUnlConfigMetaDataDto
                {
                    TypDb = dbtype,
                    TypDbBase = dbtype,
                    TypServer = dbtype,
                    Select = "",
                    ColumnCount = columns.Count(),
                    ColumnNames = string.Join(",", columns.Select(x => x.Name).ToArray()),
                    Columns = columns.ToArray()
                };
            }

            return ret;
        }

        /// <summary>
        /// Konvertuje DataTable na GUnlConfigMetaDataDto
        /// </summary>
        public static GUnlConfigMetaDataDto MakeUnlConfigFromDataTable(System.Data.DataTable v_table,string[] ignoreColumn = null)
        {
            // Builds one column entry per DataTable column, skipping any whose ColumnName exactly
            // equals (case-sensitively) an entry of ignoreColumn; with a null ignoreColumn every
            // column is kept. The result is never null, and a table without columns gives an empty
            // Columns array.
            List<GUnlConfigUtils.GUnlConfigColumnMetaDataDto> columns = new List<GUnlConfigUtils.GUnlConfigColumnMetaDataDto>();
            for (int i = 0; i < v_table.Columns.Count; i++)
            {
                bool isIgnoreColumn = false;
                if (ignoreColumn != null)
                {
                    // The scan continues after a match, so a name listed twice has the same effect
                    // as listing it once.
                    for (int k = 0; k < ignoreColumn.Length; k++)
                    {
                        //Pokud je sloupec v poli ignorovaných sloupců

                        if (v_table.Columns[i].ColumnName == ignoreColumn[k]) {
                            isIgnoreColumn = true;
                        }
                    }


                    //Pokud je sloupec v poli ignorovaných sloupců, neprida se do UNL
                    if (isIgnoreColumn == false)
                    {
                        // This is the same .NET-type-to-name mapping as the fallback in
                        // ReadUnlConfigFromDbSchema and the branch below, so a change to the
                        // mapping has to be made in all three places.
                        TypeCode unlColumnTypeCode = System.Type.GetTypeCode((Type)(v_table.Columns[i].DataType));
                        string unlColumnType = "VARCHAR";
                        switch (unlColumnTypeCode)
                        {
                            case TypeCode.SByte:
                            case TypeCode.Byte:
                            case TypeCode.Int16:
                            case TypeCode.UInt16:
                                unlColumnType = "SMALLINT";
                                break;

                            case TypeCode.Int32:
                            case TypeCode.UInt32:
                                unlColumnType = "INTEGER";
                                break;

                            case TypeCode.Int64:
                            case TypeCode.UInt64:
                                unlColumnType = "LONGLONG";
                                break;

                            case TypeCode.Double:
                            case TypeCode.Decimal:
                                unlColumnType = "DECIMAL";
                                break;

                            case TypeCode.DateTime:
                                unlColumnType = "DateTime";
                                break;

                            case TypeCode.Char:
                            case TypeCode.String:
                                unlColumnType = "VARCHAR";
                                break;

                            case TypeCode.Empty:
                                unlColumnType = "ANY";
                                break;
                        }

                        GUnlConfigUtils.GUnlConfigColumnMetaDataDto c = new GUnlConfigUtils.GUnlConfigColumnMetaDataDto();
                        c.Name = v_table.Columns[i].ColumnName;
                        c.Type = unlColumnType;
                        // DataColumn.MaxLength is -1 unless a limit has been set, as is usual for
                        // non-string columns, so Size becomes -1 rather than null there.
                        c.Size = v_table.Columns[i].MaxLength;
                        c.Numbers = null;
                        c.Prec = null;

                      
                        columns.Add(c);
                    }
                }
                else
                {
                    // Without an ignore list, this branch builds the same entry as above for every
                    // column.
                    TypeCode unlColumnTypeCode = System.Type.GetTypeCode((Type)(v_table.Columns[i].DataType));
                    string unlColumnType = "VARCHAR";
                    switch (unlColumnTypeCode)
                    {
                        case TypeCode.SByte:
                        case TypeCode.Byte:
                        case TypeCode.Int16:
                        case TypeCode.UInt16:
                            unlColumnType = "SMALLINT";
                            break;

                        case TypeCode.Int32:
                        case TypeCode.UInt32:
                            unlColumnType = "INTEGER";
                            break;

                        case TypeCode.Int64:
                        case TypeCode.UInt64:
                            unlColumnType = "LONGLONG";
                            break;

                        case TypeCode.Double:
                        case TypeCode.Decimal:
                            unlColumnType = "DECIMAL";
                            break;

                        case TypeCode.DateTime:
                            unlColumnType = "DateTime";
                            break;

                        case TypeCode.Char:
                        case TypeCode.String:
                            unlColumnType = "VARCHAR";
                            break;

                        case TypeCode.Empty:
                            unlColumnType = "ANY";
                            break;
                    }

                    GUnlConfigUtils.GUnlConfigColumnMetaDataDto c = new GUnlConfigUtils.GUnlConfigColumnMetaDataDto();
                    c.Name = v_table.Columns[i].ColumnName;
                    c.Type = unlColumnType;
                    c.Size = v_table.Columns[i].MaxLength;
                    c.Numbers = null;
                    c.Prec = null;

                   
                    columns.Add(c);
                }

            }

            // The type fields hold only spaces; ReadUnlConfig trims values, so after SaveUnlConfig
            // and a read they come back as empty strings.
            GUnlConfigMetaDataDto ret = new GUnlConfigMetaDataDto
            {
                TypDb = "  ",
                TypDbBase = "  ",
                TypServer = "   ",
                Select = "",
                ColumnCount = columns.Count(),
                ColumnNames = string.Join(",", columns.Select(x => x.Name).ToArray()),
                Columns = columns.ToArray()
            };

            return ret;
        }
    }
}
