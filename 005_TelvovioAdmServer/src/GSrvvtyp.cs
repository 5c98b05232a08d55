/*
 * Business logic for one row of the srvvtyp table, which is keyed by the pair ixs_typ and ixs_tip.
 * The row is held in the inherited _dto, and a copy of its stored state is held in _dto_orig.
 * DbSave trims the keys, picks insert or update, then fills defaults and computed audit columns,
 * validates through the rules registered in GSrvvtypInit, writes the row, and finally records a
 * ginhobj entry. Two extra text values, ixs_typ_txt and ixs_tip_txt, are not columns: DbLoad reads
 * them from the sslstyp and srvstip tables, and they travel through the *ValueExt methods.
 * Name-based access goes through GetValue and SetValue, which map column names onto DTO fields
 * with the help of parallel metadata arrays indexed like the Column enum.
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
    /// <summary>
    /// The typed views srvvtyp and srvvtyp_orig cast _dto and _dto_orig to GSrvvtypDto, so both
    /// must hold that DTO type.
    /// </summary>
    public class GSrvvtyp : GAdmAppLogicDtoGen<GSrvvtypDto>, IGDtoControler
    {
        /// <summary>
        /// Display-text caches filled by DbLoad or SetValueExt; they are not in _Column, so they
        /// are never written to srvvtyp.
        /// </summary>
        private GString _ixs_tip_txt;
        private GString _ixs_typ_txt;

        public GString ixs_tip_txt
        {
            get
            {
                return this._ixs_tip_txt;
            }
            set
            {
                // The setter does not assign the field directly; when SetValue reaches the
                // override below with this object's own DTO, SetValueExt stores the value in
                // _ixs_tip_txt.
                this.SetValue(nameof (ixs_tip_txt), (IGDbType) value);
            }
        }

        public GString ixs_typ_txt
        {
            get
            {
                return this._ixs_typ_txt;
            }
            set
            {
                this.SetValue(nameof (ixs_typ_txt), (IGDbType) value);
            }
        }

        /// <summary>
        /// Every constructor ends in GSrvvtypInit, so typ_obj and the validation rules are set
        /// whichever overload is used.
        /// </summary>
        public GSrvvtyp() => this.GSrvvtypInit();

        public GSrvvtyp(GDatabase database)
          : base(database)
        {
            this.GSrvvtypInit();
        }

        public GSrvvtyp(GServerContext serverContext, GDatabase database = null)
          : base(serverContext, database)
        {
            this.GSrvvtypInit();
        }

        private void GSrvvtypInit()
        {
            this.typ_obj = GGincobjEnumShort.Srvvtyp;
            // Access to ixs_tip is checked against this object's type, which is passed as the rule
            // argument.
            this.ValidationRules.Add("ixs_tip", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorActionAccess), (object) this.typ_obj);
            // aktivita gets three rules: its value must be a member of GGincaktEnumShort, it must
            // not be null, and it must exist in gincakt.
            this.ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIsInIGDbEnumShort), (object) typeof (GGincaktEnumShort));
            this.ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
            this.ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
            this.ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
            // These two existence rules are bound to no single column; they pass only the lookup
            // table names srvstip and sslstyp, with an empty column argument.
            this.ValidationRules.Add("", new GAdmDataValidationRule.ValidacniFunkceMulti(this.ValidatorIsInDb), (object) "srvstip", (object) "");
            this.ValidationRules.Add("", new GAdmDataValidationRule.ValidacniFunkceMulti(this.ValidatorIsInDb), (object) "sslstyp", (object) "");
            this.ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(this.ValidatorIsInDb), (object) "gincakt", (object) "aktivita");
            this.ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(this.ValidatorIsInDb), (object) "ginszmp", (object) "ixs_zmp");
        }

        /// <summary>
        /// Flow: save is resolved to insert or update by testing for the row; an update of a
        /// missing row throws GAppDataException carrying the Sxs and the joined key names. The keys
        /// are trimmed before the test so that padded CHAR keys match.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;
            this.TrimValues();
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!this.DbTestExists())
                    this.Rezim = GRezimObjEnum.insert;
                else
                    this.Rezim = GRezimObjEnum.update;
            }
            bool insert = false;
            if (this.Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults apply only on insert, so an update never resets aktivita.
                this.SetDefaultValue();
                this.SetComputeValue(insert);
                this.CheckValue(insert);
                this.DbInsert();
            }
            else
            {
                if (!this.DbTestExists())
                    throw new GAppDataException(33000051, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
                // Loading the original row fills srvvtyp_orig, which DbSave_ginhobj falls back on
                // when the new aktivita is a null reference.
                this.DbLoadOrig();
                this.SetComputeValue(insert);
                this.CheckValue(insert);
                this.DbUpdate();
            }
            // Runs after both insert and update; the flag tells it which of the two happened.
            this.DbSave_ginhobj(insert);
        }

        public override void DbLoad()
        {
            base.DbLoad();
            // The lookups use the keys that base.DbLoad has just filled, so they must run after
            // it.
            this._ixs_tip_txt = this.SrvstipTxt();
            this._ixs_typ_txt = this.SslstypTxt();
        }

        /// <summary>
        /// Adds the two text values to the dictionary passed in and returns that same instance.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType a_value1;
            this.GetValueExt("ixs_typ_txt", out a_value1);
            values.Set("ixs_typ_txt", a_value1);
            IGDbType a_value2;
            this.GetValueExt("ixs_tip_txt", out a_value2);
            values.Set("ixs_tip_txt", a_value2);
            return values;
        }

        /// <summary>
        /// Returns true only for the two text names when the value is a GString. Any other case
        /// returns false, and SetValue then treats the name as a column.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool nastaveno = false;
            if ((a_var_name == "ixs_typ_txt" ? 1 : 0) != 0 && a_value is GString)
            {
                this._ixs_typ_txt = (GString) a_value;
                nastaveno = true;
            }
            if ((a_var_name == "ixs_tip_txt" ? 1 : 0) != 0 && a_value is GString)
            {
                this._ixs_tip_txt = (GString) a_value;
                nastaveno = true;
            }
            return nastaveno;
        }

        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_typ_txt")
            {
                a_value = (IGDbType) this.ixs_typ_txt;
                return true;
            }
            // Any name other than the two text fields yields null and false.
            if (a_var_name != "ixs_tip_txt")
            {
                a_value = (IGDbType) null;
                return false;
            }
            a_value = (IGDbType) this.ixs_tip_txt;
            return true;
        }

        /// <summary>
        /// Keeps any aktivita value already set. Only a missing value becomes Aktivni.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (((IGDbType) this.aktivita).HasValue())
                return;
            this.aktivita = (GInt16) GGincaktEnumShort.Aktivni;
        }

        /// <summary>
        /// Ignores a_insert: both insert and update stamp the current time and the session's
        /// IxsZmp.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = (GDateTime) new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);
            // The registered rules are checked against the current DTO converted to a dictionary,
            // with no second dictionary.
            this.ValidationRules.Validate(a_insert, this.srvvtyp.ToGDbTypeDictionary(), (GDbTypeDictionary) null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            new GGinhobj();
            // Builds the object name as the type text, then " x ", then the tip text; for example,
            // texts A and B give "A x B".
            string nazev = string.Format("{0} x {1}", this.SslstypTxt(), this.SrvstipTxt());
            // Prefers the new aktivita and uses the original row's value only when the new one is
            // a null reference.
            GInt16 aktivita = this.srvvtyp.aktivita ?? this.srvvtyp_orig.aktivita;
            this.DbSave_ginhobj(a_insert, (short) aktivita, nazev, "");
        }

        /// <summary>
        /// Returns an empty GString without querying when ixs_tip is null, empty or whitespace.
        /// Otherwise it selects nazev from srvstip, binding :ixs_tip from the DTO, and fills the
        /// result through GOutput.
        /// </summary>
        private GString SrvstipTxt()
        {
            GString gstring = new GString("");
            if (!this.ixs_tip.IsNullOrEmptyOrWhiteSpaceValue())
                this.Sql.DbSelect(33000368, "SELECT nazev FROM vas.srvstip WHERE ixs_tip = :ixs_tip", (object) this.srvvtyp, new GOutput<GString>(gstring));
            return gstring;
        }

        /// <summary>
        /// Same pattern as SrvstipTxt, but it reads sslstyp by ixs_typ.
        /// </summary>
        private GString SslstypTxt()
        {
            GString gstring = new GString("");
            if (!this.ixs_typ.IsNullOrEmptyOrWhiteSpaceValue())
                this.Sql.DbSelect(33000366, "SELECT nazev FROM vas.sslstyp WHERE ixs_typ = :ixs_typ", (object) this.srvvtyp, new GOutput<GString>(gstring));
            return gstring;
        }

        private GSrvvtypDto srvvtyp => (GSrvvtypDto) this._dto;

        private GSrvvtypDto srvvtyp_orig => (GSrvvtypDto) this._dto_orig;

        private static readonly string _TableName = "srvvtyp";
        /// <summary>
        /// The key order ixs_typ then ixs_tip matters: GetSxsBase uses PkColumns[0] alone for Ixs
        /// types and joins them in this order otherwise.
        /// </summary>
        private static readonly string[] _PkColumn = new string[2]
        {
      GSrvvtyp.Column.ixs_typ.ToString(),
      GSrvvtyp.Column.ixs_tip.ToString()
        };
        /// <summary>
        /// The five arrays are parallel: index i describes the same column in each. For example,
        /// index 0 is ixs_typ, CHAR(12), GString, size 12, mandatory.
        /// </summary>
        private static readonly string[] _Column = new string[5]
        {
      GSrvvtyp.Column.ixs_typ.ToString(),
      GSrvvtyp.Column.ixs_tip.ToString(),
      GSrvvtyp.Column.aktivita.ToString(),
      GSrvvtyp.Column.dat_zmena.ToString(),
      GSrvvtyp.Column.zmenu_prov.ToString()
        };
        private static readonly string[] _DbColumnType = new string[5]
        {
      "CHAR(12)",
      "CHAR(12)",
      "SMALLINT",
      "DATETIME YEAR TO FRACTION(3)",
      "CHAR(12)"
        };
        private static readonly string[] _ColumnType = new string[5]
        {
      "GString",
      "GString",
      "GInt16",
      "GDateTime",
      "GString"
        };
        /// <summary>
        /// For GString columns this is the maximum length that TruncateValues and SetValue cut to;
        /// in this class, entries for other types are not used for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[5]
        {
      12,
      12,
      2,
      3,
      12
        };
        private static readonly bool[] _ColumnMandatory = new bool[5]
        {
      true,
      true,
      true,
      true,
      true
        };

        public string TableName => GSrvvtyp._TableName;

        public string[] PkColumns => GSrvvtyp._PkColumn;

        public string[] Columns => GSrvvtyp._Column;

        public string[] DbColumnsType => GSrvvtyp._DbColumnType;

        public string[] ColumnsType => GSrvvtyp._ColumnType;

        public int[] ColumnsSize => GSrvvtyp._ColumnSize;

        public bool[] ColumnMandatory => GSrvvtyp._ColumnMandatory;

        public GString ixs_typ
        {
            get => this.srvvtyp.ixs_typ;
            set => this.srvvtyp.ixs_typ = value;
        }

        public GString ixs_tip
        {
            get => this.srvvtyp.ixs_tip;
            set => this.srvvtyp.ixs_tip = value;
        }

        public GInt16 aktivita
        {
            get => this.srvvtyp.aktivita;
            set => this.srvvtyp.aktivita = value;
        }

        public GDateTime dat_zmena
        {
            get => this.srvvtyp.dat_zmena;
            set => this.srvvtyp.dat_zmena = value;
        }

        public GString zmenu_prov
        {
            get => this.srvvtyp.zmenu_prov;
            set => this.srvvtyp.zmenu_prov = value;
        }

        protected override void SetSxsBase(string a_sxs) => this.SetPkValuesFromSxs(a_sxs);

        /// <summary>
        /// For Ixs types, only the first key column's text is used. Otherwise each key's text is
        /// followed by "#", so keys X and Y give "X#Y#", with a trailing separator.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxsBase = "";
            if (this.typ_obj.IsIxsType)
            {
                string pkColumn = this.PkColumns[0];
                IGDbType a_val = this.GetValue(pkColumn);
                sxsBase += this.Sql.ToUnlString(a_val);
            }
            else
            {
                foreach (string pkColumn in this.PkColumns)
                {
                    IGDbType a_val = this.GetValue(pkColumn);
                    sxsBase = sxsBase + this.Sql.ToUnlString(a_val) + "#";
                }
            }
            return sxsBase;
        }

        /// <summary>
        /// Trims the three CHAR columns in place on the DTO; aktivita and dat_zmena are left as
        /// they are.
        /// </summary>
        public override void TrimValues()
        {
            GSrvvtypDto dto = (GSrvvtypDto)this._dto;
            dto.ixs_typ.DbTrim();
            dto.ixs_tip.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens GString values in place inside the given dictionary. Entries that are missing,
        /// null, of another runtime type or within the limit are skipped. For example, a
        /// 15-character ixs_typ keeps its first 12 characters.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int index = 0; index < this.Columns.Length; ++index)
            {
                if (_ColumnType[index] == "GString" && a_values.ContainsKey(_Column[index]) && a_values[_Column[index]] != null)
                {
                    IGDbType gdbType = a_values[_Column[index]];
                    if (!gdbType.IsNull && gdbType.GetType() == typeof(GString) && !((GString)gdbType).IsNull && _ColumnSize[index] < ((GString)gdbType).Value.Length)
                        ((GString)gdbType).Value = ((GString)gdbType).Value.Substring(0, _ColumnSize[index]);
                }
            }
        }

        public override void SetValues(
          IGDto a_dto,
          GDbTypeDictionary v_hodnoty,
          bool a_not_null_object,
          bool a_truncate)
        {
            foreach (string Key in v_hodnoty.Keys)
            {
                // The non-short-circuit OR means null entries are skipped only when
                // a_not_null_object is true. Each key goes through SetValue, so an unknown key
                // throws.
                if (v_hodnoty[Key] != null | !a_not_null_object)
                    this.SetValue(a_dto, Key, v_hodnoty[Key], a_truncate);
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            // Only real columns are read; the text values come from GetValuesExt.
            foreach (string a_val_name in this.Columns)
            {
                IGDbType a_val = this.GetValue(a_dto, a_val_name);
                if (a_val != null | !a_not_null_object)
                    values.Add(a_val_name, a_val);
            }
            return values;
        }

        public override void SetValue(
          IGDto a_dto,
          string a_val_name,
          IGDbType a_value,
          bool a_truncate)
        {
            bool nastaveno = false;
            // Text values are tried first, and only for this object's own DTO. Another DTO
            // instance never receives them.
            if (a_dto == this._dto)
                nastaveno = this.SetValueExt(a_val_name, a_value);
            if (!nastaveno)
            {
                // The type must match exactly; a subclass of GSrvvtypDto is rejected as well.
                if (a_dto.GetType() != typeof(GSrvvtypDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", (object)"GSrvvtyp", (object)typeof(GSrvvtypDto).ToString()));
                // Truncation changes the caller's GString object itself, not a copy, and it runs
                // only when a_truncate is set and the value is not null.
                if (a_value != null && !a_value.IsNull & a_truncate)
                {
                    for (int index = 0; index < this.Columns.Length; ++index)
                    {
                        if (a_val_name == _Column[index] && _ColumnType[index] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[index] < ((GString)a_value).Value.Length)
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[index]);
                    }
                }
                GSrvvtypDto gsrvvtypDto = (GSrvvtypDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_typ":
                            // A GDbTypeNull becomes the typed null of the field; the same pattern
                            // repeats for each column.
                            if (a_value is GDbTypeNull)
                            {
                                gsrvvtypDto.ixs_typ = GDbType.GetNull<GString>();
                                break;
                            }
                            gsrvvtypDto.ixs_typ = (GString)a_value;
                            break;
                        case "ixs_tip":
                            if (a_value is GDbTypeNull)
                            {
                                gsrvvtypDto.ixs_tip = GDbType.GetNull<GString>();
                                break;
                            }
                            gsrvvtypDto.ixs_tip = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                gsrvvtypDto.aktivita = GDbType.GetNull<GInt16>();
                                break;
                            }
                            // GInt64 and GInt32 values are converted through GInt16.Parse. Any
                            // other type is cast directly, and a failed cast is wrapped below.
                            if (a_value is GInt64)
                            {
                                gsrvvtypDto.aktivita = GInt16.Parse((object)(GInt64)a_value);
                                break;
                            }
                            if (a_value is GInt32)
                            {
                                gsrvvtypDto.aktivita = GInt16.Parse((object)(GInt32)a_value);
                                break;
                            }
                            gsrvvtypDto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                gsrvvtypDto.dat_zmena = GDbType.GetNull<GDateTime>();
                                break;
                            }
                            // A GDate is widened into a GDateTime; other non-null values must
                            // already be GDateTime.
                            if (a_value is GDate)
                            {
                                gsrvvtypDto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                break;
                            }
                            gsrvvtypDto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                gsrvvtypDto.zmenu_prov = GDbType.GetNull<GString>();
                                break;
                            }
                            gsrvvtypDto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            // This NotImplementedException is itself caught by the surrounding
                            // catch, so callers receive an InvalidCastException with it as the
                            // inner exception.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", (object)a_val_name, (object)"GSrvvtypDto"));
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", (object)a_val_name, (object)"GSrvvtypDto"), ex);
                }
            }
        }

        /// <summary>
        /// The two text names are not handled here and throw InvalidOperationException; they are
        /// read through GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof (GSrvvtypDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", (object) "GSrvvtyp", (object) typeof (GSrvvtypDto).ToString()));
            GSrvvtypDto gsrvvtypDto = (GSrvvtypDto) a_dto;
            IGDbType gdbType;
            switch (a_val_name)
            {
                case "ixs_typ":
                    gdbType = (IGDbType) gsrvvtypDto.ixs_typ;
                    break;
                case "ixs_tip":
                    gdbType = (IGDbType) gsrvvtypDto.ixs_tip;
                    break;
                case "aktivita":
                    gdbType = (IGDbType) gsrvvtypDto.aktivita;
                    break;
                case "dat_zmena":
                    gdbType = (IGDbType) gsrvvtypDto.dat_zmena;
                    break;
                case "zmenu_prov":
                    gdbType = (IGDbType) gsrvvtypDto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return gdbType;
        }

        /// <summary>
        /// Public size values that match _ColumnSize.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_typ = (ushort)12;
            public static ushort ixs_tip = (ushort)12;
            public static ushort aktivita = (ushort)2;
            public static ushort dat_zmena = (ushort)3;
            public static ushort zmenu_prov = (ushort)12;
        }

        /// <summary>
        /// The member names are the database column names: _Column and _PkColumn are built from
        /// their ToString, in this order.
        /// </summary>
        public enum Column
        {
            ixs_typ,
            ixs_tip,
            aktivita,
            dat_zmena,
            zmenu_prov,
        }
    }
}
