/*
 * Keeps one row of the wflvsrf table, whose key is ixs_fun, ixs_ssa, ixs_sro and dat_od, in a
 * GWflvsrfDto reached through the wflvsrf accessor. The public properties read and write that DTO
 * directly. Three extra text values are looked up by SQL from their own tables using the key
 * values. DbSave trims the keys, resolves save mode to insert or update, fills defaults and change
 * stamps, validates, writes the row and then calls DbSave_ginhobj with a text built from fresh
 * lookups. GetValue, SetValue and the static column arrays give by-name access for generic
 * callers, and the SXS string is built from the primary-key columns.
 */
using System;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Row columns live in the DTO; the three *_txt values live in this class only and are
    /// reachable by name through GetValueExt and SetValueExt, never through GetValue.
    /// </summary>
    public class GWflvsrf : GAdmAppLogicDto, IGDtoControler
    {

        /// <summary>
        /// Filled by DbLoad from nazev_rf in vas.ginsfun; it is not in _Column, so it is never
        /// written to wflvsrf.
        /// </summary>
        private GString _ixs_fun_txt = null;
        public GString ixs_fun_txt
        {
            get
            {
                return _ixs_fun_txt;
            }
            set
            {
                _ixs_fun_txt = value;
            }
        }

        /// <summary>
        /// Filled by DbLoad from nazev in vas.wflssro; like the other texts it is display data
        /// outside the DTO.
        /// </summary>
        private GString _ixs_sro_txt = null;
        public GString ixs_sro_txt
        {
            get
            {
                return _ixs_sro_txt;
            }
            set
            {
                _ixs_sro_txt = value;
            }
        }

        /// <summary>
        /// Filled by DbLoad from nazev in vas.wflsssa.
        /// </summary>
        private GString _ixs_ssa_txt = null;
        public GString ixs_ssa_txt
        {
            get
            {
                return _ixs_ssa_txt;
            }
            set
            {
                _ixs_ssa_txt = value;
            }
        }
        /// <summary>
        /// Registers the validation rules that CheckValue runs. ixs_ssa gets both an access rule
        /// tied to Wflsssa and an existence rule.
        /// </summary>
        public GWflvsrf()
            : base(new GWflvsrfDto())
        {
            typ_obj = GGincobjEnumShort.Wflvsrf;

            //Nastavení validačních pravidel
            ValidationRules.Add("ixs_ssa", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), GGincobjEnumShort.Wflsssa);

            // Each key column must exist in the table named by the matching object type's
            // STabName, looked up under the same column name.
            ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), GGincobjEnumShort.Ginsfun.STabName, "ixs_fun");
            ValidationRules.Add("ixs_ssa", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), GGincobjEnumShort.Wflsssa.STabName, "ixs_ssa");
            ValidationRules.Add("ixs_sro", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), GGincobjEnumShort.Wflssro.STabName, "ixs_sro");

            // On insert SetDefaultValue has already filled both dates when they were missing, so
            // this rule bites mainly on updates with cleared dates.
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

            // Two-column rule that takes dat_od and dat_do together.
            ValidationRules.Add("dat_od", "dat_do", new GAdmDataValidationRule.ValidacniFunkce2(ValidatorLowerHigher));

            // Applied to three of the four columns in _PkColumn.
            ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(ValidatorValueNotChaged));
            ValidationRules.Add("ixs_sro", new GAdmDataValidationRule.ValidacniFunkce(ValidatorValueNotChaged));
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorValueNotChaged));

            // aktivita must be a value of GGincaktEnumShort; inserts without one get Aktivni.
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
        }

        #region Override members

        /// <summary>
        /// The lookups run after base.DbLoad because they bind their parameters from the freshly
        /// loaded DTO key values.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            _ixs_fun_txt = DbLoadIxsFunTxt();
            _ixs_sro_txt = DbLoadIxsSroTxt();
            _ixs_ssa_txt = DbLoadIxsSsaTxt();
        }

        /// <summary>
        /// The order matters. Trimming comes before the existence test so padded keys match stored
        /// ones. Defaults are filled before validation so the NotNull rules see them.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Nastaveni rezimu ze kteryho se vola funkce
            Rezim = a_rezim;
            // Trims the ixs_* columns and zmenu_prov in place; the dates and aktivita are
            // untouched.
            TrimValues();

            // automaticke nastaveni rezimu
            if (Rezim == GRezimObjEnum.save)
            {
                // Example: DbSave(save) for a key combination already stored behaves like
                // DbSave(update); for a new combination it behaves like DbSave(insert).
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            // Rezim insert nebo update
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // SetDefaultValue and SetComputeValue both set dat_zmena and zmenu_prov; the later
                // SetComputeValue value, GDateTimeCurrent, is the one written.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                // zarovnání složky času v dat_od na 0
                dat_od = (GDate)((DateTime)dat_od).Date;
                // dat_od was reduced to its date part after validation. For example, a default
                // taken from server time with an afternoon time becomes midnight of that day in
                // the key. The update path does no such reduction.
                DbInsert();
            }
            else
            {
                // Only the update path loads the original row before computing and checking.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // a jeste ginhobj
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Writes the three text values into the caller's dictionary with Set, replacing existing
        /// entries, and returns that same instance. They stay null if DbLoad or SetValueExt never
        /// filled them.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType value;
            GetValueExt("ixs_fun_txt", out value);
            values.Set("ixs_fun_txt", value);
            GetValueExt("ixs_sro_txt", out value);
            values.Set("ixs_sro_txt", value);
            GetValueExt("ixs_ssa_txt", out value);
            values.Set("ixs_ssa_txt", value);
            return values;
        }

        /// <summary>
        /// Fills only missing values, except dat_zmena and zmenu_prov, which are always
        /// overwritten.
        /// </summary>
        public override void SetDefaultValue()
        {
            // Defaultni hodnoty
            GGinscas cas = new GGinscas();

            if (!dat_od.HasValue())
            {
                // The server clock, not the local one, provides the default start date.
                dat_od = (GDate)cas.GetServerDateTime(false);
            }

            if (!dat_do.HasValue())
            {
                // Dat_do platný do roku .. + 100 let
                dat_do = (GDate)cas.GetServerDateTime(false).BaseValue.AddYears(100);
            }

            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            // Uses the local clock; during DbSave this is replaced by SetComputeValue straight
            // afterwards.
            dat_zmena = (GDateTime)DateTime.Now;
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// a_insert is ignored; both save paths stamp the change time and the session's IxsZmp the
        /// same way.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first, then every registered rule is checked against the current
        /// GetValues() snapshot, which holds the eight columns only.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, GetValues(), null);
        }

        /// <summary>
        /// Returns true only for a matching name with a GString value. A null or non-GString value
        /// returns false, so SetValue passes the name on to its switch, where it hits the default
        /// branch and ends as an InvalidCastException.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool res = false;
            if ((a_var_name == "ixs_fun_txt") && (a_value is GString))
            {
                ixs_fun_txt = (GString)a_value;
                res = true;
            }
            if ((a_var_name == "ixs_sro_txt") && (a_value is GString))
            {
                ixs_sro_txt = (GString)a_value;
                res = true;
            }
            if ((a_var_name == "ixs_ssa_txt") && (a_value is GString))
            {
                ixs_ssa_txt = (GString)a_value;
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Returns true for the three text names even when the stored value is null; any other name
        /// gives null and false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_fun_txt")
            {
                a_value = ixs_fun_txt;
                return true;
            }
            if (a_var_name == "ixs_sro_txt")
            {
                a_value = ixs_sro_txt;
                return true;
            }
            if (a_var_name == "ixs_ssa_txt")
            {
                a_value = ixs_ssa_txt;
                return true;
            }

            a_value = null;
            return false;
        }

        /// <summary>
        /// The texts are queried again here rather than taken from the *_txt fields, so they
        /// reflect the key values being saved. Example: wflssro nazev "B", wflsssa nazev "C" and
        /// ginsfun nazev_rf "A" give "B x C x A".
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GString ref_nazev = new GString(GGinsfun.ColumnSize.nazev_rf);
            GString serv_nazev = new GString(GWflssro.ColumnSize.nazev);
            GString smlouva_nazev = new GString(GWflsssa.ColumnSize.nazev);
            ref_nazev = DbLoadIxsFunTxt();
            serv_nazev = DbLoadIxsSroTxt();
            smlouva_nazev = DbLoadIxsSsaTxt();
            string ref_txt = $"{serv_nazev} x {smlouva_nazev} x {ref_nazev}";
            // This local shadows the aktivita property. It takes the DTO value, or the original
            // row's value when the DTO reference is null.
            GInt16 aktivita = wflvsrf.aktivita ?? wflvsrf_orig.aktivita;
            DbSave_ginhobj(a_insert, (Int16)aktivita, ref_txt, "");
        }

        /// <summary>
        /// A blank ixs_fun skips the query and returns an empty GString. Otherwise :ixs_fun is
        /// bound from the wflvsrf DTO and the selected column is written into res through GOutput.
        /// </summary>
        GString DbLoadIxsFunTxt()
        {
            GString res = new GString("");
            if (!ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = "SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun";
                Sql.DbSelect(33000342, sql, wflvsrf, new GOutput<GString>(res));
            }
            return res;
        }

        /// <summary>
        /// Same pattern as DbLoadIxsFunTxt, keyed by ixs_sro and reading nazev from vas.wflssro.
        /// </summary>
        GString DbLoadIxsSroTxt()
        {
            GString result = new GString("");
            if (!ixs_sro.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = "SELECT nazev FROM vas.wflssro WHERE ixs_sro = :ixs_sro";
                Sql.DbSelect(33000516, sql, wflvsrf, new GOutput<GString>(result));
            }
            return result;
        }

        /// <summary>
        /// Same pattern, keyed by ixs_ssa and reading nazev from vas.wflsssa.
        /// </summary>
        GString DbLoadIxsSsaTxt()
        {
            GString result = new GString("");
            if (!ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = "SELECT nazev FROM vas.wflsssa WHERE ixs_ssa = :ixs_ssa";
                Sql.DbSelect(33000514, sql, wflvsrf, new GOutput<GString>(result));
            }
            return result;
        }

        #endregion

        #region access properties
        /// <summary>
        /// Casts on every access, so a _dto of another type fails here with InvalidCastException.
        /// </summary>
        private GWflvsrfDto wflvsrf
        {
            get
            {
                return (GWflvsrfDto)_dto;
            }
        }

        /// <summary>
        /// Gives typed access to _dto_orig, which DbSave_ginhobj reads as the fallback for
        /// aktivita.
        /// </summary>
        private GWflvsrfDto wflvsrf_orig
        {
            get
            {
                return (GWflvsrfDto)_dto_orig;
            }
        }
        #endregion

        #region Static arrays
        /// <summary>
        /// The arrays are parallel: index i in each describes the same column, and that index
        /// equals the Column enum value. For example, index 3 is dat_od, DATE, GDate, size 0,
        /// mandatory.
        /// </summary>
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        #endregion

        #region Static fields
        private static readonly string _TableName = "wflvsrf";
        /// <summary>
        /// This order also sets the order of parts in the SXS string built by GetSxsBase.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_fun", "ixs_ssa", "ixs_sro", "dat_od" };
        private static readonly string[] _Column = { "ixs_fun", "ixs_ssa", "ixs_sro", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "CHAR(12)", "DATE", "DATE", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GDate", "GDate", "GInt16", "GDateTime", "GString" };
        /// <summary>
        /// Only entries for GString columns are used, by TruncateValues and SetValue. Example:
        /// ixs_fun is cut to 12 characters.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 12, 12, 0, 0, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true, true };
        #endregion

        #region pretypovani properties na DTO

        /// <summary>
        /// These properties forward straight to the DTO fields, so setting one changes the DTO that
        /// DbSave writes.
        /// </summary>
        public GString ixs_fun
        {
            get
            {
                return wflvsrf.ixs_fun;
            }
            set
            {
                wflvsrf.ixs_fun = value;
            }
        }
        public GString ixs_ssa
        {
            get
            {
                return wflvsrf.ixs_ssa;
            }
            set
            {
                wflvsrf.ixs_ssa = value;
            }
        }
        public GString ixs_sro
        {
            get
            {
                return wflvsrf.ixs_sro;
            }
            set
            {
                wflvsrf.ixs_sro = value;
            }
        }
        public GDate dat_od
        {
            get
            {
                return wflvsrf.dat_od;
            }
            set
            {
                wflvsrf.dat_od = value;
            }
        }
        public GDate dat_do
        {
            get
            {
                return wflvsrf.dat_do;
            }
            set
            {
                wflvsrf.dat_do = value;
            }
        }
        public GInt16 aktivita
        {
            get
            {
                return wflvsrf.aktivita;
            }
            set
            {
                wflvsrf.aktivita = value;
            }
        }
        public GDateTime dat_zmena
        {
            get
            {
                return wflvsrf.dat_zmena;
            }
            set
            {
                wflvsrf.dat_zmena = value;
            }
        }
        public GString zmenu_prov
        {
            get
            {
                return wflvsrf.zmenu_prov;
            }
            set
            {
                wflvsrf.zmenu_prov = value;
            }
        }

        #endregion

        #region Sxs functions
        /// <summary>
        /// Naplni property dle hodnoty SXS
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Parsing of the SXS string into the primary-key properties is handled by
            // SetPkValuesFromSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Vrati hodnotu SXS
        /// </summary>
        protected override string GetSxsBase()
        {
            // For an ixs-only object type, the result is just the first key value with no
            // separator. Otherwise each key value in _PkColumn order is followed by '#', trailing
            // one included. Example: keys F, S, R and date T give "F#S#R#T#", each part formatted
            // by Sql.ToUnlString.
            string result = "";
            // zpracovani pokud je jenom ixs
            if (typ_obj.IsIxsType)
            {
                string colName = PkColumns[0];
                IGDbType value = GetValue(colName);
                result += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string s in PkColumns)
                {
                    IGDbType value = GetValue(s);
                    result += Sql.ToUnlString(value) + "#";
                }
            }
            return result;
        }
        #endregion

        #region Other public functions

        /// <summary>
        /// Trim values
        /// </summary>
        public override void TrimValues()
        {
            // Works on _dto itself and trims each GString object in place.
            GWflvsrfDto dto = (GWflvsrfDto)_dto;
            dto.ixs_fun.DbTrim();
            dto.ixs_ssa.DbTrim();
            dto.ixs_sro.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Truncace GString na velikost odpovidajici tabulce v databazi
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Changes GString objects inside the caller's dictionary in place. Only entries whose
            // runtime type is exactly GString and not IsNull are cut. Example: a 14-character
            // ixs_fun keeps its first 12 characters. Keys outside _Column, such as ixs_fun_txt,
            // are ignored.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (((_ColumnType[i] == "GString"))
                    && a_values.ContainsKey(_Column[i])
                    && (a_values[_Column[i]] != null))
                {

                    if ((a_values[_Column[i]].GetType() == typeof(GString))
                        && (!((GString)a_values[_Column[i]]).IsNull))
                    {
                        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        {
                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nastaví hodnoty dto dle seznamu hdnot, pokud a_not_null_object, pokud je daná hodnota null a není nastavena, zůstane nezměněna
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // When a_not_null_object is true, null entries are skipped and the DTO keeps its
            // current value. Otherwise null is passed on to SetValue.
            foreach (string key in v_hodnoty.Keys)
            {
                if ((v_hodnoty[key] == null) && a_not_null_object)
                {
                }
                else
                {
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Vraci hodnoty DTO v podobe zadane DTO typu, pokud a_not_null_object, false pole se nevraceji, jsou null
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Walks Columns in order, so the result holds up to eight keys in column order; with
            // a_not_null_object, null values are left out. The *_txt values never appear here.
            GDbTypeDictionary res = new GDbTypeDictionary();

            foreach (string sCol in Columns)
            {
                IGDbType value = GetValue(a_dto, sCol);
                if ((value != null) || !a_not_null_object)
                {
                    res.Add(sCol, value);
                }
            }
            return res;
        }

        /// <summary>
        /// Nastavuje jednu hodnotu v DTO, pokud neexistuje do daného DTO nazev aplikační proměnné, hodí vyjímku
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // Only when the target is this object's own _dto are the extra text names tried first.
            // For any other DTO they fall through to the switch and fail.
            bool specSet = false;

            if (a_dto == _dto)
            {
                specSet = SetValueExt(a_val_name, a_value);
            }

            if (!specSet)
            {
                // The check compares the exact runtime type, so even a subclass of GWflvsrfDto is
                // rejected. It sits outside the try, so it surfaces as GArgumentException.
                if (a_dto.GetType() != typeof(GWflvsrfDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflvsrf), typeof(GWflvsrfDto).ToString()));
                }
                // Truncation sets Value on the incoming GString object, so the caller's instance
                // is shortened too, not a copy.
                if ((a_value != null) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i])
                            && (_ColumnType[i] == "GString")
                            && (a_value.GetType() == typeof(GString))
                            && (!a_value.IsNull))
                        {
                            if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }

                GWflvsrfDto _a_dto = (GWflvsrfDto)a_dto;

                // Any exception inside the switch, including failed casts and the unknown-name
                // NotImplementedException, is rethrown as InvalidCastException with the original
                // as inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_fun":
                            if (a_value is GDbTypeNull) { _a_dto.ixs_fun = GDbType.GetNull<GString>(); }
                            else
                                _a_dto.ixs_fun = (GString)a_value;
                            break;
                        case "ixs_ssa":
                            if (a_value is GDbTypeNull) { _a_dto.ixs_ssa = GDbType.GetNull<GString>(); }
                            else
                                _a_dto.ixs_ssa = (GString)a_value;
                            break;
                        case "ixs_sro":
                            if (a_value is GDbTypeNull) { _a_dto.ixs_sro = GDbType.GetNull<GString>(); }
                            else
                                _a_dto.ixs_sro = (GString)a_value;
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull) { _a_dto.dat_od = GDbType.GetNull<GDate>(); }
                            else if (a_value is GDateTime)
                            {
                                // A GDateTime is accepted for a date column by converting through
                                // DateTime into a new GDate.
                                _a_dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                                _a_dto.dat_od = (GDate)a_value;
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull) { _a_dto.dat_do = GDbType.GetNull<GDate>(); }
                            else if (a_value is GDateTime)
                            {
                                _a_dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                                _a_dto.dat_do = (GDate)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) { _a_dto.aktivita = GDbType.GetNull<GInt16>(); }
                            else if (a_value is GInt32)
                            {
                                // A GInt32 for aktivita is converted with GInt16.Parse; other
                                // types must already be GInt16.
                                _a_dto.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                                _a_dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) { _a_dto.dat_zmena = GDbType.GetNull<GDateTime>(); }
                            else if (a_value is GDate)
                            {
                                // dat_zmena accepts a GDate by widening it through DateTime into a
                                // GDateTime.
                                _a_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                                _a_dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { _a_dto.zmenu_prov = GDbType.GetNull<GString>(); }
                            else
                                _a_dto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            // Unknown names, including the *_txt names when SetValueExt did not
                            // take them, end up here and are then wrapped by the catch.
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GWflvsrfDto)));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GWflvsrfDto)), ex);
                }

            }
        }

        /// <summary>
        /// Getter pro property IGDto aplikační třídy WflvsrfAppLogic
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Checks the exact DTO type before reading. Unknown names, the *_txt names included,
            // throw InvalidOperationException.
            if (a_dto.GetType() != typeof(GWflvsrfDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflvsrf), typeof(GWflvsrfDto).ToString()));
            }

            GWflvsrfDto dto = (GWflvsrfDto)a_dto;

            IGDbType res = null;
            switch (a_val_name)
            {
                case "ixs_fun":
                    res = dto.ixs_fun;
                    break;
                case "ixs_ssa":
                    res = dto.ixs_ssa;
                    break;
                case "ixs_sro":
                    res = dto.ixs_sro;
                    break;
                case "dat_od":
                    res = dto.dat_od;
                    break;
                case "dat_do":
                    res = dto.dat_do;
                    break;
                case "aktivita":
                    res = dto.aktivita;
                    break;
                case "dat_zmena":
                    res = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    res = dto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            };
            return res;
        }
        #endregion
        #region column identifiers

        /// <summary>
        /// Each value equals the column's index in the static arrays and in Columns.
        /// </summary>
        public enum Column
        {
            ixs_fun = 0,
            ixs_ssa = 1,
            ixs_sro = 2,
            dat_od = 3,
            dat_do = 4,
            aktivita = 5,
            dat_zmena = 6,
            zmenu_prov = 7
        }
        #endregion

        /// <summary>
        /// Entry by entry these values match _ColumnSize: 12 for the CHAR(12) columns, 0 for the
        /// dates, 2 for aktivita and 3 for dat_zmena.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_fun = 12;
            public static ushort ixs_ssa = 12;
            public static ushort ixs_sro = 12;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
    }
}
