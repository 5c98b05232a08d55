/*
 * Holds the business logic for rows of table wflsstp, whose key is the smallint stav_schvproc. The
 * constructor registers validation rules per column. DbSave picks insert or update, gives a new
 * row the next key number, fills defaults and the change stamp, validates, writes the row, and
 * finally records the object through DbSave_ginhobj. The typed properties read and write the DTO
 * held by the base class. The static metadata arrays are parallel by column index, and the
 * SetValue and GetValue switches map the same column names onto that DTO.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

using Telvovio.Support.AdtScriptEngine;



namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Business logika pro tabulku: WFLSSTP -
    /// </summary>
    public class GWflsstp: GAdmAppLogicDtoGen<GWflsstpDto>, IGDtoControler
    {

        public GWflsstp()
        {
            // typ_obj must be set before the rules are added, because the access rule on
            // stav_schvproc receives it as its argument.
            typ_obj = GGincobjEnumShort.Wflsstp;
            ValidationRules.Add("stav_schvproc", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));
            ValidationRules.Add("zkratka", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));
            // zkratka gets a second rule that checks it together with stav_schvproc against the
            // table name given here, besides the non-empty rule above.
            ValidationRules.Add("zkratka", "stav_schvproc", new GAdmDataValidationRule.ValidacniFunkceMulti2(ValidationIsInDbUnique), "wflsstp");
        }


        /// <summary>
        /// Only the save mode is resolved here. A missing key means insert, and an existing key
        /// means update if the row exists and insert if it does not. Other modes are taken as
        /// given. On insert any caller-supplied key is replaced: save with key 5 and no such row
        /// still inserts under max+1, not 5.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming comes first, so the existence test, the defaults and the validation all see
            // the trimmed strings.
            TrimValues();
            
            // Rozhodnuti zda je zaznam pro update nebo insert
            if (Rezim == GRezimObjEnum.save)
            {
                if ((stav_schvproc == null) || stav_schvproc.IsNull)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    if (DbTestExists())
                    {
                        Rezim = GRezimObjEnum.update;
                    }
                    else
                    {
                        Rezim = GRezimObjEnum.insert;
                    }
                }
            }
            // This flag is passed on to SetComputeValue, CheckValue and DbSave_ginhobj, so every
            // later step knows which path was taken.
            bool a_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                // The number is taken before defaults and validation, so the key and uniqueness
                // checks see it; two concurrent inserts can still read the same maximum.
                stav_schvproc = DbGetNew_stav_schvproc();
                // The fallback name needs the new stage number, so it must stay after the number
                // is assigned, and before SetDefaultValue, which would set an empty name, and
                // before the validation, which rejects one.
                if (!nazev.HasValue())
                {
                    nazev = "Stupeň schválení EPK" + stav_schvproc.ToString();
                }
                // Defaults are filled only on insert; an update keeps whatever the DTO holds for
                // aktivita, zkratka and nazev.
                SetDefaultValue();
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbInsert();
            }
            else
            {
                // An explicit update, or a save that resolved to update, still needs the row to
                // exist. Otherwise a GAppDataException is thrown carrying the object key from
                // GetSxs and the marker "PK".
                if (!DbTestExists()) throw new GAppDataException(21300581, 21300029, GetSxs(), "PK");
                // The stored row is loaded only on this path, before the change stamp is
                // recomputed and the update is written.
                DbLoadOrig();
                SetComputeValue(a_insert);
                CheckValue(a_insert);
                DbUpdate();
            }
            // Runs on both paths, only after the row has been inserted or updated without an
            // exception.
            DbSave_ginhobj(a_insert);
        }
        /// <summary>
        /// Fills only values that are missing, so anything the caller set is kept. A missing
        /// aktivita becomes Aktivni. A missing zkratka or nazev becomes an empty string, which
        /// makes it non-null but leaves it subject to the NotNullOrEmpty rules from the
        /// constructor.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                aktivita = GGincaktEnumShort.Aktivni;
            }
            if (!zkratka.HasValue())
            {
                zkratka = "";
            }
            if (!nazev.HasValue())
            {
                nazev = "";
            }
            // On insert these two values are overwritten right afterwards by SetComputeValue,
            // which stamps them again.
            dat_zmena = DateTime.Now;
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }
        /// <summary>
        /// Runs on both insert and update. It stamps the change time with the current time and the
        /// change author with IxsZmp from the current session, whatever the caller supplied.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }
        /// <summary>
        /// Reads the highest existing key and adds one. An empty table returns no value and gives
        /// 1; a maximum of 7 gives 8. The GInt16 is returned as a plain short.
        /// </summary>
        public short DbGetNew_stav_schvproc()
        {
            var v_smallint = new GInt16();
            string sql = "SELECT Max(stav_schvproc) stav_schvproc FROM vas.wflsstp";
            // The query takes no parameters; its single result column fills v_smallint, which
            // stays without a value when the table has no rows.
            Sql.DbSelect(21300582, sql, new { }, new { v_smallint });
            if (!v_smallint.HasValue())
            {
                v_smallint = 1;
            }
            else
            {
                v_smallint = v_smallint + 1;
            }
            return v_smallint;
        }
        /// <summary>
        /// Takes the name and activity from the current DTO and falls back to the stored original
        /// only when the current value is null. For example, an update that carries no nazev still
        /// records the stored name. The last argument is passed as an empty string.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var v_new_ginhobj = new GGinhobj();
            GString xname = wflsstp.nazev ?? wflsstp_orig.nazev;
            GInt16 aktivita = wflsstp.aktivita ?? wflsstp_orig.aktivita;
            base.DbSave_ginhobj(a_insert, aktivita, xname, "");
        }
        /// <summary>
        /// Both accessors cast the base class's DTO fields; holding any other DTO type throws an
        /// InvalidCastException on first use.
        /// </summary>
        private GWflsstpDto wflsstp => (GWflsstpDto)_dto;
        private GWflsstpDto wflsstp_orig => (GWflsstpDto)_dto_orig;

        #region Metadata managment
        /// <summary>
        /// Jmeno tabulky
        /// </summary>
        private static readonly string _TableName = "wflsstp";
        /// <summary>
        /// The arrays below are parallel to _Column by index. Index 2, for example, is nazev:
        /// CHAR(100), GString, size 100, mandatory. TruncateValues and SetValue rely on this
        /// alignment, so a new column must be added to every array, the Column enum and both
        /// switches.
        /// </summary>
        public string TableName => _TableName;
        /// <summary>
        /// PkColumns Nazev Pk prvku z tabulky Wflsstp
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "stav_schvproc" };
        public string[] PkColumns => _PkColumn;
        /// <summary>
        /// _Column Nazev prvku z tabulky Wflsstp
        /// </summary>
        private static readonly string[] _Column = new string[] { "stav_schvproc", "zkratka", "nazev", "aktivita", "dat_zmena", "zmenu_prov" };
        public string[] Columns => _Column;
        /// <summary>
        /// These sizes repeat _ColumnSize. Truncation reads the array below, not this class.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort stav_schvproc = 2;
            public static ushort zkratka = 16;
            public static ushort nazev = 100;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        } //class ColumnSize()
        /// <summary>
        /// DbColumnsType Databazovy datovy typ pro prvek z tabulky Wflsstp
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] { "SMALLINT",
            "CHAR(16)",
            "CHAR(100)",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)"};
        public string[] DbColumnsType => _DbColumnType;
        /// <summary>
        /// ColumnsType Datovy typ .NET reprezentanta pro prvek z tabulky Wflsstp
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString" };
        public string[] ColumnsType => _ColumnType;

        private static readonly int[] _ColumnSize = new int[] { 2, 16, 100, 2, 3, 12 };
        public int[] ColumnsSize => _ColumnSize;

        /// <summary>
        /// Every one of the six columns is marked mandatory.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true };
        public bool[] ColumnMandatory => _ColumnMandatory;
        /// <summary>
        /// Enum se seznamem enum prvků tabulky Wflsstp
        /// </summary>
        public enum Column
        {
            stav_schvproc, zkratka, nazev, aktivita, dat_zmena, zmenu_prov
        }
        #endregion Metadata managment

        #region Interni promenne View
        /// <summary>
        /// Each property reads or writes the DTO field directly, with no conversion or validation;
        /// rules are applied only in DbSave.
        /// </summary>
        public GInt16 stav_schvproc { get { return wflsstp.stav_schvproc; } set { wflsstp.stav_schvproc = value; } }
        public GString zkratka { get { return wflsstp.zkratka; } set { wflsstp.zkratka = value; } }
        public GString nazev { get { return wflsstp.nazev; } set { wflsstp.nazev = value; } }
        public GInt16 aktivita { get { return wflsstp.aktivita; } set { wflsstp.aktivita = value; } }
        public GDateTime dat_zmena { get { return wflsstp.dat_zmena; } set { wflsstp.dat_zmena = value; } }
        public GString zmenu_prov { get { return wflsstp.zmenu_prov; } set { wflsstp.zmenu_prov = value; } }
        #endregion Interni promenne View


        #region Servisni funkce vrstvy Business

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// When typ_obj is an Ixs type, only the first key column is rendered, with no separator.
        /// Otherwise each key value's text is followed by "#", so key 3 gives its text plus "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";
            if (typ_obj.IsIxsType)
            {
                string pk = PkColumns[0];
                IGDbType value = GetValue(pk);
                v_sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (var pk in PkColumns)
                {
                    IGDbType value = GetValue(pk);
                    v_sxs += Sql.ToUnlString(value) + "#";
                }
            }
            return v_sxs;
        }

        /// <summary>
        /// Only the three string columns are trimmed; stav_schvproc, aktivita and dat_zmena are not
        /// strings.
        /// </summary>
        public override void TrimValues()
        {
            GWflsstpDto dto = (GWflsstpDto)_dto;
            dto.zkratka.DbTrim();
            dto.nazev.DbTrim();
            dto.zmenu_prov.DbTrim();
        }
        /// <summary>
        /// Shortens, in place, each string value longer than its column. A 20-character zkratka
        /// keeps its first 16 characters. Entries that are absent, null, null-valued or not exactly
        /// GString are left as they are.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString))
                {
                    if (!((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }
        /// <summary>
        /// SetValues
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="v_hodnoty"></param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object set, null entries are skipped and the DTO field keeps its
            // value. Otherwise the null is passed to SetValue and written into the field.
            foreach (string val_name in v_hodnoty.Keys)
            {
                if (v_hodnoty[val_name] == null && a_not_null_object) { }
                else
                {
                    SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
                }
            }
        }
        /// <summary>
        /// GetValues vrací jen neprázdné hodnoty , tj. jen definované v objektu
        /// </summary>
        /// <param name="a_dto"></param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_value = new GDbTypeDictionary();
            foreach (var item in Columns)
            {
                IGDbType data = GetValue(a_dto, item);
                if (data == null && a_not_null_object) { }
                else
                {
                    v_value.Add(item, data);
                }
            }
            return v_value;
        }

        /// <summary>
        /// Lets SetValueExt take the value first, but only when the target is this object's own
        /// DTO; if it handles it, nothing else runs. The DTO type must match exactly, so a derived
        /// DTO type is rejected.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_handled = false;
            if (ReferenceEquals(a_dto, _dto))
            {
                v_handled = SetValueExt(a_val_name, a_value);
            }
            if (v_handled)
            {
                return;
            }
            if (a_dto.GetType() != typeof(GWflsstpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflsstp), typeof(GWflsstpDto).ToString()));
            }
            // Truncation applies only when a_truncate is set, and only to string columns receiving
            // an exact GString.
            if (a_value != null && !a_value.IsNull && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
                    {
                        // The passed GString object itself is shortened, so the caller's instance
                        // also changes.
                        if (!a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }
            GWflsstpDto dto = (GWflsstpDto)a_dto;
            try
            {
                // Every failure inside the switch, including an unknown column name, reaches the
                // caller as an InvalidCastException wrapping the original exception.
                switch (a_val_name)
                {
                    case "stav_schvproc":
                        // Smallint columns accept wider integers, which are narrowed through
                        // GInt16.Parse. A GInt32 of 3 stores 3, and GDbTypeNull stores a typed
                        // null.
                        if (a_value is GDbTypeNull)
                            dto.stav_schvproc = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt64)
                            dto.stav_schvproc = GInt16.Parse((GInt64)a_value);
                        else if (a_value is GInt32)
                            dto.stav_schvproc = GInt16.Parse((GInt32)a_value);
                        else dto.stav_schvproc = (GInt16)a_value;
                        break;
                    case "zkratka":
                        if (a_value is GDbTypeNull)
                            dto.zkratka = GDbType.GetNull<GString>();
                        else dto.zkratka = (GString)a_value;
                        break;
                    case "nazev":
                        if (a_value is GDbTypeNull)
                            dto.nazev = GDbType.GetNull<GString>();
                        else dto.nazev = (GString)a_value;
                        break;
                    case "aktivita":
                        if (a_value is GDbTypeNull)
                            dto.aktivita = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt64)
                            dto.aktivita = GInt16.Parse((GInt64)a_value);
                        else if (a_value is GInt32)
                            dto.aktivita = GInt16.Parse((GInt32)a_value);
                        else dto.aktivita = (GInt16)a_value;
                        break;
                    case "dat_zmena":
                        // A GDate is widened into a GDateTime; any other non-null value must
                        // already be a GDateTime.
                        if (a_value is GDbTypeNull)
                            dto.dat_zmena = GDbType.GetNull<GDateTime>();
                        else if (a_value is GDate)
                            dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                        else
                            dto.dat_zmena = (GDateTime)a_value;
                        break;
                    case "zmenu_prov":
                        if (a_value is GDbTypeNull)
                            dto.zmenu_prov = GDbType.GetNull<GString>();
                        else dto.zmenu_prov = (GString)a_value;
                        break;
                    default:
                        throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [" + nameof(GWflsstpDto) + "] funcí [SetValue]");
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException("Chyba při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [" + nameof(GWflsstpDto) + "] funcí [SetValue]", ex);
            }
        }
        /// <summary>
        /// Returns the DTO's own field object, not a copy. An unknown name throws
        /// InvalidOperationException directly, unlike SetValue, which wraps its errors.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflsstpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflsstp), typeof(GWflsstpDto).ToString()));
            }
            GWflsstpDto dto = (GWflsstpDto)a_dto;
            IGDbType v_value = null;
            switch (a_val_name)
            {
                case "stav_schvproc":
                    v_value = dto.stav_schvproc;
                    break;
                case "zkratka":
                    v_value = dto.zkratka;
                    break;
                case "nazev":
                    v_value = dto.nazev;
                    break;
                case "aktivita":
                    v_value = dto.aktivita;
                    break;
                case "dat_zmena":
                    v_value = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_value = dto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_value;
        }

        #endregion Servisni funkce vrstvy Business



    }
}
