/*
 * Server-side logic object for rows of the wfldtra table, keyed by ixs_tra and por_cislo, that
 * wraps a GWfldtraDto held by the base class and exposes its columns as properties. Parallel
 * static metadata arrays describe each column: name, database type, in-memory type, size and
 * mandatory flag. Name-based GetValue and SetValue use those arrays to convert values and truncate
 * text. DbSave runs a fixed pipeline: trim, generate por_cislo, choose insert or update, fill
 * defaults and computed values, validate against the rules registered at construction, write the
 * row, then save the ginhobj record. Besides the DTO columns, the object holds one extra value,
 * ixs_su_pov, which DbLoad fills from ginsfun through ixs_fun_pov, and it reads and rewrites the
 * wfldcft parameter rows that belong to the same step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;//GString
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;//GAppLogicDto ...
using Telvovio.General.ApplicationInterface;//GRezimObjEnum ...
using Telvovio.Support.Database;
using Telvovio.Adm.Server;
using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// GWfldtraDto DataTransferObject type 
    /// </summary> 
    public class GWfldtra : GAdmAppLogicDtoGen<GWfldtraDto>, IGDtoControler
    {

        #region KONSTRUKTORY

        /// <summary>
        /// Constructor
        /// </summary>
        public GWfldtra()
        {
            // Each of the three constructors ends with the same init call, so typ_obj and the
            // validation rules are set whichever base constructor ran.
            GWfldtraInit();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GWfldtra(GDatabase database) : base(database)
        {
            GWfldtraInit();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GWfldtra(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GWfldtraInit();
        }

        /// <summary>
        /// Registers the object type and the validation rules, and a column may receive several
        /// rules. For example, aktivita gets an enum check, a not-null check and a database lookup.
        /// Single-value rules use ValidacniFunkce, while lookup rules use ValidacniFunkceMulti with
        /// an argument array.
        /// </summary>
        private void GWfldtraInit()
        {
            typ_obj = GGincobjEnumShort.Wfldtra;

            // The argument array carries the enum type, and the aktivita value must belong to
            // GGincaktEnumShort.
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(GGincaktEnumShort) });
            // nazev must be non-null and non-empty at validation time, even though
            // _ColumnMandatory lists it as false.
            ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));
            // The not-null rules cover the columns that SetDefaultValue or SetComputeValue may
            // fill, plus poradi, typ_krok and dnu_termin. Those three get no default, so an insert
            // fails validation unless the caller sets them.
            ValidationRules.Add("ixs_su", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("priz_pov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("priz_edit", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("poradi", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("priz_pov_porad", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("typ_krok", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dnu_termin", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("typ_dnu_termin", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

            // Each lookup rule passes a table name and a column in that table that must contain
            // the value. Here ixs_fun must exist as ixs_fun in ginsfun. ixs_fun has no not-null
            // rule, which matches its false mandatory flag.
            ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginsfun", "ixs_fun" });
            ValidationRules.Add("ixs_su", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginspod", "ixs_su" });
            // priz_edit and priz_pov are both checked against the same priz_an column of gincpan.
            ValidationRules.Add("priz_edit", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincpan", "priz_an" });
            ValidationRules.Add("priz_pov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincpan", "priz_an" });
            ValidationRules.Add("ixs_tra", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "wflstra", "ixs_tra" });
            ValidationRules.Add("typ_krok", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "wflctkr", "typ_krok" });
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincakt", "aktivita" });
            // The column name in the lookup table differs from the field name: zmenu_prov is
            // matched against ixs_zmp in ginszmp.
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginszmp", "ixs_zmp" });
        }

        #endregion KONSTRUKTORY

        #region ASSEMBLER METODY

        /// <summary>
        ///  GWfldtraDto DtoAssembler Convertor
        /// </summary>
        private GWfldtraDto wfldtra
        {
            // Casts the base _dto to the concrete DTO. Every column property reads and writes
            // through this cast, so if _dto holds another type, any property access throws
            // InvalidCastException.
            get { return (GWfldtraDto)_dto; }
        }

        /// <summary>
        /// GWfldtraDto DtoAssembler Convertor
        /// </summary>
        private GWfldtraDto wfldtra_orig
        { get { return (GWfldtraDto)_dto_orig; } }


        #region IGDtoControlerImplementation

        /// <summary>
        /// TableName
        /// </summary>
        public string TableName
        {
            // These interface properties return the shared static arrays themselves, so every
            // instance sees the same arrays. Callers must treat them as read-only.
            get { return _TableName; }
        }

        /// <summary> 
        /// PkColumns
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Column
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }

        /// <summary>
        /// DbColumnsType
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        /// <summary>
        /// ColumnsType
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// ColumnSize
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// ColumnsMandatory
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }

        }

        #endregion IGDtoControlerImplementation

        #endregion

        #region ASSEMBLER PROMENNE

        /// <summary>
        /// Also used by name in the wfldcft and ginsfun SQL in this class, which address the vas
        /// schema directly.
        /// </summary>
        static readonly string _TableName = "wfldtra"; 

        /// <summary>
        /// The key order matters. GetSxsBase joins the values in this order, and SetSxsBase reads
        /// them back in the same order.
        /// </summary>
        static readonly string[] _PkColumn = new string[] { "ixs_tra", "por_cislo", };
        /// <summary>
        /// The position of a name here is its index into _DbColumnType, _ColumnType, _ColumnSize,
        /// _ColumnMandatory and the Column enum. For example, index 6 is nazev, so its entries are
        /// VARCHAR(50), GString, 50 and false.
        /// </summary>
        static readonly string[] _Column = new string[] { "ixs_tra", "por_cislo", "ixs_su", "ixs_fun", "priz_pov", 
            "priz_edit", "nazev", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "poradi", "priz_pov_porad", "typ_krok", "dnu_termin", "typ_dnu_termin",
            "ixs_fun_pov", "popis" };

        //v databazi
        static readonly string[] _DbColumnType = new string[] {
            "CHAR(12)",
            "INTEGER",
            "CHAR(12)",
            "CHAR(12)",
            "SMALLINT",
            "SMALLINT",
            "VARCHAR(50)",
            "VARCHAR(254)",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "INTEGER",
            "SMALLINT",
            "SMALLINT",
            "SMALLINT",
            "SMALLINT",
            "CHAR(12)",
            "VARCHAR(254)" };

        //v pametovem rozhrani
        static readonly string[] _ColumnType = new string[] {
            "GString", //ixs_tra
            "GInt32", //por_cislo
            "GString", //ixs_su
            "GString", //ixs_fun
            "GInt16", //priz_pov
            "GInt16", //priz_edit
            "GString", //nazev
            "GString", //poznamka
            "GInt16", //aktivita
            "GDateTime", //dat_zmena
            "GString", //zmenu_prov
            "GInt32", //poradi
            "GInt16", //priz_pov_porad
            "GInt16", //typ_krok
            "GInt16", //dnu_termin
            "GInt16", //typ_dnu_termin
            "GString", //ixs_fun_pov
            "GString" //popis
        };

        /// <summary>
        /// For GString columns, each entry is the maximum text length that SetValue and
        /// TruncateValues cut to. Entries for numeric and date columns are never used for
        /// truncation, because both methods check for GString first.
        /// </summary>
        static readonly int[] _ColumnSize = new int[] { 
           12,  //ixs_tra
           4,  //por_cislo
           12,  //ixs_su
           12,  //ixs_fun
           2,  //priz_pov
           2,  //priz_edit
           50,  //nazev
           254,  //poznamka
           2,  //aktivita
           3,  //dat_zmena
           12,  //zmenu_prov
           4,  //poradi
           2,  //priz_pov_porad
           2,  //typ_krok
           2,  //dnu_termin
           2,  //typ_dnu_termin
           12,  //ixs_fun_pov
           254  //popis
        };

        /// <summary>
        /// Exposed through ColumnMandatory. The validation rules registered in GWfldtraInit are
        /// what CheckValue enforces, and the two lists differ for nazev.
        /// </summary>
        static readonly bool[] _ColumnMandatory = new bool[] { 
           true,  //ixs_tra
           true,  //por_cislo
           true,  //ixs_su
           false,  //ixs_fun
           true,  //priz_pov
           true,  //priz_edit
           false,  //nazev
           false,  //poznamka
           true,  //aktivita
           true,  //dat_zmena
           true,  //zmenu_prov
           true,  //poradi
           true,  //priz_pov_porad
		   true,  //typ_krok
           true,  //dnu_termin
           true,  //typ_dnu_termin
           false,  //ixs_fun_pov
           false  //popis
        };

        /// <summary>
        /// Extra value that is not part of _Column and not stored in the DTO. It is written by
        /// DbLoad through DbLoad_ginspod and by SetValueExt, and read by GetValueExt.
        /// </summary>
        private GString _ixs_su_pov;

        #region TridaColumn

        /// <summary>
        /// Column index Enum  
        /// ! obsahuje polozky v poradi Columns!
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// Each enum value must equal the position of the same name in _Column. Adding a column
            /// means updating _Column, all parallel arrays and this enum together.
            /// </summary>
            ixs_tra = 0,
            por_cislo = 1,
            ixs_su = 2,
            ixs_fun = 3,
            priz_pov = 4,
            priz_edit = 5,
            nazev = 6,
            poznamka = 7,
            aktivita = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            poradi = 11,
            priz_pov_porad = 12,
            typ_krok = 13,
            dnu_termin = 14,
            typ_dnu_termin = 15,
            ixs_fun_pov = 16,
            popis = 17,
        }
        #endregion TridaColumn

        /// <summary>
        /// Column size Class
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// Holds the same numbers as _ColumnSize, entry for entry, but as separate non-readonly
            /// fields. Changing one set does not change the other.
            /// </summary>
            public static ushort ixs_tra = 12;
            public static ushort por_cislo = 4;
            public static ushort ixs_su = 12;
            public static ushort ixs_fun = 12;
            public static ushort priz_pov = 2;
            public static ushort priz_edit = 2;
            public static ushort nazev = 50;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort poradi = 4;
            public static ushort priz_pov_porad = 2;
            public static ushort typ_krok = 2;
            public static ushort dnu_termin = 2;
            public static ushort typ_dnu_termin = 2;
            public static ushort ixs_fun_pov = 12;
            public static ushort popis = 254;

        }
        #endregion ASSEMBLER PROMĚNNÉ

        #region ASSEMBLER GET OPERACE

        //get and set metody
        #region VLASTNOST

        /// <summary>
        /// Property
        /// </summary>
        public GString ixs_su_pov
        {
            get { return _ixs_su_pov; }
            // Setting goes through the base SetValue by name rather than writing the field
            // directly. The field itself is assigned in SetValueExt.
            set { base.SetValue("ixs_su_pov", value); }
        }

        #region WFLDTRA CLASS PARENT

        /// <summary>
        /// Property
        /// </summary>
        public GString ixs_tra
        {
            // These column properties pass straight through to the DTO. No conversion, truncation
            // or validation happens here; those occur in SetValue and CheckValue.
            get { return wfldtra.ixs_tra; }
            set { wfldtra.ixs_tra = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt32 por_cislo
        {
            get { return wfldtra.por_cislo; }
            set { wfldtra.por_cislo = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString ixs_su
        {
            get { return wfldtra.ixs_su; }
            set { wfldtra.ixs_su = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString ixs_fun
        {
            get { return wfldtra.ixs_fun; }
            set { wfldtra.ixs_fun = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 priz_pov
        {
            get { return wfldtra.priz_pov; }
            set { wfldtra.priz_pov = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 priz_edit
        {
            get { return wfldtra.priz_edit; }
            set { wfldtra.priz_edit = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString nazev
        {
            get { return wfldtra.nazev; }
            set { wfldtra.nazev = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString poznamka
        {
            get { return wfldtra.poznamka; }
            set { wfldtra.poznamka = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 aktivita
        {
            get { return wfldtra.aktivita; }
            set { wfldtra.aktivita = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return wfldtra.dat_zmena; }
            set { wfldtra.dat_zmena = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString zmenu_prov
        {
            get { return wfldtra.zmenu_prov; }
            set { wfldtra.zmenu_prov = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt32 poradi
        {
            get { return wfldtra.poradi; }
            set { wfldtra.poradi = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 priz_pov_porad
        {
            get { return wfldtra.priz_pov_porad; }
            set { wfldtra.priz_pov_porad = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 typ_krok
        {
            get { return wfldtra.typ_krok; }
            set { wfldtra.typ_krok = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 dnu_termin
        {
            get { return wfldtra.dnu_termin; }
            set { wfldtra.dnu_termin = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GInt16 typ_dnu_termin
        {
            get { return wfldtra.typ_dnu_termin; }
            set { wfldtra.typ_dnu_termin = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString ixs_fun_pov
        {
            get { return wfldtra.ixs_fun_pov; }
            set { wfldtra.ixs_fun_pov = value; }
        }
        /// <summary>
        /// Property
        /// </summary>
        public GString popis
        {
            get { return wfldtra.popis; }
            set { wfldtra.popis = value; }
        }

        #endregion WFLDTRA CLASS PARENT

        #endregion VLASTNOST

        /// <summary>
        /// Returns the value of the column of the given DTO by column name
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Compares exact runtime types, so an instance of a type derived from GWfldtraDto is
            // rejected as well.
            if (a_dto.GetType() != typeof(GWfldtraDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWfldtra", typeof(GWfldtraDto).ToString()));
            }

            GWfldtraDto dto = (GWfldtraDto)a_dto;

            // Matching is by exact, case-sensitive column name. ixs_su_pov is not a DTO column and
            // is read through GetValueExt instead, and any other unknown name throws
            // InvalidOperationException.
            switch (a_val_name)
            {
                case "ixs_tra": return dto.ixs_tra;
                case "por_cislo": return dto.por_cislo;
                case "ixs_su": return dto.ixs_su;
                case "ixs_fun": return dto.ixs_fun;
                case "priz_pov": return dto.priz_pov;
                case "priz_edit": return dto.priz_edit;
                case "nazev": return dto.nazev;
                case "poznamka": return dto.poznamka;
                case "aktivita": return dto.aktivita;
                case "dat_zmena": return dto.dat_zmena;
                case "zmenu_prov": return dto.zmenu_prov;
                case "poradi": return dto.poradi;
                case "priz_pov_porad": return dto.priz_pov_porad;
                case "typ_krok": return dto.typ_krok;
                case "dnu_termin": return dto.dnu_termin;
                case "typ_dnu_termin": return dto.typ_dnu_termin;
                case "ixs_fun_pov": return dto.ixs_fun_pov;
                case "popis": return dto.popis;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        /// <summary>
        /// Returns the values of all columns of the given DTO
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Walks Columns in their fixed order. With a_not_null_object set, only null references
            // are skipped, because == on the interface type compares references. A value object
            // whose IsNull is true is still added.
            GDbTypeDictionary values = new GDbTypeDictionary();

            foreach (string column in Columns)
            {
                IGDbType val = GetValue(a_dto, column);
                if (val == null && a_not_null_object)
                { continue; }

                values.Add(column, val);
            }
            return values;
        }

        /// <summary>
        /// Builds the sxs identifier from the primary key values
        /// </summary>
        protected override string GetSxsBase()
        {
            // When typ_obj is an ixs type, only the first key value is used. Otherwise each key
            // value, as Sql.ToUnlString renders it, is followed by '#'. For example, ixs_tra x and
            // por_cislo y give "x#y#" with a trailing separator.
            string sxs = "";

            if (typ_obj.IsIxsType)
            {
                IGDbType val = GetValue(PkColumns[0]);
                sxs += Sql.ToUnlString(val);
            }
            else
            {
                foreach (string pkColumn in PkColumns)
                {
                    IGDbType val = GetValue(pkColumn);
                    sxs = sxs + Sql.ToUnlString(val) + "#";
                }
            }
            return sxs;
        }

        #endregion ASSEMBLER GET OPERACE

        #region ASSEMBLER SET OPERACE
        /// <summary>
        ///  Set Hodnoty externi
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Handles only ixs_su_pov. It returns true when it consumed the name, so SetValue
            // stops there, and false for every other name, so SetValue goes on to the DTO columns.
            bool val = false;

            switch (a_var_name)
            {
                case "ixs_su_pov":
                    // A GDbTypeNull becomes GString.Null and a GString is stored as given. Any
                    // other value type throws GNotImplementedException.
                    if (a_value is GDbTypeNull)
                    { _ixs_su_pov = GString.Null; }
                    else
                    if (a_value is GString)
                    { _ixs_su_pov = (GString)a_value; }
                    else
                    { throw new GNotImplementedException(33000429, 21300152, new object[] { a_value.GetType().ToString() }); }

                    // Marks the name as handled only after the value was stored, so a rejected
                    // type never reports success.
                    val = true;
                    break;
                default: val = false; break;
            }
            return val;

        }

        /// <summary>
        /// Sets the value of the column of the given DTO by column name
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;

            // The extra value is considered only when the target is this object's own _dto,
            // compared by reference. For any other DTO, ixs_su_pov falls through to the switch
            // below and ends in its default case.
            if (ReferenceEquals(a_dto, _dto))
            { handled = SetValueExt(a_val_name, a_value); }

            if (handled)
            { return; }

            if (a_dto.GetType() != typeof(GWfldtraDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWfldtra", typeof(GWfldtraDto).ToString()));
            }

            // Truncation runs only when a_truncate is set, the value is non-null, the name is a
            // known GString column and the runtime value is a GString. For example, a 60-character
            // nazev is cut to its first 50 characters.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                int index = Array.IndexOf(_Column, a_val_name);
                if (index >= 0 && _ColumnType[index] == "GString" && a_value.GetType() == typeof(GString))
                {
                    // GString is a reference type here, since it is used with ??. Writing
                    // text.Value shortens the very object held in a_value, which then goes into
                    // the DTO and is also changed for the caller.
                    GString text = (GString)a_value;
                    if (_ColumnSize[index] < text.Value.Length)
                    { text.Value = text.Value.Substring(0, _ColumnSize[index]); }
                }
            }

            GWfldtraDto dto = (GWfldtraDto)a_dto;

            // Any exception from a conversion is rethrown as InvalidCastException with the
            // original as its inner exception, and that includes the NotImplementedException of
            // the default case.
            try
            {
                switch (a_val_name)
                {
                    // String columns take the value by a direct cast. Int16 and Int32 columns also
                    // accept other types through a converter, and the date column also accepts
                    // GDate. The helpers below show how each conversion works.
                    case "ixs_tra": dto.ixs_tra = ValueToGString(a_value); break;
                    case "por_cislo": dto.por_cislo = ValueToGInt32(a_value); break;
                    case "ixs_su": dto.ixs_su = ValueToGString(a_value); break;
                    case "ixs_fun": dto.ixs_fun = ValueToGString(a_value); break;
                    case "priz_pov": dto.priz_pov = ValueToGInt16(a_value); break;
                    case "priz_edit": dto.priz_edit = ValueToGInt16(a_value); break;
                    case "nazev": dto.nazev = ValueToGString(a_value); break;
                    case "poznamka": dto.poznamka = ValueToGString(a_value); break;
                    case "aktivita": dto.aktivita = ValueToGInt16(a_value); break;
                    case "dat_zmena": dto.dat_zmena = ValueToGDateTime(a_value); break;
                    case "zmenu_prov": dto.zmenu_prov = ValueToGString(a_value); break;
                    case "poradi": dto.poradi = ValueToGInt32(a_value); break;
                    case "priz_pov_porad": dto.priz_pov_porad = ValueToGInt16(a_value); break;
                    case "typ_krok": dto.typ_krok = ValueToGInt16(a_value); break;
                    case "dnu_termin": dto.dnu_termin = ValueToGInt16(a_value); break;
                    case "typ_dnu_termin": dto.typ_dnu_termin = ValueToGInt16(a_value); break;
                    case "ixs_fun_pov": dto.ixs_fun_pov = ValueToGString(a_value); break;
                    case "popis": dto.popis = ValueToGString(a_value); break;
                    default:
                        throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWfldtraDto"));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWfldtraDto"), ex);
            }
        }

        /// <summary>
        /// Sets the values of the given DTO from the dictionary
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Applies entries in the dictionary's key order, each through SetValue. One failing
            // key stops the loop, and keys applied before it stay set.
            foreach (string key in v_hodnoty.Keys)
            {
                // As in GetValues, only null references are skipped. A GDbTypeNull entry is still
                // passed on and clears the column.
                if (v_hodnoty[key] == null && a_not_null_object)
                { continue; }

                SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
        }

        /// <summary>
        /// Shortens text values to the column sizes
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Shortens GString values in the dictionary in place, using the same sizes as
            // SetValue. Non-text columns, absent keys, null values and values of other runtime
            // types are left alone. The loop bound relies on the metadata arrays being parallel to
            // Columns.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i]))
                { continue; }

                IGDbType val = a_values[_Column[i]];
                if (val == null || val.IsNull || val.GetType() != typeof(GString))
                { continue; }

                GString text = (GString)val;
                if (!text.IsNull && _ColumnSize[i] < text.Value.Length)
                { text.Value = text.Value.Substring(0, _ColumnSize[i]); }
            }
        }

        /// <summary>
        /// Trims the text values
        /// </summary>
        public override void TrimValues()
        {
            // Trims only the eight GString columns of the object's own _dto; numeric and date
            // columns are untouched. DbSave calls it first, so keys and names are trimmed before
            // the existence test and validation.
            GWfldtraDto dto = (GWfldtraDto)_dto;

            dto.ixs_tra.DbTrim();
            dto.ixs_su.DbTrim();
            dto.ixs_fun.DbTrim();
            dto.nazev.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixs_fun_pov.DbTrim();
            dto.popis.DbTrim();
        }

        /// <summary>
        /// Sets the primary key values from the sxs identifier
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Reverses GetSxsBase and fills the key columns from an sxs string.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// A GDbTypeNull becomes a null GString. Any other type goes through a direct cast, which
        /// throws for non-GString input, and SetValue rewraps that exception.
        /// </summary>
        private static GString ValueToGString(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            { return GDbType.GetNull<GString>(); }

            return (GString)a_value;
        }

        /// <summary>
        /// Checks for a null marker first, then the matching type by reference, and only then falls
        /// back to GInt16Converter. A GInt32 value, for example, reaches the converter.
        /// </summary>
        private static GInt16 ValueToGInt16(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            { return GDbType.GetNull<GInt16>(); }

            GInt16 val = a_value as GInt16;
            if (!ReferenceEquals(val, null))
            { return val; }

            return (GInt16)new GInt16Converter().ConvertFrom(a_value);
        }

        /// <summary>
        /// Follows the same three steps as ValueToGInt16, with GInt32 and GInt32Converter.
        /// </summary>
        private static GInt32 ValueToGInt32(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            { return GDbType.GetNull<GInt32>(); }

            GInt32 val = a_value as GInt32;
            if (!ReferenceEquals(val, null))
            { return val; }

            return (GInt32)new GInt32Converter().ConvertFrom(a_value);
        }

        /// <summary>
        /// A GDate is turned into a new GDateTime through DateTime. Every other non-null type is
        /// cast directly and throws if it is not a GDateTime.
        /// </summary>
        private static GDateTime ValueToGDateTime(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            { return GDbType.GetNull<GDateTime>(); }

            if (a_value is GDate)
            { return new GDateTime((DateTime)(GDate)a_value); }

            return (GDateTime)a_value;
        }

        #region Assembler set operace

        /// <summary>
        /// Returns the values of the non-standard column by column name in the database
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Adds ixs_su_pov to the caller's dictionary with Set, so an existing entry is
            // overwritten, and returns that same dictionary.
            IGDbType val = null;
            this.GetValueExt("ixs_su_pov", out val);
            values.Set("ixs_su_pov", val);

            return values;

        }//GetValuesExt
        /// <summary>
        /// Returns the value of the extended property of the object by the table column name 
        /// </summary>
        /// <returns>true - if the hodnota exists, otherwise returns false</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Returns false and a null value for every name except ixs_su_pov, which lets callers
            // tell an extra value from an unknown name.
            bool bVal = true;
            a_value = null;

            switch (a_var_name)
            {
                case "ixs_su_pov":
                    a_value = ixs_su_pov;
                    break;
                default: bVal = false; break;
            }

            return bVal;
        }//GetValueExt

        /// <summary>
        /// Sets the values of the public properties of the object according to their position in the Columns enumerator
        /// </summary>
        public override void SetDefaultValue()
        {
            //kotva code defprop block start - code between tags is generated by metagen
            //--kotva <defprop>
		

            if (!aktivita.HasValue())
            { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }

            // DbSave calls this only on the insert path, and each default is applied only when the
            // property has no value. aktivita defaults to the GGincaktEnumShort.Aktivni value and
            // poznamka to a single space.
            if (!poznamka.HasValue())
            { poznamka = (GString)" "; }

            //doplnění default hodnoty pro ixs_su, pokud je nevyplněna - výstupní hodnota klienta 
            if (!ixs_su.HasValue())
            { ixs_su = this.ServerContext.GetSessionInfo().IxsSu; }
            
            // The priz_pov, priz_edit, priz_pov_porad and typ_dnu_termin flags default to zero.
            // poradi, typ_krok and dnu_termin get no default.
            if (!priz_pov.HasValue())
            { priz_pov = (GInt16)0; }
            
            if (!priz_edit.HasValue())
            { priz_edit = (GInt16)0; }

            if (!priz_pov_porad.HasValue())
            { priz_pov_porad = (GInt16)0; }

            // typ_dnu_termin is defaulted but dnu_termin is not, so an insert without dnu_termin
            // still fails its not-null rule.
            if (!typ_dnu_termin.HasValue())
            { typ_dnu_termin = (GInt16)0; }

            //kotva <defprop> end - konec casti kterou generuje metagen
        }//SetDefaultValue()

        /// <summary>
        /// Set hodnot properti ze strany DB
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            //kotva code compval block start - code between tags is generated by metagen
            //--kotva <compval>
		
            dat_zmena = new GDateTimeCurrent();
            // On both insert and update, dat_zmena is set to the current time and zmenu_prov to
            // the session's IxsZmp. Any values the caller gave are overwritten, and a_insert does
            // not change this. It must run before CheckValue, because both columns have not-null
            // and lookup rules.
            zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		
            //--kotva <compval> end	
            //kotva code compval block end - konec casti kterou generuje metagen
        }//SetComputeValue()

        #endregion Assembler set operace
        #endregion ASSEMBLER SET OPERACE

        #region ASSEMBLERS PROMĚNNÉ

        /// <summary>
        /// Kontrola hodnot specifikovaneho objektu
        /// </summary>
        /// <remarks>zakladni verze</remarks>
        public override void CheckValue(bool a_insert)
        {
            // The base TryValidate runs first, then the rules registered in GWfldtraInit are
            // checked against the DTO's values converted to a dictionary. The insert flag is
            // passed through to the rules.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, wfldtra.ToGDbTypeDictionary(), null);
        }//CheckValue
        #endregion ASSEMBLERS PROMĚNNÉ

        #region DB_INTERACTION

        /// <summary>
        /// GWfldtra specific Db Load 
        /// </summary>
        public override void DbLoad()
        {
            // The base load must come first so that ixs_fun_pov is filled before DbLoad_ginspod
            // uses it for the lookup.
            base.DbLoad();
            _ixs_su_pov = DbLoad_ginspod();


        }

        /// <summary>
        /// GWfldtra DB Save  
        /// </summary>
        /// <param name="a_rezim"> Save type</param>  
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored before anything else, because the steps below read and
            // may change Rezim.
            Rezim = a_rezim;
            TrimValues();

            // Generating por_cislo must happen before DbTestExists, which needs the complete key.
            // It throws when ixs_tra is empty, so nothing is saved without a route key.
            GeneratePorCislo();
            #region SHIFTED FROM GWFLDTRA DbSave

            // A save request becomes an insert or an update depending on whether a row with the
            // current key exists. Explicit insert and update modes skip this test.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                { Rezim = GRezimObjEnum.insert; }
                else
                { Rezim = GRezimObjEnum.update; }
            }

            bool insert = false;

            // Order on insert: defaults, computed values, validation, then the row write.
            // Validation must see the filled defaults, or the not-null rules would reject them.
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                //validace funkcionalita
                SetDefaultValue();
                SetComputeValue(insert);

                CheckValue(insert);

                //insert do tabulky wfldtra
                DbInsert();
            }
            else
            {
                // Checks again that the row exists, which matters for an explicit update request.
                // If it is missing, GAppDataException carries the sxs and the comma-joined key
                // column names.
                if (!DbTestExists())
                {
                    string sxs = GetSxs();
                    string pkcols = String.Join(",", PkColumns);

                    throw new GAppDataException(33000435, 21300029, new string[] { sxs, pkcols });
                }


                //nastaveni originalnich hodnot
                DbLoadOrig();

                //validace funkcionalita
                SetComputeValue(insert);

                // On update, the original values are loaded before validation. SetDefaultValue is
                // not called, so empty columns stay empty and the not-null rules can reject them.
                CheckValue(insert);

                //update do tabulky wfldtra
                DbUpdate();
            }

            // Runs after both the insert and the update path. The flag tells it which path was
            // taken.
            DbSave_ginhobj(insert);
            #endregion SHIFTED FROM GWFLDTRA DbSave

        }
        
        /// <summary>
        /// GWfldtra DB Save Auxilary
        /// </summary>
        /// <param name="a_insert">Save type</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var ginhobj = new GGinhobj();

            // The current value wins, and the original is used only when the current property is a
            // null reference.
            GString nazev = wfldtra.nazev ?? wfldtra_orig.nazev;
            GInt16 aktivita = wfldtra.aktivita ?? wfldtra_orig.aktivita;

            // Passes aktivita and nazev as plain short and string, plus an empty string as the
            // last argument.
            DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");


        }

        private GString DbLoad_ginspod()
        {
            // When ixs_fun_pov is null or empty, no query runs and the result is an empty GString.
            // Otherwise the select binds :ixs_fun_pov from the DTO and is given ixs_su_pov as its
            // target for the ixs_su column.
            GString ixs_su_pov = new GString("");
            if (!this.ixs_fun_pov.IsNullOrEmpty)
            {
                this.Sql.DbSelect(33000428, "SELECT ixs_su FROM vas.ginsfun WHERE ixs_fun = :ixs_fun_pov", wfldtra, new { ixs_su = ixs_su_pov });
            }
            return ixs_su_pov;
        }


        private void GeneratePorCislo()
        {
            // A route key is required, because por_cislo is numbered per ixs_tra.
            if (wfldtra.ixs_tra.IsNullOrEmptyOrWhiteSpaceValue())
            { throw new GNonFatalException(33000430, 33000120); }

            if (wfldtra.por_cislo.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // The next number is the highest existing step number on this route plus one. For
                // example, with steps 1, 2 and 4 stored, the highest is 4 and the new step gets 5.
                // The number is taken only when por_cislo is empty, so a caller-supplied number is
                // always kept.
                int newPorCislo = this.Database.DbSelectCount(33000431, "SELECT NVL(MAX(por_cislo), 0) FROM vas.wfldtra WHERE ixs_tra = :ixs_tra", new { ixs_tra = this.wfldtra.ixs_tra });
                this.wfldtra.por_cislo = newPorCislo + 1;
            }
        }

        public void SaveParametryTrasy(GWfldcftDto[] parametry_trasy)
        {
            // Both key parts must be set, because every wfldcft row written here is tied to this
            // exact step.
            if (wfldtra.ixs_tra.IsNullOrEmptyOrWhiteSpaceValue() || wfldtra.por_cislo.IsNullOrEmptyOrWhiteSpaceValue())
            { throw new GNonFatalException(33000433, 33000124); }

            // First stamps every existing wfldcft row of this step with aktivita 900, the
            // session's IxsZmp and the current time. The loop then inserts or updates the supplied
            // rows. Rows not in the array keep aktivita 900, and an empty array leaves all of them
            // that way.
            this.Sql.DbCommand(33000434, @"UPDATE vas.wfldcft SET 
                 zmenu_prov = :zmenu_prov, 
                 dat_zmena = :dat_zmena, 
                 aktivita = :aktivita 
                 WHERE ixs_tra = :ixs_tra 
                 AND por_cislo = :por_cislo",

                 //ZABIT vsechny
                 new
                 {
                     zmenu_prov = ServerContext.GetSessionInfo().IxsZmp,
                     dat_zmena = new GDateTimeCurrent(),
                     aktivita = new GInt16(900),
                     ixs_tra = wfldtra.ixs_tra,
                     por_cislo = wfldtra.por_cislo
                 });

            // Each row is matched on ixs_tra, por_cislo, param_tra and param_tra_index, and
            // updated in place when it exists. A null poznamka is stored as GString.Null, and
            // AddDZ is given this object's aktivita.
            foreach (var radek_cfg in parametry_trasy)
            {
                new GInsertUpdateBuilder()
                        .AddKey("ixs_tra", wfldtra.ixs_tra)
                        .AddKey("por_cislo", wfldtra.por_cislo)
                        .AddKey("param_tra", radek_cfg.param_tra)
                        .AddKey("param_tra_index", radek_cfg.param_tra_index)
                        .Add("param_tra_txt", radek_cfg.param_tra_txt)
                        .Add("config_tra", radek_cfg.config_tra)
                        .Add("config_tra_txt", radek_cfg.config_tra_txt)
                        .Add("poznamka", radek_cfg.poznamka == null ? GString.Null : radek_cfg.poznamka)
                        .AddDZ(this.aktivita)
                        .RunInsertOrUpdate(this.Database, "vas.wfldcft", true);
            }
        }
        public List<GWfldcftDto> GetParametryTrasy()
        {
            // Reads only the rows of this step whose aktivita is 100. Rows left at 900 by
            // SaveParametryTrasy are therefore not returned.
            var sql = new GSelectBuilder<GWfldcftDto>()
                .Add("wfldcft.param_tra")
                .Add("wfldcft.param_tra_txt")
                .Add("wfldcft.config_tra")
                .Add("wfldcft.config_tra_txt")
                .Add("wfldcft.poznamka")
                .Add("wfldcft.aktivita")
                .Add("wfldcft.dat_zmena")
                .Add("wfldcft.zmenu_prov")
                .Add("wfldcft.param_tra_index")
                .From("vas.wfldcft wfldcft")
                .Where("wfldcft.ixs_tra", OperatorEnum.Equals, wfldtra.ixs_tra)
                .Where("wfldcft.por_cislo", OperatorEnum.Equals, wfldtra.por_cislo)
                .Where("wfldcft.aktivita", OperatorEnum.Equals, new GInt16(100));
            // Rows come back in param_tra_index order, the same index used as part of the key when
            // saving.
            sql.OrderBy("param_tra_index");
            return FillDto<GWfldcftDto>(sql).ToList();
        }

        /// <summary>
        /// Looks up ixs_fun, nazev_rf and ixs_su in ginsfun for the given ixs_fun.
        /// </summary>
        public GGinsfunDto GetFunkcniMisto(GString ixs_fun)
        {
            var sql = new GSelectBuilder<GGinsfunDto>()
                .Add("ginsfun.ixs_fun")
                .Add("ginsfun.nazev_rf")
                .Add("ginsfun.ixs_su")
                .From("vas.ginsfun ginsfun")
                .Where("ginsfun.ixs_fun", OperatorEnum.Equals, ixs_fun);
            var out_list = FillDto<GGinsfunDto>(sql).ToList();

            // Returns the first matching row, or null when there is none. Callers must check for
            // null.
            if (out_list.Count > 0)
            {
                return out_list[0];
            }
            else
            {
                return null;
            }
        }
        
        #endregion DB_INTERACTION
    }
}
