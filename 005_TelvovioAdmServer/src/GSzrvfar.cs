using System;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;

using Telvovio.Ginis.DbModel;

using Telvovio.Gin.Server;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.AdtEvaluationEngine;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída logiky aplikačního serveru implementující vazební (DTO) objekt reprezentující použití úkonu v příslušné roli v dané agendě.
    /// Vazební DTO objekt reprezentuje záznam z tabulky szrvfar.
    /// </summary>
    public class GSzrvfar : GAdmAppLogicDtoGen<GSzrvfarDto>, IGDtoControler
    {
        #region -- TABLE DEFINITION --

        /// <summary>Implementuje jméno tabulky v Db</summary>
        public string TableName { get { return _TableName; } }
        /// <summary>
        /// The column arrays below are parallel and are indexed by position in TruncateValues and
        /// SetValue. Keep the order the same in all of them, and in Column and ColumnSize.
        /// </summary>
        private static readonly string _TableName = "szrvfar";

        /// <summary>Implementuje názvy sloupců primárního klíče v Db</summary>
        public string[] PkColumns { get { return _PkColumn; } }
        private static readonly string[] _PkColumn = { "ixs_fun", "agenda", "agendova_role" };

        /// <summary>Implementuje názvy sloupců dat v Db</summary>
        public string[] Columns { get { return _Column; } }
        private static readonly string[] _Column = { "ixs_fun", "agenda", "agendova_role", "aktivita", "ixs_lpc", "dat_zmena", "zmenu_prov" };

        /// <summary>Implementuje názvy databázových datových typů sloupců v Db</summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(15)", "CHAR(15)", "SMALLINT", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };

        /// <summary>Implementuje názvy datových typů sloupců</summary>
        public string[] ColumnsType { get { return _ColumnType; } }
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GInt16", "GString", "GDateTime", "GString" };

        /// <summary>Implementuje pole velikostí sloupců</summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }
        /// <summary>
        /// Only the string sizes are used for truncation. The sizes for the SMALLINT and DATETIME
        /// columns are not used that way.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 15, 15, 2, 12, 3, 12 };

        /// <summary>Implementuje pole (ne)povinnosti sloupců - povinné sloupce nemohou být uloženy s nedefinovanou hodnotou</summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true };

        /// <summary>Typ typed wraper pro datové objekty aplikačního serveru</summary>
        public enum Column
        {
            /// <summary>Proměnná odpovídající sloupci ixs_fun</summary>
            ixs_fun,

            /// <summary>Proměnná odpovídající sloupci agenda</summary>
            agenda,

            /// <summary>Proměnná odpovídající sloupci agendova_role</summary>
            agendova_role,

            /// <summary>Proměnná odpovídající sloupci aktivita</summary>
            aktivita,

            /// <summary>Proměnná odpovídající sloupci ixs_lpc</summary>
            ixs_lpc,

            /// <summary>Proměnná odpovídající sloupci dat_zmena</summary>
            dat_zmena,

            /// <summary>Proměnná odpovídající sloupci zmenu_prov</summary>
            zmenu_prov
        };

        /// <summary>Typ typed wraper pro datové objekty aplikačního serveru</summary>
        public static class ColumnSize
        {
            /// <summary>Délka proměnné odpovídající sloupci ixs_fun</summary>
            public static ushort ixs_fun = 12;

            /// <summary>Délka proměnné odpovídající sloupci agenda</summary>
            public static ushort agenda = 15;

            /// <summary>Délka proměnné odpovídající sloupci agendova_role</summary>
            public static ushort agendova_role = 15;

            /// <summary>Délka proměnné odpovídající sloupci aktivita</summary>
            public static ushort aktivita = 2;

            /// <summary>Délka proměnné odpovídající sloupci ixs_lpc</summary>
            public static ushort ixs_lpc = 12;

            /// <summary>Délka proměnné odpovídající sloupci dat_zmena</summary>
            public static ushort dat_zmena = 3;

            /// <summary>Délka proměnné odpovídající sloupci zmenu_prov</summary>
            public static ushort zmenu_prov = 12;
        };
        #endregion

        #region -- COLUMNS --

        /// <summary>Vlastnost reprezentující hodnotu sloupceM ixs_fun</summary>
        public GString ixs_fun
        {
            get => szrvfar.ixs_fun;
            set => szrvfar.ixs_fun = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM agenda</summary>
        public GString agenda
        {
            get => szrvfar.agenda;
            set => szrvfar.agenda = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM agendova_role</summary>
        public GString agendova_role
        {
            get => szrvfar.agendova_role;
            set => szrvfar.agendova_role = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM aktivita</summary>
        public GInt16 aktivita
        {
            get => szrvfar.aktivita;
            set => szrvfar.aktivita = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM ixs_lpc</summary>
        public GString ixs_lpc
        {
            get => szrvfar.ixs_lpc;
            set => szrvfar.ixs_lpc = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM dat_zmena</summary>
        public GDateTime dat_zmena
        {
            get => szrvfar.dat_zmena;
            set => szrvfar.dat_zmena = value;
        }

        /// <summary>Vlastnost reprezentující hodnotu sloupceM zmenu_prov</summary>
        public GString zmenu_prov
        {
            get => szrvfar.zmenu_prov;
            set => szrvfar.zmenu_prov = value;
        }
        #endregion

        #region -- DTO EXTENSION --

        /// <summary>Vlastnost reprezentující název úkonu v aktuální agendě</summary>
        public GString ixs_fun_txt { get => _ixs_fun_txt; set => base.SetValue(nameof(ixs_fun_txt), value); }
        private GString _ixs_fun_txt;

        #endregion

        #region -- INITIALIZATION --

        /// <summary>Konstruktor třídy {GSzrvfar}</summary> 
        public GSzrvfar() : base()
            => GSzrvfarInit();

        /// <summary>Konstruktor třídy {GSzrvfar}</summary>
        /// <param name="database">Instance databáze nebo null. Pokud neni předána, je načtena z property Database</param>  
        public GSzrvfar(GDatabase database) : base(database)
            => GSzrvfarInit();

        /// <summary>Konstruktor třídy {GSzrvfar}</summary>
        /// <param name="serverContext">Instance serverContext třídy {GServerContext}</param>
        /// <param name="database">Instance databáze nebo null. Pokud neni předána, je načtena z property Database</param>  
        public GSzrvfar(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
            => GSzrvfarInit();

        /// <summary>Služba vykonávající po vytvoření instance úkony pro inicializaci objektu</summary>	
        private void GSzrvfarInit()
        {
            // typ_obj decides in GetSxsBase whether the key string has one part or several joined
            // by "#".
            typ_obj = GGincobjEnumShort.Szrvfar;

            // Several rules can share a column name, as with aktivita, which has an enum check, a
            // not-null check and a gincakt lookup.
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(GGincaktEnumShort) }); // povolené hodnoty atributu v enum
            ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), new object[] { GGincobjEnumShort.Ginsfun }); // kontrola ixs_fun
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), Array.Empty<object>());
            ValidationRules.Add("ixs_lpc", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), Array.Empty<object>());
            ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), Array.Empty<object>());
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), Array.Empty<object>());

            // The composite key "agenda,agendova_role" makes both values together be checked as a
            // pair against szrsagr, not one at a time.
            ValidationRules.Add("agenda,agendova_role", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "szrsagr", "agenda,agendova_role" });
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincakt", "aktivita" });
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginszmp", "ixs_zmp" });
            ValidationRules.Add("ixs_lpc", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginllog", "ixs_lpc" });
        }

        #endregion

        #region -- DTO IMPLEMENTATION --

        #region PUBLIC

        /// <summary>
        /// Funkce načítá další hodnoty do DTO 
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();          // standarní load

            // The name is loaded only when ixs_fun is not null. Otherwise _ixs_fun_txt keeps its
            // previous value.
            if (ixs_fun != null)
            {
                _ixs_fun_txt = GetGinsfunTxt();
            }
        }

        /// <summary>
        /// Save is an intentional no-op, so nothing here writes szrvfar. The recorded reason is
        /// that the data come from the Agenda database.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim) { } //jsou to data z Db Agendy - nemelo by se ukládat

        /// <summary>
        /// Funkce implementuje nastavení proměnné rozšiřující DTO
        /// </summary>   
        /// <param name="a_var_name">Název proměnné</param>
        /// <param name="a_value">Nastavovaná hodnota</param>
        /// <returns>True pokud byla proměnná nastavena, jinak false</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Only ixs_fun_txt is handled here; false tells SetValue to fall back to the column
            // switch.
            var result = false;

            switch (a_var_name)
            {
                case nameof(ixs_fun_txt):
                    if (a_value is GDbTypeNull)
                        _ixs_fun_txt = GString.Null;
                    else if (a_value is GString)
                        _ixs_fun_txt = (GString)a_value;
                    else
                        throw new GNotImplementedException(33000417, 21300152, new object[] { a_value.GetType().ToString() });

                    result = true;
                    break;
            }

            return result;
        }

        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // The return value is ignored because ixs_fun_txt is always found by GetValueExt.
            GetValueExt("ixs_fun_txt", out var ixs_fun_txt);
            values.Set(nameof(ixs_fun_txt), ixs_fun_txt);

            return values;
        }

        /// <summary>
        /// Implementuje funkci pro získání rozšířených hodnot
        /// </summary>
        /// <param name="a_var_name">Jméno proměnné</param>
        /// <param name="a_value">Hodnota proměnné</param>
        /// <returns>True když byla proměnná rozšíření nalezena, jinak false</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == nameof(ixs_fun_txt))
            {
                a_value = ixs_fun_txt;
                return true;
            }
            else
            {
                a_value = null;
                return false;
            }
        }

        /// <summary> Funkce implementuje nastavení DTO vazebního objektu na výchozí hodnoty </summary>
        public override void SetDefaultValue()
        {
            // sanity check
            if (aktivita.HasValue() == false) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
        }

        /// <summary>
        /// Funkce implementuje aktualizaci proměnných v DTO vždy před operací insert, update, resp. před kontrolou na databázi funkcí CheckValue().
        /// </summary>
        /// <param name="a_insert">True když byl přikaz pro insert do DB </param>
        public override void SetComputeValue(bool a_insert)
        {
            // These audit columns are always overwritten from the session, so values passed in by
            // a caller never reach the database.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }
        /// <summary>
        /// Funkce implementuje kontroly dat v DTO před vlastním insert / update do DB.
        /// </summary>		
        /// <param name="a_insert">True když testuje pro insert</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs before the rule set, and the rules check the DTO's values after
            // SetComputeValue has filled them.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, szrvfar.ToGDbTypeDictionary());
        }

        /// <summary>
        /// Funkce implementuje zápis do databázové historie
        /// </summary>
        /// <param name="a_insert">True když byl přikaz pro insert do DB </param>
        public override void DbSave_ginhobj(bool a_insert) { }
        #endregion

        #region PRIVATE

       

        /// <summary>
        /// Získání názvu úkonu podle jeho ixs
        /// </summary>
        /// <returns></returns>
        private GString GetGinsfunTxt()
        {
            // An empty ixs_fun gives an empty name instead of running a query.
            if (!ixs_fun.IsNullOrEmpty)
            {
                return Database.DbSelectGString(33000407, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun });
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// Kontroluje a pokud chybí, tak zakládá záznam szrvaro pro úkon v agendě, jinak existující záznam aktualizuje
        /// </summary>
        private void DbCheck_szrvaro()
        {
            var szrvaro = new GSzrvaroDto();

            var sb = new GSelectBuilder<GSzrvaroDto>()
                .Add("szrvaro.ixs_fun")
                .Add("szrvaro.agenda")
                .Add("szrvaro.aktivita")
                .Add("szrvaro.ixs_lpc")
                .Add("szrvaro.dat_zmena")
                .Add("szrvaro.zmenu_prov")
                .Add("szrvaro.priz_agr")
                .Add("szrvaro.s_prist_aiseo")
                .Add("szrvaro.s_prist_isep")
                .Add("szrvaro.s_prist_aisc");
                
            // The s_prist_aiseop column is selected only when the database version includes it;
            // selecting it on an older schema would fail.
            if (IsPovolenaEvidenceOP())
            {
                sb.Add("szrvaro.s_prist_aiseop");
            }

            sb.From("vas.szrvaro szrvaro")
                .Where("szrvaro.ixs_fun", OperatorEnum.Equals, ixs_fun)
                .Where("szrvaro.agenda", OperatorEnum.Equals, agenda);

            // Only the first matching row is used. The lookup goes by ixs_fun and agenda alone,
            // without agendova_role, so one szrvaro row is shared by all roles.
            var szrvaros = FillDto(sb).ToArray();
            if (szrvaros.Length > 0)
            {
                szrvaro = szrvaros[0];
                // An existing row is set to activity 100 again and gets new audit data, but its
                // other flags keep their stored values.
                szrvaro.aktivita = 100;
                szrvaro.ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
                szrvaro.dat_zmena = new GDateTimeCurrent();
                szrvaro.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            }
            else
            {
                szrvaro.ixs_fun = ixs_fun;
                szrvaro.agenda = agenda;
                szrvaro.aktivita = 100;
                szrvaro.ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
                szrvaro.dat_zmena = new GDateTimeCurrent();
                szrvaro.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
                // New rows take priz_agr from the gin_iszr_funrol database parameter: 1 only when
                // the parameter equals 1, and 0 otherwise or when it is missing.
                szrvaro.priz_agr = (short)(ServerContext.GetConfiguration().GetDatabaseParameter("gin_iszr_funrol", 0) == 1 ? 1 : 0);
                szrvaro.s_prist_aiseo = 0;
                szrvaro.s_prist_isep = 0;
                szrvaro.s_prist_aisc = 0;
            }

            // The Length test is the same as at 372, so an update is done only for a row that was
            // actually loaded.
            if (szrvaros.Length > 0)
                Sql.DbUpdate(szrvaro);
            else
                Sql.DbInsert(szrvaro);
        }

        // testuje se verze DB s rozšířením SZR o evidenci OP
        public bool IsPovolenaEvidenceOP() => ServerContext.TestMinDbVersion(390, 4, 35);

        #endregion
        #endregion

        #region -- HELP PROPERTY --

        /// <summary>
        /// This cast assumes _dto is always a GSzrvfarDto; the column properties above read and
        /// write through it.
        /// </summary>
        private GSzrvfarDto szrvfar => (GSzrvfarDto)_dto;

        private GSzrvfarDto szrvfar_orig => (GSzrvfarDto)_dto_orig;

        #endregion

        #region -- DTO INTERFACE --

        /*
        Tyto funkce je možné přepsat v aplikační logice pro implementaci speciálního chování, ale je možné je nechat i s implicitním chováním interface.
        Jako ukázka je obsluha DTO objektu která respektuje a předpokládá že na objektu je primární klíč.
		*/
        /// <summary>
        /// Nastavení klíče reprezentujícího aktuální řádek tabulky, která DTO reprezentuje, aby bylo možné s touto řádkou pracovat.
        /// </summary>
        /// <param name="a_sxs"> Řádek klíče (hodnoty primárních klíčů oddělené # - pro 1 PK nemusí být použito #)</param>
        protected override void SetSxsBase(string a_sxs)
        {
            // This must accept the format produced by GetSxsBase, so both methods need to change
            // together.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Získání klíče reprezentujícího aktuální řádek tabulky, která DTO reprezentuje.
        /// </summary>
        /// <returns>Řádek klíče</returns>
        protected override string GetSxsBase()
        {
            var sxs = "";

            // For an ixs-typed object the key is only the first PK column with no "#". Otherwise
            // every PK value is followed by "#", so the string ends with one.
            if (typ_obj.IsIxsType)
            {
                var PkColName = PkColumns[0];
                var pkVal = GetValue(PkColName);
                sxs += Sql.ToUnlString(pkVal);
            }
            else
            {
                foreach (var PkColName in PkColumns)
                {
                    IGDbType pkVal = GetValue(PkColName);
                    // Example: three PK columns with values A, B and C give "A#B#C#".
                    sxs += Sql.ToUnlString(pkVal) + "#";
                }
            }

            return sxs;
        }

        /// <summary>
        /// Funkce provádí oseknutí hodnot, které mají string typu z volajícího prostředí
        /// </summary>
        public override void TrimValues()
        {
            // DTO is specif so save downcast (over basic) here
            var a_value = (GSzrvfarDto)_dto;

            // Only the string columns are trimmed; aktivita and dat_zmena are not strings.
            a_value.ixs_fun.DbTrim();
            a_value.agenda.DbTrim();
            a_value.agendova_role.DbTrim();
            a_value.ixs_lpc.DbTrim();
            a_value.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Funkce provádí kontrolu a oříznutí /<br />
        /// stringových hodnot, které jsou uloženy ve slovníku a před DB zapisem musí být oříznuty
        /// </summary>
        /// <param name="a_values">Hodnoty k oříznutí</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // The loop index relies on _Column, _ColumnType and _ColumnSize being in the same
            // order and of the same length.
            for (var i = 0; i < Columns.Length; i++)
            {

                // The first & is non-short-circuit, so ContainsKey is evaluated even for columns
                // that are not GString; this only costs a lookup.
                if ((_ColumnType[i] == "GString") & a_values.ContainsKey(_Column[i]) && (a_values[_Column[i]] != null) && (a_values[_Column[i]].IsNull == false) && (a_values[_Column[i]].GetType() == typeof(GString)) && (((GString)a_values[_Column[i]]).IsNull == false))
                {
                    // Example: zmenu_prov has size 12, so a 14-character value keeps only its
                    // first 12 characters. Shorter values and null strings are left unchanged.
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        ((GString)a_values[_Column[i]]).Value =
                            ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        /// <summary>
        /// Funkce provádí načtení hodnot DTO do ze slovníku
        /// </summary>
        /// <param name="a_dto">DTO objekt do kterého bude nastavení hodnot provedeno. Pokud je null je předpokládáno nastavení hodnot pro interní DTO objekt</param>
        /// <param name="v_hodnoty">Slovník dvojice položek s názvem proměnné a její hodnotou </param>
        /// <param name="a_not_null_object">True, když není akceptován null objekt ve slovníku (defaultní chování False, objekty s *null akceptovány)</param>
        /// <param name="a_truncate">True, když je povoleno oříznutí stringové hodnoty na koncovou podle definice ve struktuře objektu (defaultní chování False, nelze oříznout,dojde k chybě)</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (var column in v_hodnoty.Keys)
            {
                // When a_not_null_object is true, null entries are skipped, so those columns keep
                // their current values instead of being cleared.
                if (v_hodnoty[column] == null && a_not_null_object == true)
                    continue;

                SetValue(a_dto, column, v_hodnoty[column], a_truncate);
            }
        }
        /// <summary>
        /// Funkce provádí uložení hodnot DTO do slovníku
        /// </summary>
        /// <param name="a_dto">DTO objekt ze kterého bude získání hodnot provedeno. Pokud je null je předpokládáno že
        /// budou získány hodnoty který vlastní interní DTO,</param>  
        /// <param name="a_not_null_object">True když není povoleno zapsat null objekty do slovníku, defaultní chování je False a objekty s null
        /// je povoleno ukládat.</param>        
        /// <returns>Slovník dvojice hodnot. Název proměnné a její hodnota</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var v_hodnoty = new GDbTypeDictionary();

            foreach (string column in Columns)
            {
                var val = GetValue(a_dto, column);

                // The non-short-circuit & has no side effect here. Null values are left out of the
                // result only when a_not_null_object is true.
                if (val == null & a_not_null_object)
                    continue;

                v_hodnoty.Add(column, val);
            }

            return v_hodnoty;
        }

        /// <summary>
        /// Funkce provádí nastavení jedné proměnné v DTO
        /// </summary>
        /// <param name="a_dto">DTO objekt do kterého bude nastavení hodnot provedeno. Pokud je null je předpokládáno nastavení hodnot pro interní DTO objekt</param>
        /// <param name="a_val_name">Jméno proměnné</param>
        /// <param name="a_value">Hodnota proměnné</param>
        /// <param name="a_truncate">True když je povoleno oříznutí stringové hodnoty na koncovou podle definice v DTO (defaultní chování False,nelze oříznout, hodnota stringu delší než definice v DTO je problém)</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            var SetDone = false;

            // Extension fields such as ixs_fun_txt are tried only when the target is the internal
            // DTO; for any other DTO every name goes straight to the column switch.
            if (a_dto == _dto) // pokud potsatvný objekt obsahuje další jinak řešené proměnné
                SetDone = SetValueExt(a_val_name, a_value);

            if (SetDone == false)
            {
                // The exact type is compared, so a subclass of GSzrvfarDto is rejected as well. A
                // null a_dto fails here with a NullReferenceException rather than falling back to
                // the internal DTO.
                if (a_dto.GetType() != typeof(GSzrvfarDto))
                {
                    throw new GArgumentException(
                        $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GSzrvfar)} je očekáván DTO objekt typu {typeof(GSzrvfarDto)} ");
                }

                // Truncation runs only for non-null values. It shortens the GString in place, so
                // the caller's object is changed as well as the stored value.
                if (a_value != null && !a_value.IsNull)
                {
                    if (a_truncate)
                    {
                        // The loop stops at the first column whose name matches; a value of
                        // another type for a GString column is left at its full length.
                        for (var i = 0; i < Columns.Length; i++)
                        {
                            if ((a_val_name == _Column[i]) & (_ColumnType[i] == "GString") &&
                                (a_value.GetType() == typeof(GString)) &&
                                (a_value.IsNull == false))
                            {
                                // Example: a 20-character agenda value is cut to its first 15
                                // characters, because _ColumnSize for agenda is 15.
                                if (((GString)a_value).Value.Length > _ColumnSize[i])
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                break;
                            }
                        }
                    }
                }

                var v_dto = (GSzrvfarDto)a_dto;
                // Any failure inside the switch, including a bad cast or the
                // NotImplementedException for an unknown name, reaches the caller as an
                // InvalidCastException with the original as its inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_fun":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.ixs_fun = GDbType.GetNull<GString>();
                                    break;
                                }

                                v_dto.ixs_fun = (GString)a_value;
                                break;
                            }

                        case "agenda":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.agenda = GDbType.GetNull<GString>();
                                    break;
                                }

                                v_dto.agenda = (GString)a_value;
                                break;
                            }

                        case "agendova_role":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.agendova_role = GDbType.GetNull<GString>();
                                    break;
                                }

                                v_dto.agendova_role = (GString)a_value;
                                break;
                            }

                        case "aktivita":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.aktivita = GDbType.GetNull<GInt16>();
                                    break;
                                }

                                GInt16 result;
                                // A GInt16 is stored as it is; any other type goes through
                                // GInt16Converter, and a failed conversion surfaces as the
                                // InvalidCastException below.
                                if ((result = a_value as GInt16) != null)
                                {
                                    v_dto.aktivita = result;
                                    break;
                                }

                                var converter = new GInt16Converter();
                                v_dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                break;
                            }

                        case "ixs_lpc":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.ixs_lpc = GDbType.GetNull<GString>();
                                    break;
                                }

                                v_dto.ixs_lpc = (GString)a_value;
                                break;
                            }

                        case "dat_zmena":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                                    break;
                                }

                                // A GDate is widened to GDateTime through DateTime; any other
                                // non-GDateTime type fails the cast.
                                if (a_value is GDate)
                                {
                                    v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                    break;
                                }

                                v_dto.dat_zmena = (GDateTime)a_value;
                                break;
                            }

                        case "zmenu_prov":
                            {
                                if (a_value is GDbTypeNull)
                                {
                                    v_dto.zmenu_prov = GDbType.GetNull<GString>();
                                    break;
                                }

                                v_dto.zmenu_prov = (GString)a_value;
                                break;
                            }

                        default:
                            throw new NotImplementedException(string.Format(
                                "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                a_val_name, "GSzrvfarDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format(
                        "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name,
                        "GSzrvfarDto"), ex);
                }
            }
        }
        /// <summary>
        /// Funkce provádí získání jedné proměnné z DTO
        /// </summary>
        /// <param name="a_dto">DTO objekt v kterém bude hodnota získána. Pokud je null je předpokládáno že bude hodnota vrácena z interního DTO objektu</param>
        /// <param name="a_val_name">Jméno proměnné</param>
        /// <returns>Hodnota proměnné</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The exact type is required, as in SetValue, and a null a_dto throws a
            // NullReferenceException here.
            if (a_dto.GetType() != typeof(GSzrvfarDto))
            {
                throw new GArgumentException(
                    $"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GSzrvfar)} je očekáván DTO objekt typu {typeof(GSzrvfarDto)} ");
            }

            var v_dto = (GSzrvfarDto)a_dto;
            IGDbType val = null;

            switch (a_val_name)
            {
                case "ixs_fun":
                    val = v_dto.ixs_fun;
                    break;

                case "agenda":
                    val = v_dto.agenda;
                    break;

                case "agendova_role":
                    val = v_dto.agendova_role;
                    break;

                case "aktivita":
                    val = v_dto.aktivita;
                    break;

                case "ixs_lpc":
                    val = v_dto.ixs_lpc;
                    break;

                case "dat_zmena":
                    val = v_dto.dat_zmena;
                    break;

                case "zmenu_prov":
                    val = v_dto.zmenu_prov;
                    break;

                // Names outside the seven columns throw, so callers must not pass extension names
                // such as ixs_fun_txt here.
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return val;
        }

        #endregion
    }
}
