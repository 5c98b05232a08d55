/*
 * Maps one row of table szrvaro, keyed by ixs_fun and agenda, onto a GSzrvaroDto held by the base
 * class, with typed properties reading and writing that DTO. Name-based SetValue and GetValue
 * switch over the eleven columns listed in _Column, while the extra value ixs_fun_txt is handled
 * separately by the Ext methods and filled on DbLoad from vas.ginsfun. SetDefaultValue fills
 * aktivita, SetComputeValue stamps the flag and audit columns from configuration and session, and
 * CheckValue runs the validation rules registered in GSzrvaroInit. The parallel static arrays at
 * the end supply the column metadata used for truncation, key building and the interface
 * properties.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server {

    public class GSzrvaro : GAdmAppLogicDtoGen<Interface.GSzrvaroDto>, IGDtoControler {

        /// <summary>
        /// Holds the name text for ixs_fun. It is not one of the Columns, so GetValues and GetValue
        /// never return it; only DbLoad, SetValueExt and GetValueExt touch it.
        /// </summary>
        private GString _ixs_fun_txt;

        #region Konstruktor

        public GSzrvaro() {
            // Every constructor ends in GSzrvaroInit, so typ_obj and the validation rules are set
            // whichever base constructor runs.
            GSzrvaroInit();
        }

        public GSzrvaro(GDatabase database) : base(database) {
            GSzrvaroInit();
        }

        public GSzrvaro(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) {
            GSzrvaroInit();
        }

        /// <summary>
        /// Inicializuje objekt (nastavení dat do tříd...)
        /// </summary>
        private void GSzrvaroInit() {
            // typ_obj is read later by GetSxsBase to choose between a single-column key and a
            // "#"-joined key.
            typ_obj = GGincobjEnumShort.Szrvaro;

            // Several rules are added under the same column name. aktivita gets three: enum
            // membership here, not-null below, and existence in gincakt.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // Besides the existence check in ginsfun added below, ixs_fun must pass an action
            // access check for object type Ginsfun.
            ValidationRules.Add("ixs_fun", ValidatorActionAccess, GGincobjEnumShort.Ginsfun);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_agr", ValidatorNotNull);
            ValidationRules.Add("s_prist_aiseo", ValidatorNotNull);
            ValidationRules.Add("s_prist_isep", ValidatorNotNull);
            ValidationRules.Add("s_prist_aisc", ValidatorNotNull);
            // Code columns are checked against their own tables. zmenu_prov is looked up in column
            // ixs_zmp of ginszmp rather than a column of the same name.
            ValidationRules.Add("agenda", ValidatorIsInDb, "szrsage", "agenda");
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");

        }
        #endregion

        #region GrtAtribut

        public override void DbLoad() {
            base.DbLoad();
            // The null check only guards against a missing reference. GetGinsfunTxt also returns
            // "" when ixs_fun holds a null or empty value.
            if (ixs_fun != null) {
                _ixs_fun_txt = GetGinsfunTxt();
            }
        }

        public override void DbSave(GRezimObjEnum a_rezim) {
        }

        /// <summary>
        /// Returns true only for "ixs_fun_txt". Any other name returns false so SetValue goes on to
        /// the DTO columns. GDbTypeNull becomes GString.Null, a GString is stored as given, and any
        /// other type throws.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value) {
            bool ret = false;
            if (a_var_name == "ixs_fun_txt") {

                if (a_value is GDbTypeNull) {
                    _ixs_fun_txt = GString.Null;
                }
                else if (a_value is GString) {
                    _ixs_fun_txt = (GString)a_value;
                }
                else {
                    throw new GNotImplementedException(33000411, 21300152, a_value.GetType().ToString());
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Adds ixs_fun_txt to the dictionary it is given and returns that same instance, not a
        /// copy.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values) {
            GetValueExt("ixs_fun_txt", out IGDbType ixs_fun_txt);
            values.Set("ixs_fun_txt", ixs_fun_txt);

            return values;
        }

        /// <summary>
        /// Only "ixs_fun_txt" is served here; for any other name a_value is null and the result is
        /// false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value) {
            if (a_var_name == "ixs_fun_txt") {
                a_value = ixs_fun_txt;
                return true;
            }
            a_value = null;
            return false;
        }

        public override void SetDefaultValue() {
            // Only an aktivita with no value is defaulted to Aktivni; a value already set is kept.
            if (!aktivita.HasValue()) {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        public override void SetComputeValue(bool a_insert) {
            // priz_agr becomes 1 only when database parameter gin_iszr_funrol equals 1, with 0 as
            // the default when it is absent. For example, a value of 2 gives 0.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_iszr_funrol", 0) == 1) {
                priz_agr = new GInt16(1);
            }
            else {
                priz_agr = new GInt16(0);
            }

            // The audit columns are overwritten the same way on insert and update: current time,
            // plus the change and login codes from the session.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        public override void CheckValue(bool a_insert) {
            // TryValidate runs first. The registered rules then run against a dictionary built
            // from the current DTO, not the original one.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, szrvaro.ToGDbTypeDictionary());
        }

        public override void DbSave_ginhobj(bool a_insert) {
            /* Nothing */
        }

        #endregion

        #region Knihovna funkcí pro tuto třídu

        private GString GetGinsfunTxt() {
            // Looks up the name only for a non-empty code and falls back to "" otherwise. The
            // query binds ixs_fun as a parameter.
            if (!ixs_fun.IsNullOrEmptyValue()) {
                return Database.DbSelectGString(33000413, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun });
            }
            return "";
        }

        private void DbSave_szrvfar() {
            // Under the same gin_iszr_funrol = 1 condition as priz_agr, copies aktivita to every
            // vas.szrvfar row with the same ixs_fun and agenda. Those rows also get fresh session
            // login, time and change code.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_iszr_funrol", 0) == 1) {
                Sql.DbCommand(33000419, "UPDATE vas.szrvfar SET aktivita = :aktivita, ixs_lpc = :ixs_lpc, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_fun = :ixs_fun AND agenda = :agenda", new {
                    aktivita = aktivita,
                    agenda = agenda,
                    ixs_lpc = ServerContext.GetSessionInfo().IxsLpc,
                    dat_zmena = new GDateTimeCurrent(),
                    zmenu_prov = ServerContext.GetSessionInfo().IxsZmp,
                    ixs_fun = ixs_fun
                });
            }
        }

        public bool IsPovolenaEvidenceOP() {
            // Returns whatever ServerContext.TestMinDbVersion reports for the triple 390, 4, 35.
            return ServerContext.TestMinDbVersion(390, 4, 35);
        }
        #endregion

        #region public proprties
        /// <summary>
        /// Both views cast the base fields on each access. All column properties below go through
        /// szrvaro, the current DTO, never the original.
        /// </summary>
        private GSzrvaroDto szrvaro => (GSzrvaroDto)_dto;
        private GSzrvaroDto szrvaro_orig => (GSzrvaroDto)_dto_orig;

        #region public TableName, PkColumns, Columns, DbColumnsType, ColumnsType, ColumnsSize, ColumnMandatory properties
        /// <summary>
        /// These properties expose the static parallel arrays defined at the end; index i in each
        /// array describes the same column.
        /// </summary>
        public string TableName => _TableName;
        public string[] PkColumns => _PkColumn;
        public string[] Columns => _Column;
        public string[] DbColumnsType => _DbColumnType;
        public string[] ColumnsType => _ColumnType;
        public int[] ColumnsSize => _ColumnSize;
        public bool[] ColumnMandatory => _ColumnMandatory;

        public GString ixs_fun {
            get => szrvaro.ixs_fun;
            set => szrvaro.ixs_fun = value;
        }

        public GString agenda {
            get => szrvaro.agenda;
            set => szrvaro.agenda = value;
        }

        public GInt16 aktivita {
            get => szrvaro.aktivita;
            set => szrvaro.aktivita = value;
        }

        public GString ixs_lpc {
            get => szrvaro.ixs_lpc;
            set => szrvaro.ixs_lpc = value;
        }

        public GDateTime dat_zmena {
            get => szrvaro.dat_zmena;
            set => szrvaro.dat_zmena = value;
        }

        public GString zmenu_prov {
            get => szrvaro.zmenu_prov;
            set => szrvaro.zmenu_prov = value;
        }

        public GInt16 priz_agr {
            get => szrvaro.priz_agr;
            set => szrvaro.priz_agr = value;
        }

        public GInt16 s_prist_aiseo {
            get => szrvaro.s_prist_aiseo;
            set => szrvaro.s_prist_aiseo = value;
        }

        public GInt16 s_prist_isep {
            get => szrvaro.s_prist_isep;
            set => szrvaro.s_prist_isep = value;
        }

        public GInt16 s_prist_aisc {
            get => szrvaro.s_prist_aisc;
            set => szrvaro.s_prist_aisc = value;
        }

        public GInt16 s_prist_aiseop {
            get => szrvaro.s_prist_aiseop;
            set => szrvaro.s_prist_aiseop = value;
        }

        public GString ixs_fun_txt {
            get => _ixs_fun_txt;
            // The setter passes the property name "ixs_fun_txt", which SetValueExt handles.
            set => SetValue(nameof(ixs_fun_txt), value);
        }

        #endregion
        #endregion

        #region DTO hodnoty

        /// <summary>
        /// Reverses GetSxsBase by splitting the key string back into the primary-key columns.
        /// </summary>
        protected override void SetSxsBase(string a_sxs) {
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase() {
            string sxs = "";
            // For an ixs-type object, the key is the first primary-key column alone. Otherwise
            // each column in _PkColumn order is rendered by Sql.ToUnlString and followed by "#".
            // For example, ixs_fun X and agenda Y give X#Y# in that rendering.
            if (typ_obj.IsIxsType) {
                sxs += Sql.ToUnlString(base.GetValue(PkColumns[0]));
            }
            else {
                foreach (string column in PkColumns) {
                    sxs = sxs + Sql.ToUnlString(base.GetValue(column)) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Calls DbTrim in place on the four string columns of the current DTO. agenda is among
        /// them even though it is part of the key.
        /// </summary>
        public override void TrimValues() {
            GSzrvaroDto dto = szrvaro;
            dto.ixs_fun.DbTrim();
            dto.agenda.DbTrim();
            dto.ixs_lpc.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Walks the column metadata by index and truncates only GString columns present in the
        /// dictionary, changing the values in place. For example, a 20-character agenda is cut to
        /// its size of 15.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values) {
            for (int i = 0; i < Columns.Length; i++) {
                if (_ColumnType[i] == "GString" && a_values.TryGetValue(_Column[i], out IGDbType value)) {
                    TruncateString(value, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
            foreach (string name in v_hodnoty.Keys) {
                // The flag skips only null references. A GDbTypeNull entry is a real object, so it
                // still sets the column to null.
                if (v_hodnoty[name] == null && a_not_null_object) {
                    continue;
                }
                SetValue(a_dto, name, v_hodnoty[name], a_truncate);
            }
        }

        /// <summary>
        /// Builds the result from the eleven Columns only, so ixs_fun_txt is never included. Null
        /// references are left out when a_not_null_object is set.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
            var values = new GDbTypeDictionary();
            foreach (string column in Columns) {
                IGDbType value = GetValue(a_dto, column);
                if (value == null && a_not_null_object) {
                    continue;
                }
                values.Add(column, value);
            }
            return values;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
            // The reference comparison lets SetValueExt claim ixs_fun_txt only for this object's
            // own DTO. For any other DTO that name reaches the switch and fails.
            if ((object)a_dto == (object)_dto && SetValueExt(a_val_name, a_value)) {
                return;
            }
            // The exact type is compared, so a subclass of GSzrvaroDto is rejected as well.
            if (a_dto.GetType() != typeof(GSzrvaroDto)) {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrvaro", typeof(GSzrvaroDto)));
            }
            if (a_truncate && a_value != null && !a_value.IsNull) {
                // Truncation happens before assignment and only for non-null GString columns. An
                // unknown name gives index -1 and skips it.
                int index = Array.IndexOf(_Column, a_val_name);
                if (index >= 0 && _ColumnType[index] == "GString") {
                    TruncateString(a_value, _ColumnSize[index]);
                }
            }

            var dto = (GSzrvaroDto)a_dto;
            // The catch wraps every failure into InvalidCastException with the cause as inner
            // exception. This includes a failed cast in the converters and the
            // NotImplementedException thrown by the default case.
            try {
                switch (a_val_name) {
                    case "ixs_fun":
                        dto.ixs_fun = ToGString(a_value);
                        break;
                    case "agenda":
                        dto.agenda = ToGString(a_value);
                        break;
                    case "aktivita":
                        dto.aktivita = ToGInt16(a_value);
                        break;
                    case "ixs_lpc":
                        dto.ixs_lpc = ToGString(a_value);
                        break;
                    case "dat_zmena":
                        dto.dat_zmena = ToGDateTime(a_value);
                        break;
                    case "zmenu_prov":
                        dto.zmenu_prov = ToGString(a_value);
                        break;
                    case "priz_agr":
                        dto.priz_agr = ToGInt16(a_value);
                        break;
                    case "s_prist_aiseo":
                        dto.s_prist_aiseo = ToGInt16(a_value);
                        break;
                    case "s_prist_isep":
                        dto.s_prist_isep = ToGInt16(a_value);
                        break;
                    case "s_prist_aisc":
                        dto.s_prist_aisc = ToGInt16(a_value);
                        break;
                    case "s_prist_aiseop":
                        dto.s_prist_aiseop = ToGInt16(a_value);
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrvaroDto"));
                }
            }
            catch (Exception ex) {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrvaroDto"), ex);
            }
        }

        /// <summary>
        /// Requires the exact DTO type, like SetValue. Unknown names, including ixs_fun_txt, throw
        /// InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
            if (a_dto.GetType() != typeof(GSzrvaroDto)) {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrvaro", typeof(GSzrvaroDto)));
            }
            var dto = (GSzrvaroDto)a_dto;
            switch (a_val_name) {
                case "ixs_fun": return dto.ixs_fun;
                case "agenda": return dto.agenda;
                case "aktivita": return dto.aktivita;
                case "ixs_lpc": return dto.ixs_lpc;
                case "dat_zmena": return dto.dat_zmena;
                case "zmenu_prov": return dto.zmenu_prov;
                case "priz_agr": return dto.priz_agr;
                case "s_prist_aiseo": return dto.s_prist_aiseo;
                case "s_prist_isep": return dto.s_prist_isep;
                case "s_prist_aisc": return dto.s_prist_aisc;
                case "s_prist_aiseop": return dto.s_prist_aiseop;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        private static void TruncateString(IGDbType a_value, int a_size) {
            // Acts only on values whose exact type is GString. It replaces Value on that same
            // object, so the caller's instance is shortened: a 14-character code with size 12
            // keeps its first 12 characters.
            if (a_value != null && !a_value.IsNull && a_value.GetType() == typeof(GString)) {
                var text = (GString)a_value;
                if (!text.IsNull && text.Value.Length > a_size) {
                    text.Value = text.Value.Substring(0, a_size);
                }
            }
        }

        private static GString ToGString(IGDbType a_value) {
            // GDbTypeNull maps to a typed null GString. A null reference passes through as null,
            // and any other type fails the cast.
            return a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
        }

        private static GInt16 ToGInt16(IGDbType a_value) {
            if (a_value is GDbTypeNull) {
                return GDbType.GetNull<GInt16>();
            }
            // A GInt16 is returned as it is; any other value goes through
            // GInt16Converter.ConvertFrom.
            return a_value as GInt16 ?? (GInt16)new GInt16Converter().ConvertFrom(a_value);
        }

        private static GDateTime ToGDateTime(IGDbType a_value) {
            // A GDate is widened through DateTime into a new GDateTime. Anything else that is not
            // GDbTypeNull must already be a GDateTime.
            if (a_value is GDbTypeNull) {
                return GDbType.GetNull<GDateTime>();
            }
            if (a_value is GDate date) {
                return new GDateTime((DateTime)date);
            }
            return (GDateTime)a_value;
        }

        #endregion

        #region Column Size Class
        /// <summary>
        /// Vlastnosti (size column) pro szrvaro
        /// </summary>
        public static class ColumnSize {
            /// <summary>
            /// Velikost Kodu funkcionality
            /// </summary>
            public static ushort ixs_fun = 12;
            /// <summary>
            /// Agenda
            /// </summary>
            public static ushort agenda = 15;
            /// <summary>
            /// Aktivita
            /// </summary>
            public static ushort aktivita = 2;
            /// <summary>
            /// Login pracovnika
            /// </summary>
            public static ushort ixs_lpc = 12;
            /// <summary>
            /// Datum zmeny
            /// </summary>
            public static ushort dat_zmena = 3;
            /// <summary>
            /// Kód změny provedené oprávněnou osobou
            /// </summary>
            public static ushort zmenu_prov = 12;
            /// <summary>
            /// Priznak agregace
            /// </summary>
            public static ushort priz_agr = 2;
            /// <summary>
            /// Přístup aplikace
            /// </summary>
            public static ushort s_prist_aiseo = 2;
            /// <summary>
            /// Přístup ISEP
            /// </summary>
            public static ushort s_prist_isep = 2;
            /// <summary>
            /// Přístup AIS CEO
            /// </summary>
            public static ushort s_prist_aisc = 2;
            /// <summary>
            /// Přístup AIS_EOP
            /// </summary>
            public static ushort s_prist_aiseop = 2;
        }
        #endregion

        #region Column Enum
        /// <summary>
        /// Sloupce v objektu szrvaro
        /// </summary>
        public enum Column {
            /// <summary>
            /// Kod funkcionality
            /// </summary>
            ixs_fun = 0,
            /// <summary>
            /// Agenda
            /// </summary>
            agenda = 1,
            /// <summary>
            /// Aktivita
            /// </summary>
            aktivita = 2,
            /// <summary>
            /// Login pracovnika
            /// </summary>
            ixs_lpc = 3,
            /// <summary>
            /// Datum zmeny
            /// </summary>
            dat_zmena = 4,
            /// <summary>
            /// Kód změny provedené oprávněnou osobou
            /// </summary>
            zmenu_prov = 5,
            /// <summary>
            /// Prizna agregace
            /// </summary>
            priz_agr = 6,
            /// <summary>
            /// Přístup aplikace
            /// </summary>
            s_prist_aiseo = 7,
            /// <summary>
            /// Přístup ISEP
            /// </summary>
            s_prist_isep = 8,
            /// <summary>
            /// Přístup AIS CEO
            /// </summary>
            s_prist_aisc = 9,
            /// <summary>
            /// Přístup AIS_EOP
            /// </summary>
            s_prist_aiseop = 10
        }
        #endregion

        #region Column definition
        /// <summary>
        /// Vstupní názvy pro save dat - celkový počet sloupců => 11
        /// </summary>
        private static readonly string _TableName = "szrvaro";
        /// <summary>
        /// Key order is ixs_fun then agenda. GetSxsBase uses this order, and in the ixs-type branch
        /// it uses only the first entry.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_fun", "agenda" };
        /// <summary>
        /// Position i here matches Column enum value i and the same index in every array below.
        /// SetValue relies on this when it looks up type and size through Array.IndexOf.
        /// </summary>
        private static readonly string[] _Column = { "ixs_fun", "agenda", "aktivita", "ixs_lpc", "dat_zmena", "zmenu_prov", "priz_agr", "s_prist_aiseo", "s_prist_isep", "s_prist_aisc", "s_prist_aiseop" };
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(15)", "SMALLINT", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GString", "GDateTime", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16" };
        /// <summary>
        /// For the string columns these sizes equal the CHAR lengths in _DbColumnType. Sizes of
        /// non-string columns are never used for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 15, 2, 12, 3, 12, 2, 2, 2, 2, 2 };
        /// <summary>
        /// All eleven columns are marked mandatory.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true, true, true, true, true };
        #endregion
    }

}
