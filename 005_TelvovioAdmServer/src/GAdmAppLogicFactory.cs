/*
 * Builds what the server returns for data requests: a detail response for one record, lists read
 * from SQL selects (with paging, count-only and metadata-only modes), and access rights worked out
 * from database configuration parameters and the record's ICO. The list path runs from the
 * MakeDataListFromSqlSelect overloads, which prepare or wrap the parameters and translate
 * failures, down to the single overload that reads the records and builds the column descriptions.
 * Further helpers edit those descriptions and add computed columns through transformation
 * functions or expressions. Other helpers filter or list ICOs according to the gin_rad_local
 * setting. List field names are lower-cased when read, so every helper that looks a field up by
 * name needs a lower-case name.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;


namespace Telvovio.Adm.Server
{
    // Vstupní bod pro každý funkční požadavek na server
    #region public class GAdmAppLogicFactory : GAppLogicSql
    public class GAdmAppLogicFactory : GAppLogicSql
    {
        private static Assembly ThisAssembly { get { return typeof(GDictionaryExtensions).Assembly; } }
        /// <summary>
        /// Fills a detail response for one record, new or existing. The DTO is loaded or pre-filled
        /// first, because GetValues at the end reads its state. The field descriptions and rights
        /// come from the DTO's metadata and object type and do not depend on the loaded values. A
        /// null caption dictionary is replaced by an empty one, so the caption lookup never
        /// receives null.
        /// </summary>
        public GDataDetailResponse MakeDataDetailResponse(GDataDetailRequest a_pozadavek, IGDtoControler a_dto, Dictionary<string, string> a_captions = null)
        {

            GDataDetailResponse response = new GDataDetailResponse();

            // načtění obsahu záznamu nebo předvyplnění primárních klíču u nového záznamu
            if (a_pozadavek.priz_new)
            {
                // For a new record the request's primary key values are copied into the DTO before
                // the BeforeShowNewWindow defaults are applied, so the keys are already in place
                // when the defaults run.
                a_dto.Dto.SetValues(a_pozadavek.detail_pk_fields);
                a_dto.SetDefaultValue(SetDefaultTypeEnum.BeforeShowNewWindow, a_pozadavek);
            }
            else
            {
                // An existing record is read from the database by the request's primary key
                // values. Nothing here catches errors, so a failing DbLoad ends the whole call.
                a_dto.DbLoad(a_pozadavek.detail_pk_fields);
            }

            // vytvoření překladové tabulky pro nedůležitější názvy
            if (a_captions == null) { a_captions = new Dictionary<string, string>(); }


            // Caption, object type and URL part all come from the DTO's typ_obj. The access rights
            // below are computed from the same object type through Make_DataAccessRight, so they
            // reflect configuration only, not the record's ICO.
            response.detail_caption = a_dto.typ_obj.ValueTxt;
            response.typ_obj = a_dto.typ_obj;
            response.url_part = a_dto.typ_obj.UrlPart;

            //  popis pole
            response.data_right = Make_DataAccessRight(a_dto.typ_obj);
            // Field descriptions come from the DTO column metadata; the request's detail_name is
            // passed on to the caption lookup.
            response.detail_fields = Make_DataFieldDescriptions(a_dto, a_pozadavek.detail_name, a_captions);

            // klíč záznamu
            if (a_pozadavek.priz_new)
            {
                // u nového záznamu vrátíme prázdné primární klíče
                response.detail_pk_fields = new GDbTypeDictionary();
            }
            else { response.detail_pk_fields = a_pozadavek.detail_pk_fields; }
            response.detail_name = a_pozadavek.detail_name;
            // Values are read only after loading or defaulting. A new record therefore returns its
            // keys and defaults, while its detail_pk_fields stay empty; an existing record returns
            // its stored values.
            response.detail_data = a_dto.GetValues();

            return response;
        }

        /// <summary>
        ///  Určí oprávnění manipulace s objektem podle konfigurace a podle IČO záznamu. Oprávnění liší v závislosti na nastavení IČO
        /// </summary>
        /// <param name="a_object_ico"></param>
        /// <param name="a_user_ico"></param>
        /// <param name="a_CurrentDataAccessRights"></param>
        /// <returns></returns>
        public GDataAccessRightsEnum Make_DataAccessRightByIco(string a_object_ico, string a_user_ico, GDataAccessRightsEnum a_CurrentDataAccessRights)
        {
            // Starts from a new rights object built from the caller's rights, or from fresh
            // defaults when none are given. Every branch below only sets flags to false, so the
            // result is never more permissive than the input.
            GDataAccessRightsEnum response = null;

            if (a_CurrentDataAccessRights != null)
            {
                response = new GDataAccessRightsEnum(a_CurrentDataAccessRights);
            }
            else { response = new GDataAccessRightsEnum(); }

            // prázdná IČo nehraje roli pro ne ginis objekty
            if (!string.IsNullOrWhiteSpace(a_object_ico) && !string.IsNullOrWhiteSpace(a_user_ico))
            {
                // The values are compared after trimming, so surrounding whitespace cannot make
                // equal ICOs differ. Equal ICOs, or a blank ICO on either side, leave the rights
                // untouched.
                a_object_ico = a_object_ico.Trim();
                a_user_ico = a_user_ico.Trim();

                if (a_object_ico != a_user_ico)
                {
                    // The branch is chosen by the gin_rad_local database parameter, read as text
                    // with '2' as the default and trimmed before comparing. With the default '2',
                    // neither '3' nor '0' matches, so a foreign ICO falls through to the last two
                    // branches.
                    string rad_local = this.Configuration.GetDatabaseParameter("gin_rad_local", "2");

                    if (rad_local.Trim() == "3") // přihlášení přes prioritní IČO
                    {
                        string select = "SELECT Count(*) FROM vas.ginvadi WHERE ixs_fun = :ixs_fun AND ico = :ico AND aktivita = 100 ";
                        // Write is denied when vas.ginvadi has no row for the session's IxsFun and
                        // the object's ICO with aktivita 100. Any matching row keeps the rights as
                        // given. Read is never restricted in this mode.
                        if (this.Sql.DbSelectCount(21300034, select, new { ixs_fun = this.SessionInfo.IxsFun, ico = a_object_ico }) == 0)
                        {
                            response.Write = false;
                            response.WriteReason = "Záznam přísluší k IČO, ke kterému nemáte pžiřazena práva.";
                        }
                    }
                    else if (rad_local.Trim() == "0") // úřad
                    {
                        // In this mode a record belonging to another specific ICO keeps its
                        // rights; only a record tied to Ginsico.IxsNeurceno loses write.
                        if (a_object_ico == GGincobjEnumShort.Ginsico.IxsNeurceno)
                        {
                            response.Write = false;
                            response.WriteReason = "Záznam není spojen s IČo. Jedná se o sdílený záznam ke kterému nemáte potřebná práva.";
                        }
                    }
                    else if (a_object_ico == GGincobjEnumShort.Ginsico.IxsNeurceno)
                    {
                        response.Write = false;
                        response.WriteReason = "Záznam není spojen s IČo. Jedná se o sdílený záznam ke kterému nemáte potřebná práva.";
                    }
                    else
                    {
                        // In any other mode, a specific foreign ICO hides the record completely:
                        // read, write and delete are cleared, and read and write get the same
                        // reason text. Create is left as it was.
                        response.Delete = false;
                        response.Write = false;
                        response.WriteReason = "Záznam přísluší k IČO, se kterým aktuálně nepracujete.";
                        response.Read = false;
                        response.ReadReason = "Záznam přísluší k IČO, se kterým aktuálně nepracujete.";
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Určí oprávnění manipulace s objektem podle konfigurace
        /// </summary>
        /// <param name="a_object_type"></param>
        /// <returns></returns>
        public GDataAccessRightsEnum Make_DataAccessRight(int a_object_type)
        {
            // Everything starts denied and is granted only by the branches below. Delete is never
            // set to true anywhere in this method, so the result always denies delete.
            GDataAccessRightsEnum response = new GDataAccessRightsEnum();
            response.Read = false;
            response.Write = false;
            response.Create = false;
            response.Delete = false;

            // gin_rad_glob_ax falls back to 4. Value 0 gives read-only access and 5 gives read,
            // write and create, whatever the object type; any other value is decided per object
            // type below.
            int gin_rad_global = this.Configuration.GetDatabaseParameter("gin_rad_glob_ax", 4);
            if (gin_rad_global == 0)
            {
                response.Read = true;
                response.Write = false;
                response.Create = false;
            }
            else if (gin_rad_global == 5)
            {
                response.Read = true;
                response.Write = true;
                response.Create = true;
            }
            else
            {
                int typ_typ_obj = a_object_type;
                // Per-type parameter names are a prefix followed by the object type number; for
                // example, type 12 reads its read right from gin_rad_av12. Write is taken from the
                // gin_rad_ae parameter. A value of 1 grants the right. A value of -1, which is
                // also the fallback passed to GetDatabaseParameter, grants it only when the global
                // level is high enough: create needs 4 or more, write 3 or more, read 2 or more.
                string param_delete = "gin_rad_ae" + typ_typ_obj;
                string param_create = "gin_rad_an" + typ_typ_obj;
                string param_read = "gin_rad_av" + typ_typ_obj;
                int atr_read = this.Configuration.GetDatabaseParameter(param_read, -1); // R-všechny
                int atr_write = this.Configuration.GetDatabaseParameter(param_delete, -1);
                int atr_create = this.Configuration.GetDatabaseParameter(param_create, -1);

                // Example with global level 3 and no per-type parameters: create stays false
                // because 3 < 4, while write and read become true. With level 1 and all three
                // parameters set to 1, all three rights are granted. Any other per-type value,
                // such as 0, leaves the right denied.
                if (atr_create == -1 && gin_rad_global >= 4)  // namísto write je tam -1
                {
                    response.Create = true;
                }
                else if (atr_create == 1)
                {
                    response.Create = true;
                }

                if (atr_write == -1 && gin_rad_global >= 3)  // namísto write je tam -1
                {
                    response.Write = true;
                }
                else if (atr_write == 1)
                {
                    response.Write = true;
                }

                if (atr_read == -1 && gin_rad_global >= 2) // namísto write je tam -1
                {
                    response.Read = true;
                }
                else if (atr_read == 1)
                {
                    response.Read = true;
                }
            }

            // Pokud je zakázáno čtení, je zakázáno i zapisování
            if (response.Read == false)
            {
                response.Write = false;
                response.Create = false;
            }


            return response;
        }
        /// <summary>
        /// Throws GNonFatalException when the configured rights for the object type give no write.
        /// Because write is cleared whenever read is, a type without read also fails here.
        /// ICO-based restrictions are not considered.
        /// </summary>
        public void CheckSaveDataPermission(int a_object_type)
        {
            GDataAccessRightsEnum rights = Make_DataAccessRight(a_object_type);
            if (rights.Write == false)
            {
                throw new GNonFatalException(33000040, 33000012);
            }
        }
        /// <summary>
        /// Builds one description per DTO column, in column order. Columns, ColumnsSize,
        /// ColumnsType and ColumnMandatory are indexed together, so each needs at least as many
        /// entries as Columns. Every field is marked visible, its short caption equals its caption,
        /// and it counts as a key when its name appears in PkColumns.
        /// </summary>
        public List<GDataFieldDescription> Make_DataFieldDescriptions(IGDtoControler a_dto, string a_detail_name, Dictionary<string, string> a_captions = null)
        {
            List<GDataFieldDescription> fields = new List<GDataFieldDescription>();
            if (a_captions == null) { a_captions = new Dictionary<string, string>(); }

            for (int i = 0; i < a_dto.Columns.Length; i++)
            {
                GDataFieldDescription column = new GDataFieldDescription();

                // název pole
                column.field_name = a_dto.Columns[i];

                // velikost
                column.field_size = a_dto.ColumnsSize[i];

                // je pk
                column.field_is_pk = a_dto.PkColumns.Contains(column.field_name);

                // caption tohoto column
                // vytáhne label z ADM z R1 vlastnosti jinak vrací název sloupce v dtu
                column.field_caption = GDataFieldResx.GetResxText(column.field_name, a_captions, a_detail_name, a_dto.TableName);
                column.field_short_caption = column.field_caption;
                column.field_visible = true;

                // typ pole
                column.field_type = GFieldBaseType.GetFieldTypeCode(a_dto.ColumnsType[i]);
                column.field_base_type = GFieldBaseType.GetFieldBaseType(a_dto.ColumnsType[i]);

                // mandatory
                column.field_mandatory = a_dto.ColumnMandatory[i];

                fields.Add(column);


            }

            return fields;
        }

        /// <summary>
        /// Turns a select with named arguments into SQL text and a positional argument list through
        /// Database.PrepareSqlCommand, then runs them through the core reader. A failure while
        /// reading is rethrown as GException carrying the gor_err code, the inner exception, the
        /// prepared SQL text and the arguments. Errors from PrepareSqlCommand itself are not
        /// wrapped.
        /// </summary>
        public GDataList MakeDataListFromSqlSelect(int a_gor_err, string a_select, GDbTypeDictionary a_in_arguments, GDataListRequestBase a_pozadavek = null)
        {
            string sql_txt;
            GDbTypeList sql_arguments;
            sql_txt = Database.PrepareSqlCommand(a_gor_err, a_select, a_in_arguments, out sql_arguments);
            GDataList response = null;
            try
            {
                response = this.MakeDataListFromSqlSelect(sql_txt, sql_arguments, a_pozadavek);
            }
            catch (Exception ex)
            {
                string statement_parametry = "";
                // formát Datge na výstup
                GSqlBuilder stm_b = new GSqlBuilder();
                // Each argument is written as text followed by '|', with NULL for null values. For
                // example, a null followed by a value gives 'NULL|', then the value's text, then
                // '|'.
                foreach (IGDbType itm in sql_arguments)
                {
                    if (itm.IsNull) { statement_parametry += "NULL|"; }
                    else
                    {
                        statement_parametry += string.Format("{0}|", stm_b.ToUnlString(itm)); // muší být nulsafe
                    }
                }

                throw new GException(a_gor_err, 21300224, ex, sql_txt, statement_parametry);
            }
            return response;
        }

        /// <summary>The positional values as a where builder gives them (WhereValues).</summary>
        public GDataList MakeDataListFromSqlSelect(string a_select, IGDbType[] a_in_arguments, GDataListRequestBase a_pozadavek = null)
        {
            // Wraps the array in a GDbTypeList and goes straight to the core reader, with no error
            // translation at this level.
            return MakeDataListFromSqlSelect(a_select, new GDbTypeList(a_in_arguments), a_pozadavek);
        }

        /// <summary>The positional values as a where builder gives them (WhereValues).</summary>
        public GDataList MakeDataListFromSqlSelect(int a_gor_err, string a_select, IGDbType[] a_in_arguments, GDataListRequestBase a_pozadavek = null)
        {
            // Same wrapping as above, but through the overload that logs failures under a GUID.
            return MakeDataListFromSqlSelect(a_gor_err, a_select, new GDbTypeList(a_in_arguments), a_pozadavek);
        }

        /// <summary>
        /// Runs the select unchanged through the core reader. On failure, the SQL text and the
        /// '|'-joined arguments are written to the log together with a new GUID. The thrown
        /// GException carries only the gor_err code, the inner exception and that GUID, so the
        /// caller's message can be matched to the log entry without containing the statement.
        /// </summary>
        public GDataList MakeDataListFromSqlSelect(int a_gor_err, string a_select, GDbTypeList a_in_arguments, GDataListRequestBase a_pozadavek = null)
        {
            string sql_txt = a_select;

            GDataList response = null;
            try
            {
                response = this.MakeDataListFromSqlSelect(sql_txt, a_in_arguments, a_pozadavek);
            }
            catch (Exception ex)
            {
                string statement_parametry = "";
                // formát Datge na výstup
                foreach (IGDbType itm in a_in_arguments)
                {
                    if (itm.IsNull) { statement_parametry += "NULL|"; }
                    else
                    {
                        statement_parametry += string.Format("{0}|", itm.ToUnlString()); // muší být nulsafe
                    }
                }

                Guid uniqueEx = Guid.NewGuid();

                this.Log.Error(true, ex, (GLogString)GResources.GetResourceText(33000255), uniqueEx.ToString(), sql_txt, statement_parametry);
                throw new GException(a_gor_err, 33000257, ex, uniqueEx.ToString());
            }
            return response;
        }

        /// <summary>
        /// Core reader. It runs the select and builds one description per result column from the
        /// reader's schema table. Unless only metadata is requested, it also builds one dictionary
        /// per row, keyed by the lower-cased column names. A null request reads all rows with
        /// default behaviour. row_from and row_to are copied into the response only when the
        /// request sets them.
        /// </summary>
        public GDataList MakeDataListFromSqlSelect(string a_select, GDbTypeList a_in_arguments, GDataListRequestBase a_pozadavek = null)
        {
            GDataList response = new GDataList();

            // By default every record is selected, from index 0 to int.MaxValue.
            int row_from = 0;
            int row_to = int.MaxValue;

            bool only_metadata = false;


            bool only_count = false;

            // --- zpracování pozadavku ------------
            CommandBehavior commnad_behavior = System.Data.CommandBehavior.Default;
            if (a_pozadavek != null)
            {
                if (a_pozadavek.row_from != null)
                {
                    row_from = a_pozadavek.row_from.Value;
                    response.row_from = row_from;
                }
                if (a_pozadavek.row_to != null)
                {
                    row_to = a_pozadavek.row_to.Value;
                    response.row_to = row_to;
                }

                only_metadata = a_pozadavek.onlyMetadata;
                only_count = a_pozadavek.onlyCount;
            }
            // SchemaOnly lets the reader return the column schema without rows; the record loop
            // below is skipped in this mode.
            if (only_metadata) { commnad_behavior = CommandBehavior.SchemaOnly; }


            // Count mode rewrites the column list to a COUNT, so the result column is named pocet.
            // Paging still applies to the rows of that result.
            if (only_count)
            {
                a_select = UpdateSelectForCount(a_select);
            }
            // --------------------------------------

            // --- načtení records ------------
            using (GDbDataRecordReader reader = Database.GetDbDataRecordReader(21300872, a_select, commnad_behavior, a_in_arguments.ToArray()))
            {
                // vytvoření popisu sloupce
                DataTable schema_table = reader.GetSchemaTable();
                int position = 0;
                foreach (DataRow row in schema_table.Rows)
                {
                    position++;

                    GDataFieldDescription column = new GDataFieldDescription();

                    // název pole
                    column.field_name = row["ColumnName"].ToString().Lower().Trim();
                    column.field_name_source = null;

                    // typ pole
                    column.field_type = Type.GetTypeCode((Type)row["DataType"]);

                    // velikost
                    column.field_size = null;
                    // When ColumnSize is missing or not numeric, field_size stays null and
                    // field_max_data_size keeps its default. In metadata-only mode the declared
                    // size is used as the maximum, because no data will be read. Otherwise the
                    // maximum starts at 0 and grows with the longest string read.
                    if (Int32.TryParse(row["ColumnSize"].ToString(), out int column_size))
                    {
                        column.field_size = column_size;

                        // max skutecne velikost bude aktualizována až po načtení dat
                        if (only_metadata)
                        {
                            column.field_max_data_size = column_size;
                        }
                        else
                        {
                            column.field_max_data_size = 0;
                        }
                    }

                    column.field_base_type = GFieldBaseType.GetFieldBaseType(column.field_type);

                    response.list_description.list_fields.Add(column);
                }

                // načtení records
                if (!only_metadata)
                {
                    // reader.CurrentRecordIndex selects the page. Records below row_from are
                    // skipped, and reading stops at the first index above row_to, so both bounds
                    // are inclusive. Example: row_from 10 and row_to 19 return the ten records
                    // with index 10 to 19, and the loop ends on reaching index 20.
                    foreach (object[] records in reader.DataRecords())
                    {
                        if (reader.CurrentRecordIndex >= row_from)
                        {
                            if (reader.CurrentRecordIndex > row_to) { break; }

                            // vytvoření 1 řádku
                            Dictionary<string, object> row = new Dictionary<string, object>();
                            // Values are matched to descriptions by position i, which relies on
                            // the schema table listing columns in the same order as the record
                            // array. DBNull becomes null. If two columns lower-case to the same
                            // name, row.Add throws.
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                object item = records[i];
                                // pokud je prázdné načtu null
                                if (item is DBNull) { item = null; }

                                // index se zde nastavuje na lower
                                string field_name = response.list_description.list_fields[i].field_name;

                                row.Add(field_name, item);

                                // zjištění max velikosti datového pole
                                if (item != null)
                                {
                                    // Only string values widen field_max_data_size. Numbers, dates
                                    // and other types leave it where the schema pass set it, which
                                    // is 0 when data is read.
                                    if (item is string text)
                                    {
                                        if (response.list_description.list_fields[i].field_max_data_size < text.Length)
                                        {
                                            response.list_description.list_fields[i].field_max_data_size = text.Length;
                                        }
                                    }
                                }
                            }
                            response.list_data.Add(row);
                        }
                    }
                }


                // The cap applies in both modes. Example: a string column whose longest value has
                // 80 characters ends at 50 and one with 12 keeps 12; in metadata-only mode, a
                // declared size of 200 also becomes 50.
                foreach (GDataFieldDescription item in response.list_description.list_fields)
                {
                    // omezuji protoze KV width je jinak nepouzitelny
                    if (item.field_max_data_size > 50)
                    {
                        item.field_max_data_size = 50;
                    }
                }
            }
            return response;
        }

        /// <summary>
        /// Replaces the column list between the first 'select' and the first 'from' (both found on
        /// the lower-cased text) with a COUNT. Example: 'select a, b from t' has the list ' a, b '
        /// and becomes 'select COUNT(*) pocet from t'. A list starting with DISTINCT counts its
        /// first column instead: ' DISTINCT x, y ' becomes ' COUNT ( DISTINCT x) pocet '.
        /// </summary>
        private string UpdateSelectForCount(string v_select)
        {
            int col_begin = v_select.ToLower().IndexOf("select") + "select".Length;
            int col_end = v_select.ToLower().IndexOf("from");

            string start = v_select.Substring(col_begin, col_end - col_begin);

            string col = "";
            if (start.Trim().StartsWith("DISTINCT"))
            {
                string[] cols = start.Split(',');
                col = " COUNT (" + cols[0] + ") pocet ";
            }
            else
            {
                col = " COUNT(*) pocet ";
            }

            return v_select.Replace(start, col);
        }

        /// <summary>
        /// Sets the base type on every description with exactly this name. Names compare
        /// case-sensitively, so pass lower-case names for lists read by MakeDataListFromSqlSelect.
        /// No match changes nothing.
        /// </summary>
        public void SetBaseType(List<GDataFieldDescription> a_fields, string a_field_name, GFieldBaseTypeEnum a_base_type)
        {
            foreach (GDataFieldDescription item in a_fields)
            {
                if (item.field_name == a_field_name)
                {
                    item.field_base_type = a_base_type;
                }
            }
        }
        /// <summary>
        /// Returns the caption of the first description with exactly this name, or an empty string
        /// when none matches.
        /// </summary>
        public string GetCaption(List<GDataFieldDescription> a_fields, string a_field_name)
        {
            string caption = "";
            foreach (GDataFieldDescription item in a_fields)
            {
                if (item.field_name == a_field_name)
                {
                    caption = item.field_caption;
                    break;
                }
            }

            return caption;
        }
        /// <summary>
        /// Like SetBaseType, updates every exact-name match and ignores unknown names.
        /// </summary>
        public void SetCanVisible(List<GDataFieldDescription> a_fields, string a_field_name, bool a_visible)
        {
            foreach (GDataFieldDescription item in a_fields)
            {
                if (item.field_name == a_field_name)
                {
                    item.field_visible = a_visible;
                }
            }
        }
        /// <summary>
        /// Reorders the list in place. The comma-separated names come first, in the given order,
        /// trimmed and with unknown names ignored; all other fields follow in their original order.
        /// Example: fields a, b, c, d with 'c, a, x' give c, a, b, d. Two descriptions with the
        /// same name make fieldDic.Add throw before the list is cleared, so the list is left as it
        /// was.
        /// </summary>
        public void SetFieldstOrder(List<GDataFieldDescription> a_fields, string a_field_names)
        {

            // připrava výstupú
            Dictionary<string, GDataFieldDescription> fieldDic = new Dictionary<string, GDataFieldDescription>();
            List<string> fieldName = new List<string>();
            foreach (GDataFieldDescription item in a_fields)
            {
                fieldDic.Add(item.field_name, item);
                fieldName.Add(item.field_name);

            }
            a_fields.Clear();

            string[] requaredFields = a_field_names.Split(',');
            foreach (string requaredField in requaredFields)
            {
                string name = requaredField.Trim();
                if (fieldDic.ContainsKey(name))
                {
                    a_fields.Add(fieldDic[name]);
                    fieldName.Remove(name);
                }
            }

            // a přidám všechno ostatní
            foreach (string colName in fieldName)
            {
                a_fields.Add(fieldDic[colName]);
            }

        }
        /// <summary>
        /// Sets field_name_source on every description with exactly this name; unknown names change
        /// nothing.
        /// </summary>
        public void SetSourceField(List<GDataFieldDescription> a_fields, string a_field_name, string a_source_field_name)
        {
            foreach (GDataFieldDescription item in a_fields)
            {
                if (item.field_name == a_field_name)
                {
                    item.field_name_source = a_source_field_name;
                }
            }
        }
        /// <summary>
        /// Keeps list_significant_fields free of duplicates: a name is added only when absent and
        /// removed only when present, so repeating a call with the same flag has no further effect.
        /// </summary>
        public void SetSignificantField(GDataListDescription a_dataListDescription, string a_field_name, bool a_significant = true)
        {
            if (a_dataListDescription.list_significant_fields.Contains(a_field_name))
            {
                if (!a_significant)
                {
                    a_dataListDescription.list_significant_fields.Remove(a_field_name);
                }
            }
            else
            {
                if (a_significant)
                {
                    a_dataListDescription.list_significant_fields.Add(a_field_name);
                }
            }
        }
        public void SetSignificantField(GDataList a_dataList, string a_field_name, bool a_significant = true)
        {
            SetSignificantField(a_dataList.list_description, a_field_name, a_significant);
        }
        /// <summary>
        /// Splits on commas without trimming, so 'a, b' registers ' b' with a leading space; pass
        /// the names without spaces.
        /// </summary>
        public void SetSignificantFields(GDataList a_dataList, string a_field_names, bool a_significant = true)
        {
            foreach (string requaredField in a_field_names.Split(','))
            {
                SetSignificantField(a_dataList.list_description, requaredField, a_significant);
            }
        }

        /// <summary>
        /// Přidá do listu atribut z jiného atributu s možností transformace datového typ a hodnotz a to i spočítané z jiných atributu
        /// Funkce pro bíndování je definována ve  GAdmDataTransformation
        /// </summary>
        /// <param name="a_list"></param>
        /// <param name="a_source_field"></param>
        /// <param name="a_target_field"></param>
        /// <param name="a_target_type"></param>
        /// <param name="a_function"></param>
        /// <param name="a_Params"></param>
        public void AddComputeField(GDataList a_list, string a_source_field, string a_target_field, TypeCode a_target_type, GAdmDataTransformation.GTransformacniFunkce a_function, params object[] a_Params)
        {

            // If several descriptions share the target name, the last one is reused. The reused or
            // new description gets the source name, the target type and base type, and the caption
            // of the source field, which is empty when the source has no description.
            bool target_field_exists = false;
            int max_length = 0;
            GDataFieldDescription target_description = null;
            foreach (GDataFieldDescription item in a_list.list_description.list_fields)
            {
                if (item.field_name == a_target_field)
                {
                    target_description = item;
                    target_field_exists = true;
                }
            }
            if (target_description == null)
            {
                target_description = new GDataFieldDescription();
            }
            target_description.field_name = a_target_field;
            target_description.field_name_source = a_source_field;
            target_description.field_type = a_target_type;
            target_description.field_base_type = GFieldBaseType.GetFieldBaseType(a_target_type);
            target_description.field_caption = GetCaption(a_list.list_description.list_fields, a_source_field);

            // pokuď neexistuje pole přidám ho
            if (target_field_exists == false)
            {
                a_list.list_description.list_fields.Add(target_description);
            }

            // dopočítám hodnoty
            foreach (Dictionary<string, object> item in a_list.list_data)
            {
                // Each row gets the target key. It holds the function's result when the row has
                // the source key; otherwise it holds null and the function is not called for that
                // row. An existing target value is overwritten.
                object value = null;

                if (item.ContainsKey(a_source_field))
                {
                    object input = item[a_source_field];
                    value = a_function(a_target_field, a_source_field, input, a_Params);

                    // aktualizuji max velikost pole
                    if (value != null)
                    {
                        string text = value.ToString();
                        // The size is the longest ToString length over the non-null results.
                        // Example: results 'ano' and 'ne' give 3. If every row lacks the source or
                        // yields null, both size and maximum become 0.
                        if (text.Length > max_length) { max_length = text.Length; }
                    }
                }

                if (item.ContainsKey(a_target_field))
                {
                    item[a_target_field] = value;
                }
                else
                {
                    item.Add(a_target_field, value);
                }
            }

            target_description.field_size = max_length;
            target_description.field_max_data_size = max_length;
        }

        /// <summary>
        /// Přidá do listu atribut spočítaný z jiného atributu s možností transformace datového typ a hodnotz a to i spočítané z jiných atributu
        /// Funkce pro bíndování je definována ve  GAdmDataTransformation
        /// </summary>
        /// <param name="a_list"></param>
        /// <param name="a_target_field"></param>
        /// <param name="a_target_type"></param>
        /// <param name="a_vyraz"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public GDataFieldDescription AddComputeField(GDataList a_list, string a_target_field, TypeCode a_target_type, string a_vyraz, params Expression<Func<object, object>>[] parameters)
        {
            // Each parameter is a one-argument lambda. Its parameter name becomes the variable
            // name, and its body, invoked with 0, gives the value. Example: pocet => 5 defines
            // pocet as 5. A later lambda with the same name overwrites an earlier one.
            Dictionary<string, object> p = new Dictionary<string, object>();

            foreach (Expression<Func<object, object>> item in parameters)
            {
                string name = item.Parameters.Single().Name;
                object exp = item.Compile()(0);
                p[name] = exp;
            }

            // Přeložit proměné
            int max_length = Telvovio.Support.AdtScriptEngine.GAdt.AddComputeField(a_list.list_data, a_target_field, a_vyraz, out List<string> sourceFields, p);

            // popis nového sloupce
            GDataFieldDescription target_description = new GDataFieldDescription();
            // The description's size and maximum come from the length returned by
            // GAdt.AddComputeField. Its caption stays null, and its source name is decided below.
            target_description.field_name = a_target_field;
            target_description.field_name_source = null;
            target_description.field_type = a_target_type;
            target_description.field_base_type = GFieldBaseType.GetFieldBaseType(a_target_type);
            target_description.field_caption = null;
            target_description.field_size = max_length;
            target_description.field_max_data_size = max_length;

            // pokud je v listu jediné zdrojové pole, předám jeho název jako field_name_source
            for (int i = 0; i < a_list.list_description.list_fields.Count; i++)
            {
                // field_name_source ends up set only when exactly one described field is among the
                // expression's source fields. Example: if sources a and b are both described it
                // stays null; if only a is described it becomes a. Source names without a
                // description are ignored.
                if (sourceFields.Contains(a_list.list_description.list_fields[i].field_name))
                {
                    if (target_description.field_name_source == null)
                    {
                        target_description.field_name_source = a_list.list_description.list_fields[i].field_name;
                    }
                    else
                    {
                        target_description.field_name_source = null;
                        break;
                    }
                }
            }

            // pokud cílové pole existuje nahradím ho, jinak přidám nové
            bool target_field_exists = false;
            // An existing description with the target name is replaced at the same position, so
            // column order is kept; otherwise the new one is appended. Unlike the delegate
            // overload, the old caption is not kept.
            for (int i = 0; i < a_list.list_description.list_fields.Count; i++)
            {
                if (a_list.list_description.list_fields[i].field_name == a_target_field)
                {
                    target_field_exists = true;
                    a_list.list_description.list_fields[i] = target_description;
                    break;
                }
            }
            if (target_field_exists == false)
            {
                a_list.list_description.list_fields.Add(target_description);
            }

            return target_description;

        }

        #region TransformationFunctions
        /// <summary>
        /// Maps a flag value to text: 1 gives 'ano', 0 gives 'ne', and null gives null. A value
        /// that GInt32.Parse cannot read throws GArgumentException, and any other number throws
        /// GAppDataException naming the source field. Every transformation here shares this
        /// parameter list: target field name, source field name, value and extra parameters.
        /// </summary>
        public object TransformationCisPrizAnoNe(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;
            if (a_value == null) { return null; }

            GInt32 input;
            try { input = GInt32.Parse(a_value); }
            catch
            {
                throw new GArgumentException(21300166, 21300096, "TransformationCisPrizAnoNe", typeof(int).ToString());
            }

            if (input == (GInt32)1) { response = "ano"; }
            else if (input == (GInt32)0) { response = "ne"; }
            else { throw new GAppDataException(21300167, 21300097, a_source_value_name); }

            return response;
        }

        /// <summary>
        /// Same as the 1/0 variant, except that 10 gives 'ano'; here 1 is rejected like any other
        /// number.
        /// </summary>
        public object TransformationCisPrizAno10Ne(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;
            if (a_value == null) { return null; }

            GInt32 input;
            try { input = GInt32.Parse(a_value); }
            catch
            {
                throw new GArgumentException(21300162, 21300096, "TransformationCisPrizAnoNe", typeof(int).ToString());
            }

            if (input == (GInt32)10) { response = "ano"; }
            else if (input == (GInt32)0) { response = "ne"; }
            else { throw new GAppDataException(21300163, 21300097, a_source_value_name); }

            return response;
        }


        /// <summary>
        /// Ignores the value and returns the first extra parameter as text, taken from a string or
        /// from a GString's BaseValue. Any other parameter type gives null. At least one extra
        /// parameter is required.
        /// </summary>
        public object TransformationConstantString(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;

            if (a_Params[0] is string) { response = (string)a_Params[0]; }
            else if (a_Params[0] is GString) { response = ((GString)a_Params[0]).BaseValue; }


            return response;
        }


        /// <summary>
        /// Null stays null; anything else is converted from its string form by
        /// GWin32.FromGinisCoverString.
        /// </summary>
        public object TransformationF51String(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            if (a_value == null) { return null; }
            return GWin32.FromGinisCoverString(a_value.ToString());
        }

        /// <summary>
        /// Looks up an integer or short value in a Dictionary&lt;int, string&gt; passed as the only
        /// extra parameter. A missing key gives an empty string and a null value gives null. Values
        /// of any other base type fall through and return null without error. Exactly one parameter
        /// is required, and one that is not such a dictionary throws GNotImplementedException.
        /// </summary>
        public object TransformationShortDictionary(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;

            if (a_value == null) { response = null; }
            else if (GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Integer
                || GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Short) // krása ... jestli to chceš dělat pořádně, tak by to chtělo ten kontinuální typ GInt
            {
                int a_value_short = Convert.ToInt32(a_value);

                if (a_Params.Length != 1) { throw new GNotImplementedException(21300177, 21300098, "TransformationShortDictionary"); };

                // varianta kdy je v parametru přímo reference na dictionary
                if (a_Params[0] is Dictionary<int, string>)
                {
                    Dictionary<int, string> dic = (Dictionary<int, string>)a_Params[0];
                    if (dic.ContainsKey(a_value_short)) { response = dic[a_value_short]; }
                    else { response = ""; }
                }
                else                 // varianta kdy je v parametru reference na tabulku z ADM
                {
                    throw new GNotImplementedException(21300186, 21300099, "TransformationShortDictionary", a_Params[0].GetType().ToString());
                }
            }

            return response;
        }

        /// <summary>
        /// String counterpart of the short dictionary lookup: a string value is looked up in a
        /// Dictionary&lt;string, string&gt;. Missing keys give an empty string, and non-string
        /// values give null. Keys compare with the dictionary's own comparer, so case and spaces
        /// matter unless it was built otherwise.
        /// </summary>
        public object TransformationStringDictionary(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;

            if (a_value == null) { response = null; }
            else if (GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.String)
            {
                string a_value_string = (string)a_value;

                if (a_Params.Length != 1) { throw new GNotImplementedException(21300183, 21300106, "TransformationStringDictionary"); };

                // varianta kdy je v parametru přímo reference na dictionary
                if (a_Params[0] is Dictionary<string, string>)
                {
                    Dictionary<string, string> dic = (Dictionary<string, string>)a_Params[0];
                    if (dic.ContainsKey(a_value_string)) { response = dic[a_value_string]; }
                    else { response = ""; }
                }
                else
                {
                    throw new GNotImplementedException(21300171, 21300099, "TransformationShortDictionary", a_Params[0].GetType().ToString());
                }
            }



            return response;
        }


        /// <summary>
        /// Transformuje Enum do textové podoby
        /// Jako parametr je očekáván typ enumu
        /// </summary>
        /// <param name="a_target_value_name"></param>
        /// <param name="a_source_value_name"></param>
        /// <param name="a_value"></param>
        /// <param name="a_Params"></param>
        /// <returns></returns>
        public object TransformationDbEnumShort(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            string response = null;

            // Unlike the dictionary lookups, a non-null value that is neither short nor integer
            // throws GArgumentException instead of returning null.
            if (a_value == null) { response = null; }
            else if (GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Short
                || GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Integer) // krása ... jestli to chceš dělat pořádně, tak by to chtělo ten kontinuální typ GInt
            {
                // Convert.ToInt16 throws OverflowException for integers outside -32768..32767. The
                // single extra parameter must be a Type; if it is not, the cast below throws
                // InvalidCastException.
                short a_value_short = Convert.ToInt16(a_value);

                if (a_Params.Length != 1) { throw new GNotImplementedException(21300169, 21300098, "TransformationDbEnumShort"); };

                Type a_enum_type = (Type)a_Params[0];

                // A type assignable to GDbEnumShort is parsed through its own public static
                // Parse(short), found by reflection, and its ValueTxt is returned. Otherwise, a
                // type whose base type's name starts with GEnumShort is parsed through the base
                // type's Parse, and the result is read as IGDbEnumShort. Any other type throws.
                if (a_enum_type.IsAssignableTo(typeof(GDbEnumShort)))
                {
                    MethodInfo me = a_enum_type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(short) }, null);
                    if (me != null)
                    {
                        response = ((GDbEnumShort)me.Invoke(null, new object[] { a_value_short })).ValueTxt;
                    }
                    else
                    {
                        throw new GNotImplementedException(24557097, 21300145, "TransformationDbEnumShort", a_enum_type.ToString());
                    }
                }
                else if (a_enum_type.BaseType.Name.StartsWith("GEnumShort"))
                {
                    MethodInfo me = a_enum_type.BaseType.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(short) }, null);
                    if (me != null)
                    {
                        response = ((IGDbEnumShort)me.Invoke(null, new object[] { a_value_short })).ValueTxt;
                    }
                    else
                    {
                        throw new GNotImplementedException(21300469, 21300145, "TransformationDbEnumShort", a_enum_type.ToString());
                    }
                }
                else
                {
                    throw new GNotImplementedException(24557099, 21300098, "TransformationDbEnumShort");
                }
            }
            else
            {
                throw new GArgumentException(21300170, 21300096, "TransformationDbEnumShort", typeof(short).ToString());
            }

            return response;
        }

        /// <summary>
        /// Transformuje Enum do XML podoby
        /// Jako parametr je očekáván typ enumu
        /// </summary>
        /// <param name="a_target_value_name"></param>
        /// <param name="a_source_value_name"></param>
        /// <param name="a_value"></param>
        /// <param name="a_Params"></param>
        /// <returns></returns>
        public object TransformationDbEnumShortToXml(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            // Same lookup as TransformationDbEnumShort, but it returns XmlText and accepts only
            // types assignable to GDbEnumShort; the GEnumShort base-type route does not exist
            // here.
            string response = null;

            if (a_value == null) { response = null; }
            else if (GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Short
                || GFieldBaseType.GetFieldBaseType(a_value.GetType()) == GFieldBaseTypeEnum.Integer) // krása ... jestli to chceš dělat pořádně, tak by to chtělo ten kontinuální typ GInt
            {
                short a_value_short = Convert.ToInt16(a_value);

                if (a_Params.Length != 1) { throw new GNotImplementedException(21300190, 21300098, "TransformationDbEnumShort"); };

                Type a_enum_type = (Type)a_Params[0];

                if (a_enum_type.IsAssignableTo(typeof(GDbEnumShort)))
                {
                    MethodInfo me = a_enum_type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(short) }, null);
                    if (me != null)
                    {
                        response = ((GDbEnumShort)me.Invoke(null, new object[] { a_value_short })).XmlText;
                    }
                    else
                    {
                        throw new GNotImplementedException(21300191, 21300145, "TransformationDbEnumShort", a_enum_type.ToString());
                    }
                }
                else
                {
                    throw new GNotImplementedException(21300192, 21300098, "TransformationDbEnumShort");
                }
            }
            else
            {
                throw new GArgumentException(21300193, 21300096, "TransformationDbEnumShort", typeof(short).ToString());
            }

            return response;
        }

        /// <summary>
        /// Výsledek Statements v parametru je přiřazen k proměnně název v a_source_value_name
        /// </summary>
        /// <param name="a_target_value_name"></param>
        /// <param name="a_source_value_name"></param>
        /// <param name="a_value"></param>
        /// <param name="a_Params"></param>
        /// <returns></returns>
        /// <exception cref="GNotImplementedException"></exception>
        /// <exception cref="GInternalActionException"></exception>
        public object TransformationEvaluation(string a_target_value_name, string a_source_value_name, object a_value, params object[] a_Params)
        {
            // Runs the program given as the first extra parameter (a string or a GString) with one
            // variable: the source field name, bound to the value's string form, or to a null
            // string when the value is null. A missing or blank program returns null without
            // evaluating. Any evaluation error is rethrown as GInternalActionException carrying
            // the program text and the original message.
            Object response = null;

            string program = null;
            if (a_Params.Length < 1) { throw new GNotImplementedException(21300704, 21300272, "TransformationEvaluation"); };

            if (a_Params[0] is string) { program = (string)a_Params[0]; }
            else if (a_Params[0] is GString) { program = ((GString)a_Params[0]).BaseValue; }

            if (!string.IsNullOrWhiteSpace(program))
            {
                GDbTypeDictionary parameters = new GDbTypeDictionary();

                if (a_value != null) { parameters.Add(a_source_value_name, a_value.ToString()); }
                else { parameters.Add(a_source_value_name, (string)new GString((string)null)); }

                try
                {
                    // The engine is disposed right after Evaluate, and its result is returned as
                    // it is.
                    using (var eng = new Support.AdtEvaluationEngine.GAdtEvaluationEngineOnDictionary(parameters))
                    {
                        response = eng.Evaluate(program);
                    }
                }
                catch (Exception ex)
                {
                    throw new GInternalActionException(21300705, 21300273, program, ex.Message); ;
                }
            }

            return response;
        }


        #endregion

        #region práce s IČO

        ///<summary>
        /// Přidá podmínku na IČO uživatele tam kde by mělo docházet k filtrování. 
        ///</summary>
        public void AddMyIcoConditionToWhere(ref GWhereBuilder a_where_builder, string a_ico_column, bool a_add_nul_ico = false)
        {
            // The filter depends on whether IsAdmFaze is true. In that phase, gin_rad_local
            // (default '2') decides: '1' or '2' allows the ICO from GetNulIco and the user's ICO;
            // '3' allows the ICOs listed in vas.ginvadi for the session's IxsFun with aktivita 100
            // and urpri_fico above 0; any other value adds no ICO condition. Outside that phase,
            // a_add_nul_ico chooses between both ICOs and the user's ICO alone.
            GString my_ico = this.GetCurrentIco();
            GString nul_ico = this.GetNulIco();

            if (this.IsAdmFaze())
            {
                // ve fázi admu se řídím podle globální konfigurace
                string rad_local = this.Configuration.GetDatabaseParameter("gin_rad_local", "2");
                if (rad_local.Trim() == "2" || rad_local.Trim() == "1")  // rad_local nastaven na 2 práva na vstup
                {
                    a_where_builder.AddIn(a_ico_column, new IGDbType[] { nul_ico, my_ico });
                }
                else if (rad_local.Trim() == "3")  // rad_local nastaven na 3 práva na prioritní IČO
                {
                    // The subselect binds the session's IxsFun through a positional ? placeholder;
                    // GetAllowIcos runs the same filter with named parameters.
                    a_where_builder.Add(GWhere.InSubselect(
                                            a_ico_column,
                                            "SELECT ginvadi.ico " +
                                            "FROM vas.ginvadi ginvadi " +
                                            "WHERE ginvadi.ixs_fun = ? AND ginvadi.aktivita = 100 AND ginvadi.urpri_fico > 0 ",
                                            this.SessionInfo.IxsFun));
                }

            }
            else
            {
                if (a_add_nul_ico)
                {
                    a_where_builder.AddIn(a_ico_column, new IGDbType[] { nul_ico, my_ico });
                }
                else
                {
                    a_where_builder.Add(a_ico_column, OperatorEnum.Equals, (IGDbType)my_ico);
                }
            }
        }

        /// <summary>
        /// Jenom zprostředkuje volbu ICO na základě konfigurace pro užvatele
        /// </summary>
        /// <param name="a_add_nul_ico"></param>
        public GString[] GetAllowIcos(bool a_add_nul_ico = false)
        {
            // Returns, as values, the ICO set that AddMyIcoConditionToWhere filters on: both ICOs,
            // the ICOs read from vas.ginvadi, or just the user's ICO. For an unmatched
            // gin_rad_local in the ADM phase it returns an empty array, whereas the where builder
            // then adds no condition, so the two differ in that case.
            GString my_ico = this.GetCurrentIco();
            GString nul_ico = this.GetNulIco();

            GString[] response = null;
            if (this.IsAdmFaze())
            {
                // ve fázi admu se řídím podle globální konfigurace
                string rad_local = this.Configuration.GetDatabaseParameter("gin_rad_local", "2");
                if (rad_local.Trim() == "2" || rad_local.Trim() == "1")  // rad_local nastaven na 2 práva na vstup
                {
                    response = new GString[] { nul_ico, my_ico };
                }
                else if (rad_local.Trim() == "3")  // rad_local nastaven na 3 práva na prioritní IČO
                {
                    // Each returned string is wrapped as a GString; aktivita and urpri_fico are
                    // passed as GInt16 parameters.
                    response = this.Database.DbSelectStringArray(33000756, "SELECT ginvadi.ico " +
                                            "FROM vas.ginvadi ginvadi " +
                                            "WHERE ginvadi.ixs_fun = :ixs_fun AND ginvadi.aktivita = :aktivita AND ginvadi.urpri_fico > :urpri_fico ",
                                            new { ixs_fun = this.SessionInfo.IxsFun, aktivita = new GInt16(100), urpri_fico = new GInt16(0) }).Select(item => new GString(item)).ToArray();
                }
                else
                {
                    response = new GString[] { };
                }


            }
            else
            {
                if (a_add_nul_ico)
                {
                    response = new GString[] { nul_ico, my_ico };
                }
                else
                {
                    response = new GString[] { my_ico };
                }
            }

            // Every entry is trimmed before returning, so callers get ICOs without surrounding
            // whitespace; the values used by the where builder are not trimmed.
            return response.Select(ico => ico.Trim()).ToArray();
        }

        #endregion

        /// <summary>
        /// Creates one TDto per row, in list order, filling it through SetValues from a
        /// GDbTypeDictionary built on the row; an empty list gives an empty result. Row keys are
        /// passed as they are, so lists read by MakeDataListFromSqlSelect bring lower-case names.
        /// </summary>
        public static List<TDto> ConvertFromListDataToDto<TDto>(List<Dictionary<string, object>> list_data)
            where TDto : class, IGDto, new()
        {
            List<TDto> response = new List<TDto>();
            foreach (Dictionary<string, object> row in list_data)
            {
                TDto master_dto = new TDto();
                GDbTypeDictionary masert_source = new GDbTypeDictionary(row);
                master_dto.SetValues(masert_source);
                response.Add(master_dto);
            }

            return response;
        }
    }
    #endregion
}
