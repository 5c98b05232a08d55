/*
 * Maps rows of the ginvfus table, keyed by ixs_fun and ixs_su together, onto a GGinvfusDto, and
 * describes the table through parallel static arrays that share one column index. Every
 * constructor runs GGinvfusInit, which sets the object type and registers validation rules. DbSave
 * turns a save request into an insert or an update, then trims, fills defaults on insert, sets the
 * audit values, validates, writes the row and records history. DbLoad adds two display texts that
 * come from lookup queries. Name-based access goes through SetValue/GetValue, and the two texts
 * are handled by the Ext methods.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{
    public class GGinvfus : GAdmAppLogicDtoGen<GGinvfusDto>, IGDtoControler
    {
        #region Definice cloumn
        /// <summary>
        /// Repeats the values of _ColumnSize, but TruncateValues and SetValue read only the array,
        /// so a size change must be made in both places.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_fun =    12;
            public static ushort ixs_su =    12;
            public static ushort aktivita =    2;
            public static ushort dat_zmena =    3;
            public static ushort zmenu_prov =    12;
            public static ushort ixs_lpc =    12;
        }

        /// <summary>
        /// Members are in the same order as _Column.
        /// </summary>
        public enum Column
        {
            ixs_fun,
            ixs_su,
            aktivita,
            dat_zmena,
            zmenu_prov,
            ixs_lpc,
        }
        #endregion

        #region Definice tabulky
        private static readonly string _TableName = @"ginvfus";
        /// <summary>
        /// GetSxsBase concatenates key values in this order, or uses only the first entry when
        /// typ_obj.IsIxsType is true.
        /// </summary>
        private static readonly string[] _PkColumn = {
            "ixs_fun",
            "ixs_su",
        };
        /// <summary>
        /// Index i in this array lines up with index i in _DbColumnType, _ColumnType, _ColumnSize
        /// and _ColumnMandatory, and TruncateValues and SetValue rely on that alignment. Adding,
        /// removing or reordering a column means changing every array at the same position.
        /// </summary>
        private static readonly string[] _Column = {
            "ixs_fun",
            "ixs_su",
            "aktivita",
            "dat_zmena",
            "zmenu_prov",
            "ixs_lpc",
        };
        private static readonly string[] _DbColumnType = {
            @"CHAR(12)",
            @"CHAR(12)",
            @"SMALLINT",
            @"DATETIME YEAR TO FRACTION(3)",
            @"CHAR(12)",
            @"CHAR(12)",
        };

        /// <summary>
        /// The truncation code compares these names literally with "GString", so only entries
        /// spelled exactly that way are truncated.
        /// </summary>
        private static readonly string[] _ColumnType = {
            "GString",
            "GString",
            "GInt16",
            "GDateTime",
            "GString",
            "GString",
        };

        /// <summary>
        /// For GString columns this is the maximum text length used when truncating, for example 12
        /// for a CHAR(12) column. The truncation code ignores the values of non-string columns.
        /// </summary>
        private static readonly int[] _ColumnSize = {
            (int)           12,
            (int)           12,
            (int)            2,
            (int)            3,
            (int)           12,
            (int)           12,
        };

        private static readonly bool[] _ColumnMandatory = {
            (bool)         true,
            (bool)         true,
            (bool)         true,
            (bool)         true,
            (bool)         true,
            (bool)         true,
        };

        public string TableName { get { return _TableName; } }

        public string[] PkColumns { get { return _PkColumn; } }

        public string[] Columns { get { return _Column; } }

        public string[] DbColumnsType { get { return _DbColumnType; } }

        public string[] ColumnsType { get { return _ColumnType; } }

        public int[] ColumnsSize { get { return _ColumnSize; } }

        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        #endregion

        /// <summary>
        /// Display texts that are not table columns: they are absent from Columns and therefore
        /// from GetValues, and reach dictionaries only through GetValuesExt.
        /// </summary>
        private GString _ixs_fun_txt = null;
        private GString _ixs_su_txt = null;

        /// <summary>
        /// The setter goes through the inherited name-based SetValue instead of assigning the
        /// field, whereas DbLoad writes the field directly.
        /// </summary>
        public GString ixs_fun_txt { get { return _ixs_fun_txt; } set { SetValue(@"_ixs_fun_txt", value); } }
        
        public GString ixs_su_txt { get { return _ixs_su_txt; } set { SetValue(@"_ixs_su_txt", value); } }
        
        /// <summary>
        /// Every constructor calls GGinvfusInit after the base constructor, so the object type and
        /// the rules are set up whichever overload is used.
        /// </summary>
        public GGinvfus()
        {
            GGinvfusInit();
        }

        public GGinvfus(GDatabase database) : base(database)
        {
            GGinvfusInit();
        }

        public GGinvfus(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinvfusInit();
         }

        /// <summary>
        /// typ_obj set here decides the key format in GetSxsBase. The same column can collect
        /// several rules; aktivita, for example, gets an enum check, a not-null check and a
        /// database existence check.
        /// </summary>
        private void GGinvfusInit()
        {
            typ_obj = GGincobjEnumShort.Ginvfus;

            #region ValidationRules of class
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("ixs_fun", ValidatorActionAccess, GGincobjEnumShort.Ginsfun);
            #endregion
            #region ValidationRules
            // Not-null rules cover only the four non-key columns. The key columns get existence
            // checks only.
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            #endregion
             
            #region ValidationRulesMulti
            // Each rule names the table and column where the value must be found. zmenu_prov is
            // looked up in ginszmp under a different column name, ixs_zmp.
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            ValidationRules.Add("ixs_su", ValidatorIsInDb, "ginspod", "ixs_su");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
            #endregion

        }

        /// <summary>
        /// The base load runs first so the key fields are filled before the two lookup queries,
        /// which bind their parameters from the ginvfus DTO.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            _ixs_fun_txt = GinsfunTxt();
            _ixs_su_txt = GinspodTxt();
        }

        /// <summary>
        /// Worked case: with save requested and no row found, the mode becomes insert, aktivita
        /// gets its default, the audit values are set, the checks run, DbInsert writes the row and
        /// history is saved with v_insert true.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Trimming comes before DbTestExists, so the existence lookup uses the trimmed key
            // values.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // This flag is passed to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
            // see the same insert or update decision.
            bool v_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                // Defaults are applied only on insert, so an update keeps the aktivita it has.
                SetDefaultValue();
                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbInsert();
            }
            else
            {
                #region Kontrola OK stavu v Db
                // An explicit update request is checked again here. If no row exists, a
                // GAppDataException is thrown with the object's sxs and the key column names
                // joined as "ixs_fun,ixs_su".
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000626, 21300029, GetSxs(), string.Join(",", PkColumns));
                }
                #endregion

                // Runs before the checks and the write; DbSave_ginhobj later reads
                // ginvfus_orig.aktivita as a fallback.
                DbLoadOrig();

                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbUpdate();
            }

            DbSave_ginhobj(v_insert);
        }

        #region Set/Get interních hodnot
        /// <summary>
        /// Adds the two display texts to the dictionary it is given and returns that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            GetValueExt("ixs_fun_txt", out var cixs_fun_txtVal);
            values.Set("ixs_fun_txt", cixs_fun_txtVal);
            GetValueExt("ixs_su_txt", out var cixs_su_txtVal);
            values.Set("ixs_su_txt", cixs_su_txtVal);
            return values;
        }

        /// <summary>
        /// Returns true only when the name matches and the value is a GString. A GDbTypeNull or
        /// another type returns false, and SetValue then sends the name to its switch, which
        /// rejects it with an InvalidCastException.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            var sucess = false;
            if (a_var_name == "ixs_fun_txt" && a_value is GString)
            {
                ixs_fun_txt = (GString)a_value;
                sucess = true;
            }
            if (a_var_name == "ixs_su_txt" && a_value is GString)
            {
                ixs_su_txt = (GString)a_value;
                sucess = true;
            }
            return sucess;
        }

        /// <summary>
        /// Only the two display-text names are handled. Any other name yields null and false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_fun_txt")
            {
                a_value = ixs_fun_txt;
                return true;
            }
            if (a_var_name == "ixs_su_txt")
            {
                a_value = ixs_su_txt;
                return true;
            }
            a_value = null;
            return false;
        }
        #endregion

        /// <summary>
        /// Only aktivita gets a default: Aktivni, when it has no value.
        /// </summary>
        public override void SetDefaultValue()
        {
            #region Nastavené defaultních hodnot při insertu záznamu
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            #endregion 
        }

        /// <summary>
        /// Runs on both insert and update and overwrites whatever the caller supplied. dat_zmena
        /// becomes the current time, and zmenu_prov and ixs_lpc come from the session info.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            #region Vypočtené hodnoty přiknění před insertem / updatem
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
            #endregion
        }

        /// <summary>
        /// Validation runs in this order: TryValidate, then the registered rules against the DTO as
        /// a dictionary, then the custom check.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginvfus.ToGDbTypeDictionary());

            #region Vlastní chcekování
            // The custom check reads the ixs_su stored on this record's ginsfun row. If it equals
            // the record's own ixs_su after trimming and aktivita differs from 100, a
            // GNonFatalException is thrown. For example, "A" and "A  " count as equal.
            GString ixs_su_nadrizeny = Database.DbSelectGString(33000633, "SELECT ixs_su FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun });
            if (ixs_su.Trim() == ixs_su_nadrizeny.Trim() && aktivita != new GInt16(100))
                throw new GNonFatalException(33000634, 33000162);
            #endregion
        }

        /// <summary>
        /// The history term joins the two lookup texts with " x ", for example "Name1 x Name2".
        /// aktivita is taken from the current DTO, or from the original when the current value is
        /// null, and is cast to short.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var hist = new GGinhobj();
            string term = $"{GinsfunTxt()} x {GinspodTxt()}";
            GInt16 aktivita = ginvfus.aktivita ?? ginvfus_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, term, "");
        }

        #region Další pomocné fce
        /// <summary>
        /// Binds :ixs_fun from the ginvfus DTO, and the anonymous object points the selected nazev
        /// at the GString instance that is returned. GinspodTxt works the same way with ixs_su and
        /// ginspod.
        /// </summary>
        private GString GinsfunTxt()
        {
            var nazev = new GString();
            Sql.DbSelect(33000630, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ginvfus, new
            {
                nazev = nazev
            });
            return nazev;
        }

        private GString GinspodTxt()
        {
            var nazev = new GString();
            Sql.DbSelect(33000631, "SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", ginvfus, new
            {
                nazev = nazev
            });
            return nazev;
        }
        #endregion

        /// <summary>
        /// Typed views of the inherited _dto and _dto_orig; the column properties below read and
        /// write the DTO directly.
        /// </summary>
        private GGinvfusDto ginvfus { get { return (GGinvfusDto)_dto; } }
        private GGinvfusDto ginvfus_orig { get { return (GGinvfusDto)_dto_orig; } }

        public GString ixs_fun { get { return ginvfus.ixs_fun; } set { ginvfus.ixs_fun = value; } }
        public GString ixs_su { get { return ginvfus.ixs_su; } set { ginvfus.ixs_su = value; } }
        public GInt16 aktivita { get { return ginvfus.aktivita; } set { ginvfus.aktivita = value; } }
        public GDateTime dat_zmena { get { return ginvfus.dat_zmena; } set { ginvfus.dat_zmena = value; } }
        public GString zmenu_prov { get { return ginvfus.zmenu_prov; } set { ginvfus.zmenu_prov = value; } }
        public GString ixs_lpc { get { return ginvfus.ixs_lpc; } set { ginvfus.ixs_lpc = value; } }

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        protected override string GetSxsBase()
        {
            // With a single key, the value of the first key column is used without a separator.
            // Otherwise each key value is followed by "#", for example "F1#S1#" with a trailing
            // "#". Values are formatted by Sql.ToUnlString.
            string v_sxs = "";
            if (typ_obj.IsIxsType)
            {
                //mono primary
                var pkColumnName = PkColumns[0];
                var pkValue = GetValue(pkColumnName);
                v_sxs += Sql.ToUnlString(pkValue);
            }
            else
            {
                //multi primary
                foreach (var pkColumnName in PkColumns)
                {
                    var pkValue = GetValue(pkColumnName);
                    v_sxs += Sql.ToUnlString(pkValue) + "#";
                }
            }
            return v_sxs;
        }

        #region TrimValues
        /// <summary>
        /// Trims the four GString columns in place on the current DTO. aktivita and dat_zmena are
        /// not strings and are skipped.
        /// </summary>
        public override void TrimValues()
        {
            var v_dto = (GGinvfusDto)this._dto;

            v_dto.ixs_fun.DbTrim();
            v_dto.ixs_su.DbTrim();
            v_dto.zmenu_prov.DbTrim();
            v_dto.ixs_lpc.DbTrim();
        }
        #endregion

        #region TruncateValues
        /// <summary>
        /// Shortens GString values in the dictionary in place to the column size, so a 15-character
        /// ixs_su keeps its first 12 characters. Missing keys, nulls, null-valued types and
        /// non-GString values are left as they are.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        #endregion 

        /// <summary>
        /// When a_not_null_object is true, entries whose value is null are skipped. When it is
        /// false, they are passed to SetValue as they are.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string var_name in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[var_name] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, var_name, v_hodnoty[var_name], a_truncate);
                }
            }
        }
        /// <summary>
        /// Walks only Columns, so the display texts never appear here. A null value is left out
        /// only when a_not_null_object is true.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_dict = new GDbTypeDictionary();

            foreach (string var_name in this.Columns)
            {
                IGDbType v_value = this.GetValue(a_dto, var_name);
                if (!(v_value == null && a_not_null_object))
                {
                    v_dict.Add(var_name, v_value);
                }
            }

            return v_dict;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool sucess = false;

            // The display-text fields exist only on this object, so SetValueExt is tried only when
            // the target is this object's own DTO.
            if (a_dto == this._dto)
            {
                sucess = this.SetValueExt(a_val_name, a_value);
            }

            if (!sucess)
            {
                // The check uses the exact runtime type, so a subclass of GGinvfusDto is rejected.
                // This exception is thrown before the try block and is not wrapped.
                if (a_dto.GetType() != typeof(GGinvfusDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvfus", typeof(GGinvfusDto).ToString()));
                }

                // Truncation changes the passed GString in place, so the caller's object is
                // shortened as well.
                if (a_value != null && a_value.IsNull == false && a_truncate == true)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                var dto = (GGinvfusDto)a_dto;

                try
                {
                    // A GDbTypeNull becomes a typed null. aktivita converts values that are not
                    // GInt16 through GInt16Converter, and dat_zmena widens a GDate to a GDateTime.
                    switch (a_val_name)
                    {
                        case "ixs_fun":
                            if (a_value is GDbTypeNull) dto.ixs_fun = GDbType.GetNull<GString>();
                            else dto.ixs_fun = (GString)a_value;
                            break;
                        case "ixs_su":
                            if (a_value is GDbTypeNull) dto.ixs_su = GDbType.GetNull<GString>();
                            else dto.ixs_su = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16 valueOn008) dto.aktivita = valueOn008;
                            else dto.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>();
                            else dto.zmenu_prov = (GString)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) dto.ixs_lpc = GDbType.GetNull<GString>();
                            else dto.ixs_lpc = (GString)a_value;
                            break;

                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvfusDto"));
                    }
                }

                catch (Exception ex)
                {
                    // Any failure in the switch, including an unknown name from the default case,
                    // is rethrown as InvalidCastException, with the original exception kept as the
                    // inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvfusDto"), ex);
                }
            }
        }

        /// <summary>
        /// Reads only the six table columns. The display-text names throw InvalidOperationException
        /// here and are served only by GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinvfusDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvfus", typeof(GGinvfusDto).ToString()));
            }
            var dto = (GGinvfusDto)a_dto;
            IGDbType result = null;

            switch (a_val_name)
            {
                case "ixs_fun":
                    result = dto.ixs_fun; break;
                case "ixs_su":
                    result = dto.ixs_su; break;
                case "aktivita":
                    result = dto.aktivita; break;
                case "dat_zmena":
                    result = dto.dat_zmena; break;
                case "zmenu_prov":
                    result = dto.zmenu_prov; break;
                case "ixs_lpc":
                    result = dto.ixs_lpc; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return result;

        }
    }
}
