/*
 * Maps rows of the gincevn table, keyed by the integer ktg_evn, onto a GGincevnDto and saves
 * changes to rows that already exist, with validation and an audit trail. Parallel static arrays
 * describe each column's name, database type, wrapper type, size and mandatory flag in one shared
 * order. SetValue, GetValue, GetValues and TruncateValues walk those arrays or switch on the same
 * column names. DbSave drives the update: it trims strings, rejects the insert path, requires the
 * row to exist, loads the stored copy, stamps computed fields, validates, writes, updates the
 * object-header record and stores the before/after difference as an audit event. Typed properties
 * read and write the current DTO held by the base class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Tato třída zajišťuje komunikaci na straně serveru pro data z tabulky GINCEVN
    /// </summary>
    public class GGincevn : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGincevnDto>, IGDtoControler
    {
        /// <summary>
        /// Member names match the strings in _Column in the same order. ToString() on a member
        /// yields the column name used as a validation-rule key in GGincevnInit and as the filter
        /// column in DbLoadAuditData.
        /// </summary>
        public enum Column
        {
            ktg_evn,
            ktg_evn_txt,
            k_v,
            k_s,
            dat_do,
            priz_gen,
            priz_prn,
            priz_exp,
            priz_xml,
            priz_evn,
            dat_do_exp,
            dat_do_prn,
            dat_do_xml,
            dat_do_evn,
            dat_zmena,
            zmenu_prov,
            ixs_lpc,
            priz_zobr,
            dat_do_akt
        };

        /// <summary>
        /// Every constructor ends in GGincevnInit, so the object type and the validation rules are
        /// set however the instance is built.
        /// </summary>
        public GGincevn() : base() { GGincevnInit(); }

        public GGincevn(GDatabase database) : base(database) { GGincevnInit(); }

        public GGincevn(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGincevnInit(); }

        /// <summary>
        /// Sets the object type that GetSxsBase and the audit subject type read. It also registers
        /// the not-null validators, keyed by column name, that CheckValue runs on every save.
        /// ktg_evn gets no rule here, though _ColumnMandatory flags it.
        /// </summary>
        private void GGincevnInit()
        {
            this.typ_obj = GGincobjEnumShort.Gincevn;
            ValidationRules.Add(Column.ktg_evn_txt.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_gen.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_prn.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_exp.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_xml.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_evn.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.dat_zmena.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.zmenu_prov.ToString(), this.ValidatorNotNull);
            ValidationRules.Add(Column.priz_zobr.ToString(), this.ValidatorNotNull);
        }

        #region GADMAppLogicDto methods

        /// <summary>
        /// The table name also forms the audit process id, so DbSaveAuditData builds
        /// "Gin.gincevn.save" from it.
        /// </summary>
        private static readonly string _TableName = "gincevn";
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Single-column key. GetSxsBase reads only PkColumns[0] when the object type is an ixs
        /// type, and every entry otherwise.
        /// </summary>
        private static readonly string[] _PkColumn = { "ktg_evn" };
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// The arrays from here to _ColumnMandatory are parallel: index i of each describes the
        /// same column, with 19 entries each. Adding or reordering a column means changing all of
        /// them together with the Column enum, ColumnSize and both switches.
        /// </summary>
        private static readonly string[] _Column = { "ktg_evn", "ktg_evn_txt", "k_v", "k_s", "dat_do", "priz_gen", "priz_prn", "priz_exp", "priz_xml", "priz_evn", "dat_do_exp", "dat_do_prn", "dat_do_xml", "dat_do_evn", "dat_zmena", "zmenu_prov", "ixs_lpc", "priz_zobr", "dat_do_akt" };
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Database type text per column, in the same index order as _Column.
        /// </summary>
        private static readonly string[] _DbColumnType = { "INTEGER", "CHAR(50)", "SMALLINT", "CHAR(15)", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)" };
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Wrapper type names are compared as strings. TruncateValues and SetValue shorten only
        /// entries whose type here is "GString".
        /// </summary>
        private static readonly string[] _ColumnType = { "GInt32", "GString", "GInt16", "GString", "GDateTime", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GDateTime", "GDateTime", "GDateTime", "GDateTime", "GDateTime", "GString", "GString", "GInt16", "GDateTime" };
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Maximum lengths used for truncation. Only string columns are checked against them: index
        /// 1 (ktg_evn_txt) allows 50 characters and index 15 (zmenu_prov) allows 12. The truncation
        /// code never reads the numeric and datetime entries.
        /// </summary>
        private static readonly int[] _ColumnSize = { 4, 50, 2, 15, 3, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3, 12, 12, 2, 3 };
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// True for ktg_evn, ktg_evn_txt, priz_gen through priz_evn, dat_zmena, zmenu_prov and
        /// priz_zobr; false for the rest.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, false, false, false, true, true, true, true, true, false, false, false, false, true, true, false, true, false };
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Zkracovací konstanty  pro sloupce.
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// Public sizes that mirror _ColumnSize. They are static but not readonly, and changing
            /// one does not affect the array the truncation code reads.
            /// </summary>
            public static ushort ktg_evn = 4;            //integer                      4            0
            public static ushort ktg_evn_txt = 50;       //char(50)                     0            50
            public static ushort k_v = 2;                //smallint                     2            0
            public static ushort k_s = 15;               //char(15)                     0            15
            public static ushort dat_do = 3;             //datetime year to fraction(3) 0            12
            public static ushort priz_gen = 2;           //smallint                     2            0
            public static ushort priz_prn = 2;           //smallint                     2            0
            public static ushort priz_exp = 2;           //smallint                     2            0
            public static ushort priz_xml = 2;           //smallint                     2            0
            public static ushort priz_evn = 2;           //smallint                     2            0
            public static ushort dat_do_exp = 3;         //datetime year to fraction(3) 0            12
            public static ushort dat_do_prn = 3;         //datetime year to fraction(3) 0            12
            public static ushort dat_do_xml = 3;         //datetime year to fraction(3) 0            12
            public static ushort dat_do_evn = 3;         //datetime year to fraction(3) 0            12
            public static ushort dat_zmena = 3;          //datetime year to fraction(3) 0            12
            public static ushort zmenu_prov = 12;        //char(12)                     0            12
            public static ushort ixs_lpc = 12;           //char(12)                     0            12
            public static ushort priz_zobr = 2;          //smallint                     2            0
            public static ushort dat_do_akt = 3;         //datetime year to fraction(3) 0            12
        };

        /// <summary>
        ///  Vlastní DTO uložené v _dto
        /// </summary>
        private Telvovio.Adm.Interface.GGincevnDto gincevn { get { return this._dto as Telvovio.Adm.Interface.GGincevnDto; } }

        /// <summary>
        ///  Dto pred zmenou
        /// </summary>
        private Telvovio.Adm.Interface.GGincevnDto gincevn_orig { get { return this._dto_orig as Telvovio.Adm.Interface.GGincevnDto; } }

        /// <summary>
        /// Dbsave na úrovni tabulky
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Any mode other than insert goes on to the existence check and an update. A save
            // request is first turned into insert or update depending on whether the row exists,
            // and insert, whether requested or derived, throws. The audit lists are read before
            // and after the write and compared at the end.
            GDataList list_audit_data_orig = null;
            GDataList list_audit_data = null;
            this.Rezim = a_rezim;
            // Trimming runs first, so validation, the write and the after-image of the audit all
            // see the trimmed strings.
            this.TrimValues();
            // If DbTestExists finds the row, save becomes an update. If the row is missing, save
            // becomes insert, which the check below rejects.
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists() == false) this.Rezim = GRezimObjEnum.insert;
                else this.Rezim = GRezimObjEnum.update;
            }

            // Never set to true, because the insert mode is rejected on the next line.
            // SetComputeValue, CheckValue and DbSave_ginhobj therefore always receive false.
            bool insert = false;
            // Reached both for an explicit insert request and for a save whose row was not found.
            if (this.Rezim == GRezimObjEnum.insert) { throw new GNonFatalException(33000833/*Pokus o vloženi již existujícího záznamu/objektu ({0}) do tabulky ({1}).*/, 33000260); }

            // This second existence check covers modes other than save, such as an explicit update
            // for a ktg_evn that is not stored. The key value and the column name fill the message
            // placeholders.
            if (this.DbTestExists() == false) { throw new GAppDataException(21300648/*{0} [{1}]: Požadovaný záznam nebyl nalezen/není v databázi*/,21300029 /*Požadovaná referenční hodnota*/, this.ktg_evn.ToString(), "ktg_evn"); }


            // Before-image for the audit, read while the row still holds its stored values.
            list_audit_data_orig = DbLoadAuditData();


            // Loads the stored row into the original DTO. SetComputeValue and DbSave_ginhobj read
            // gincevn_orig, so this call must come before them.
            this.DbLoadOrig();

            this.SetComputeValue(insert);

            this.CheckValue(insert);

            // The write happens only after CheckValue has returned. A validation exception leaves
            // DbUpdate unreached.
            this.DbUpdate();

            this.DbSave_ginhobj(insert);

            // After-image, read with the same list request. DbSaveAuditData stores the difference
            // between the two lists as a single event.
            list_audit_data = DbLoadAuditData();
            DbSaveAuditData(list_audit_data_orig, list_audit_data);
        }

        public override void SetDefaultValue()
        {
            Telvovio.Gin.Server.GGinscas ggincas = new Telvovio.Gin.Server.GGinscas();
        }

        /// <summary>
        /// Stamps the current time and the session's IxsZmp and IxsLpc values. It then copies
        /// dat_do, dat_do_exp, dat_do_prn, dat_do_xml and dat_do_evn from the stored row, so values
        /// the caller supplied for these five columns are replaced; dat_do_akt is not among them.
        /// a_insert is not read.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // atributy

            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
            this.ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
            // gincevn_orig must already be filled by DbLoadOrig. If _dto_orig is not a
            // GGincevnDto, the as-cast yields null and this line throws NullReferenceException.
            this.dat_do = gincevn_orig.dat_do;
            this.dat_do_exp = gincevn_orig.dat_do_exp;
            this.dat_do_prn = gincevn_orig.dat_do_prn;
            this.dat_do_xml = gincevn_orig.dat_do_xml;
            this.dat_do_evn = gincevn_orig.dat_do_evn;
        }

        public override void CheckValue(bool a_insert)
        {

            // Runs the base TryValidate first, then the not-null rules from GGincevnInit against a
            // dictionary built from the current DTO. Either one can stop DbSave before the write.
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, this.gincevn.ToGDbTypeDictionary());
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            // The header record is written only when ExistIdObjektu returns true; otherwise the
            // method does nothing.
            if (ExistIdObjektu() == true)
            {
                GGinhobj ginhobj = new GGinhobj();
                // Takes the current text, falling back to the stored text when the current value
                // is a null reference. A DTO without ktg_evn_txt thus keeps the stored description
                // as the header symbol.
                GString hsym = this.gincevn.ktg_evn_txt ?? this.gincevn_orig.ktg_evn_txt;
                // The status passed to the base method is always Aktivni, cast to Int16.
                GGincaktEnumShort ginhobj_stav = GGincaktEnumShort.Aktivni;
                base.DbSave_ginhobj(a_insert, (Int16)ginhobj_stav, hsym);
            }
        }

        public GDataList DbLoadAuditData()
        {
            // Builds a list request filtered to rows whose ktg_evn equals this object's key and
            // returns the rows of that list. DbSave calls it before and after the update so that
            // the two results can be compared.
            GAdmDataListFactory adm_datalist_factory = new GAdmDataListFactory();
            GDataListRequest<Column> ptr_dlr = new GDataListRequest<Column>();
            ptr_dlr.list_filters = new GFilter<Column>[] {
                new GFilter<Column>(Column.ktg_evn, OperatorEnum.Equals, this.ktg_evn )
            };
            // The named list decides which rows and columns make up the audit image; the filter
            // above narrows it to this key.
            ptr_dlr.list_name = "make_seznam_ginsevn_trapro";
            return adm_datalist_factory.GetDataListInternal<Column>(ptr_dlr).data_list;
        }


        public void DbSaveAuditData(GDataList auditDataOld, GDataList auditDataNew)
        {
            // The event uses a fixed ktg_evn and typ_evn 0. The subject type comes from typ_obj,
            // the subject key from GetSxs, and also this table's name and the ixs_aus of the
            // current AusContext. proces_id becomes "Gin.gincevn.save".
            GGinsevn audit =  new GGinsevn(ServerContext, Database)
            {
                ktg_evn = 13100,
                typ_evn = 0,
                proces_id = "Gin." + TableName + ".save",
                proces_txt = "{0} parametrů kategorie událostí transakčního protokolu",
                typ_subj = (Int16)typ_obj,
                sxs_subj = GetSxs(),
                tab_name = TableName,
                ixs_aus = AusContext.ixs_aus
            };
            // The event content is derived from the difference between the old list and the new
            // list.
            audit.DbSaveNewEventByDataListDiff(auditDataOld, auditDataNew);
                
        }
        public override String GetSxs()
        {
            // The key as plain text, without the '#' separator that GetSxsBase can append.
            return ktg_evn.ToString();
        }

        #endregion GADMAppLogicDto methods

		#region Vlastní Properties

        /// <summary>
        /// Typed pass-throughs to the current DTO's fields. They throw NullReferenceException if
        /// _dto is not a GGincevnDto, because the gincevn as-cast then yields null.
        /// </summary>
        public GInt32 ktg_evn
        {
            get { return gincevn.ktg_evn; }
            set { gincevn.ktg_evn = value; }
        }

        public GString ktg_evn_txt
        {
            get { return gincevn.ktg_evn_txt; }
            set { gincevn.ktg_evn_txt = value; }
        }

        public GInt16 k_v
        {
            get { return gincevn.k_v; }
            set { gincevn.k_v = value; }
        }

        public GString k_s
        {
            get { return gincevn.k_s; }
            set { gincevn.k_s = value; }
        }

        public GDateTime dat_do
        {
            get { return gincevn.dat_do; }
            set { gincevn.dat_do = value; }
        }

        public GInt16 priz_gen
        {
            get { return gincevn.priz_gen; }
            set { gincevn.priz_gen = value; }
        }

        public GInt16 priz_prn
        {
            get { return gincevn.priz_prn; }
            set { gincevn.priz_prn = value; }
        }

        public GInt16 priz_exp
        {
            get { return gincevn.priz_exp; }
            set { gincevn.priz_exp = value; }
        }

        public GInt16 priz_xml
        {
            get { return gincevn.priz_xml; }
            set { gincevn.priz_xml = value; }
        }

        public GInt16 priz_evn
        {
            get { return gincevn.priz_evn; }
            set { gincevn.priz_evn = value; }
        }

        public GDateTime dat_do_exp
        {
            get { return gincevn.dat_do_exp; }
            set { gincevn.dat_do_exp = value; }
        }

        public GDateTime dat_do_prn
        {
            get { return gincevn.dat_do_prn; }
            set { gincevn.dat_do_prn = value; }
        }

        public GDateTime dat_do_xml
        {
            get { return gincevn.dat_do_xml; }
            set { gincevn.dat_do_xml = value; }
        }

        public GDateTime dat_do_evn
        {
            get { return gincevn.dat_do_evn; }
            set { gincevn.dat_do_evn = value; }
        }

        public GDateTime dat_zmena
        {
            get { return gincevn.dat_zmena; }
            set { gincevn.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return gincevn.zmenu_prov; }
            set { gincevn.zmenu_prov = value; }
        }

        public GString ixs_lpc
        {
            get { return gincevn.ixs_lpc; }
            set { gincevn.ixs_lpc = value; }
        }

        public GInt16 priz_zobr
        {
            get { return gincevn.priz_zobr; }
            set { gincevn.priz_zobr = value; }
        }

        public GDateTime dat_do_akt
        {
            get { return gincevn.dat_do_akt; }
            set { gincevn.dat_do_akt = value; }
        }
		#endregion Vlastní Properties


        protected override void SetSxsBase(string a_sxs)
        {
            // Parses a subject-key string back into the primary-key values, the reverse of
            // GetSxsBase.
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            string rs_sxs = "";

            // For ixs object types the key is the UNL text of the first PK column alone, with no
            // separator.
            if (base.typ_obj.IsIxsType)
            {
                string fcol = this.PkColumns[0];
                IGDbType fval = base.GetValue(fcol);
                rs_sxs += base.Sql.ToUnlString(fval);
            }
            else
            {
                // Otherwise each key column adds its UNL text followed by '#'. With the single
                // ktg_evn column, the result is that text plus one trailing '#'.
                foreach (string s in this.PkColumns)
                {
                    IGDbType pval = base.GetValue(s);
                    rs_sxs += base.Sql.ToUnlString(pval) + "#";
                }
            }

            return rs_sxs;
        }


        public override void TrimValues()
        {
            // Trims the four string columns in place on the current DTO; numeric and datetime
            // columns are left as they are.
            Telvovio.Adm.Interface.GGincevnDto gincevnDto = this._dto as Telvovio.Adm.Interface.GGincevnDto;

            gincevnDto.ktg_evn_txt.DbTrim();
            gincevnDto.k_s.DbTrim();
            gincevnDto.zmenu_prov.DbTrim();
            gincevnDto.ixs_lpc.DbTrim();
        }

        /// <summary>
        /// metoda pro ořezání textu předaného v dictionary na max velikost odpovídají atributu v objektu
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {

            for (int i = 0; i < this.Columns.Length; i++)
            {
                // The negated condition truncates only when all of these hold: the column type is
                // "GString", the dictionary has the key, and the value is non-null, exactly a
                // GString, not IsNull and longer than the column size. A 60-character ktg_evn_txt
                // is cut to its first 50 characters, while a 12-character zmenu_prov stays
                // unchanged. The string inside the caller's dictionary entry is changed.
                if (!((_ColumnType[i] != "GString") || !a_values.ContainsKey(_Column[i]) || ((IGDbType)a_values[_Column[i]] == null) ||
                       (a_values[_Column[i]].GetType() != typeof(GString)) || ((GString)a_values[_Column[i]]).IsNull ||
                       (_ColumnSize[i] >= ((GString)a_values[_Column[i]]).Value.Length)))
                {
                    // zkrácení
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Passes each dictionary entry to SetValue with the same DTO and truncate flag. When
            // a_not_null_object is true, null-reference entries are skipped instead of passed on.
            foreach (string v_col_name in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[v_col_name] == null) && a_not_null_object))
                {
                    this.SetValue(a_dto, v_col_name, v_hodnoty[v_col_name], a_truncate);
                }
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            // Walks the columns in _Column order, so the result has at most 19 entries. When
            // a_not_null_object is true, columns whose field is a null reference are left out.
            foreach (string v_col_name in this.Columns)
            {
                IGDbType v_hodnota = this.GetValue(a_dto, v_col_name);
                if (!((v_hodnota == null) && a_not_null_object))
                {
                    v_hodnoty.Add(v_col_name, v_hodnota);
                }
            }


            return v_hodnoty;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool set_value_ext = false;

            // The extension hook applies only to the object's own DTO. When SetValueExt returns
            // true, the value counts as handled and none of the code below runs.
            if (a_dto == this._dto)
            {
                set_value_ext = this.SetValueExt(a_val_name, a_value);
            }

            if (set_value_ext == false)
            {

                // Exact type match, so a subclass of GGincevnDto is rejected as well.
                if ((a_dto).GetType() != typeof(Telvovio.Adm.Interface.GGincevnDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                        "GGincevn", typeof(Telvovio.Adm.Interface.GGincevnDto).ToString()));
                }

                // Truncation changes the passed GString itself: a 20-character ixs_lpc becomes its
                // first 12 characters before it is stored.
                if (!(a_value == null) && a_truncate)
                {

                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString") && (a_value.GetType() == typeof(GString)) && !a_value.IsNull && (_ColumnSize[i] < ((GString)a_value).Value.Length))
                        {
                            // zkrácení
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }

                }

                Telvovio.Adm.Interface.GGincevnDto _p_dto = (Telvovio.Adm.Interface.GGincevnDto)a_dto;

                try
                {
                    switch (a_val_name)
                    {
                        case "ktg_evn":
                            // Integers of another width go through Parse, and a GDbTypeNull marker
                            // becomes a typed null. Any other type goes to a direct cast, which
                            // throws on a mismatch.
                            if (a_value is GDbTypeNull) _p_dto.ktg_evn = GDbType.GetNull<GInt32>();
                            else if (a_value is GInt64) _p_dto.ktg_evn = GInt32.Parse((GInt64)a_value);
                            else if (a_value is GInt16) _p_dto.ktg_evn = GInt32.Parse((GInt16)a_value);
                            else _p_dto.ktg_evn = (GInt32)a_value;
                            break;
                        case "ktg_evn_txt":
                            if (a_value is GDbTypeNull) _p_dto.ktg_evn_txt = GDbType.GetNull<GString>();
                            else _p_dto.ktg_evn_txt = (GString)a_value;
                            break;
                        case "k_v":
                            if (a_value is GDbTypeNull) _p_dto.k_v = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.k_v = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.k_v = GInt16.Parse((GInt32)a_value);
                            else _p_dto.k_v = (GInt16)a_value;
                            break;
                        case "k_s":
                            if (a_value is GDbTypeNull) _p_dto.k_s = GDbType.GetNull<GString>();
                            else _p_dto.k_s = (GString)a_value;
                            break;
                        case "dat_do":
                            // A GDate is widened to GDateTime through DateTime; the same pattern
                            // repeats for every datetime column.
                            if (a_value is GDbTypeNull) _p_dto.dat_do = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do = (GDateTime)a_value;
                            break;
                        case "priz_gen":
                            if (a_value is GDbTypeNull) _p_dto.priz_gen = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_gen = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_gen = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_gen = (GInt16)a_value;
                            break;
                        case "priz_prn":
                            if (a_value is GDbTypeNull) _p_dto.priz_prn = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_prn = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_prn = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_prn = (GInt16)a_value;
                            break;
                        case "priz_exp":
                            if (a_value is GDbTypeNull) _p_dto.priz_exp = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_exp = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_exp = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_exp = (GInt16)a_value;
                            break;
                        case "priz_xml":
                            if (a_value is GDbTypeNull) _p_dto.priz_xml = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_xml = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_xml = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_xml = (GInt16)a_value;
                            break;
                        case "priz_evn":
                            if (a_value is GDbTypeNull) _p_dto.priz_evn = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_evn = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_evn = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_evn = (GInt16)a_value;
                            break;
                        case "dat_do_exp":
                            if (a_value is GDbTypeNull) _p_dto.dat_do_exp = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do_exp = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do_exp = (GDateTime)a_value;
                            break;
                        case "dat_do_prn":
                            if (a_value is GDbTypeNull) _p_dto.dat_do_prn = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do_prn = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do_prn = (GDateTime)a_value;
                            break;
                        case "dat_do_xml":
                            if (a_value is GDbTypeNull) _p_dto.dat_do_xml = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do_xml = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do_xml = (GDateTime)a_value;
                            break;
                        case "dat_do_evn":
                            if (a_value is GDbTypeNull) _p_dto.dat_do_evn = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do_evn = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do_evn = (GDateTime)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) _p_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) _p_dto.zmenu_prov = GDbType.GetNull<GString>();
                            else _p_dto.zmenu_prov = (GString)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) _p_dto.ixs_lpc = GDbType.GetNull<GString>();
                            else _p_dto.ixs_lpc = (GString)a_value;
                            break;
                        case "priz_zobr":
                            if (a_value is GDbTypeNull) _p_dto.priz_zobr = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) _p_dto.priz_zobr = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) _p_dto.priz_zobr = GInt16.Parse((GInt32)a_value);
                            else _p_dto.priz_zobr = (GInt16)a_value;
                            break;
                        case "dat_do_akt":
                            if (a_value is GDbTypeNull) _p_dto.dat_do_akt = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) _p_dto.dat_do_akt = new GDateTime((DateTime)(GDate)a_value);
                            else _p_dto.dat_do_akt = (GDateTime)a_value;
                            break;
                        default:
                            // An unknown name throws here, but the catch below rewraps it as
                            // InvalidCastException with this exception as the inner one.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincevnDto"));
                    } // switch
                }
                catch (Exception ek)
                {
                    // Every failure inside the switch, including bad casts and Parse errors,
                    // leaves as InvalidCastException naming the column, with the original kept as
                    // InnerException.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincevnDto"), ek);
                }
            } // set_value_ext
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Same exact-type check as SetValue: any DTO other than exactly GGincevnDto is
            // rejected.
            if ((a_dto).GetType() != typeof(Telvovio.Adm.Interface.GGincevnDto))
            {
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGincevn", typeof(Telvovio.Adm.Interface.GGincevnDto).ToString()));
            }
            Telvovio.Adm.Interface.GGincevnDto _p_dto = (Telvovio.Adm.Interface.GGincevnDto)a_dto;

            IGDbType val = null;

            switch (a_val_name)
            {
                case "ktg_evn":
                    val = _p_dto.ktg_evn;
                    break;
                case "ktg_evn_txt":
                    val = _p_dto.ktg_evn_txt;
                    break;
                case "k_v":
                    val = _p_dto.k_v;
                    break;
                case "k_s":
                    val = _p_dto.k_s;
                    break;
                case "dat_do":
                    val = _p_dto.dat_do;
                    break;
                case "priz_gen":
                    val = _p_dto.priz_gen;
                    break;
                case "priz_prn":
                    val = _p_dto.priz_prn;
                    break;
                case "priz_exp":
                    val = _p_dto.priz_exp;
                    break;
                case "priz_xml":
                    val = _p_dto.priz_xml;
                    break;
                case "priz_evn":
                    val = _p_dto.priz_evn;
                    break;
                case "dat_do_exp":
                    val = _p_dto.dat_do_exp;
                    break;
                case "dat_do_prn":
                    val = _p_dto.dat_do_prn;
                    break;
                case "dat_do_xml":
                    val = _p_dto.dat_do_xml;
                    break;
                case "dat_do_evn":
                    val = _p_dto.dat_do_evn;
                    break;
                case "dat_zmena":
                    val = _p_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    val = _p_dto.zmenu_prov;
                    break;
                case "ixs_lpc":
                    val = _p_dto.ixs_lpc;
                    break;
                case "priz_zobr":
                    val = _p_dto.priz_zobr;
                    break;
                case "dat_do_akt":
                    val = _p_dto.dat_do_akt;
                    break;
                default:
                    // Unlike SetValue, an unknown name here propagates as
                    // InvalidOperationException without wrapping. A known column can still return
                    // a null reference.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            } // switch

            return val;
        }

    }
}
