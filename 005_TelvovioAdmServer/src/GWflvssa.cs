/*
 * Server-side application logic for the wflvssa table, whose rows pair an ixs_ssa key with an
 * ixs_typ key and carry a validity range, an activity value and change-tracking columns. The class
 * wraps a GWflvssaDto: typed properties read and write through the DTO, and name-based
 * SetValue/GetValue map column names onto the same fields with type conversion and optional
 * truncation. DbSave drives a write: it trims keys, resolves a generic save into insert or update,
 * fills defaults and computed columns, runs the validation rules registered in the constructor,
 * writes the row and then records history. Two non-persistent text fields hold the names looked up
 * for both keys and are handled by the *Ext methods rather than the DTO.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Server
{
    ///<summary>
    ///Třída obsluhující aplikační logiku pro datový objekt WFLVSSA.<para></para>
    ///</summary>
    public class GWflvssa : GAdmAppLogicDtoGen<GWflvssaDto>, IGDtoControler
    {
        /// <summary>
        /// Non-persistent display name for ixs_ssa, filled by DbLoad from vas.wflsssa and exposed
        /// through GetValueExt/SetValueExt rather than the DTO.
        /// </summary>
        private GString _ixs_ssa_txt;
        public GString ixs_ssa_txt
        { 
            set { _ixs_ssa_txt = value; }
            get { return _ixs_ssa_txt; }
        }
          
        /// <summary>
        /// Non-persistent display name for ixs_typ, filled by DbLoad from vas.sslstyp.
        /// </summary>
        private GString _ixs_typ_txt;
        public GString ixs_typ_txt
        { 
            set { _ixs_typ_txt = value; }
            get { return _ixs_typ_txt; }
        }

        /// <summary>
        /// Konstruktor pro inicializaci datového DTO objektu GWflvssaDto<para /> 
        /// Při validaci dat je možné doplnit lokální validátory pro pole<para /> 
        /// Metoda: ValidationRules.Add("NAZEV-SLOUPCE", <para /> 
        /// new GDataValidationRule.ValidacniFunkce(VALIDATORNAZEV-SLOUPCE)); <para /> 
        /// kde: NAZEV-SLOUPCE - je jméno validovaného pole (viz příklady)<para /> 
        /// VALIDATORNAZEV-SLOUPCE - je lokální validační metoda pro dané pole<para /> 
        /// Pokud není možné quli přepisu validační znormi tak je možné použít pouze pro aktuální kontrolovaná data 
        /// pomocí standardní metody: ValidationProblems.Add(), ValidationWarnings.Add() nebo 
        /// ValidationInformations.Add() 
        /// </summary>
        public GWflvssa() : base(new GWflvssaDto())
        {
            // typ_obj decides in GetSxsBase whether the key string uses only the first PK column
            // or all of them.
            typ_obj = GGincobjEnumShort.Wflvssa;

            // Rules are only registered here; they run later when CheckValue calls
            // ValidationRules.Validate, so several rules on one column (three for ixs_ssa) are all
            // attached to it.
            ValidationRules.Add(nameof(ixs_ssa), ValidatorActionAccess, new object[] { GGincobjEnumShort.Wflsssa });
            ValidationRules.Add(nameof(ixs_ssa), ValidatorIxsNotSystemProtected, new object[] { GGincobjEnumShort.Wflsssa.IxsNeurceno });
            ValidationRules.Add(nameof(ixs_ssa), ValidatorIxsIsInDb, new object[] { GGincobjEnumShort.Wflsssa.STabName, nameof(ixs_ssa) });

            ValidationRules.Add(nameof(ixs_typ), ValidatorIxsIsInDb, new object[] { GGincobjEnumShort.Sslstyp.STabName, nameof(ixs_typ) });

            ValidationRules.Add(nameof(dat_od), this.ValidatorNotNull);
            ValidationRules.Add(nameof(dat_do), this.ValidatorNotNull);
            // Two-column rule comparing the validity start with the validity end; both columns
            // also carry a not-null rule above.
            ValidationRules.Add(nameof(dat_od), nameof(dat_do), this.ValidatorLowerHigher);

            ValidationRules.Add(nameof(ixs_typ), this.ValidatorValueNotChaged);
            ValidationRules.Add(nameof(ixs_ssa), this.ValidatorValueNotChaged);
            ValidationRules.Add(nameof(dat_od), this.ValidatorValueNotChaged);

            // The allowed values for aktivita come from the GGincaktEnumShort type passed as the
            // rule argument.
            ValidationRules.Add(nameof(aktivita), this.ValidatorIsInIGDbEnumShort, new object[] { typeof(GGincaktEnumShort) });
        }
        #region Metody pro praci s databazi

        ///<summary> Metoda pro načtení dat z databáze včetně textů neperzistentních proměnných</summary>
        public override void DbLoad()
        {
            // Base load fills the DTO first, so the key values the lookups below bind as
            // parameters are already present.
            base.DbLoad();
            _ixs_typ_txt = DbLoadIxsTypTxt();
            _ixs_ssa_txt = DbLoadIxsSsaTxt();
        }

        ///<summary> Metoda pro zapis dat z promennych do databaze</summary>
        ///<remarks> Při implicitním použití z aplikace se předpokládá, že se jedná o update dat</remarks>
        ///<param name = "a_rezim">Systémový režim pro provedení metody TED/INS/UPD/DEL</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object before anything else because the branches below and
            // the base methods read it.
            Rezim = a_rezim;
            // Keys are trimmed before DbTestExists so the existence test and the write use the
            // same trimmed key values.
            TrimValues();

            // A generic save becomes update when the row already exists and insert otherwise;
            // every mode other than insert then takes the update branch.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are filled only on insert, before computed values and validation, so
                // the not-null date rules see the filled dates.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                // Only on insert is the start date cut to midnight, after validation; an incoming
                // value with a time part is stored as that day's date.
                dat_od = (GDate)((DateTime)dat_od).Date;
                DbInsert();
            }
            else
            {
                // The stored row is loaded into the original DTO before validation and update, and
                // DbSave_ginhobj falls back to its aktivita.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // History is written after the row in both branches; the flag tells it whether this
            // was an insert.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Vrací data sloupce včetně neperzistentních sloupců odpovídajících hodnotám i.txt
        /// </summary>
        /// <param name="values">Datová kolekce pro návratově dat.</param>
        /// <returns>Datová kolekce dat</returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Appends both non-persistent name fields to the caller's dictionary and returns that
            // same instance.
            GetValueExt(nameof(ixs_ssa_txt), out IGDbType value1);
            values.Set(nameof(ixs_ssa_txt), value1);
            GetValueExt(nameof(ixs_typ_txt), out IGDbType value2);
            values.Set(nameof(ixs_typ_txt), value2);
            
            return values;
        }

        ///<summary>Metoda pro nastavení výchozích hodnot proměnných (sloupců) </summary>
        public override void SetDefaultValue()
        {
            GGinscas ginscas = new GGinscas();

            // Each default applies only when the value is missing; a server date D gives dat_od D
            // and dat_do D plus 100 years.
            if (!dat_od.HasValue()) dat_od = (GDate)ginscas.GetServerDateTime(false);
            if (!dat_do.HasValue()) dat_do = (GDate)ginscas.GetServerDateTime(false).BaseValue.AddYears(100);
            // A missing aktivita becomes the Aktivni value.
            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            // dat_zmena and zmenu_prov are set unconditionally here and are set again by
            // SetComputeValue, which runs next in DbSave.
            dat_zmena = DateTime.Now;
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        ///<summary> Metoda pro vyplnění pouze tech proměnných (sloupců), které se mají vypočítat </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Change timestamp and the session's change-user key are refreshed on every insert and
            // update.
            dat_zmena =  new GDateTimeCurrent();;
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        ///<summary>Metoda pro provedení kontroly dat (podle přiřazených validačních pravidel) </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rules registered in the constructor are evaluated
            // against the current column values.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, GetValues(), null);
        }

        /// <summary>
        /// Nastaví hodnotu neperzistentíh proměnné. 
        /// Přepsat v případě, že existují neperzistentní proměnné
        /// </summary>
        /// <param name="a_var_name">Jméno proměnné</param>
        /// <param name="a_value">Nová hodnota</param>
        /// <returns>Je -li true pak byla nastavena hodnota proměnné</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool is_set = false;

            // A name only counts as set when the value is a GString; otherwise false is returned
            // and SetValue falls through to its column switch, where these names reach the default
            // branch and throw.
            if (a_var_name == nameof(ixs_ssa_txt) && a_value is GString)
            {
                ixs_ssa_txt = (GString) a_value;
                is_set = true;
            }
            
            if (a_var_name == nameof(ixs_typ_txt) && a_value is GString)
            {
                ixs_typ_txt = (GString) a_value;
                is_set = true;
            }

            return is_set;
        }

        /// <summary>
        /// Vrátí hodnotu neperzistentíh proměnné. 
        /// Přepsat v případě, že existují neperzistentní proměnné
        /// </summary>
        /// <param name="a_var_name">Jméno proměnné</param>
        /// <param name="a_value">Vrácená hodnota</param>
        /// <returns>Je -li true pak byla vrácena hodnota proměnné</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Only the two text field names are recognised; for any other name the out value is
            // null and false tells the caller to use the persistent columns.
            if (a_var_name == nameof(ixs_ssa_txt))
            {
                a_value = ixs_ssa_txt;
                return true;
            }

            if (a_var_name == nameof(ixs_typ_txt))
            {
                a_value = ixs_typ_txt;
                return true;
            }

            a_value = null;
            return false;
        }

        /// <summary>
        /// Zápis historie změn objektu
        /// </summary>
        /// <param name="a_insert"> Je -li true pak INSERT else UPDATE/DELETE</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GString ssa_nazev = new GString(GWflsssa.ColumnSize.nazev);
            GString styp_nazev = new GString(GSslstyp.ColumnSize.nazev);
            
            // The names are read from the lookup tables at history time, so the history title
            // reflects the current key values.
            styp_nazev = DbLoadIxsTypTxt();
            ssa_nazev = DbLoadIxsSsaTxt();
            
            // History title joins both names, so ssa name "A" and type name "B" give "A x B".
            var nazev = $"{ssa_nazev} x {styp_nazev}";
            // Uses the new aktivita when set and falls back to the value loaded by DbLoadOrig; the
            // result is cast to short for the history call.
            var aktivita = this.wflvssa.aktivita ?? this.wflvssa_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, nazev, "");
        }
        #endregion

        #region Pomocne metody pro praci zde

        /// <summary> Ziska hodnotu textu pro číselník subjektů </summary>
        private GString DbLoadIxsTypTxt()
        {
            // Returns an empty string without querying when ixs_typ is null, empty or whitespace.
            GString styp_nazev = "";
            if (! ixs_typ.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // The :ixs_typ parameter is bound from the wflvssa DTO, and the selected nazev
                // goes into styp_nazev through the GOutput wrapper.
                Sql.DbSelect(21300585, "SELECT nazev FROM vas.sslstyp WHERE ixs_typ = :ixs_typ", wflvssa, new GOutput<GString>(styp_nazev));
            }

            return styp_nazev;
        }
        
        /// <summary> Ziska název z číselníku wflsssa </summary>
        private GString DbLoadIxsSsaTxt()
        {
            // Same pattern as the type lookup: an empty, null or whitespace ixs_ssa skips the
            // query and yields an empty string.
            GString ssa_nazev = "";
            if (! ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
            {
                Sql.DbSelect(33000347, "SELECT nazev FROM vas.wflsssa WHERE ixs_ssa = :ixs_ssa", wflvssa, new GOutput<GString>(ssa_nazev));
            }

            return ssa_nazev;
        }
        #endregion

        /// <summary>
        /// Typed view of the base class DTO; every column property below reads and writes through
        /// it.
        /// </summary>
        private GWflvssaDto wflvssa => (GWflvssaDto) _dto;
        /// <summary>
        /// Typed view of the originally loaded row, filled by DbLoadOrig.
        /// </summary>
        private GWflvssaDto wflvssa_orig => (GWflvssaDto) _dto_orig;
        #region Interface

        private static readonly string _TableName = "wflvssa";
        /// <summary>
        /// Composite primary key in key order; GetSxsBase walks this order.
        /// </summary>
        private static readonly string[] _PkColumn = {"ixs_ssa", "ixs_typ"};
        /// <summary>
        /// The column arrays below are parallel: index i in each describes the same column,
        /// matching the Column enum values.
        /// </summary>
        private static readonly string[] _Column = {"ixs_ssa", "ixs_typ", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov"};
        private static readonly string[] _DbColumnType = {"CHAR(12)", "CHAR(12)", "DATE", "DATE", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
        private static readonly string[] _ColumnType = {"GString", "GString", "GDate", "GDate", "GInt16", "GDateTime", "GString"};
        /// <summary>
        /// Sizes for string columns are their character lengths and drive truncation; for example
        /// ixs_ssa allows 12 characters.
        /// </summary>
        private static readonly int[] _ColumnSize = {12, 12, 0, 0, 2, 3, 12};
        private static readonly bool[] _ColumnMandatory = {true, true, true, true, true, true, true};
        /// <summary>
        /// Mirrors _ColumnSize per column name for callers that need a single size, such as the
        /// GString sizes in DbSave_ginhobj.
        /// </summary>
        public static class ColumnSize 
        {
            public static UInt16 ixs_ssa = 12;
            public static UInt16 ixs_typ = 12;
            public static UInt16 dat_od = 0;
            public static UInt16 dat_do = 0;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
        }
        public string TableName => _TableName;
        public string[] PkColumns => _PkColumn;
        public string[] Columns => _Column;
        public string[] DbColumnsType => _DbColumnType;
        public string[] ColumnsType => _ColumnType;
        public int[] ColumnsSize => _ColumnSize;
        public bool[] ColumnMandatory => _ColumnMandatory;
        /// <summary>
        /// Enum values equal the column's index in the parallel arrays.
        /// </summary>
        public enum Column { ixs_ssa = 0, ixs_typ = 1, dat_od = 2, dat_do = 3, aktivita = 4, dat_zmena = 5, zmenu_prov = 6};

        public GString ixs_ssa
        {
            set { wflvssa.ixs_ssa = value; }
            get { return wflvssa.ixs_ssa; }
        }
        public GString ixs_typ
        {
            set { wflvssa.ixs_typ = value; }
            get { return wflvssa.ixs_typ; }
        }
        public GDate dat_od
        {
            set { wflvssa.dat_od = value; }
            get { return wflvssa.dat_od; }
        }
        public GDate dat_do
        {
            set { wflvssa.dat_do = value; }
            get { return wflvssa.dat_do; }
        }
        public GInt16 aktivita
        {
            set { wflvssa.aktivita = value; }
            get { return wflvssa.aktivita; }
        }
        public GDateTime dat_zmena
        {
            set { wflvssa.dat_zmena = value; }
            get { return wflvssa.dat_zmena; }
        }
        public GString zmenu_prov
        {
            set { wflvssa.zmenu_prov = value; }
            get { return wflvssa.zmenu_prov; }
        }

        protected override void SetSxsBase(string a_sxs)
        {
            // The key string is parsed back into the primary-key columns by the base helper.
            this.SetPkValuesFromSxs(a_sxs);    
        }
        protected override string GetSxsBase()
        {
            string sxs = "";
            // For an ixs-type object only the first PK column forms the key; otherwise each PK
            // value's Sql.ToUnlString text is followed by "#", so two keys give "ssa#typ#".
            if (typ_obj.IsIxsType)
            {
                IGDbType value = GetValue(PkColumns[0]);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string pk_column in PkColumns)
                {
                    IGDbType value = GetValue(pk_column);
                    sxs = sxs + Sql.ToUnlString(value) + "#";
                }
            }
            return sxs;
        }
        public override void TrimValues()
        {
            // Only the three string columns are trimmed; dates and aktivita need no trimming.
            var dto = (GWflvssaDto) _dto;
            dto.ixs_ssa.DbTrim();
            dto.ixs_typ.DbTrim();
            dto.zmenu_prov.DbTrim();
        }
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Cuts over-long GString values in the caller's dictionary in place; a 15-character
            // ixs_ssa keeps its first 12 characters, while null or non-GString entries are left
            // alone.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null &&
                    a_values[_Column[i]].GetType() == typeof(GString) && !((GString) a_values[_Column[i]]).IsNull &&
                    _ColumnSize[i] < ((GString) a_values[_Column[i]]).Value.Length)
                {
                    ((GString) a_values[_Column[i]]).Value = ((GString) a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object true, null entries are skipped so they don't overwrite
            // existing values; with false, nulls are passed on to SetValue.
            foreach (string key in v_hodnoty.Keys)
            {
                if (v_hodnoty[key] != null || !a_not_null_object)
                {
                    SetValue(a_dto, key, v_hodnoty[key],a_truncate);
                }
            }
        }
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Builds a fresh dictionary in Columns order; with a_not_null_object true, columns
            // whose value reference is null are left out.
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            foreach (string s_sloupec in Columns)
            {
                var value = GetValue(a_dto, s_sloupec);
                        
                if (value != null || !a_not_null_object)
                {
                    hodnoty.Add(s_sloupec, value);
                }
            }
            return hodnoty;
        }
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            //Dojde li k nastavení neperzistentní proměnné v DTO
            if (a_dto == this._dto)
            {
                // Non-persistent text fields exist only on this object, so they are tried only
                // when the target DTO is this object's own DTO.
                if (SetValueExt(a_val_name, a_value))
                {
                    return;
                }
            }

            // The check requires exactly GWflvssaDto, so a derived DTO type is also rejected.
            if (a_dto.GetType() != typeof(GWflvssaDto)) throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GWflvssa)} je očekáván DTO objekt typu {typeof(GWflvssaDto)} ");
            if (a_value != null && a_truncate)
            {
                // Truncation is applied to the passed value object itself, only for GString
                // columns longer than their size.
                for (int ii = 0; ii < Columns.Length; ii++)
                {
                    if (a_val_name == _Column[ii] && _ColumnType[ii] == "GString"
                        && a_value.GetType() == typeof(GString) && !a_value.IsNull
                        && _ColumnSize[ii] < ((GString)a_value).Value.Length)
                    {
                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[ii]);
                    }
                }
            }
            var local_DTO = (GWflvssaDto) a_dto;
            try
            {
                // Each column accepts GDbTypeNull as a typed null, and date and integer columns
                // also convert from a neighbouring type before the cast.
                switch (a_val_name)
                {
                    case "ixs_ssa":
                        if (a_value is GDbTypeNull) local_DTO.ixs_ssa = GDbType.GetNull<GString>();
                        else local_DTO.ixs_ssa = (GString) a_value;
                        break;
                    case "ixs_typ":
                        if (a_value is GDbTypeNull) local_DTO.ixs_typ = GDbType.GetNull<GString>();
                        else local_DTO.ixs_typ = (GString) a_value;
                        break;
                    case "dat_od":
                        if (a_value is GDbTypeNull) local_DTO.dat_od = GDbType.GetNull<GDate>();
                        else if (a_value is GDateTime) local_DTO.dat_od = new GDate((DateTime)(GDateTime)a_value);
                        else local_DTO.dat_od = (GDate) a_value;
                        break;
                    case "dat_do":
                        if (a_value is GDbTypeNull) local_DTO.dat_do = GDbType.GetNull<GDate>();
                        else if (a_value is GDateTime) local_DTO.dat_do = new GDate((DateTime)(GDateTime)a_value);
                        else local_DTO.dat_do = (GDate) a_value;
                        break;
                    case "aktivita":
                        if (a_value is GDbTypeNull) local_DTO.aktivita = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt32) local_DTO.aktivita = GInt16.Parse((GInt32) a_value);
                        else local_DTO.aktivita = (GInt16) a_value;
                        break;
                    case "dat_zmena":
                        if (a_value is GDbTypeNull) local_DTO.dat_zmena = GDbType.GetNull<GDateTime>();
                        else if(a_value is GDate) local_DTO.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                        else local_DTO.dat_zmena = (GDateTime) a_value;
                        break;
                    case "zmenu_prov":
                        if (a_value is GDbTypeNull) local_DTO.zmenu_prov = GDbType.GetNull<GString>();
                        else local_DTO.zmenu_prov = (GString) a_value;
                        break;
                    default:
                        // Unknown names land in the catch below, so the caller receives an
                        // InvalidCastException with this exception as its inner one.
                        throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GWflvssaDto)}] funcí [SetValue]");
                }
            }
            catch (Exception e1)
            {
                // Any failed cast or unknown name is rethrown with the column name and the
                // original exception attached.
                throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GWflvssaDto)}] funcí [SetValue]", e1);
            }
        }
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Same exact-type check as SetValue; a GWflvssaDto is required.
            if (a_dto.GetType() != typeof(GWflvssaDto))  throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GWflvssa)} je očekáván DTO objekt typu {typeof(GWflvssaDto)} ");
            var local_DTO = (GWflvssaDto) a_dto;
            IGDbType a_ret;
            // Only persistent columns are handled here; the text fields go through GetValueExt,
            // and any other name throws InvalidOperationException.
            switch (a_val_name)
            {
                case "ixs_ssa": a_ret = local_DTO.ixs_ssa; break;
                case "ixs_typ": a_ret = local_DTO.ixs_typ; break;
                case "dat_od": a_ret = local_DTO.dat_od; break;
                case "dat_do": a_ret = local_DTO.dat_do; break;
                case "aktivita": a_ret = local_DTO.aktivita; break;
                case "dat_zmena": a_ret = local_DTO.dat_zmena; break;
                case "zmenu_prov": a_ret = local_DTO.zmenu_prov; break;
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return a_ret;
        }

        #endregion
    }
}
