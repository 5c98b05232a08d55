/*
 * Reads and writes rows of the ginvovl table, keyed by typ_obj, ixs and ico, through a DTO that
 * the base class holds in _dto, with the last loaded copy in _dto_orig. Every constructor runs one
 * shared init that sets the object type, may disable the poradi column, and registers the
 * validation rules. DbSave turns a save request into an insert or an update, fills defaults
 * (insert only), stamps computed values, validates and writes, then records a ginhobj entry whose
 * text comes from lookup queries. The IGDtoControler part lists column metadata in parallel
 * arrays, and SetValue and GetValue map column names to DTO properties, converting and truncating
 * values on the way in.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Works on one ginvovl row at a time; the current values live in the base _dto, and update
    /// paths also fill _dto_orig.
    /// </summary>
    public class GGinvovl : GAdmAppLogicDtoGen<GGinvovlDto>,
                            IGDtoControler
    {

        public GGinvovl()
            : base()
        {
            // The init reads ServerContext and the DTO's typ_vps, so it has to run after the base
            // constructor, which is why every constructor calls it last.
            GGinvovlInit();
        }

        /// <summary>
        /// Same as the parameterless constructor, but hands the given database to the base.
        /// </summary>
        public GGinvovl(GDatabase database)
            : base(database)
        {
            GGinvovlInit();
        }

        /// <summary>
        /// Takes a server context and an optional database; when database is null the base decides
        /// what to use.
        /// </summary>
        public GGinvovl(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinvovlInit();
        }

        /// <summary>
        /// Inicializace proměných a kontrola databáze
        /// </summary>
        private void GGinvovlInit()
        {
            // This is the base class's typ_obj, the object type, not the typ_obj column property
            // declared further down; GetSxsBase reads it through base.typ_obj.IsIxsType.
            base.typ_obj = GGincobjEnumShort.Ginvovl;
            // poradi is disabled only when the database fails both version-range tests; if either
            // test passes, the column stays active.
            if (!ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5) &&
                !ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))
                AddDisabledColumn("poradi");


            // validace
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // These not-null rules hold on the DbSave path because SetComputeValue always fills
            // typ_vps, dat_zmena and zmenu_prov before CheckValue runs.
            ValidationRules.Add("typ_vps", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // The ixs lookup rule is picked once, from typ_vps as it stands when the init runs. If
            // typ_vps is null or not one of the three cases, no ixs rule is added, and a later
            // change of typ_vps does not change the choice.
            if (typ_vps != null)
                switch (typ_vps.BaseValue)
                {
                    case (short)GGincvpsEnumShort.Proces:
                        // For Proces, ixs must exist as ixs_pro in ginspro; DbLoad_vlastnost reads
                        // the description from the same table.
                        ValidationRules.Add("ixs", ValidatorIsInDb, "ginspro", "ixs_pro");
                        break;
                    case (short)GGincvpsEnumShort.Statement:
                        // For Statement, ixs is checked against ixs_stv in ginsstv.
                        ValidationRules.Add("ixs", ValidatorIsInDb, "ginsstv", "ixs_stv");
                        break;
                    case (short)GGincvpsEnumShort.Var:
                        // For Var, ixs is checked against ixs_vla in ginsvla.
                        ValidationRules.Add("ixs", ValidatorIsInDb, "ginsvla", "ixs_vla"); ;
                        break;
                }

            // validace vazeb
            ValidationRules.Add("typ_obj", ValidatorIsInDb, "gincobj", "typ_obj");
            // Relation checks: each coded column must match a row in its code table before the row
            // can be saved.
            ValidationRules.Add("typ_vps", ValidatorIsInDb, "gincvps", "typ_vps");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            //validace IS
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        /// <summary>
        /// Dohledá objekt v databázi a nastaví jeho všechny atributy
        /// podle zadaného rezimu
        /// V případě, že požadovaný objekt nenajde nebo kontrola nevyhoví, bude vyvolána chyba
        /// </summary>
        /// <param name="a_rezim">Režim ukládání, zda vkládat nové či updatovat stávající</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Převod hodnot
            this.Rezim = a_rezim;
            // Trimming comes before the existence test, so the key values used in the lookup and
            // in the write are the trimmed ones.
            this.TrimValues();
            // pokud je požadavek na save, a neexistuje
            // vyměnit za insert , vše ostatní je update
            if (this.Rezim == GRezimObjEnum.save)
            {
                // A save request becomes an insert when no row with this key exists and an update
                // otherwise; an explicit insert or update request skips this test.
                if (!DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }
            // v_insert carries the chosen path into SetComputeValue, CheckValue and
            // DbSave_ginhobj, so all three see the same mode.
            bool v_insert = false;
            if (this.Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Naplnit atributy defaultními hodnotami
                SetDefaultValue();

                // Computed values are set after the defaults and before validation, so the
                // not-null and lookup rules check the final values.
                SetComputeValue(v_insert);
                // Provést kontrolu dat
                CheckValue(v_insert);
                // Uložit data do databáze
                DbInsert();
            }
            else
            {
                if (!DbTestExists())
                {
                    // An update on a key that does not exist stops here; the message carries the
                    // key string from GetSxs and the key column names, "typ_obj,ixs,ico".
                    throw new GAppDataException(33000177, 21300029, GetSxs(), String.Join(",", this.PkColumns));
                }
                // Načte hodnoty dotazovaného založky z DB a naplní je atributů origináku
                DbLoadOrig();
                // DbLoadOrig runs first so _dto_orig holds the stored row; DbSave_ginhobj falls
                // back to its aktivita when the current one is null.
                SetComputeValue(v_insert);
                // Provést kontrolu dat
                CheckValue(v_insert);
                // Uložit data do databáze
                DbUpdate();
            }
            // Uložit ginhobj
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Fills only the values the caller left empty and never overwrites a given value; DbSave
        /// calls it only on the insert path.
        /// </summary>
        public override void SetDefaultValue()
        {
            // A missing aktivita becomes Aktivni, a missing ico takes GpcIco, and a missing poradi
            // becomes 1.
            if (!ginvovl.aktivita.HasValue())
                ginvovl.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!ginvovl.ico.HasValue())
                ginvovl.ico = GpcIco;
            if (!ginvovl.poradi.HasValue())
                ginvovl.poradi = 1;
        }

        /// <summary>
        /// Always overwrites the change timestamp, the session's IxsZmp and typ_vps, whatever the
        /// caller set; typ_vps comes from ixs through GAdmUtils.GetTypVps.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            this.typ_vps = GAdmUtils.GetTypVps(this.ginvovl.ixs, Database);
        }

        /// <summary>
        /// Runs the automatic checks first, then the rules registered in the init, fed with the
        /// current DTO values as a dictionary.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // Kontrola i automatická
            TryValidate(a_insert);
            // Vlastní kontrola v potomkech z dto struktury
            ValidationRules.Validate(a_insert, this.ginvovl.ToGDbTypeDictionary(), null);
        }

        /// <summary>
        /// Vložit vazbu do ginhobj
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj c_ginhobj = new GGinhobj();
            // Joins the typ_obj text, the name of the linked item and ico with " - "; if the
            // lookups give "A" and "B" and ico is "C", popis is "A - B - C". An empty lookup
            // leaves an empty segment.
            var popis = $"{DbLoad_gincobj()} - {DbLoad_vlastnost()} - {ginvovl.ico}";
            // Uses the current aktivita and falls back to the one loaded into _dto_orig when the
            // current one is null.
            GInt16 aktivita = this.ginvovl.aktivita ?? this.ginvovl_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, popis, "");
        }

        private GString DbLoad_gincobj()
        {
            // Starts as an empty string and stays empty when typ_obj is null or the query finds no
            // row.
            GString val = new GString("");
            if (!this.ginvovl.typ_obj.IsNull)
            {
                // ginvovl is passed as the source of the :typ_obj parameter, and val goes in the
                // anonymous object as the target for the selected text.
                Sql.DbSelect(33000161, "SELECT typ_obj_txt FROM vas.gincobj WHERE typ_obj = :typ_obj", ginvovl,
                    new { val });
            }
            return val;
        }

        /// <summary>
        /// Reads the name of the item that ixs points to, from the table that matches typ_vps.
        /// </summary>
        private GString DbLoad_vlastnost()
        {
            GString val = new GString("");
            string sql = "";
            if (!this.ginvovl.typ_vps.IsNull)
            {
                // Proces reads from ginspro, Statement from ginsstv and Var from ginsvla, each
                // keyed by ixs; the same pairs are used by the ixs validation rule.
                switch (ginvovl.typ_vps.BaseValue)
                {
                    case (short)GGincvpsEnumShort.Proces:
                        sql = "SELECT nazev FROM vas.ginspro WHERE ixs_pro = :ixs"; break;
                    case (short)GGincvpsEnumShort.Statement:
                        sql = "SELECT nazev FROM vas.ginsstv WHERE ixs_stv = :ixs"; break;
                    case (short)GGincvpsEnumShort.Var:
                        sql = "SELECT nazev FROM vas.ginsvla WHERE ixs_vla = :ixs"; break;
                }
                // Like the other lookups, it binds :ixs from ginvovl and writes the result into
                // val.
                Sql.DbSelect(33000162, sql, ginvovl, new { val });
            }
            return val;
        }

        private GString DbLoad_ekosico()
        {
            GString val = new GString("");
            if (!this.ginvovl.ico.IsNull)
            {
                Sql.DbSelect(33000163, "SELECT nazev FROM vas.ekosico WHERE ico = :ico", ginvovl,
                    new { val });
            }

            return val;
        }

        /// <summary>
        /// A typed view of the base _dto; the as cast gives null if the DTO is of another type.
        /// </summary>
        private GGinvovlDto ginvovl
        { get { return (_dto as GGinvovlDto); } }


        /// <summary>
        /// A typed view of _dto_orig, which DbLoadOrig fills on the update path.
        /// </summary>
        private GGinvovlDto ginvovl_orig
        { get { return (_dto_orig as GGinvovlDto); } }
        #region " IGDtoControler "
        // atributy
        public string TableName
        { get { return _TableName; } }
        /// <summary>
        /// Key columns in the order GetSxsBase joins them.
        /// </summary>
        public string[] PkColumns
        { get { return _PkColumn; } }
        public string[] Columns
        { get { return _Column; } }
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays: index i in each describes the same column.
        /// </summary>
        public string[] DbColumnsType
        { get { return _DbColumnType; } }
        public string[] ColumnsType
        { get { return _ColumnType; } }
        public int[] ColumnsSize
        { get { return _ColumnSize; } }
        public bool[] ColumnMandatory
        { get { return _ColumnMandatory; } }


        private static readonly string _TableName = "ginvovl";
        /// <summary>
        /// The composite key order matters: GetSxsBase builds the key string in exactly this order.
        /// </summary>
        private static readonly string[] _PkColumn = { "typ_obj", "ixs", "ico" };

        /// <summary>
        /// The order here must match the Column enum and every parallel array; for example, index 6
        /// is ico, typed CHAR(10), GString, size 10.
        /// </summary>
        private static readonly string[] _Column = { 
            "typ_obj",
            "ixs",
            "typ_vps",
            "aktivita",
            "dat_zmena",
            "zmenu_prov",
            "ico",
            "poradi"
        };
        private static readonly string[] _DbColumnType = { 
            "SMALLINT", "CHAR(12)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", 
            "CHAR(12)", "CHAR(10)", "SMALLINT"
        };
        /// <summary>
        /// TruncateValues and SetValue compare against the literal "GString", so only columns
        /// marked that way are ever shortened.
        /// </summary>
        private static readonly string[] _ColumnType = { 
            "GInt16", "GString", "GInt16", "GInt16", "GDateTime",
            "GString", "GString", "GInt16"
        };
        /// <summary>
        /// For GString columns this is the maximum number of characters kept by truncation; the
        /// sizes of the other columns are not used in this class.
        /// </summary>
        private static readonly int[] _ColumnSize = {
            2, 12, 2, 2, 3,
            12, 10, 2
        };
        private static readonly bool[] _ColumnMandatory = {
            true, true, true, true, true,
            true, true, true};

        /// <summary>
        /// Member order follows _Column, so (int)Column.ico is 6, the index of ico in the metadata
        /// arrays.
        /// </summary>
        public enum Column
        {
            typ_obj,
            ixs,
            typ_vps,
            aktivita,
            dat_zmena,
            zmenu_prov,
            ico,
            poradi
        };
        // sloupce
        #region "Column size"
        public static class ColumnSize
        {
            /// <summary>
            /// These values repeat _ColumnSize one for one and have to be changed together with it.
            /// </summary>
            public static ushort typ_obj = 2;
            public static ushort ixs = 12;
            public static ushort typ_vps = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ico = 10;
            public static ushort poradi = 2;
        }
        #endregion
        #endregion
        #region " sloupce s popisky Column.enum --> atributy"

        /// <summary>
        /// Reads and writes the typ_obj column in the current DTO; it is separate from the base
        /// typ_obj set in the init.
        /// </summary>
        public GInt16 typ_obj
        {
            get { return (GInt16)ginvovl.typ_obj; }
            set { ginvovl.typ_obj = value; }
        }
        public GString ixs
        {
            get { return (GString)ginvovl.ixs; }
            set { ginvovl.ixs = value; }
        }
        /// <summary>
        /// SetComputeValue overwrites this on every save, so a value set here does not survive
        /// DbSave.
        /// </summary>
        public GInt16 typ_vps
        {
            get { return (GInt16)ginvovl.typ_vps; }
            set { ginvovl.typ_vps = value; }
        }
        public GInt16 aktivita
        {
            get { return (GInt16)ginvovl.aktivita; }
            set { ginvovl.aktivita = value; }
        }
        /// <summary>
        /// Also overwritten by SetComputeValue, with the current time.
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return (GDateTime)ginvovl.dat_zmena; }
            set { ginvovl.dat_zmena = value; }
        }
        public GString zmenu_prov
        {
            get { return (GString)ginvovl.zmenu_prov; }
            set { ginvovl.zmenu_prov = value; }
        }
        public GString ico
        {
            get { return (GString)ginvovl.ico; }
            set { ginvovl.ico = value; }
        }
        public GInt16 poradi
        {
            get { return (GInt16)ginvovl.poradi; }
            set { ginvovl.poradi = value; }
        }
        #endregion


        // metody
        protected override void SetSxsBase(string a_sxs)
        { (this as IGDtoControler).SetPkValuesFromSxs(a_sxs); }

        /// <summary>
        /// Builds the key string: if the object type is an ixs type, only the first key column
        /// (typ_obj) is used, with no separator; otherwise every key value is followed by "#", so
        /// values a, b and c give "a#b#c#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string result = "";
            if (base.typ_obj.IsIxsType)
            {
                string col = this.PkColumns[0];
                IGDbType val = GetValue(col); result += base.Sql.ToUnlString(val);
            }
            else
            {
                foreach (string col in this.PkColumns)
                {
                    IGDbType val = GetValue(col);
                    result += base.Sql.ToUnlString(val) + "#";
                }
            }
            return result;
        }
        #region "Datová kontrola - Check(), popř. IGDtoControler"
        /// <summary>
        /// Oříznutí mezer v textových hodnotách před uložením
        /// </summary>
        public override void TrimValues()
        {
            // Only the three string columns are trimmed; the numeric and date columns are left as
            // they are.
            GGinvovlDto val = (_dto as GGinvovlDto);
            val.ixs.DbTrim();
            val.zmenu_prov.DbTrim();
            val.ico.DbTrim();
        }

        /// <summary>
        /// Shortens, in place, each GString entry in the dictionary that is longer than its column
        /// size; for example, an 11-character ico keeps its first 10 characters. Missing keys,
        /// nulls and non-GString values are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < this.Columns.Length; i++)
            {
                // Získat sloupec
                if (_ColumnType[i] == "GString")
                {
                    // Je to typ GString
                    // Test zda existuje klíč požadovaného sloupce
                    if (a_values.ContainsKey(_Column[i]))
                    {
                        if ((a_values[_Column[i]] != null)
                            && (!a_values[_Column[i]].IsNull)
                            && (a_values[_Column[i]].GetType() == typeof(GString))
                            && (!(a_values[_Column[i]] as GString).IsNull)
                            && (_ColumnSize[i] < (a_values[_Column[i]] as GString).Value.Length))
                        {// Je to delší a je potřeba ořezat
                            (a_values[_Column[i]] as GString).Value = (a_values[_Column[i]] as GString).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// When a_not_null_object is true, entries whose value is null are skipped; otherwise they
        /// are passed to SetValue as well.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string value_key in v_hodnoty.Keys)
                if (!(v_hodnoty[value_key] == null && a_not_null_object))
                    // Nastavit hodonotu jen pokud je za ním objekt, nebo pokud se nastavují i hodnoty
                    // které jsou null(příznak před naplněním hodnotou není null)
                    SetValue(a_dto, value_key, v_hodnoty[value_key], a_truncate);
        }

        /// <summary>
        /// Walks the columns in _Column order; when a_not_null_object is true, columns whose value
        /// is null are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary data = new GDbTypeDictionary();
            foreach (string value_key in Columns)
            {
                IGDbType val = GetValue(a_dto, value_key);
                if (!(val == null && a_not_null_object))
                    data.Add(value_key, val);
            }
            return data;
        }


        /// <summary>
        /// Nastavit hodnotu atributu do DTO
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="a_val_name"></param>
        /// <param name="a_value"></param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // For this object's own DTO, SetValueExt gets the first chance; if it handles the
            // value, the type check, truncation and switch below are all skipped.
            bool applied = false;
            if (ReferenceEquals(a_dto, _dto))
                // Podpora pro automatické řízení hodnot
                applied = this.SetValueExt(a_val_name, a_value);
            if (!applied)
            {
                // Requires exactly GGinvovlDto, so a derived DTO type is rejected as well.
                if (a_dto.GetType() != typeof(GGinvovlDto))
                {
                    throw new GArgumentException(
                        string.Format(
                            "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                            nameof(GGinvovl),
                            typeof(GGinvovlDto).ToString()));
                }
                // Oříznout string
                if ((a_value != null)
                    && (!a_value.IsNull)
                    && (a_truncate))
                {
                    // Truncation happens only when a_truncate is set and the value is not null; it
                    // shortens the passed GString itself, so the caller's object changes too.
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i])
                            && (_ColumnType[i] == "GString")
                            && (a_value.GetType() == typeof(GString))
                            && (!(a_value as GString).IsNull)
                            && (_ColumnSize[i] < (a_value as GString).Value.Length))
                        {// Je to delší a je potřeba ořezat
                            (a_value as GString).Value = (a_value as GString).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                // Provést přetypování objektu na potřebný DTO typ
                GGinvovlDto dto = (GGinvovlDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "typ_obj":
                            // A GDbTypeNull becomes a typed null, a GInt16 is stored as it is, and
                            // any other value goes through GInt16Converter; the three other GInt16
                            // columns follow the same pattern.
                            if (a_value is GDbTypeNull)
                                dto.typ_obj = GDbType.GetNull<GInt16>();
                            else
                                if (a_value is GInt16)
                                dto.typ_obj = a_value as GInt16;
                            else
                            {
                                GInt16 val = new GInt16Converter().ConvertFrom(a_value) as GInt16;
                                dto.typ_obj = val;
                            }
                            break;
                        case "ixs":
                            // For the string columns a GDbTypeNull becomes a typed null; any other
                            // value is stored through an as cast, so a value that is not a GString
                            // ends up as null.
                            if (a_value is GDbTypeNull)
                                dto.ixs = GDbType.GetNull<GString>();
                            else
                                dto.ixs = a_value as GString;
                            break;
                        case "typ_vps":
                            if (a_value is GDbTypeNull)
                                dto.typ_vps = GDbType.GetNull<GInt16>();
                            else
                                if (a_value is GInt16)
                                dto.typ_vps = a_value as GInt16;
                            else
                            {
                                GInt16 val = new GInt16Converter().ConvertFrom(a_value) as GInt16;
                                dto.typ_vps = val;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else
                                if (a_value is GInt16)
                                dto.aktivita = a_value as GInt16;
                            else
                            {
                                GInt16 val = new GInt16Converter().ConvertFrom(a_value) as GInt16;
                                dto.aktivita = val;
                            }
                            break;
                        case "dat_zmena":
                            // A GDate is widened to GDateTime through DateTime; any other value is
                            // cast directly, and a wrong type throws and is then wrapped by the
                            // catch below.
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else
                                if (a_value is GDate)
                                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = a_value as GString;
                            break;
                        case "ico":
                            if (a_value is GDbTypeNull)
                                dto.ico = GDbType.GetNull<GString>();
                            else
                                dto.ico = a_value as GString;
                            break;
                        case "poradi":
                            if (a_value is GDbTypeNull)
                                dto.poradi = GDbType.GetNull<GInt16>();
                            else
                                if (a_value is GInt16)
                                dto.poradi = a_value as GInt16;
                            else
                            {
                                GInt16 val = new GInt16Converter().ConvertFrom(a_value) as GInt16;
                                dto.poradi = val;
                            }
                            break;

                        default:
                            // This exception is also caught below, so callers see an unknown
                            // column name as an InvalidCastException with this one as the inner
                            // exception.
                            throw new NotImplementedException(
                                String.Format(
                                    "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]",
                                    a_val_name,
                                    "GGinvovlDto",
                                    System.Reflection.MethodInfo.GetCurrentMethod().Name
                                )
                            );
                    }
                }
                catch (Exception e)
                {
                    // Every failure in the switch, whether a conversion, a cast or an unknown
                    // name, is rethrown as InvalidCastException naming the column, with the cause
                    // kept as the inner exception.
                    throw new System.InvalidCastException(
                        String.Format(
                            "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]",
                            a_val_name,
                            "GGinvovlDto",
                            System.Reflection.MethodInfo.GetCurrentMethod().Name
                            ),
                        e
                        );
                }
            }
        }

        /// <summary>
        /// Vrátit hodnotu atributu z DTO objektu
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="a_val_name"></param>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Same exact-type rule as SetValue.
            if (a_dto.GetType() != typeof(GGinvovlDto))
            {
                throw new GArgumentException(
                    string.Format(
                        "Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                        nameof(GGinvovl),
                        typeof(GGinvovlDto).ToString()));
            }
            GGinvovlDto dto = (GGinvovlDto)a_dto;
            IGDbType value = null;
            // Returns the DTO property as it is, possibly null; an unknown name throws
            // InvalidOperationException here, not the exception type SetValue uses.
            switch (a_val_name)
            {
                case "typ_obj":
                    value = dto.typ_obj; break;
                case "ixs":
                    value = dto.ixs; break;
                case "typ_vps":
                    value = dto.typ_vps; break;
                case "aktivita":
                    value = dto.aktivita; break;
                case "dat_zmena":
                    value = dto.dat_zmena; break;
                case "zmenu_prov":
                    value = dto.zmenu_prov; break;
                case "ico":
                    value = dto.ico; break;
                case "poradi":
                    value = dto.poradi; break;
                default:
                    throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);

            }
            return value;
        }
        #endregion
    }
}
