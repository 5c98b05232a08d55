/*
 * Server-side logic for one row of the raksden table, kept in a GRaksdenDto that the base class
 * holds. DbSave drives the flow. It trims the string columns, picks insert or update from whether
 * ixp_den is blank, and fills defaults only on insert. On every save it overwrites the change
 * stamp, runs the validation rules registered by the constructors, writes the row, and then calls
 * DbSave_ginhobj. The update path calls DbLoadOrig first because SetComputeValue and
 * DbSave_ginhobj read raksden_orig afterwards. The column arrays are parallel, and the generic
 * SetValue, GetValue and TruncateValues code indexes them together by column position.
 */
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Binds the generic DTO logic to GRaksdenDto; IGDtoControler supplies the table metadata
    /// properties and SetPkValuesFromSxs used below.
    /// </summary>
    public class GRaksden : GAdmAppLogicDtoGen<GRaksdenDto>, IGDtoControler
    {
        /// <summary>
        /// Gates DbSave_ginhobj. The result comes only from ServerContext.TestMinDbVersion with the
        /// fixed arguments shown, so the ginhobj part is skipped whenever that test returns false.
        /// </summary>
        private bool IsPovolTypObj()
        {
            return ServerContext.TestMinDbVersion(524, 2, 25, 524, 3, 12);
        }

        /// <summary>
        /// Every constructor ends in GRaksdenInit, so typ_obj and the validation rules exist
        /// whichever base constructor ran.
        /// </summary>
        public GRaksden() : base()
        {
            GRaksdenInit();
        }

        public GRaksden(GDatabase database) : base(database)
        {
            GRaksdenInit();
        }

        /// <summary>
        /// database defaults to null; the base constructor receives it unchanged alongside the
        /// server context.
        /// </summary>
        public GRaksden(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GRaksdenInit();
        }
        private void GRaksdenInit()
        {
            // Must run before the rules below: the ixp_den access rule is passed typ_obj as an
            // argument, and that argument is evaluated when Add is called, not when validation
            // runs.
            base.typ_obj = GGincobjEnumShort.Raksden;

            ValidationRules.Add(nameof(ixp_den), ValidatorActionAccess, typ_obj);
            // aktivita gets two value checks, one against the GGincaktEnumShort enum type here and
            // one against the database further down.
            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add(nameof(dat_od), ValidatorNotNull);
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull);
            // This rule receives both date columns together, so it judges the pair rather than
            // either value alone; the separate not-null rules cover each date on its own.
            ValidationRules.Add(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);

            // nazev gets both a not-null-or-empty rule and a plain not-null rule.
            ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);
            ValidationRules.Add(nameof(nazev), ValidatorNotNull);

            ValidationRules.Add(nameof(dat_od), ValidatorNotNull);
            ValidationRules.Add(nameof(dat_do), ValidatorNotNull);

            // Both sequence bounds must be present; CheckValue then compares them after these
            // rules pass.
            ValidationRules.Add(nameof(por_cislo_max), ValidatorNotNull);
            ValidationRules.Add(nameof(por_cislo_do), ValidatorNotNull);

            ValidationRules.Add(nameof(aktivita), ValidatorNotNull);

            // dat_zmena and zmenu_prov are filled by SetComputeValue before CheckValue runs, so
            // these rules apply to the computed values, not to whatever the caller supplied.
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);

            ValidationRules.Add(nameof(typ_dk), ValidatorNotNull);
            // Each ValidatorIsInDb rule gets two extra strings. For typ_dk, aktivita and ico the
            // second repeats the property name; for zmenu_prov it is a different column name.
            ValidationRules.Add(nameof(typ_dk), ValidatorIsInDb, "rakcden", nameof(typ_dk));
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", nameof(aktivita));
            ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add(nameof(ico), ValidatorIsInDb, "ekosico", nameof(ico));
        }

        /// <summary>
        /// Entry point for persisting the object. a_rezim may be save, which is resolved into
        /// insert or update here. Any failure in validation, existence testing or writing
        /// propagates as an exception before later steps run.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            TrimValues();
            // Example: mode save with ixp_den null, empty or only spaces becomes insert; with
            // ixp_den holding a value it becomes update. Modes other than save pass through, so an
            // explicit update with a blank key still takes the update branch.
            if (Rezim == GRezimObjEnum.save)
                if (ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
                    Rezim = GRezimObjEnum.insert;
                else
                    Rezim = GRezimObjEnum.update;

            bool v_insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Defaults are applied only on insert, so an update never back-fills missing
                // aktivita, poznamka, dates or zkratka.
                SetDefaultValue();
                SetComputeValue(v_insert);
                CheckValue(v_insert);

                // The key is assigned after CheckValue, so the rules run while ixp_den is still
                // blank on insert; DbInsert then writes the row with the new key.
                ixp_den = DbGetNewIxs();

                DbInsert();
            }
            else
            {
                // An update of a key that is not in the table fails here with GAppDataException
                // carrying the key value, before anything is loaded or written.
                if (DbTestExists() == false)
                    throw new GAppDataException(33000874, 21300029, (string)ixp_den, nameof(ixp_den));

                // Fills the original DTO that SetComputeValue reads for por_cislo_max and that
                // DbSave_ginhobj falls back to; moving this below SetComputeValue would read an
                // unloaded original.
                DbLoadOrig();

                SetComputeValue(v_insert);
                CheckValue(v_insert);

                DbUpdate();
            }
            // Runs after both branches, so the ginhobj record is saved after the row has been
            // written, with the insert flag from this call.
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Fills only values that are absent, so caller-supplied values win. Called only on insert.
        /// </summary>
        public override void SetDefaultValue()
        {
            GGinscas v_cas = new GGinscas();

            // A missing aktivita becomes the Aktivni member of GGincaktEnumShort, cast to GInt16.
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            // poznamka and zkratka default to a single space, not to a null or empty string.
            if (!poznamka.HasValue())
                poznamka = (GString)" ";
            if (!dat_od.HasValue())
                dat_od = v_cas.GetServerDateTime(false);
            // dat_do is derived from a second server time read, not from dat_od. A caller-supplied
            // dat_od therefore does not shift the default dat_do, which is always a hundred years
            // after the server's current time.
            if (!dat_do.HasValue())
                dat_do = (GDateTime)v_cas.GetServerDateTime(false).BaseValue.AddYears(100);
            if (!zkratka.HasValue())
                zkratka = (GString)" ";
        }

        public override void SetComputeValue(bool a_insert)
        {
            // Runs on insert and update alike, so any caller-supplied dat_zmena and zmenu_prov are
            // always overwritten with the current time and the session's IxsZmp.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            // On update, por_cislo_max is taken from the stored row, so a changed value sent by
            // the caller is discarded; on insert the caller's value is kept.
            if (Rezim == GRezimObjEnum.update)
            {
                por_cislo_max = raksden_orig.por_cislo_max;
            }
        }

        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rule list is validated against the DTO's current
            // values as a dictionary, with the insert flag passed through.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, raksden.ToGDbTypeDictionary());

            // Example: por_cislo_max 100 with por_cislo_do 90 throws GNonFatalException;
            // por_cislo_do 100 or more passes. On update the max is the stored value set by
            // SetComputeValue.
            if (por_cislo_do < por_cislo_max)
                throw new GNonFatalException(33000875, 33000269);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            // When IsPovolTypObj returns false, nothing is written to ginhobj.
            if (IsPovolTypObj())
            {
                GGinhobj v_hobj = new GGinhobj();

                // Each value falls back to the original DTO only when the current reference is
                // null. The values are then handed to the base overload with an empty string as
                // the last argument.
                GString v_nazev = raksden.nazev ?? raksden_orig.nazev;
                GInt16 v_aktivita = raksden.aktivita ?? raksden_orig.aktivita;
                DbSave_ginhobj(a_insert, v_aktivita, v_nazev, "");
            }
        }

        public override string GetSxs()
        { 
            // The object's string identifier is simply the primary key value converted to string.
            return ixp_den;    
        }

/***************************Auto gen functions*************************************/

        #region Interfaces

        private GRaksdenDto raksden // GRaksden
        {
            // Typed views over the base class's _dto and _dto_orig fields; raksden_orig is only
            // meaningful after DbLoadOrig has filled the original.
            get { return (GRaksdenDto)_dto; }
        }

        private GRaksdenDto raksden_orig // GRaksden
        {
            get { return (GRaksdenDto)_dto_orig; }
        }

        #endregion

        #region Constants and properties

        /// <summary>
        /// The table name and primary-key list feed the TableName and PkColumns properties;
        /// GetSxsBase reads PkColumns to build the key string.
        /// </summary>
        private static readonly string _TableName = "raksden";
        private static readonly string[] _PkColumn = new string[] { "ixp_den" };
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays of 13 entries each. Index i describes the same column in all of them, so adding
        /// or reordering a column means changing every array in step.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ixp_den", "nazev", "zkratka", "dat_od", "dat_do", "por_cislo_max", "por_cislo_do", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "typ_dk", "ico" };
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(50)", "CHAR(16)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "INTEGER", "INTEGER", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(10)" };
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GDateTime", "GDateTime", "GInt32", "GInt32", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GString" };
        /// <summary>
        /// For GString columns the size is the maximum string length enforced by truncation;
        /// example: index 1 is nazev, type GString, size 50.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 50, 16, 3, 3, 4, 4, 254, 2, 3, 12, 2, 10 };
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, true, true, true, true, false, true, true, true, true, false };

        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Column names
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// raksden.ixp_den; null; ; NOT NULL
            /// </summary>
            ixp_den,
            /// <summary>
            /// raksden.nazev; null; ; NOT NULL
            /// </summary>
            nazev,
            /// <summary>
            /// raksden.zkratka; null; ; k null
            /// </summary>
            zkratka,
            /// <summary>
            /// raksden.dat_od; null; ; NOT NULL
            /// </summary>
            dat_od,
            /// <summary>
            /// raksden.dat_do; null; ; NOT NULL
            /// </summary>
            dat_do,
            /// <summary>
            /// raksden.por_cislo_max; null; ; NOT NULL
            /// </summary>
            por_cislo_max,
            /// <summary>
            /// raksden.por_cislo_do; null; ; NOT NULL
            /// </summary>
            por_cislo_do,
            /// <summary>
            /// raksden.poznamka; _; ; k null
            /// </summary>
            poznamka,
            /// <summary>
            /// raksden.aktivita; null; ; NOT NULL
            /// </summary>
            aktivita,
            /// <summary>
            /// raksden.dat_zmena; newtime; ; NOT NULL
            /// </summary>
            dat_zmena,
            /// <summary>
            /// raksden.zmenu_prov; null; ; NOT NULL
            /// </summary>
            zmenu_prov,
            /// <summary>
            /// raksden.typ_dk; null; ; NOT NULL
            /// </summary>
            typ_dk,
            /// <summary>
            /// raksden.ico; null; ; k null
            /// </summary>
            ico
        }

        /// <summary>
        /// Column sizes
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// raksden.ixp_den = 12
            /// </summary>
            public static ushort ixp_den = 12;
            /// <summary>
            /// raksden.nazev = 50
            /// </summary>
            public static ushort nazev = 50;
            /// <summary>
            /// raksden.zkratka = 16
            /// </summary>
            public static ushort zkratka = 16;
            /// <summary>
            /// raksden.dat_od = 3
            /// </summary>
            public static ushort dat_od = 3;
            /// <summary>
            /// raksden.dat_do = 3
            /// </summary>
            public static ushort dat_do = 3;
            /// <summary>
            /// raksden.por_cislo_max = 4
            /// </summary>
            public static ushort por_cislo_max = 4;
            /// <summary>
            /// raksden.por_cislo_do = 4
            /// </summary>
            public static ushort por_cislo_do = 4;
            /// <summary>
            /// raksden.poznamka = 254
            /// </summary>
            public static ushort poznamka = 254;
            /// <summary>
            /// raksden.aktivita = 2
            /// </summary>
            public static ushort aktivita = 2;
            /// <summary>
            /// raksden.dat_zmena = 3
            /// </summary>
            public static ushort dat_zmena = 3;
            /// <summary>
            /// raksden.zmenu_prov = 12
            /// </summary>
            public static ushort zmenu_prov = 12;
            /// <summary>
            /// raksden.typ_dk = 2
            /// </summary>
            public static ushort typ_dk = 2;
            /// <summary>
            /// raksden.ico = 10
            /// </summary>
            public static ushort ico = 10;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Primární klíč
        /// </summary>
        public GString ixp_den
        {
            // Each property reads and writes straight through to the DTO, so values set here are
            // the ones DbSave validates and writes.
            get { return raksden.ixp_den; }
            set { raksden.ixp_den = value; }
        }

        /// <summary>
        /// Název
        /// </summary>
        public GString nazev
        {
            get { return raksden.nazev; }
            set { raksden.nazev = value; }
        }

        /// <summary>
        /// Zkratka
        /// </summary>
        public GString zkratka
        {
            get { return raksden.zkratka; }
            set { raksden.zkratka = value; }
        }

        /// <summary>
        /// Datum platnosti od
        /// </summary>
        public GDateTime dat_od
        {
            get { return raksden.dat_od; }
            set { raksden.dat_od = value; }
        }

        /// <summary>
        /// Datum platnosti do
        /// </summary>
        public GDateTime dat_do
        {
            get { return raksden.dat_do; }
            set { raksden.dat_do = value; }
        }

        /// <summary>
        /// maximální pořadové číslo
        /// </summary>
        public GInt32 por_cislo_max
        {
            // Any value set here before an update is replaced by the stored value in
            // SetComputeValue.
            get { return raksden.por_cislo_max; }
            set { raksden.por_cislo_max = value; }
        }

        /// <summary>
        /// koncové pořadové číslo
        /// </summary>
        public GInt32 por_cislo_do
        {
            // Must stay at or above por_cislo_max or CheckValue throws.
            get { return raksden.por_cislo_do; }
            set { raksden.por_cislo_do = value; }
        }

        /// <summary>
        /// Poznámka
        /// </summary>
        public GString poznamka
        {
            get { return raksden.poznamka; }
            set { raksden.poznamka = value; }
        }

        /// <summary>
        /// Aktivita systémového objektu
        /// </summary>
        public GInt16 aktivita
        {
            get { return raksden.aktivita; }
            set { raksden.aktivita = value; }
        }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        public GDateTime dat_zmena
        {
            // Overwritten by SetComputeValue on every save.
            get { return raksden.dat_zmena; }
            set { raksden.dat_zmena = value; }
        }

        /// <summary>
        /// Změnu provedl
        /// </summary>
        public GString zmenu_prov
        {
            get { return raksden.zmenu_prov; }
            set { raksden.zmenu_prov = value; }
        }

        public GInt16 typ_dk
        {
            get { return raksden.typ_dk; }
            set { raksden.typ_dk = value; }
        }

        public GString ico
        {
            // Optional column; strings longer than 10 are cut when truncation is requested, and a
            // value set here is checked by a ValidatorIsInDb rule.
            get { return raksden.ico; }
            set { raksden.ico = value; }
        }

        #endregion

        #region DTO-Db functions

        /// <summary>
        /// Parsing the identifier is delegated to the explicit IGDtoControler implementation, which
        /// sets the primary-key values.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            ((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            string v_sxs = "";
            // For IXS object types the identifier is the first primary-key value with no
            // separator. Otherwise every key value is followed by '#'; example: key "A1" gives
            // "A1" in the first case and "A1#" in the second.
            if (typ_obj.IsIxsType)
            {
                string v_nazev_sloupce = PkColumns[0];
                IGDbType v_value = GetValue(v_nazev_sloupce);
                v_sxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string v_nazev_sloupce in PkColumns)
                {
                    IGDbType v_value = GetValue(v_nazev_sloupce);
                    v_sxs += Sql.ToUnlString(v_value) + "#";
                }
            }
            return v_sxs;
        }

        #endregion

        #region Utils functions

        public override void TrimValues()
        {
            // Only the six GString columns are trimmed; dates and numbers are left alone. DbSave
            // calls this before deciding between insert and update.
            GRaksdenDto v_dto = ((GRaksdenDto)_dto);
            v_dto.ixp_den.DbTrim(); v_dto.nazev.DbTrim(); v_dto.zkratka.DbTrim(); v_dto.poznamka.DbTrim(); v_dto.zmenu_prov.DbTrim(); v_dto.ico.DbTrim();
        }

        /// <summary>
        /// Ořízne délky všech údajů, které jsou typu GString, podle velikosti v databázi k zachování databázové konzistence. V případě, že jsou hodnoty objektu delší, je jejich hodnota nastavena na maximální délku v dat. hodnotách odstraňuje koncové mezery
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // A value is shortened only if it is present, not a null value, exactly of type
            // GString, and longer than the column size. Example: a 60-character nazev becomes its
            // first 50 characters. The GString objects in the dictionary are changed in place.
            for (int i = 0; i < Columns.Length; i++)
                if (_ColumnType[i] == "GString")
                    if (a_values.ContainsKey(_Column[i]) &&
                      a_values[_Column[i]] != null &&
                      !a_values[_Column[i]].IsNull &&
                       a_values[_Column[i]].GetType() == typeof(GString) &&
                       !((GString)a_values[_Column[i]]).IsNull)
                        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Null dictionary entries are skipped only when a_not_null_object is true; otherwise
            // they are passed on to SetValue as null.
            foreach (string v_nazev_sloupce in v_hodnoty.Keys)
            { 
                if (!(v_hodnoty[v_nazev_sloupce] == null && a_not_null_object))
                    SetValue(a_dto, v_nazev_sloupce, v_hodnoty[v_nazev_sloupce], a_truncate);
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_dictionary = new GDbTypeDictionary();
            // Values are collected in Columns order; a null value is omitted only when
            // a_not_null_object is true.
            foreach (string v_nazev_sloupce in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_nazev_sloupce);
                if (!(v_value == null && a_not_null_object))
                    v_dictionary.Add(v_nazev_sloupce, v_value);
            }

            return v_dictionary;
        }

        /// <summary>
        /// a_dto objekt dto identifikuje dto, na které se bude setvalue provádět. Pokud je a_dto null je provedena práce nad dto objektem objektu
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // SetValueExt is tried only when a_dto is this object's own DTO. If it reports that it
            // handled the value, the generic code below is skipped entirely.
            bool v_result = false;

            //extended properties 
            if (a_dto == _dto)
                v_result = SetValueExt(a_val_name, a_value); //set value in extended class
            if (!v_result)
            {
                // The exact type is required, so a subclass of GRaksdenDto is rejected as well.
                // This check sits outside the try block, so its GArgumentException is not wrapped.
                if (a_dto.GetType() != typeof(GRaksdenDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GRaksden), typeof(GRaksdenDto).ToString()));

                // Truncation changes the caller's GString object in place; example: a 20-character
                // zkratka with a_truncate true becomes 16 characters before it is stored.
                if (a_value != null && !a_value.IsNull && a_truncate)
                    for (int i = 0; i < Columns.Length; i++)
                        if (a_val_name == _Column[i] &&
                          _ColumnType[i] == "GString")
                            if (a_value.GetType() == typeof(GString) &&
                                !a_value.IsNull)
                                if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                
                GRaksdenDto v_dto = (GRaksdenDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case nameof(ixp_den):
                            // A GDbTypeNull marker is turned into the column's own typed null
                            // rather than being cast.
                            if (a_value is GDbTypeNull)
                                v_dto.ixp_den = GString.GetNull();
                            else
                                v_dto.ixp_den = (GString)a_value;
                            break;
                        case nameof(nazev):
                            if (a_value is GDbTypeNull)
                                v_dto.nazev = GString.GetNull();
                            else
                                v_dto.nazev = (GString)a_value;
                            break;
                        case nameof(zkratka):
                            if (a_value is GDbTypeNull)
                                v_dto.zkratka = GString.GetNull();
                            else
                                v_dto.zkratka = (GString)a_value;
                            break;
                        case nameof(dat_od):
                            if (a_value is GDbTypeNull)
                                v_dto.dat_od = GDateTime.GetNull();
                            else
                            {
                                // Date columns also accept GDate, which is widened to a GDateTime;
                                // any other value is cast directly and fails here if it is of
                                // another type.
                                if (a_value is GDate)
                                    v_dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
                                else
                                    v_dto.dat_od = (GDateTime)a_value;
                            }
                            break;
                        case nameof(dat_do):
                            if (a_value is GDbTypeNull)
                                v_dto.dat_do = GDateTime.GetNull();
                            else
                            {
                                if (a_value is GDate)
                                    v_dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
                                else
                                    v_dto.dat_do = (GDateTime)a_value;
                            }
                            break;
                        case nameof(por_cislo_max):
                            if (a_value is GDbTypeNull)
                                v_dto.por_cislo_max = GInt32.GetNull();
                            else
                            {
                                // Integer columns take a GInt32 as-is; any other value goes
                                // through GInt32Converter, so numeric values of other types can
                                // still be stored.
                                if (a_value as GInt32 != null)
                                    v_dto.por_cislo_max = (GInt32)a_value;
                                else
                                {
                                    GInt32Converter v_converter = new GInt32Converter();
                                    v_dto.por_cislo_max = (GInt32)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(por_cislo_do):
                            if (a_value is GDbTypeNull)
                                v_dto.por_cislo_do = GInt32.GetNull();
                            else
                            {
                                if (a_value as GInt32 != null)
                                    v_dto.por_cislo_do = (GInt32)a_value;
                                else
                                {
                                    GInt32Converter v_converter = new GInt32Converter();
                                    v_dto.por_cislo_do = (GInt32)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(poznamka):
                            if (a_value is GDbTypeNull)
                                v_dto.poznamka = GString.GetNull();
                            else
                                v_dto.poznamka = (GString)a_value;
                            break;
                        case nameof(aktivita):
                            if (a_value is GDbTypeNull)
                                v_dto.aktivita = GInt16.GetNull();
                            else
                            {
                                if (a_value as GInt16 != null)
                                    v_dto.aktivita = (GInt16)a_value;
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(dat_zmena):
                            if (a_value is GDbTypeNull)
                                v_dto.dat_zmena = GDateTime.GetNull();
                            else
                            {
                                if (a_value is GDate)
                                    v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                else
                                    v_dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case nameof(zmenu_prov):
                            if (a_value is GDbTypeNull)
                                v_dto.zmenu_prov = GString.GetNull();
                            else
                                v_dto.zmenu_prov = (GString)a_value;
                            break;
                        case nameof(typ_dk):
                            if (a_value is GDbTypeNull)
                                v_dto.typ_dk = GInt16.GetNull();
                            else
                            {
                                if (a_value as GInt16 != null)
                                    v_dto.typ_dk = (GInt16)a_value;
                                else
                                {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.typ_dk = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case nameof(ico):
                            if (a_value is GDbTypeNull)
                                v_dto.ico = GString.GetNull();
                            else
                                v_dto.ico = (GString)a_value;
                            break;
                        // An unknown column name throws here, but the catch below rewraps it.
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                            a_val_name, nameof(GRaksdenDto)));
                    }
                }
                catch (Exception Ex)
                {
                    // Every failure inside the switch, including bad casts, converter errors and
                    // unknown names, surfaces as InvalidCastException with the column name and the
                    // original exception inside.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                        a_val_name, nameof(GRaksdenDto)), Ex);
                }
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // As in SetValue, only the exact GRaksdenDto type is accepted.
            if (a_dto.GetType() != typeof(GRaksdenDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GRaksden), typeof(GRaksdenDto).ToString()));

            GRaksdenDto v_dto = (GRaksdenDto)a_dto;

            IGDbType v_result = null; // hodnota se nemusi nastavovat defaultne, v default bude null == GINULL_VALUE. Pouze pokud je hodnota ukládaná v db not null tak ji to vyhodnotí jako validacni chybu.
            // An unknown name throws InvalidOperationException directly, unlike SetValue, which
            // wraps its error.
            switch (a_val_name)
            {
                case nameof(ixp_den): v_result = v_dto.ixp_den; break;
                case nameof(nazev): v_result = v_dto.nazev; break;
                case nameof(zkratka): v_result = v_dto.zkratka; break;
                case nameof(dat_od): v_result = v_dto.dat_od; break;
                case nameof(dat_do): v_result = v_dto.dat_do; break;
                case nameof(por_cislo_max): v_result = v_dto.por_cislo_max; break;
                case nameof(por_cislo_do): v_result = v_dto.por_cislo_do; break;
                case nameof(poznamka): v_result = v_dto.poznamka; break;
                case nameof(aktivita): v_result = v_dto.aktivita; break;
                case nameof(dat_zmena): v_result = v_dto.dat_zmena; break;
                case nameof(zmenu_prov): v_result = v_dto.zmenu_prov; break;
                case nameof(typ_dk): v_result = v_dto.typ_dk; break;
                case nameof(ico): v_result = v_dto.ico; break;
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_result;
        }

        #endregion
    }
}
