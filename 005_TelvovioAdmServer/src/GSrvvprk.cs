/*
 * Wraps one row of table srvvprk, which pairs two 12-character codes, ixs_prr and ixs_pla
 * (together the primary key), with an activity code, a change timestamp and the code of whoever
 * made the change. The static arrays describe the columns in one shared order, and the truncation
 * and assignment loops read them by index. DbSave decides between insert and update, fills default
 * and computed values, validates, writes the row, and then calls DbSave_ginhobj with a name built
 * from two looked-up texts. Two display texts are kept outside the DTO: DbLoad fills them, and
 * SetValueExt and GetValueExt reach them by name.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    public class GSrvvprk : GAdmAppLogicDtoGen<GSrvvprkDto>, IGDtoControler
    {
        #region TableName
        private static readonly string _TableName = "srvvprk";
        #endregion

        #region PkColumns
        private static readonly string[] _PkColumn = { "ixs_prr", "ixs_pla" };
        #endregion

        #region Columns
        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// parallel, with index i describing the same column in each. Reordering or adding a column
        /// means editing all five arrays, because the loops in TruncateValues and SetValue pair
        /// them by index.
        /// </summary>
        private static readonly string[] _Column = { "ixs_prr", "ixs_pla", "aktivita", "dat_zmena", "zmenu_prov" };
        #endregion

        #region DbColumnsType
        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        #endregion

        #region ColumnsType
        private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GDateTime", "GString" };
        #endregion

        #region ColumnsSize
        /// <summary>
        /// Sizes are enforced only for columns typed GString, as a maximum length. For example, a
        /// 15-character ixs_prr is cut to its first 12 characters, while the 2 and 3 given for
        /// aktivita and dat_zmena never trigger truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 12, 2, 3, 12 };
        #endregion

        #region ColumnsMandatory
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true };
        #endregion

        #region ColumnEnum
        /// <summary>
        /// Holds the same numbers as _ColumnSize, keyed by column name instead of by index.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_prr = 12;
            public static ushort ixs_pla = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
        /// <summary>
        /// Members follow the same order as _Column, so a member's numeric value matches the index
        /// of its column in the parallel arrays.
        /// </summary>
        public enum Column
        {
            ixs_prr,
            ixs_pla,
            aktivita,
            dat_zmena,
            zmenu_prov
        }
        #endregion

        #region private variables
        /// <summary>
        /// Display texts for the two key codes, kept outside the DTO. Only DbLoad and SetValueExt
        /// assign them, so they are not persisted with the row.
        /// </summary>
        private GString _ixs_pla_txt;
        private GString _ixs_prr_txt;
        #endregion

        #region public variables
        /// <summary>
        /// The setter does not write the field directly; it passes the name to the base SetValue,
        /// and the field changes only when that call reaches SetValueExt.
        /// </summary>
        public GString ixs_pla_txt { get { return _ixs_pla_txt; } set { base.SetValue("ixs_pla_txt", value); } }
        public GString ixs_prr_txt { get { return _ixs_prr_txt; } set { base.SetValue("ixs_prr_txt", value); } }
        #endregion

        #region Konstruktory
        public GSrvvprk() : base()
        {
            GSrvvprkInit();
        }

        public GSrvvprk(GDatabase database)
            : base(database)
        {
            GSrvvprkInit();
        }

        public GSrvvprk(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSrvvprkInit();
        }

        /// <summary>
        /// typ_obj is set first because the access rule on ixs_pla receives it as an argument. The
        /// rules then check each column: aktivita must be a known enum value, not null and present
        /// in gincakt; ixs_prr and ixs_pla must exist in srvsprr and srvspla; zmenu_prov is matched
        /// against the ixs_zmp column of ginszmp.
        /// </summary>
        private void GSrvvprkInit()
        {

            base.typ_obj = GGincobjEnumShort.Srvvprk;
            base.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            base.ValidationRules.Add("ixs_pla", ValidatorActionAccess, base.typ_obj);
            base.ValidationRules.Add("aktivita", ValidatorNotNull);
            base.ValidationRules.Add("dat_zmena", ValidatorNotNull);
            base.ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            base.ValidationRules.Add("ixs_prr", ValidatorIsInDb, "srvsprr", "ixs_prr");
            base.ValidationRules.Add("ixs_pla", ValidatorIsInDb, "srvspla", "ixs_pla");
            base.ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            base.ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");

        }

        #endregion

        #region CRUD metody
        /// <summary>
        /// The mode is stored on the object before anything else, because the checks that follow
        /// read Rezim rather than the argument.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;

            // Trimming comes before the existence test, so the lookup and validation see the same
            // key values that will be written.
            this.TrimValues();

            // The generic save mode is resolved here: an existing key turns it into update,
            // otherwise into insert.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            // True only on the insert path; it is passed as the a_insert argument to the compute,
            // validate and history steps.
            bool bLastAccessUpdated = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                bLastAccessUpdated = true;
                // Defaults are applied only on insert, so an update never overwrites a stored
                // aktivita with the default.
                SetDefaultValue();
                SetComputeValue(bLastAccessUpdated);
                CheckValue(bLastAccessUpdated);
                DbInsert();
            }
            else
            {
                //v rezimu update neexistuje nebo je dto_orig prazdny, nacist ho z databaze
                if (!DbTestExists())
                    throw new GAppDataException(33000065, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });
                else
                    DbLoadOrig();

                // This point is reached only when the row exists and its stored state has been
                // loaded into the original DTO; a missing row throws GAppDataException with the
                // object's sxs and the key column names, e.g. "ixs_prr,ixs_pla".
                SetComputeValue(bLastAccessUpdated);
                CheckValue(bLastAccessUpdated);
                DbUpdate();
            }

            // Runs after both insert and update, once the row itself has been written.
            DbSave_ginhobj(bLastAccessUpdated);
        }
        /// <summary>
        /// The texts are fetched after the base load because both lookups bind the freshly loaded
        /// key values.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            this._ixs_pla_txt = this.SrvsplaTxt();
            this._ixs_prr_txt = this.SrvsprrTxt();
        }

        /// <summary>
        /// Adds the two display texts to the caller's dictionary through GetValueExt and returns
        /// that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType val;

            GetValueExt("ixs_pla_txt", out val);
            values.Set("ixs_pla_txt", val);

            GetValueExt("ixs_prr_txt", out val);
            values.Set("ixs_prr_txt", val);

            return values;
        }

        /// <summary>
        /// Both name checks run, and a value that is not a GString is ignored. In that case the
        /// method returns false, which lets SetValue fall through to the DTO columns.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool setOk = false;

            if (a_var_name == "ixs_pla_txt" && a_value is GString)
            {
                this._ixs_pla_txt = (GString)a_value;
                setOk = true;
            }

            if (a_var_name == "ixs_prr_txt" && a_value is GString)
            {
                this._ixs_prr_txt = (GString)a_value;
                setOk = true;
            }

            return setOk;
        }

        /// <summary>
        /// Returns true only for the two display-text names; any column name yields null and false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_pla_txt") { a_value = ixs_pla_txt; return true; }
            if (a_var_name == "ixs_prr_txt") { a_value = ixs_prr_txt; return true; }

            a_value = null;
            return false;
        }

        public override void SetDefaultValue()
        {
            // Fills aktivita only when it has no value, so a value the caller supplied survives.
            if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
        }

        /// <summary>
        /// Runs on every save: the timestamp is set to the current time and the changer to the
        /// session's IxsZmp code, replacing whatever the caller set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            base.TryValidate(a_insert);
            // TryValidate runs first, then the rules registered in GSrvvprkInit are checked
            // against the current DTO converted to a dictionary.
            base.ValidationRules.Validate(a_insert, srvvprk.ToGDbTypeDictionary(), null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj hobj = new GGinhobj();

            // The history name joins the two looked-up names, e.g. role text "R" and area text "P"
            // give "R x P"; a blank key contributes an empty string.
            string nazev = string.Format("{0} x {1}", SrvsprrTxt(), SrvsplaTxt());
            // When the current DTO has no aktivita, the value from the original DTO loaded during
            // update is used instead.
            GInt16 aktivita_dto = srvvprk.aktivita ?? srvvprk_orig.aktivita;
            short aktivita = (short)(aktivita_dto);
            base.DbSave_ginhobj(a_insert, aktivita, nazev, string.Empty);

        }

        /// <summary>
        /// Returns an empty string without querying when the key is null, empty or whitespace.
        /// Otherwise :ixs_pla is bound from the current DTO.
        /// </summary>
        private GString SrvsplaTxt()
        {
            string retVal = "";

            if (!ixs_pla.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = "SELECT nazev FROM vas.srvspla WHERE ixs_pla = :ixs_pla";
                retVal = (string)this.Database.DbSelectGString(33000060, sql, this.srvvprk);
            }
            return retVal;
        }

        /// <summary>
        /// Same pattern as SrvsplaTxt, but it reads the name of the role code from srvsprr.
        /// </summary>
        private GString SrvsprrTxt()
        {
            string retVal = "";

            if (!ixs_prr.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = "SELECT nazev FROM vas.srvsprr WHERE ixs_prr = :ixs_prr";
                retVal = (string)this.Database.DbSelectGString(33000059, sql, this.srvvprk);
            }
            return retVal;
        }
        #endregion

        #region Private members

        /// <summary>
        /// Typed views over the base DTO fields; each column property goes through srvvprk, so _dto
        /// must be a GSrvvprkDto or the cast throws.
        /// </summary>
        private GSrvvprkDto srvvprk
        {
            get { return (GSrvvprkDto)_dto; }
        }

        private GSrvvprkDto srvvprk_orig
        {
            get { return (GSrvvprkDto)_dto_orig; }
        }
        #endregion

        #region GAppLogicDto Member Properties

        /// <summary>
        ///  89.1.12 Jméno tabulky DB, ve které je uložen objekt z kterého je psán DTO atribut pro zapouzdření databázové tabulky
        /// </summary>
        /// <value></value>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// 89.1.12 Jména databázových sloupců tabulky z DTO objektu obsahující primární klíč objektu atribut pro zapouzdření primárního klíče databázové tabulky
        /// </summary>
        /// <value></value>
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// Jména databázových sloupců tabulky
        /// </summary>
        /// <value></value>
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Jména datových typů databázových sloupců tabulky
        /// </summary>
        /// <value></value>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Jména datových typů objektů DTO odpovídající sloupcům tabulky
        /// </summary>
        /// <value></value>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Délka/Szn databázových sloupců tabulky
        /// </summary>
        /// <value></value>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Mandatory databázových sloupců tabulky
        /// </summary>
        /// <value></value>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        #endregion


        #region Column Member Properties

        /// <summary>
        /// 89.1.12 *kódové označení práv. role jako deleg. obj.
        /// </summary>
        public GString ixs_prr { get { return srvvprk.ixs_prr; } set { srvvprk.ixs_prr = value; } }

        /// <summary>
        /// 89.1.12 *kódové označení plochy pro výkon úloh
        /// </summary>
        public GString ixs_pla { get { return srvvprk.ixs_pla; } set { srvvprk.ixs_pla = value; } }

        /// <summary>
        /// 58 Kód aktivity
        /// </summary>
        public GInt16 aktivita { get { return srvvprk.aktivita; } set { srvvprk.aktivita = value; } }

        /// <summary>
        /// Datum a čas poslední změny záznamu
        /// </summary>
        public GDateTime dat_zmena { get { return srvvprk.dat_zmena; } set { srvvprk.dat_zmena = value; } }

        /// <summary>
        /// Identifikace pracovníka, který provedl změnu
        /// </summary>
        public GString zmenu_prov { get { return srvvprk.zmenu_prov; } set { srvvprk.zmenu_prov = value; } }

        #endregion

        #region GAppLogicDto Member Methods

        /// <summary>
        /// 89.1.12 Nastaví primární klíč na objektu a naplní DTO.
        /// </summary>
        /// <param name="a_sxs"></param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an ixs-type object, only the first key column, ixs_prr, forms the identifier.
        /// Otherwise each key value is converted and followed by '#', so keys A and B give "A#B#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";

            if (typ_obj.IsIxsType)
            {
                //ziskani id z primarnich klicu
                string pkName = PkColumns[0];
                IGDbType pkValue = GetValue(pkName);

                sxs += Sql.ToUnlString(pkValue);
            }
            else
            {
                foreach (string pkName in PkColumns)
                {
                    IGDbType pkValue = GetValue(pkName);
                    sxs += Sql.ToUnlString(pkValue) + "#";
                }
            }
            return sxs;

        }
        /// <summary>
        /// omezit délku char/string a provést trim znaků u textových parametrů DTO objektu
        /// </summary>
        /// <value></value>
        public override void TrimValues() 
        {
            // Only the three string columns are trimmed; aktivita and dat_zmena are left as they
            // are.
            GSrvvprkDto dto = (GSrvvprkDto)this._dto;

            dto.ixs_prr.DbTrim();
            dto.ixs_pla.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        ///  omezit délku char/string textových parametrů v kolekci
        /// </summary>
        /// <value></value>
        public override void TruncateValues(GDbTypeDictionary a_values) 
        {
            // Truncation changes the GString instances inside the caller's dictionary in place. An
            // entry is skipped when it is missing, null, of a type other than exactly GString, or
            // not a string column; e.g. a 20-character zmenu_prov becomes its first 12 characters.
            for (int iAttr = 0; iAttr < Columns.Length; iAttr++)
            {
                if (_ColumnType[iAttr] == "GString" &&
                    a_values.ContainsKey(_Column[iAttr]) &&
                    a_values[_Column[iAttr]] != null &&
                    !a_values[_Column[iAttr]].IsNull &&
                    a_values[_Column[iAttr]].GetType() == typeof(GString) &&
                    !((GString)a_values[_Column[iAttr]]).IsNull)
                {
                    if (_ColumnSize[iAttr] < ((GString)a_values[_Column[iAttr]]).Value.Length)
                    {
                        ((GString)a_values[_Column[iAttr]]).Value =
                            ((GString)a_values[_Column[iAttr]]).Value.Substring(0, _ColumnSize[iAttr]);
                    }
                }
            }
        }

        /// <summary>
        /// Nastavení hodnoty dto bez vyvolání metody CheckValue
        /// </summary>
        /// <param name="v_hodnoty">kolekce sloupců s hodnotama</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object set, entries whose value is null are skipped; otherwise a
            // null value is passed on to SetValue.
            foreach (string columnName in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[columnName] == null && a_not_null_object)) this.SetValue(a_dto, columnName, v_hodnoty[columnName], a_truncate);
            }
        }

        /// <summary>
        /// Získání hodnot sloupců z dto
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string columnName in this.Columns)
            {
                IGDbType hodnota = GetValue(a_dto, columnName);
                // With a_not_null_object set, columns whose value is null are left out of the
                // result rather than added as null.
                if (!(hodnota == null && a_not_null_object)) v_hodnoty.Add(columnName, hodnota);
            }

            return v_hodnoty;
        }

        /// <summary>
        /// The display texts are tried first, but only when the target is this object's own DTO.
        /// Any other name, or any other DTO, goes to the column switch below.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool set_ok = false;

            if (a_dto == this._dto)
            {
                set_ok = this.SetValueExt(a_val_name, a_value);
            }

            if (!set_ok)
            {
                // The type is compared exactly, so a subclass of GSrvvprkDto is also rejected.
                if (a_dto.GetType() != typeof(GSrvvprkDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvprk", typeof(GSrvvprkDto).ToString()));

                //ocisteni retezce
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation changes the passed GString object itself, so the caller's
                    // instance is shortened too.
                    for (int iAttr = 0; iAttr < Columns.Length; iAttr++)
                    {
                        if (a_val_name == _Column[iAttr] &&
                            _ColumnType[iAttr] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
                        {
                            if (_ColumnSize[iAttr] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value =
                                    ((GString)a_value).Value.Substring(0, _ColumnSize[iAttr]);
                            }
                        }
                    }
                }

                GSrvvprkDto temp_dto = (GSrvvprkDto)a_dto;

                // Every failure inside the switch is rethrown as InvalidCastException with the
                // cause as inner exception. This includes a bad cast and the
                // NotImplementedException for an unknown name.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_prr":
                            if (a_value is GDbTypeNull) temp_dto.ixs_prr = GDbType.GetNull<GString>();
                            else temp_dto.ixs_prr = (GString)a_value;
                            break;

                        case "ixs_pla":
                            if (a_value is GDbTypeNull) temp_dto.ixs_pla = GDbType.GetNull<GString>();
                            else temp_dto.ixs_pla = (GString)a_value;
                            break;

                        case "aktivita":
                            // Wider integer types are accepted and converted with GInt16.Parse, so
                            // a GInt32 or GInt64 read from the database can be assigned.
                            if (a_value is GDbTypeNull) temp_dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64) temp_dto.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32) temp_dto.aktivita = GInt16.Parse((GInt32)a_value);
                            else temp_dto.aktivita = (GInt16)a_value;
                            break;

                        case "dat_zmena":
                            // A GDate is widened into a GDateTime through DateTime; other types
                            // are cast directly.
                            if (a_value is GDbTypeNull) temp_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) temp_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else temp_dto.dat_zmena = (GDateTime)a_value;
                            break;

                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) temp_dto.zmenu_prov = GDbType.GetNull<GString>();
                            else temp_dto.zmenu_prov = (GString)a_value;
                            break;

                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvprkDto"));
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                                                    a_val_name, "GSrvvprkDto"), e);
                }
            }
        }

        /// <summary>
        /// Unlike SetValue, this never consults the display texts: only the five column names are
        /// valid, and any other name throws InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSrvvprkDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvprk", typeof(GSrvvprkDto).ToString()));


            GSrvvprkDto temp_dto = (GSrvvprkDto)a_dto;
            IGDbType retVal = null;
            switch (a_val_name)
            {
                case "ixs_prr":
                    retVal = temp_dto.ixs_prr;
                    break;
                case "ixs_pla":
                    retVal = temp_dto.ixs_pla;
                    break;
                case "aktivita":
                    retVal = temp_dto.aktivita;
                    break;
                case "dat_zmena":
                    retVal = temp_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    retVal = temp_dto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return retVal;

        }
        #endregion

    }
}
