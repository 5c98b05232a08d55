/*
 * The class keeps one row of the sslvspl table, keyed by ixs_tre and spis_pl, in a typed DTO and
 * exposes its six columns as properties, plus ixs_tre_txt, a text looked up from ginstre. DbSave
 * trims the values, turns a save request into an insert or an update by testing whether the row
 * exists, and fills defaults on insert only. It then stamps the change date and user, runs the
 * validation rules registered at construction, writes the row and records a ginhobj entry.
 * SetValue and GetValue map column names to DTO fields through string switches, and SetValueExt
 * gets first chance at the extra attribute. The static metadata arrays are parallel by index and
 * drive string truncation.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
namespace Telvovio.Adm.Server
{
    public class GSslvspl : GAdmAppLogicDtoGen<GSslvsplDto>, IGDtoControler
    {

        //doplňkové atributy z db nebo výpočtové
        private GString _ixs_tre_txt;
        public GString ixs_tre_txt
        {
            get { return _ixs_tre_txt; }
            set { _ixs_tre_txt = value; }
        }

        #region "Konstruktory"

        /// <summary>
        /// All three constructors pass to the matching base constructor and then call GSslvsplInit,
        /// so every instance gets the same object type and rule set.
        /// </summary>
        public GSslvspl() : base()
        {
            GSslvsplInit();
        }

        public GSslvspl(GDatabase database) : base(database)
        {
            GSslvsplInit();
        }

        public GSslvspl(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GSslvsplInit();
        }

        private void GSslvsplInit()
        {
            // typ_obj must be set before the rules, because the ixs_tre access rule below takes it
            // as its argument. GetSxsBase also reads typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Sslvspl;

            // aktivita gets three rules: its value must be in GGincaktEnumShort, it must not be
            // null, and it must exist in gincakt.aktivita.
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
            ValidationRules.Add("ixs_tre", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // Each multi rule names the lookup table and column. zmenu_prov is checked against
            // ginszmp.ixs_zmp, so the lookup column name differs from the field name.
            ValidationRules.Add("ixs_tre", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginstre", "ixs_tre");
            ValidationRules.Add("spis_pl", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "sslsspl", "spis_pl");
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");
        }
        #endregion

        /// <summary>
        /// After the base load, the ixs_tre text is re-read, so each load costs one extra query
        /// when ixs_tre is set.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            _ixs_tre_txt = GetIxsTreTxt();
        }               

        /// <summary>
        /// Trimming happens before DbTestExists, so the existence test and the later write use the
        /// same key values.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            this.TrimValues();

            //stanovení režimu pro ulz objekty
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                    this.Rezim = GRezimObjEnum.insert;
                else
                    this.Rezim = GRezimObjEnum.update;
            }

            bool is_insert = false;

            // rozsirene metody pred ulozenim - modifikace dat, doplneni pp dalsich akci a validaci
            if (this.Rezim == GRezimObjEnum.insert)
            {
                is_insert = true;
                // Defaults are applied only on insert, so an update keeps a blank poznamka or
                // aktivita as the caller sent it.
                SetDefaultValue();
                SetComputeValue(is_insert);
                CheckValue(is_insert);
                DbInsert();
            }
            else
            {
                // Updating a missing row throws. The last argument joins the key names, giving
                // "ixs_tre,spis_pl".
                if (!this.DbTestExists()) throw new GAppDataException(21300813, 21300029, GetSxs(), string.Join(",", this.PkColumns));
                // DbLoadOrig fills _dto_orig, which DbSave_ginhobj uses as the fallback for
                // aktivita.
                DbLoadOrig();
                // Computed values are set before CheckValue, so the NotNull rules on dat_zmena and
                // zmenu_prov pass.
                SetComputeValue(is_insert);
                CheckValue(is_insert);
                DbUpdate();
            }
            // The ginhobj entry is written after the row, in both branches.
            DbSave_ginhobj(is_insert);

        }       

        #region Implementation IGDtoControler
        /// <summary>
        /// Adds ixs_tre_txt to the dictionary it is given and returns that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType val;

            GetValueExt("ixs_tre_txt", out val);
            values.Set("ixs_tre_txt", val);

            return values;
        }

        /// <summary>
        /// Only a GString value is accepted. Any other type returns false, and SetValue then
        /// reaches its switch default, which has no case for this name.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool is_setted = false;
            //doplňkové atributy z db nebo výpočtové
            if (a_var_name == "ixs_tre_txt" && (a_value is GString))
            {
                this.ixs_tre_txt = (GString)a_value;
                is_setted = true;
            }

            return is_setted;
        }

        /// <summary>
        /// Returns true only for ixs_tre_txt, and the value may be null before DbLoad or
        /// SetValueExt runs.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_tre_txt")
            {
                a_value = ixs_tre_txt;
                return true;
            }

            a_value = null;
            return false;
        }
        #endregion

        #region Implementation GAdmAppLogicDtoGen    
        /// <summary>
        /// aktivita defaults to Aktivni and an empty poznamka becomes a single space.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue()) aktivita = GGincaktEnumShort.Aktivni;

            if (!poznamka.HasValue()) poznamka = " ";
        }

        /// <summary>
        /// Each save overwrites dat_zmena with the current time and zmenu_prov with the session's
        /// IxsZmp, whatever the caller set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            //Automaticky se nastavi datum zmeny a iniciojici pracovnik
            dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first, then the registered rules over the current DTO converted to a
        /// dictionary, with the insert flag passed to both.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, this.sslvspl.ToGDbTypeDictionary());
        }

        /// <summary>
        /// The history text joins the ginstre name and the plan key. For a name "Sklad" and spis_pl
        /// "A1" it is "Sklad - A1". It queries the name again instead of using ixs_tre_txt.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            new GGinhobj();
            string text = string.Format("{0} - {1}", GetIxsTreTxt(), spis_pl);

            // The local aktivita hides the property of the same name. It takes the current DTO
            // value and falls back to the originally loaded one when that is null.
            GInt16 aktivita = sslvspl.aktivita ?? sslvspl_orig.aktivita;
            base.DbSave_ginhobj(a_insert, (short)aktivita, text, "");
        }

        /// <summary>
        /// A null, empty or whitespace ixs_tre returns an empty string without querying. Otherwise
        /// the nazev is selected with ixs_tre bound as a named parameter.
        /// </summary>
        private GString GetIxsTreTxt()
        {
            if (ixs_tre.IsNullOrEmptyOrWhiteSpaceValue())
                return String.Empty;

            return Database.DbSelectGString(33000831,
                    "SELECT nazev " +
                    "  FROM vas.ginstre " +
                    " WHERE ixs_tre = :ixs_tre", new { ixs_tre });
        }

        #endregion   

        /// <summary>
        /// Vrací Dto jako typovanou instanci.
        /// </summary>
        private GSslvsplDto sslvspl { get { return (GSslvsplDto)_dto; } }

        /// <summary>
        /// Vrací původní načtené Dto jako typovanou instanci.
        /// </summary>
        private GSslvsplDto sslvspl_orig { get { return (GSslvsplDto)_dto_orig; } }

        #region Class Metadata
        /// <summary>
        /// These properties expose the static metadata arrays below, so all instances share them.
        /// </summary>
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        private static readonly string _TableName = "sslvspl";

        /// <summary>
        /// The key order matters. GetSxsBase concatenates the keys in this order, or uses only the
        /// first one for ixs-type objects.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_tre", "spis_pl" };
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are read together
        /// by index. Adding a column needs an entry in each, in the Column enum, and in both
        /// switches.
        /// </summary>
        private static readonly string[] _Column = {
                                           "ixs_tre",
                                           "spis_pl",
                                           "poznamka",
                                           "aktivita",
                                           "dat_zmena",
                                           "zmenu_prov"
                                       };

        private static readonly string[] _DbColumnType = {"CHAR(12)",
                                              "CHAR(5)",
                                              "VARCHAR(254)",
                                              "SMALLINT",
                                              "DATETIME YEAR TO FRACTION(3)",
                                              "CHAR(12)"};

        private static readonly string[] _ColumnType = {"GString",
                                            "GString",
                                            "GString",
                                            "GInt16",
                                            "GDateTime",
                                            "GString"};

        /// <summary>
        /// For GString columns these are the character limits applied by truncation. Non-string
        /// sizes are not read by the truncation code here.
        /// </summary>
        private static readonly int[] _ColumnSize = {12,
                                                     5,
                                                     254,
                                                     2,
                                                     3,
                                                     12};

        private static readonly bool[] _ColumnMandatory = {true,
                                                                   true,
                                                                   false,
                                                                   true,
                                                                   true,
                                                                   true};

        /// <summary>
        /// Member order matches _Column, so each member's numeric value is that column's array
        /// index.
        /// </summary>
        public enum Column { ixs_tre,
                             spis_pl,
                             poznamka,
                             aktivita,
                             dat_zmena,
                             zmenu_prov };

        /// <summary>
        /// Repeats the _ColumnSize values, addressable by column name.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_tre = 12;
            public static ushort spis_pl = 5;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
        #endregion

        #region prístup k atributom dto
        /// <summary>
        /// These accessors read and write the current DTO, never _dto_orig.
        /// </summary>
        public GString ixs_tre
          {
            get
                {
                return sslvspl.ixs_tre;
                }
            set
                {
                sslvspl.ixs_tre = value;
                }
        }
        public GString spis_pl
          {
            get
                {
                return sslvspl.spis_pl;
                }
            set
                {
                sslvspl.spis_pl = value;
                }
        }
        public GString poznamka
          {
            get
                {
                return sslvspl.poznamka;
                }
            set
                {
                sslvspl.poznamka = value;
                }
        }
        public GInt16 aktivita
          {
            get
                {
                return sslvspl.aktivita;
                }
            set
                {
                sslvspl.aktivita = value;
                }
        }
        public GDateTime dat_zmena
          {
            get
                {
                return sslvspl.dat_zmena;
                }
            set
                {
                sslvspl.dat_zmena = value;
                }
        }
        public GString zmenu_prov
          {
            get
                {
                return sslvspl.zmenu_prov;
                }
            set
                {
                sslvspl.zmenu_prov = value;
                }
        }
        #endregion

        #region GDto
        /// <summary>
        /// Parses the key string back into ixs_tre and spis_pl through SetPkValuesFromSxs.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For a non-ixs type, the result is each key's ToUnlString text followed by "#", so the
        /// form is "&lt;ixs_tre&gt;#&lt;spis_pl&gt;#". For an ixs type it is only the first key,
        /// with no separator.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string pk_name = PkColumns[0];
                IGDbType pk_val = this.GetValue(pk_name);
                sxs = sxs + this.Sql.ToUnlString(pk_val);
            }
            else
            {
                foreach (string pk_name in PkColumns)
                {
                    IGDbType pk_val = this.GetValue(pk_name);
                    sxs = sxs + this.Sql.ToUnlString(pk_val) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Only the four string columns are trimmed. aktivita and dat_zmena are not strings.
        /// </summary>
        public override void TrimValues()
        {
            //odstran vodici a koncove mezery u vybranych promenych
            GSslvsplDto dto = (GSslvsplDto)_dto;
            dto.ixs_tre.DbTrim();
            dto.spis_pl.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens over-long strings in place inside the dictionary. A 300-character poznamka
        /// keeps its first 254 characters. Only values whose exact runtime type is GString are
        /// touched.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int col = 0; col < Columns.Length; col++)
            {
                if (_ColumnType[col] == "GString")
                {
                    if (a_values.ContainsKey(_Column[col]) && a_values[_Column[col]] != null && !a_values[_Column[col]].IsNull)
                    {
                        if (a_values[_Column[col]].GetType() == typeof(GString))
                        {
                            if (!((GString)(a_values[_Column[col]])).IsNull)
                            {
                                if (_ColumnSize[col] < ((GString)(a_values[_Column[col]])).Value.Length)
                                {
                                    ((GString)a_values[_Column[col]]).Value = ((GString)a_values[_Column[col]]).Value.Substring(0, _ColumnSize[col]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When a_not_null_object is false, null entries still go to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {

            foreach (string a_key in v_hodnoty.Keys)
            {
                if ((v_hodnoty[a_key] == null) && a_not_null_object) continue;
                this.SetValue(a_dto, a_key, v_hodnoty[a_key], a_truncate);
            }
        }

        /// <summary>
        /// Keys follow the _Column order. With a_not_null_object, null fields are omitted instead
        /// of stored as null.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();

            foreach (string s in this.Columns)
            {
                IGDbType v = GetValue(a_dto, s);
                if ((v == null) && (a_not_null_object)) continue;
                hodnoty.Add(s, v);
            }

            return hodnoty;
        }

        /// <summary>
        /// Writes one named field of a_dto, optionally truncating strings, and wraps any failure in
        /// the switch in an InvalidCastException.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool bSetted = false;

            //nadrazeni trida uz si znovu ani nezjistuje jestli je to dto
            if (a_dto == _dto)
            {
                bSetted = SetValueExt(a_val_name, a_value);
            }

            if (!bSetted)
            {
                // The exact type is required, so a subclass of GSslvsplDto is rejected.
                if (a_dto.GetType() != typeof(GSslvsplDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GSslvspl), typeof(GSslvsplDto).ToString()));
                }

                //Oříznutí řetězců
                if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
                {
                    for (int col = 0; col < Columns.Length; col++)
                    {
                        if ((a_val_name == _Column[col]) && (_ColumnType[col] == "GString"))
                        {
                            if (a_value.GetType() == typeof(GString))
                            {
                                // This break leaves the column loop, since a null string needs no
                                // truncation.
                                if (((GString)(a_value)).IsNull) break;
                                if (_ColumnSize[col] < ((GString)(a_value)).Value.Length)
                                {
                                    ((GString)(a_value)).Value = ((GString)(a_value)).Value.Substring(0, _ColumnSize[col]);
                                }
                            }
                        }
                    }
                }

                GSslvsplDto dto = (GSslvsplDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_tre":
                            // A GDbTypeNull marker becomes a typed null of the field's own type.
                            if (a_value is GDbTypeNull) { dto.ixs_tre = GDbType.GetNull<GString>(); break; }
                            dto.ixs_tre = (GString)a_value;
                            break;
                        case "spis_pl":
                            if (a_value is GDbTypeNull) { dto.spis_pl = GDbType.GetNull<GString>(); break; }
                            dto.spis_pl = (GString)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); break; }
                            dto.poznamka = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); break; }
                            // aktivita accepts GInt64 and GInt32 through GInt16.Parse. Any other
                            // type is cast directly, and a failed cast ends in the catch below.
                            if (a_value is GInt64)
                            {
                                dto.aktivita = GInt16.Parse((GInt64)a_value);
                                break;
                            }
                            if (a_value is GInt32)
                            {
                                dto.aktivita = GInt16.Parse((GInt32)a_value);
                                break;
                            }
                            dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); break; }
                            // A GDate is widened to GDateTime, and other values are cast as they
                            // are.
                            if (a_value is GDate)
                            {
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                                break;
                            }
                            dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); break; }
                            dto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslvsplDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every exception from the switch, including the NotImplementedException for
                    // an unknown name, leaves as an InvalidCastException with the original as the
                    // inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslvsplDto"), e);
                }
            }
        }

        /// <summary>
        /// Reads only the six table columns. Unlike SetValue it does not try the extension
        /// attribute, so ixs_tre_txt is reached only through GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSslvsplDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GSslvspl), typeof(GSslvsplDto).ToString()));
            }
            GSslvsplDto dto = (GSslvsplDto)a_dto;
            IGDbType v = null;

            switch (a_val_name)
            {
                case "ixs_tre":
                    v = dto.ixs_tre;
                    break;
                case "spis_pl":
                    v = dto.spis_pl;
                    break;
                case "poznamka":
                    v = dto.poznamka;
                    break;
                case "aktivita":
                    v = dto.aktivita;
                    break;
                case "dat_zmena":
                    v = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v = dto.zmenu_prov;
                    break;
                // An unknown name throws here instead of returning null, so GetValues never
                // produces a null for a missing column.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v;
        }

        #endregion

    }
}
