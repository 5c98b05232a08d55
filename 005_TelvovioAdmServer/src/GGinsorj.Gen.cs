/*
 * Maps the ginsorj table onto the GGinsorjDto held by the base class, so the application object
 * can read and write its columns either by typed property or by column name. Five parallel static
 * arrays describe each column's name, database type, wrapper type, size and mandatory flag, and
 * they are indexed in the order of the Column enum. TruncateValues and SetValue use the names,
 * wrapper types and sizes from those arrays to cut over-long strings. GetValues and SetValues loop
 * over the string-keyed GetValue and SetValue to move a whole record through a GDbTypeDictionary.
 * The SXS string is built from the primary-key value and parsed back into it.
 */
using Telvovio.General;
using Telvovio.Adm.Interface;
using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Server
{
    public partial class GGinsorj : GAdmAppLogicDtoGen<GGinsorjDto>, IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string JmAktivita = "aktivita";
        /// <summary>
        /// These strings must equal the matching _Column entries, because GetValue and SetValue
        /// switch on those exact literals and throw for any other name.
        /// </summary>
        public const string JmArw = "arw";
        public const string JmDatDo = "dat_do";
        public const string JmDatMpd = "dat_mpd";
        public const string JmDatOd = "dat_od";
        public const string JmDatZmena = "dat_zmena";
        public const string JmIco = "ico";
        public const string JmIxsLpc = "ixs_lpc";
        public const string JmIxsOrj = "ixs_orj";
        public const string JmLic = "lic";
        public const string JmNazev = "nazev";
        public const string JmOficNazev = "ofic_nazev";
        public const string JmZmenuProv = "zmenu_prov";


        /// <summary>
        /// Typed view of the base class's current DTO. The cast throws InvalidCastException if _dto
        /// holds another type, and yields null while _dto is null.
        /// </summary>
        private GGinsorjDto ginsorj
        {
            get
            {
                return (GGinsorjDto)this._dto;
            }
        }
        /// <summary>
        /// Typed view of _dto_orig under the same cast rule. It can be null, and
        /// DbUpdate_ginsorj_num_pod tests for that before reading it.
        /// </summary>
        private GGinsorjDto ginsorj_orig
        {
            get
            {
                return (GGinsorjDto)this._dto_orig;
            }
        }


        #region "Metadata objektu"


        /// <summary>
        /// Jméno tabulky - implementace rozhraní IGDbControler
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Pole PK implementace rozhraní IGDbControler
        /// </summary>
        public string[] PkColumns
        {
            // Like the other metadata accessors, this returns the shared static array itself
            // rather than a copy, so a caller that writes into it changes the metadata for every
            // instance.
            get { return _PkColumn; }
        }

        /// <summary>
        /// Pole všech sloupců IGDbObjekt
        /// </summary>
        public string[] Columns
        {
            // Column order here defines the index used by all the parallel arrays and by GetValues
            // when it fills its dictionary.
            get { return _Column; }
        }

        /// <summary>
        /// Pole datových typů všech sloupců DB
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        /// <summary>
        /// Pole datových typů všech sloupců (plné názvy)
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// Pole velikostí všech sloupců (pole stejně velké jako Columns)
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
        /// <summary>
        /// Pole mandatorní sloupců  (pole stejně velké jako Columns)
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        private static readonly string _TableName = "ginsorj";
        /// <summary>
        /// There is a single key column, and GetSxsBase relies on PkColumns[0] being ixs_orj.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_orj" };
        /// <summary>
        /// Index i in _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory
        /// describes one column, and i equals the Column enum value. All five arrays hold 28
        /// entries, so a new column must be inserted at the same position in each. For example,
        /// index 11 is nazev, VARCHAR(100), GString, size 100, not mandatory.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ixs_orj", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "ixs_su", "zkratka", "nazev", "uroven_orj", "ixs_nad", "kod_orj", "ixs_isu", "ixs_fun", "ofic_nazev", "cs_nazev", "num_pod", "mail", "z_int", "dat_mpd", "tel", "fax", "ixs_lpc", "ico", "dat_sync" };
        /// <summary>
        /// Database type per column. CHAR and VARCHAR lengths here match the GString sizes in
        /// _ColumnSize.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(4)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)", "CHAR(16)", "VARCHAR(100)", "SMALLINT", "CHAR(12)", "CHAR(30)", "CHAR(12)", "CHAR(12)", "VARCHAR(254)", "VARCHAR(100)", "SMALLINT", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(33)", "CHAR(33)", "CHAR(12)", "CHAR(10)", "DATETIME YEAR TO FRACTION(3)" };
        /// <summary>
        /// Wrapper type per column. TruncateValues and SetValue compare these entries against the
        /// literal "GString" to pick the columns that get cut.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString", "GString", "GString", "GString", "GInt16", "GString", "GString", "GString", "GString", "GString", "GString", "GInt16", "GString", "GInt16", "GDateTime", "GString", "GString", "GString", "GString", "GDateTime" };
        /// <summary>
        /// For GString columns the size matches n in CHAR(n) or VARCHAR(n), and it is the limit
        /// that strings are cut to. Non-string columns carry 2 for SMALLINT, 0 for DATE and 3 for
        /// the DATETIME fraction; the truncation code never reaches these, because it filters on
        /// GString first.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12, 4, 2, 2, 254, 0, 0, 3, 12, 12, 16, 100, 2, 12, 30, 12, 12, 254, 100, 2, 254, 2, 3, 33, 33, 12, 10, 3 };
        /// <summary>
        /// Mandatory flag per column, exposed through ColumnMandatory. For example, ixs_orj and lic
        /// are true, poznamka and ixs_su are false.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, false, true, true, true, true, false, false, false, true, false, false, true, false, false, false, false, false, true, true, false, false, true, true, false };


        /// <summary>
        /// Columnn size
        /// </summary>

        public static class ColumnSize
        {
            /// <summary>
            /// Per-name copies of the _ColumnSize values. They are separate static fields, so a
            /// change to one list is not reflected in the other.
            /// </summary>
            public static ushort ixs_orj = 12;
            public static ushort lic = 4;
            public static ushort aktivita = 2;
            public static ushort arw = 2;
            public static ushort poznamka = 254;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ixs_su = 12;
            public static ushort zkratka = 16;
            public static ushort nazev = 100;
            public static ushort uroven_orj = 2;
            public static ushort ixs_nad = 12;
            public static ushort kod_orj = 30;
            public static ushort ixs_isu = 12;
            public static ushort ixs_fun = 12;
            public static ushort ofic_nazev = 254;
            public static ushort cs_nazev = 100;
            public static ushort num_pod = 2;
            public static ushort mail = 254;
            public static ushort z_int = 2;
            public static ushort dat_mpd = 3;
            public static ushort tel = 33;
            public static ushort fax = 33;
            public static ushort ixs_lpc = 12;
            public static ushort ico = 10;
            public static ushort dat_sync= 3;
        }

        /// <summary>
        /// Zero-based position of each column in the metadata arrays. For example, (int)Column.ico
        /// is 26, _Column[26] is "ico" and _ColumnSize[26] is 10.
        /// </summary>
        public enum Column
        {
            ixs_orj = 0,
            lic = 1,
            aktivita = 2,
            arw = 3,
            poznamka = 4,
            dat_od = 5,
            dat_do = 6,
            dat_zmena = 7,
            zmenu_prov = 8,
            ixs_su = 9,
            zkratka = 10,
            nazev = 11,
            uroven_orj = 12,
            ixs_nad = 13,
            kod_orj = 14,
            ixs_isu = 15,
            ixs_fun = 16,
            ofic_nazev = 17,
            cs_nazev = 18,
            num_pod = 19,
            mail = 20,
            z_int = 21,
            dat_mpd = 22,
            tel = 23,
            fax = 24,
            ixs_lpc = 25,
            ico = 26,
            dat_sync = 27,
        }
        #endregion

        #region "Vlastnosti objektu"
        /// <summary>
        /// Primary col. s ixs_orj
        /// </summary>
        public GString ixs_orj
        {
            // Each property below forwards to the same field of the current DTO through ginsorj,
            // with no validation or truncation. Values set here are only trimmed and checked
            // later, during DbSave.
            get { return ginsorj.ixs_orj; }
            set { ginsorj.ixs_orj = value; }
        }

        /// <summary>
        /// Primary col. c. licence
        /// </summary>
        public GString lic
        {
            get { return ginsorj.lic; }
            set { ginsorj.lic = value; }
        }

        /// <summary>
        /// Indikátor aktivity
        /// </summary>
        public GInt16 aktivita
        {
            get { return ginsorj.aktivita; }
            set { ginsorj.aktivita = value; }
        }

        /// <summary>
        /// Příznak stavu pro optimistické zamykání
        /// </summary>
        public GInt16 arw
        {
            get { return ginsorj.arw; }
            set { ginsorj.arw = value; }
        }

        /// <summary>
        /// Poznámka
        /// </summary>
        public GString poznamka
        {
            get { return ginsorj.poznamka; }
            set { ginsorj.poznamka = value; }
        }

        /// <summary>
        /// Datum platnosti od
        /// </summary>
        public GDate dat_od
        {
            get { return ginsorj.dat_od; }
            set { ginsorj.dat_od = value; }
        }

        /// <summary>
        /// Datum platnosti do
        /// </summary>
        public GDate dat_do
        {
            get { return ginsorj.dat_do; }
            set { ginsorj.dat_do = value; }
        }

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return ginsorj.dat_zmena; }
            set { ginsorj.dat_zmena = value; }
        }

        /// <summary>
        /// Jméno provádějícího změnu - identifikátor záložky.
        /// </summary>
        public GString zmenu_prov
        {
            get { return ginsorj.zmenu_prov; }
            set { ginsorj.zmenu_prov = value; }
        }

        /// <summary>
        /// Identifikátor skup.úč.subj.
        /// </summary>
        public GString ixs_su
        {
            get { return ginsorj.ixs_su; }
            set { ginsorj.ixs_su = value; }
        }

        /// <summary>
        /// Zkratka
        /// </summary>
        public GString zkratka
        {
            get { return ginsorj.zkratka; }
            set { ginsorj.zkratka = value; }
        }

        /// <summary>
        /// Název
        /// </summary>
        public GString nazev
        {
            get { return ginsorj.nazev; }
            set { ginsorj.nazev = value; }
        }

        /// <summary>
        /// Úroveň
        /// </summary>
        public GInt16 uroven_orj
        {
            get { return ginsorj.uroven_orj; }
            set { ginsorj.uroven_orj = value; }
        }

        /// <summary>
        /// Identifikátor nadřízené jednotky
        /// </summary>
        public GString ixs_nad
        {
            get { return ginsorj.ixs_nad; }
            set { ginsorj.ixs_nad = value; }
        }

        /// <summary>
        /// Kod
        /// </summary>
        public GString kod_orj
        {
            get { return ginsorj.kod_orj; }
            set { ginsorj.kod_orj = value; }
        }

        /// <summary>
        /// Identifikátor vedoucího
        /// </summary>
        public GString ixs_isu
        {
            get { return ginsorj.ixs_isu; }
            set { ginsorj.ixs_isu = value; }
        }

        /// <summary>
        /// Identifikátor funkce
        /// </summary>
        public GString ixs_fun
        {
            get { return ginsorj.ixs_fun; }
            set { ginsorj.ixs_fun = value; }
        }

        /// <summary>
        /// Oficiální název: Název jednoty org.struktury pro účely její prezentace v emailech a jiných tipech textových výstupů.
        /// </summary>
        public GString ofic_nazev
        {
            get { return ginsorj.ofic_nazev; }
            set { ginsorj.ofic_nazev = value; }
        }

        /// <summary>
        /// Název upravený funkcí MakeCs.
        /// </summary>
        public GString cs_nazev
        {
            get { return ginsorj.cs_nazev; }
            set { ginsorj.cs_nazev = value; }
        }

        /// <summary>
        /// Počet podřízených
        /// </summary>
        public GInt16 num_pod
        {
            get { return ginsorj.num_pod; }
            set { ginsorj.num_pod = value; }
        }

        /// <summary>
        /// Email
        /// </summary>
        public GString mail
        {
            get { return ginsorj.mail; }
            set { ginsorj.mail = value; }
        }

        public GInt16 z_int

        {
            get { return ginsorj.z_int; }
            set { ginsorj.z_int = value; }
        }

        /// <summary>
        /// Poslední změna metadat
        /// </summary>
        public GDateTime dat_mpd
        {
            get { return ginsorj.dat_mpd; }
            set { ginsorj.dat_mpd = value; }
        }

        /// <summary>
        /// Telefon
        /// </summary>
        public GString tel
        {
            get { return ginsorj.tel; }
            set { ginsorj.tel = value; }
        }

        /// <summary>
        /// Fax
        /// </summary>
        public GString fax
        {
            get { return ginsorj.fax; }
            set { ginsorj.fax = value; }
        }

        /// <summary>
        /// číslo ohlášené licence
        /// </summary>
        public GString ixs_lpc
        {
            get { return ginsorj.ixs_lpc; }
            set { ginsorj.ixs_lpc = value; }
        }

        /// <summary>
        /// IČ
        /// </summary>
        public GString ico
        {
            get { return ginsorj.ico; }
            set { ginsorj.ico = value; }
        }

        /// <summary>
        /// Datum synchronizace
        /// </summary>
        public GDateTime dat_sync
        {
            get { return ginsorj.dat_sync; }
            set { ginsorj.dat_sync = value; }
        }

        #endregion



        #region "Metody pro praci s SXS a XML"
        /// <summary>
        /// Nastavení hodnot PK ze SXS.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Splitting the SXS into PK column values is left to the base helper; GetSxsBase is
            // the inverse.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Sestavení SXS z hodnot PK.
        /// </summary>
        protected override string GetSxsBase()
        {
            string lsxs = "";
            // For an IXS-type object only the first key value is used, with no separator.
            if (this.typ_obj.IsIxsType)
            {
                string colname = PkColumns[0];
                IGDbType colval = GetValue(colname);
                lsxs += Sql.ToUnlString(colval);
            }
            else
            {
                // Otherwise each key value is followed by '#'. With the single key ixs_orj, the
                // result is the converted value plus one trailing '#'.
                foreach (string s in PkColumns)
                {
                    IGDbType colval = GetValue(s);
                    lsxs += Sql.ToUnlString(colval) + "#";
                }

            }
            return lsxs;

        }
        #endregion


        #region "Nastaveni hodnot GDbTypeDictonary"

        /// <summary>
        /// Calls DbTrim on all 18 GString columns of the current DTO and leaves the numeric and
        /// date columns alone. DbSave runs this first, so its empty-key test and the checks that
        /// follow see trimmed values.
        /// </summary>
        public override void TrimValues()
        {
            var a_dto = _dto as GGinsorjDto;
            a_dto.ixs_orj.DbTrim();
            a_dto.lic.DbTrim();
            a_dto.poznamka.DbTrim();
            a_dto.zmenu_prov.DbTrim();
            a_dto.ixs_su.DbTrim();
            a_dto.zkratka.DbTrim();
            a_dto.nazev.DbTrim();
            a_dto.ixs_nad.DbTrim();
            a_dto.kod_orj.DbTrim();
            a_dto.ixs_isu.DbTrim();
            a_dto.ixs_fun.DbTrim();
            a_dto.ofic_nazev.DbTrim();
            a_dto.cs_nazev.DbTrim();
            a_dto.mail.DbTrim();
            a_dto.tel.DbTrim();
            a_dto.fax.DbTrim();
            a_dto.ixs_lpc.DbTrim();
            a_dto.ico.DbTrim();
        }

        /// <summary>
        /// Cuts, in place, every string value in a_values that is longer than its column size. Keys
        /// absent from the dictionary, null references and values whose IsNull is set are left
        /// untouched.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!a_values[_Column[i]].IsNull))
                {
                    // Only values whose runtime type is exactly GString are cut, and the first
                    // size characters are kept. For example, lic (size 4) with six characters
                    // keeps its first four.
                    if ((a_values[_Column[i]].GetType() == typeof(GString)) &&
                        (!((GString)a_values[_Column[i]]).IsNull) &&
                        (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the dictionary entries one by one through SetValue on a_dto. When
        /// a_not_null_object is true, entries holding a null reference are skipped so the DTO keeps
        /// its current value; otherwise the null is passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {

            foreach (string val in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[val] == null && a_not_null_object))
                    SetValue(a_dto, val, v_hodnoty[val], a_truncate);
            }

        }

        /// <summary>
        /// Builds a fresh dictionary keyed by column name, in _Column order.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {

            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string val in this.Columns)
            {
                IGDbType v_val = GetValue(a_dto, val);
                // With a_not_null_object true, columns whose DTO field is a null reference are
                // left out, so the result can hold fewer than 28 entries.
                if (!(v_val == null && a_not_null_object))
                    v_hodnoty.Add(val, v_val);
            }
            return v_hodnoty;
        }

        /// <summary>
        /// Writes one named column into a_dto, converting compatible wrapper types first.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool fl_ok = false;
            // Only for the current DTO instance is SetValueExt tried first. When it reports
            // success, everything below is skipped, including the type check and the truncation.
            if (a_dto == _dto)
                fl_ok = SetValueExt(a_val_name, a_value);
            if (!fl_ok)
            {
                // The type comparison is exact, so an instance of a class derived from GGinsorjDto
                // is rejected too.
                if (a_dto.GetType() != typeof(GGinsorjDto))
                    throw new GArgumentException(
                        string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} " +
                            "je očekáván DTO objekt typu {1} ", "GGinsorj", typeof(GGinsorjDto).ToString()));

                // Truncation changes the caller's GString object rather than a copy. It runs only
                // when a_truncate is set and the value is neither null nor IsNull.
                if ((a_value != null && !a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        // The loop finds the column by name to get its size. A name that is not a
                        // string column is simply not cut.
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if ((a_value.GetType() == typeof(GString)) &&
                                (!((GString)a_value).IsNull) &&
                                (_ColumnSize[i] < ((GString)a_value).Value.Length))
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
                GGinsorjDto v_do = (GGinsorjDto)a_dto;
                try
                {
                    // Per column, GDbTypeNull becomes a typed null from GDbType.GetNull, and any
                    // other value is cast to the field's wrapper type after the conversions
                    // described on the integer and date cases.
                    switch (a_val_name)
                    {
                        case "ixs_orj":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_orj = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_orj = (GString)a_value;
                            break;
                        case "lic":
                            if (a_value is GDbTypeNull)
                                v_do.lic = GDbType.GetNull<GString>();
                            else
                                v_do.lic = (GString)a_value;
                            break;
                        case "aktivita":
                            // SMALLINT columns also accept GInt64 and GInt32, converted through
                            // GInt16.Parse. Any other wrapper type falls through to the direct
                            // cast.
                            if (a_value is GDbTypeNull)
                                v_do.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                v_do.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                v_do.aktivita = GInt16.Parse((GInt32)a_value);
                            else
                                v_do.aktivita = (GInt16)a_value;
                            break;
                        case "arw":
                            if (a_value is GDbTypeNull)
                                v_do.arw = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                v_do.arw = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                v_do.arw = GInt16.Parse((GInt32)a_value);
                            else
                                v_do.arw = (GInt16)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                v_do.poznamka = GDbType.GetNull<GString>();
                            else
                                v_do.poznamka = (GString)a_value;
                            break;
                        case "dat_od":
                            // DATE columns also accept a GDateTime, which is rebuilt as a GDate
                            // via DateTime.
                            if (a_value is GDbTypeNull)
                                v_do.dat_od = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime)
                                v_do.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            else
                                v_do.dat_od = (GDate)a_value;
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                                v_do.dat_do = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime)
                                v_do.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            else
                                v_do.dat_do = (GDate)a_value;
                            break;
                        case "dat_zmena":
                            // DATETIME columns accept a GDate the other way round, as a GDateTime
                            // built from its DateTime.
                            if (a_value is GDbTypeNull)
                                v_do.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                v_do.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else
                                v_do.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                v_do.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                v_do.zmenu_prov = (GString)a_value;
                            break;
                        case "ixs_su":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_su = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_su = (GString)a_value;
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                                v_do.zkratka = GDbType.GetNull<GString>();
                            else
                                v_do.zkratka = (GString)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                                v_do.nazev = GDbType.GetNull<GString>();
                            else
                                v_do.nazev = (GString)a_value;
                            break;
                        case "uroven_orj":
                            if (a_value is GDbTypeNull)
                                v_do.uroven_orj = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                v_do.uroven_orj = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                v_do.uroven_orj = GInt16.Parse((GInt32)a_value);
                            else
                                v_do.uroven_orj = (GInt16)a_value;
                            break;
                        case "ixs_nad":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_nad = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_nad = (GString)a_value;
                            break;
                        case "kod_orj":
                            if (a_value is GDbTypeNull)
                                v_do.kod_orj = GDbType.GetNull<GString>();
                            else
                                v_do.kod_orj = (GString)a_value;
                            break;
                        case "ixs_isu":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_isu = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_isu = (GString)a_value;
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_fun = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_fun = (GString)a_value;
                            break;
                        case "ofic_nazev":
                            if (a_value is GDbTypeNull)
                                v_do.ofic_nazev = GDbType.GetNull<GString>();
                            else
                                v_do.ofic_nazev = (GString)a_value;
                            break;
                        case "cs_nazev":
                            if (a_value is GDbTypeNull)
                                v_do.cs_nazev = GDbType.GetNull<GString>();
                            else
                                v_do.cs_nazev = (GString)a_value;
                            break;
                        case "num_pod":
                            if (a_value is GDbTypeNull)
                                v_do.num_pod = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                v_do.num_pod = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                v_do.num_pod = GInt16.Parse((GInt32)a_value);
                            else
                                v_do.num_pod = (GInt16)a_value;
                            break;
                        case "mail":
                            if (a_value is GDbTypeNull)
                                v_do.mail = GDbType.GetNull<GString>();
                            else
                                v_do.mail = (GString)a_value;
                            break;
                        case "z_int":
                            if (a_value is GDbTypeNull)
                                v_do.z_int = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                v_do.z_int = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                v_do.z_int = GInt16.Parse((GInt32)a_value);
                            else
                                v_do.z_int = (GInt16)a_value;
                            break;
                        case "dat_mpd":
                            if (a_value is GDbTypeNull)
                                v_do.dat_mpd = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                v_do.dat_mpd = new GDateTime((DateTime)(GDate)a_value);
                            else
                                v_do.dat_mpd = (GDateTime)a_value;
                            break;
                        case "tel":
                            if (a_value is GDbTypeNull)
                                v_do.tel = GDbType.GetNull<GString>();
                            else
                                v_do.tel = (GString)a_value;
                            break;
                        case "fax":
                            if (a_value is GDbTypeNull)
                                v_do.fax = GDbType.GetNull<GString>();
                            else
                                v_do.fax = (GString)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull)
                                v_do.ixs_lpc = GDbType.GetNull<GString>();
                            else
                                v_do.ixs_lpc = (GString)a_value;
                            break;
                        case "ico":
                            if (a_value is GDbTypeNull)
                                v_do.ico = GDbType.GetNull<GString>();
                            else
                                v_do.ico = (GString)a_value;
                            break;
                        case "dat_sync":
                            if (a_value is GDbTypeNull)
                                v_do.dat_sync = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                v_do.dat_sync = new GDateTime((DateTime)(GDate)a_value);
                            else
                                v_do.dat_sync = (GDateTime)a_value;
                            break;

                        // An unknown name is thrown here but caught by the handler below. The
                        // caller therefore sees InvalidCastException, with this
                        // NotImplementedException as the inner exception.
                        default:
                            throw new NotImplementedException(
                                String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                a_val_name, "GGinsorjDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every failure inside the switch, including a failed cast, is rethrown as
                    // InvalidCastException naming the column, and the original exception is kept
                    // as the inner one.
                    throw new InvalidCastException(
                        String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                        a_val_name, "GGinsorjDto"), e);
                }
            }

        }


        /// <summary>
        /// Reads one named column from a_dto as IGDbType. A null field comes back as null.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The DTO type must match exactly, as in SetValue, otherwise GArgumentException is
            // thrown.
            if (a_dto.GetType() != typeof(GGinsorjDto))
                throw new GArgumentException(
                    string.Format("Interní chyba aplikace." +
                        "Pro volání funkce GetValue() na objektu {0} " +
                        "je očekáván DTO objekt typu {1} ", "GGinsorj", typeof(GGinsorjDto).ToString()));

            GGinsorjDto v_do = (GGinsorjDto)a_dto;

            IGDbType ret = null;
            switch (a_val_name)
            {
                case "ixs_orj":
                    ret = v_do.ixs_orj;
                    break;
                case "lic":
                    ret = v_do.lic;
                    break;
                case "aktivita":
                    ret = v_do.aktivita;
                    break;
                case "arw":
                    ret = v_do.arw;
                    break;
                case "poznamka":
                    ret = v_do.poznamka;
                    break;
                case "dat_od":
                    ret = v_do.dat_od;
                    break;
                case "dat_do":
                    ret = v_do.dat_do;
                    break;
                case "dat_zmena":
                    ret = v_do.dat_zmena;
                    break;
                case "zmenu_prov":
                    ret = v_do.zmenu_prov;
                    break;
                case "ixs_su":
                    ret = v_do.ixs_su;
                    break;
                case "zkratka":
                    ret = v_do.zkratka;
                    break;
                case "nazev":
                    ret = v_do.nazev;
                    break;
                case "uroven_orj":
                    ret = v_do.uroven_orj;
                    break;
                case "ixs_nad":
                    ret = v_do.ixs_nad;
                    break;
                case "kod_orj":
                    ret = v_do.kod_orj;
                    break;
                case "ixs_isu":
                    ret = v_do.ixs_isu;
                    break;
                case "ixs_fun":
                    ret = v_do.ixs_fun;
                    break;
                case "ofic_nazev":
                    ret = v_do.ofic_nazev;
                    break;
                case "cs_nazev":
                    ret = v_do.cs_nazev;
                    break;
                case "num_pod":
                    ret = v_do.num_pod;
                    break;
                case "mail":
                    ret = v_do.mail;
                    break;
                case "z_int":
                    ret = v_do.z_int;
                    break;
                case "dat_mpd":
                    ret = v_do.dat_mpd;
                    break;
                case "tel":
                    ret = v_do.tel;
                    break;
                case "fax":
                    ret = v_do.fax;
                    break;
                case "ixs_lpc":
                    ret = v_do.ixs_lpc;
                    break;
                case "ico":
                    ret = v_do.ico;
                    break;
                case "dat_sync":
                    ret = v_do.dat_sync;
                    break;
                // Unlike SetValue, an unknown name here throws InvalidOperationException directly,
                // without wrapping.
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);

            }

            return ret;

        }
        #endregion
    }
}
