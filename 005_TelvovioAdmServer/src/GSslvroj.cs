/*
 * Maps rows of the sslvroj table, keyed by ixs_orj, sslden and subrada, onto a GSslvrojDto held in
 * the base class's _dto, and describes those columns through parallel metadata arrays. DbSave is
 * the write path. It trims the text fields and turns save mode into insert or update by checking
 * whether the row exists. Inserts get defaults, both paths get a fresh change stamp and
 * validation, and then the row is written. After the write, a ginhobj header is saved whose name
 * is built from two lookup queries. Generic code reads and writes fields by column name through
 * GetValue and SetValue, which convert between the G-types and can cut strings to the column size.
 */
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using GI = Telvovio.Ginis.DbModel; //GINIS static data
using Telvovio.Gin.Server; //pro controlery 
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Server logic for one sslvroj row. Every typed property and name-based accessor reads and
    /// writes the DTO held in _dto, never a copy.
    /// </summary>
    public class GSslvroj : GAdmAppLogicDtoGen<GSslvrojDto>, IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string JmAktivita = "aktivita";
        public const string JmDatDo = "dat_do";
        public const string JmDatOd = "dat_od";
        public const string JmDatZmena = "dat_zmena";
        /// <summary>
        /// The constant is named JmRefOrj but holds the key column "ixs_orj".
        /// </summary>
        public const string JmRefOrj = "ixs_orj";
        public const string JmSpisDen = "sslden";
        public const string JmZmenuProv = "zmenu_prov";
        #region TableInfo
        /// <summary>
        /// Index i means the same column in _Column, _DbColumnType, _ColumnType, _ColumnSize and
        /// _ColumnMandatory; TruncateValues and SetValue depend on this, so any column added or
        /// moved must change all five arrays together.
        /// </summary>
        private static readonly string _TableName = "sslvroj";
        /// <summary>
        /// The order of these keys is the order GetSxsBase writes them in the text key; when
        /// typ_obj.IsIxsType holds, only the first, ixs_orj, is used.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_orj", "sslden", "subrada" };
        private static readonly string[] _Column = { "ixs_orj", "sslden", "subrada", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(7)", "INTEGER", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GInt32", "GInt16", "GDate", "GDate", "GDateTime", "GString" };
        /// <summary>
        /// Only GString columns are ever cut to these sizes, so 12, 7 and 12 bound ixs_orj, sslden
        /// and zmenu_prov; the 3 for dat_zmena matches FRACTION(3) in its database type.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 7, 4, 2, 0, 0, 3, 12 };
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, false, false, true, true };
        /// <summary>
        /// Holds the same sizes as _ColumnSize as ushort fields named after the columns; they are
        /// public, static and not readonly, so any code can reassign them.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_orj = 12;
            public static ushort sslden = 7;
            public static ushort subrada = 4;
            public static ushort aktivita = 2;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
        /// <summary>
        /// Members are declared in the same order as _Column, so casting a member to int gives its
        /// index into the metadata arrays.
        /// </summary>
        public enum Column
        {
            ixs_orj, sslden, subrada, aktivita, dat_od, dat_do, dat_zmena, zmenu_prov
        }
        #endregion
        #region konstruktor
        /// <summary>
        /// Each constructor ends in GSslvrojInit, so every instance gets its object type and
        /// validation rules whichever base constructor ran.
        /// </summary>
        public GSslvroj()
        {
            GSslvrojInit();
        }
        public GSslvroj(GDatabase database) : base(database)
        {
            GSslvrojInit();
        }
        public GSslvroj(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GSslvrojInit();
        }

        /// <summary>
        /// Registers the rules that CheckValue later runs; registering only records them, and
        /// nothing is checked here.
        /// </summary>
        private void GSslvrojInit()
        {
            // typ_obj has to be set before the next line, which passes its current value as the
            // argument of the access rule.
            typ_obj = GI.GGincobjEnumShort.Sslvroj;
            this.ValidationRules.Add(GSslvrojDto.Column.ixs_orj, ValidatorActionAccess, this.typ_obj);

            // aktivita gets three rules: its value has to belong to GGincaktEnumShort, it may not
            // be null, and it has to exist in gincakt.aktivita.
            this.ValidationRules.Add(GSslvrojDto.Column.aktivita, ValidatorIsInIGDbEnumShort, typeof(GI.GGincaktEnumShort));
            // A rule across two columns that compares dat_od with dat_do as the lower and the
            // higher bound.
            this.ValidationRules.Add(GSslvrojDto.Column.dat_od, GSslvrojDto.Column.dat_do, ValidatorLowerHigher);
            this.ValidationRules.Add(GSslvrojDto.Column.aktivita, ValidatorNotNull);
            this.ValidationRules.Add(GSslvrojDto.Column.dat_zmena, ValidatorNotNull);
            this.ValidationRules.Add(GSslvrojDto.Column.zmenu_prov, ValidatorNotNull);
            // Each existence rule gives a lookup table and column in that order, so ixs_orj is
            // checked in ginsorj.ixs_orj and zmenu_prov in ginszmp.ixs_zmp.
            this.ValidationRules.Add(GSslvrojDto.Column.ixs_orj, ValidatorIsInDb, "ginsorj", "ixs_orj");
            this.ValidationRules.Add(GSslvrojDto.Column.sslden, ValidatorIsInDb, "sslsden", "sslden");
            this.ValidationRules.Add(GSslvrojDto.Column.aktivita, ValidatorIsInDb, "gincakt", "aktivita");
            this.ValidationRules.Add(GSslvrojDto.Column.zmenu_prov, ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }

        /// <summary> ULOZI NEBO UPDATNU OBJEKT Z DB obsahující klíčové hodnoty z DTO objektu Tento objekt je určen pro volání z klientské aplikace.
        /// Zkontroluje zda existuje záznam v DB. Pokud ano DbUpdate, nenajde DbInsert. Volá funkci CheckValue dle toho zda se jedná o update, inser t
        /// Funkce vyhodí data exception pri nesplnění některé z validačních podmínek. Výpočet hodnot probíhá v prostředí DTO objektu 
        /// </summary>
        /// <param name="a_rezim">definuje režím práce s objektem: GRezimObjEnum.Save update nebo insert v závislosti na existenci záznamu v DB GRezimObjEnum.Insert pouze Insert, nikoliv Update GRezimObjEnum.Update pouze update, nikoliv insert</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The mode is stored on the instance; save is changed to insert or update below, so
            // later code only ever sees one of those two.
            this.Rezim = a_rezim;

            // Trimming comes first, so the existence test, the defaults, the validation and the
            // write all see the trimmed ixs_orj, sslden and zmenu_prov.
            TrimValues();
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!this.DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                };
            }

            // v_insert is passed to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
            // know which path is running.
            bool v_insert = false;
            if (this.Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Defaults are only applied on insert, and before validation runs.
                this.SetDefaultValue();
                this.SetComputeValue(v_insert);

                this.CheckValue(v_insert);
                this.DbInsert();
            }
            else
            {
                // An explicit update of a row that does not exist fails here instead of becoming
                // an insert. In save mode this path has already tested existence once, so the test
                // runs twice.
                if (!this.DbTestExists())
                {
                    // The message arguments are the text key from GetSxs and the key column names
                    // joined by commas, which gives "ixs_orj,sslden,subrada".
                    throw new GAppDataException(21300750, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
                }

                // Runs only on the update path, before SetComputeValue replaces the change stamp
                // and the user.
                this.DbLoadOrig();
                this.SetComputeValue(v_insert);
                this.CheckValue(v_insert);
                this.DbUpdate();
            }
            // The header row is written on both paths and only after the main insert or update has
            // succeeded.
            this.DbSave_ginhobj(v_insert);
        }
        #endregion
        #region SetDefaultValue
        /// <summary> Nastaví objektu defaultní hodnoty. Hodnoty jsou nastaveny pouze na objektu Validační pravidla na objektu jsou ignorována. </summary>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // GGinscas supplies the server's date and time, so the default dates follow the server
            // clock and not the client's.
            GGinscas scas = new GGinscas();

            // Each default only fills a field that has no value yet, so values sent by the client
            // are kept.
            if (!this.sslvroj.dat_od.HasValue()) this.sslvroj.dat_od = (GDate)scas.GetServerDateTime(false);
            // The end of validity defaults to the server date plus 100 years, so the new row
            // starts with an open-ended range that still passes the dat_od / dat_do rule.
            if (!this.sslvroj.dat_do.HasValue()) this.sslvroj.dat_do = scas.GetServerDateTime(false).BaseValue.AddYears(100);
            if (!this.sslvroj.aktivita.HasValue()) this.sslvroj.aktivita = (GInt16)GI.GGincaktEnumShort.Aktivni;
            // An sslden without a value is set to GString.Null explicitly, so the later not-null
            // and existence checks see a defined null.
            if (!this.sslvroj.sslden.HasValue()) this.sslvroj.sslden = GString.Null;

            // subrada is set to 1 only when defaults are asked for before a new window is shown;
            // other kinds of default request leave it unchanged.
            if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow) { this.subrada = 1; }
        }
        /// <summary> Nastaví vypočítané hodnoty objektu, volá se v metodě DbSave. </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // The change stamp and the user are overwritten on inserts and updates alike, whatever
            // the client sent.
            this.sslvroj.dat_zmena = new GDateTimeCurrent();
            // The user comes from the session's IxsZmp, and the ginszmp.ixs_zmp rule then checks
            // it.
            this.sslvroj.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }
        #endregion
        #region CheckValue
        /// <summary> Zkontroluje hodnoty vstupního DTO objektu  </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then every registered rule runs against a dictionary made
            // from the current DTO values.
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, this.sslvroj.ToGDbTypeDictionary());
        }
        /// <summary>
        /// Metoda doplní novou hlavičku objektu [ginsorj nazev] x sslden do tabulky GINHOBJ 
        /// </summary>
        /// <param name="a_insert">Na true se jedná o vložení metody, na False dojde k update stávající hodnoty</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            GString v_ginsorj_nazev = this.DbLoad_ginsorj();
            GString v_sslsden_nazev = this.DbLoad_sslsden();
            // The header name is the two looked-up names joined by " x ", so the names "A" and "B"
            // give "A x B".
            string v_nazev = string.Format("{0} x {1}", v_ginsorj_nazev, v_sslsden_nazev);
            // ?? only falls back to the original DTO when the current aktivita is a null
            // reference; a GInt16 object that holds a null value is passed on as it is.
            GInt16 v_aktivita = this.sslvroj.aktivita ?? this.sslvroj_orig.aktivita;
            DbSave_ginhobj(a_insert, v_aktivita, v_nazev);
        }
        #endregion

        #region dodatečně generované
        /// <summary> otevře cursor v databázi a načte a vrací jednohodnotový SxO parametr ginsorj nazev </summary>
        public GString DbLoad_ginsorj()
        {
            // The DTO is the parameter source, so :ixs_orj is bound to its ixs_orj field; the
            // result is written into v_result through the GOutput wrapper.
            string sql = "SELECT nazev FROM vas.ginsorj WHERE ixs_orj = :ixs_orj";
            GString v_result = new GString();
            Sql.DbSelect(21300748, sql, this.sslvroj, new GOutput<GString>(v_result));
            return v_result;
        }
        /// <summary> otevře cursor v databázi a načte a vrací jednohodnotový SxO parametr sslsden nazev </summary>
        public GString DbLoad_sslsden()
        {
            // Works like DbLoad_ginsorj but binds :sslden from the DTO and reads from sslsden.
            string sql = "SELECT nazev FROM vas.sslsden WHERE sslden = :sslden";
            GString v_result = new GString();
            Sql.DbSelect(21300749, sql, this.sslvroj, new GOutput<GString>(v_result));
            return v_result;
        }
        #endregion

        #region legacy IGDto metody
        #region _dto property
        /// <summary>
        /// Casts _dto again on every access, so an _dto of any other type throws
        /// InvalidCastException here.
        /// </summary>
        private GSslvrojDto sslvroj
        {
            get { return (GSslvrojDto)this._dto; }
        }
        /// <summary>
        /// The original DTO, read only as the aktivita fallback in DbSave_ginhobj.
        /// </summary>
        private GSslvrojDto sslvroj_orig
        {
            get { return (GSslvrojDto)this._dto_orig; }
        }
        #region přístup k property IGDtoControler
        /// <summary> Název tabulky (view) s daty </summary>
        public string TableName
        {
            // The accessors below return the shared static arrays themselves, so changing an
            // element changes the metadata for every instance.
            get { return _TableName; }
        }
        /// <summary> Názvy sloupců primárního klíče (rozumí se klíč identifikující daný řádek v tabulce) </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }
        /// <summary> Názvy sloupců v tabulce </summary>
        public string[] Columns
        {
            get { return _Column; }
        }
        /// <summary> Les názvu typů databáze </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        /// <summary> Les typů .net </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        /// <summary> Les velikostí sloupců </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
        /// <summary> les priznaků povinosti </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
        #endregion
        #region SxO atributy 
        /// <summary>
        /// These properties pass values straight to and from the DTO with no validation, conversion
        /// or truncation; those only happen in SetValue and DbSave.
        /// </summary>
        public GString ixs_orj
        {
            get
            {
                return this.sslvroj.ixs_orj;
            }
            set
            {
                this.sslvroj.ixs_orj = value;
            }
        }
        public GString sslden
        {
            get
            {
                return this.sslvroj.sslden;
            }
            set
            {
                this.sslvroj.sslden = value;
            }
        }
        /// <summary>
        /// subrada is part of the key but gets no default except in SetDefaultValue for a new
        /// window.
        /// </summary>
        public GInt32 subrada
        {
            get
            {
                return this.sslvroj.subrada;
            }
            set
            {
                this.sslvroj.subrada = value;
            }
        }
        public GInt16 aktivita
        {
            get
            {
                return this.sslvroj.aktivita;
            }
            set
            {
                this.sslvroj.aktivita = value;
            }
        }
        public GDate dat_od
        {
            get
            {
                return this.sslvroj.dat_od;
            }
            set
            {
                this.sslvroj.dat_od = value;
            }
        }
        public GDate dat_do
        {
            get
            {
                return this.sslvroj.dat_do;
            }
            set
            {
                this.sslvroj.dat_do = value;
            }
        }
        public GDateTime dat_zmena
        {
            get
            {
                return this.sslvroj.dat_zmena;
            }
            set
            {
                this.sslvroj.dat_zmena = value;
            }
        }
        public GString zmenu_prov
        {
            get
            {
                return this.sslvroj.zmenu_prov;
            }
            set
            {
                this.sslvroj.zmenu_prov = value;
            }
        }

        #endregion
        #region impementace IADMFuncParser
        /// <summary> Nastaví primární klíč na DTO z textového formátu </summary>
        ///  <param name="a_sxs"> Primární klíč načtený z textového souboru </param>
        protected override void SetSxsBase(string a_sxs)
        {
            // Hands the text key to SetPkValuesFromSxs, which sets the key fields on the DTO.
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary> Vytvoří textový formát primárního klíče z DTO a pokud to je možné založí novou instanci a nastaví v ní primární klíč asociovaný k DTO. </summary>
        protected override string GetSxsBase()
        {
            // Builds the key text. For IsIxsType it is only the ixs_orj value; otherwise every key
            // value is followed by "#", so the values a, b and 1 give "a#b#1#", each written as
            // Sql.ToUnlString formats it.
            string retSxs = "";
            if (this.typ_obj.IsIxsType)
            {
                string pkColumnName = this.PkColumns[0];
                IGDbType obsahSloupceDto = base.GetValue(pkColumnName);
                retSxs += Sql.ToUnlString(obsahSloupceDto);
            }
            else
            {
                foreach (string pkColumnName in this.PkColumns)
                {
                    var obsahSloupceDto = base.GetValue(pkColumnName);
                    retSxs = retSxs + Sql.ToUnlString(obsahSloupceDto) + "#";
                }
            }
            return retSxs;
        }
        public override void TrimValues()
        {
            // Only the three string columns are trimmed; numbers and dates are left alone.
            GSslvrojDto dto = (GSslvrojDto)this._dto;
            dto.ixs_orj.DbTrim();
            dto.sslden.DbTrim();
            dto.zmenu_prov.DbTrim();
        }
        /// <summary>
        /// Cuts over-long strings in the dictionary in place by changing their Value, so every
        /// holder of those GString objects sees the shortened text.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    // Keys that are missing, null references or null values are skipped, so the
                    // check only reaches strings that have a value.
                    if ((a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!a_values[_Column[i]].IsNull))
                    {
                        if (a_values[_Column[i]].GetType() == typeof(GString))
                        {
                            if (!((GString)a_values[_Column[i]]).IsNull)
                            {
                                // Example: an sslden of nine characters is longer than its size of
                                // 7, so Substring(0, 7) keeps its first seven characters.
                                if (_ColumnSize[i] < (((GString)a_values[_Column[i]]).Value.Length))
                                {
                                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keys come from the dictionary, not from Columns, so an unknown key reaches SetValue and
        /// makes it throw.
        /// </summary>
        public override void SetValues(General.IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string iSloupec in v_hodnoty.Keys)
            {
                // Null references are skipped only when a_not_null_object is true; otherwise they
                // are passed on and stored on the DTO as well.
                if (!((v_hodnoty[iSloupec] == null) && (a_not_null_object)))
                {
                    this.SetValue(a_dto, iSloupec, v_hodnoty[iSloupec], a_truncate);
                }
            }
        }
        public override GDbTypeDictionary GetValues(General.IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary ret = new GDbTypeDictionary();
            // Output follows the order of Columns, and every column is read, including the key
            // columns.
            foreach (string iSloupec in this.Columns)
            {
                IGDbType obsah = GetValue(a_dto, iSloupec);
                // Uses the non-short-circuit &, so both sides are always evaluated. Only null
                // references are left out; a G-type that holds a null value is still added.
                if (!((obsah == null) & (a_not_null_object)))
                {
                    ret.Add(iSloupec, obsah);
                }
            }

            return ret;
        }
        /// <summary> Nastaví hodnotu dtoa_value na adresu v DTO specifikovaném příznakem a_dtoType. Pokud je hodnota typu NULL a_not_null_object má hodnotu false dojde k nastavení . </summary>
        /// <param name="a_val_name"> název sloupce tabulky asociované k DTO </param>
        /// <param name="a_value"> hodnota jednoho sloupce tabulky (view)</param>
        /// <param name="a_truncate"> Pokud má hodnota true oříznout případné alfanumerické proměnné na délku definovanou v ColumnSize </param>
        public override void SetValue(General.IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // SetValueExt is offered the value first, and only for this instance's own _dto; if it
            // returns true, the generic handling below is skipped.
            bool setValuePrepsano = false;

            // This compares references, so an equal DTO in a different object does not reach
            // SetValueExt.
            if (a_dto == (General.IGDto)_dto)
            {
                setValuePrepsano = this.SetValueExt(a_val_name, a_value);
            }

            if (!setValuePrepsano)
            {
                //kontrola složitějších poolí
                if (a_dto.GetType() != typeof(GSslvrojDto))
                {
                    throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSslvroj"} je očekáván DTO objekt typu {typeof(GSslvrojDto).ToString()} ");
                }
                // Truncation only happens on request and only for a value that is present; it
                // finds the column's index and changes the passed GString in place.
                if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i])
                        {
                            if (_ColumnType[i] == "GString")
                            {
                                if (a_value.GetType() == typeof(GString))
                                {
                                    if (!((GString)a_value).IsNull)
                                    {
                                        if (_ColumnSize[i] < (((GString)a_value).Value.Length))
                                        {
                                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                        }
                                    }
                                }
                            }
                            // Stops at the first column with a matching name, whether or not that
                            // column was a string.
                            break;
                        }
                    }
                }
                // Each case maps a GDbTypeNull to a typed null and converts related types.
                // Integers of another width go through Parse, and a GDateTime or GDate is turned
                // into the column's own date type.
                GSslvrojDto dto = (GSslvrojDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_orj":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_orj = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ixs_orj = (GString)a_value;
                            }
                            break;
                        case "sslden":
                            if (a_value is GDbTypeNull)
                            {
                                dto.sslden = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.sslden = (GString)a_value;
                            }
                            break;
                        case "subrada":
                            if (a_value is GDbTypeNull)
                            {
                                dto.subrada = GDbType.GetNull<GInt32>();
                            }
                            else if (a_value is GInt64)
                            {
                                // subrada is stored as GInt32, so GInt64 and GInt16 inputs are
                                // turned into GInt32 through Parse.
                                dto.subrada = GInt32.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt16)
                            {
                                dto.subrada = GInt32.Parse((GInt16)a_value);
                            }
                            else
                            {
                                dto.subrada = (GInt32)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                // aktivita is stored as GInt16, so wider integers are turned into
                                // GInt16 through Parse.
                                dto.aktivita = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                dto.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                dto.aktivita = (GInt16)a_value;
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_od = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime)
                            {
                                // A date-time given for dat_od is turned into a GDate through its
                                // constructor; dat_do below is handled the same way.
                                dto.dat_od = new GDate(((GDateTime)a_value));
                            }
                            else
                            {
                                dto.dat_od = (GDate)a_value;
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_do = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime)
                            {
                                dto.dat_do = new GDate(((GDateTime)a_value));
                            }
                            else
                            {
                                dto.dat_do = (GDate)a_value;
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                // The other way round: a GDate given for dat_zmena becomes a
                                // GDateTime.
                                dto.dat_zmena = new GDateTime(((GDate)a_value));
                            }
                            else
                            {
                                dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        default:
                            // An unknown column name throws here, but the catch below wraps it, so
                            // callers get InvalidCastException.
                            throw new System.NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvrojDto"}] funcí [SetValue]");
                    }    //switch val_name
                }
                catch (System.Exception e)
                {
                    // Every failure inside the switch, whether a bad cast, a failed Parse or an
                    // unknown name, is thrown again as InvalidCastException, with the original
                    // exception as its inner exception.
                    throw new System.InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvrojDto"}] funcí [SetValue]", e);
                } //try switch val_name
            }
        }
        /// <summary> Vrátí hodnotu uloženou v proměnné s názvem val_name </summary>
        /// <param name="a_val_name"> název sloupce tabulky (view)</param>
        public override IGDbType GetValue(General.IGDto a_dto, string a_val_name)
        {
            // Needs the exact DTO type, as SetValue does, but unlike SetValue it offers no
            // extension hook.
            if (a_dto.GetType() != typeof(GSslvrojDto))
            {
                throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSslvroj"} je očekáván DTO objekt typu {typeof(GSslvrojDto).ToString()} ");
            }
            GSslvrojDto dto = (GSslvrojDto)a_dto;

            // Returns the DTO's own field object, which may be a null reference or a G-type
            // holding null.
            IGDbType ret = null;
            switch (a_val_name)
            {
                case "ixs_orj":
                    ret = dto.ixs_orj;
                    break;
                case "sslden":
                    ret = dto.sslden;
                    break;
                case "subrada":
                    ret = dto.subrada;
                    break;
                case "aktivita":
                    ret = dto.aktivita;
                    break;
                case "dat_od":
                    ret = dto.dat_od;
                    break;
                case "dat_do":
                    ret = dto.dat_do;
                    break;
                case "dat_zmena":
                    ret = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    ret = dto.zmenu_prov;
                    break;
                default:
                    // Unknown names throw InvalidOperationException directly, without wrapping.
                    throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return ret;
        }

        #endregion
        #endregion
        #endregion
    }    // class GSslvroj
}
