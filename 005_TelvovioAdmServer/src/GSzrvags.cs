/*
 * Keeps one row of table szrvags, keyed by ixs_tre plus agenda, in a DTO and moves it between the
 * database, value dictionaries and validation. DbLoad fills the row and then looks up the display
 * text for ixs_tre. DbSave trims the values, turns save mode into insert or update, fills defaults
 * and computed audit columns, validates, writes, and finally calls DbSave_ginhobj. SetValue and
 * GetValue map column names to DTO fields by switch. On the way in, SetValue converts types and
 * can truncate strings to the sizes in the parallel column arrays. The extra field ixs_tre_txt
 * lives outside the DTO and is routed through the *Ext methods.
 */
namespace Telvovio.Adm.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Database;
    using System;
    using Telvovio.Adm.Interface;
    
    
    public class GSzrvags: GAdmAppLogicDtoGen<GSzrvagsDto>, IGDtoControler 
    {
        
        private static readonly string _TableName = "szrvags";
        
        /// <summary>
        /// Key columns in key order. GetSxsBase concatenates them in this order, or uses only the
        /// first one when typ_obj is an ixs type, and DbSave lists them in its missing-row error.
        /// </summary>
        private static readonly string[] _PkColumn = new[] {
                "ixs_tre",
                "agenda"};


        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays indexed alike. TruncateValues and SetValue read entry i of each together, so a
        /// new column needs an entry in every array, a case in both switches and a Column enum
        /// member.
        /// </summary>
        private static readonly string[] _Column = new[] {
                "ixs_tre",
                "agenda",
                "ur_pri",
                "aktivita",
                "dat_zmena",
                "zmenu_prov"};


        private static readonly string[] _DbColumnType = new[] {
                "CHAR(12)",
                "CHAR(15)",
                "SMALLINT",
                "SMALLINT",
                "DATETIME YEAR TO FRACTION(3)",
                "CHAR(12)"};


        /// <summary>
        /// Only the text "GString" is compared in this class; it decides which columns are subject
        /// to truncation.
        /// </summary>
        private static readonly string[] _ColumnType = new[] {
                "GString",
                "GString",
                "GInt16",
                "GInt16",
                "GDateTime",
                "GString"};


        /// <summary>
        /// For GString columns this is the maximum kept length, for example agenda at 15, so a
        /// 20-character value keeps its first 15 characters. The sizes of the other columns are not
        /// used by the truncation code here.
        /// </summary>
        private static readonly int[] _ColumnSize = new[] {
                12,
                15,
                2,
                2,
                3,
                12};


        private static readonly System.Boolean[] _ColumnMandatory = new[] {
                true,
                true,
                true,
                true,
                true,
                true};


        /// <summary>
        /// uchovám načtený textový popis
        /// </summary>
        private GString _ixs_tre_txt;

        /// <summary>
        /// The text is held in a plain field, not in the DTO, so GetValue and GetValues never see
        /// it; the *Ext methods handle it.
        /// </summary>
        public GString ixs_tre_txt
        {
            get { return _ixs_tre_txt; }
            set { SetValue("ixs_tre_txt", value); }
        }

        #region konstruktor
        public GSzrvags()
        {
            GSzrvagsInit();
        }

        public GSzrvags(GDatabase database) : base(database)
        {
            GSzrvagsInit();
        }

        public GSzrvags(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GSzrvagsInit();
        }

        /// <summary>
        /// Shared by all three constructors. aktivita gets three rules: enum membership, not-null,
        /// and existence in gincakt. ixs_tre is checked for action access on Szrsage and for
        /// existence in ginstre. zmenu_prov is matched against ginszmp column ixs_zmp, whose name
        /// differs from the field's.
        /// </summary>
        private void GSzrvagsInit()
        {
            typ_obj = GGincobjEnumShort.Szrvags;

            ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add(nameof(ixs_tre), ValidatorActionAccess, GGincobjEnumShort.Szrsage);
            ValidationRules.Add(nameof(ur_pri), ValidatorNotNull);
            ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
            ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
            ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
            ValidationRules.Add(nameof(agenda), ValidatorIsInDb, "szrsage", "agenda");
            ValidationRules.Add(nameof(ixs_tre), ValidatorIsInDb, "ginstre", "ixs_tre");
            ValidationRules.Add(nameof(ur_pri), ValidatorIsInDb, "ginsurp", "ur_pri");
            ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion konstruktor

        #region Load and Save

        /// <summary>
        /// After the base load, the ixs_tre text is written straight to the field, bypassing the
        /// setter.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            if (ixs_tre != null)
            {
                _ixs_tre_txt = GetGinstreTxt();
            }
        }

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Trimming comes first, so the existence test and every later step see trimmed key and
            // string values.
            TrimValues();

            // Only the generic save mode is resolved here, for example save with no existing row
            // becomes insert. When it resolves to update, DbTestExists runs a second time in the
            // update branch.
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

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                // Defaults come before validation so that a missing aktivita is filled before its
                // not-null rule runs.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // An explicit update, or a save that resolved to update, fails with
                // GAppDataException if the row is gone. The message carries the object key and the
                // key column names, for example "ixs_tre,agenda".
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000405, 21300029, GetSxs(), string.Join(",", PkColumns));
                }

                // The original row is loaded only on this path. DbSave_ginhobj reads
                // szrvags_orig.aktivita as a fallback when the current value is null.
                DbLoadOrig();

                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs after both insert and update, with the insert flag passed through.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Handles only ixs_tre_txt and returns true for it, which tells SetValue to skip the DTO
        /// switch. A GDbTypeNull becomes GString.Null, a GString is stored as given, and any other
        /// type raises GNotImplementedException.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            var retValue = false;

            if (a_var_name == nameof(ixs_tre_txt))
            {
                if (a_value is GDbTypeNull)
                {
                    this._ixs_tre_txt = GString.Null;
                }
                else if (a_value is GString)
                {
                    this._ixs_tre_txt = (GString)a_value;
                }
                else
                {
                    throw new GNotImplementedException(33000403, 21300152, a_value.GetType().ToString());
                }

                retValue = true;
            }
            return retValue;

        }

        /// <summary>
        /// Adds ixs_tre_txt to the caller's dictionary and returns that same instance. The
        /// GetValueExt result is discarded.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            GetValueExt(nameof(ixs_tre_txt), out IGDbType _);
            values.Set(nameof(ixs_tre_txt), ixs_tre_txt);
            return values;
        }

        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == nameof(ixs_tre_txt))
            {
                a_value = ixs_tre_txt;
                return true;
            }
            a_value = null;
            return false;
        }

        /// <summary>
        /// Called only on insert. An unset aktivita becomes Aktivni, and an existing value is kept.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Runs on both insert and update, whatever a_insert is. It overwrites dat_zmena with the
        /// current time and zmenu_prov with the session's IxsZmp, replacing any values the caller
        /// set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first. The registered rules then check the current DTO converted to a
        /// dictionary.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, szrvags.ToGDbTypeDictionary(), null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            var ginhobj = new GGinhobj();

            // Label built as the ginstre name, " x ", then the agenda, for example "Name x ABC".
            // Building it makes another database query.
            var hkl_id = $"{GetGinstreTxt()} x {agenda}";
            
            // The local shadows the aktivita property. The ?? falls back to the original row only
            // for a null reference, not for a DB-null wrapper.
            GInt16 aktivita = szrvags.aktivita ?? szrvags_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, hkl_id, "");
        }



        #endregion Load and Save

        #region metody
        /// <summary>
        /// Returns an empty text for a null or empty key without querying. Otherwise it selects
        /// nazev from vas.ginstre for this key.
        /// </summary>
        private GString GetGinstreTxt()
        {
            if (ixs_tre.IsNullOrEmpty)
            {
                return "";
            }
            return this.Database.DbSelectGString(33000402, "SELECT nazev FROM vas.ginstre WHERE ixs_tre = :ixs_tre",
                new { ixs_tre });
        }

        #endregion metody

        #region attr

        /// <summary>
        /// Typed views of the base class's current and original DTOs. The cast throws if the base
        /// holds a DTO of another type.
        /// </summary>
        private GSzrvagsDto szrvags => (GSzrvagsDto)this._dto;
        private GSzrvagsDto szrvags_orig => (GSzrvagsDto)this._dto_orig;

        /// <summary>
        /// The following getters return the shared static arrays themselves, so a caller that
        /// changes an element changes it for every instance.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        public string[] Columns
        {
            get { return _Column; }
        }

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        #endregion attr

        #region DTO property

        /// <summary>
        /// These DTO properties write straight into the DTO, without the conversion or truncation
        /// that SetValue applies.
        /// </summary>
        public GString ixs_tre
        {
            get { return szrvags.ixs_tre; }
            set { szrvags.ixs_tre = value; }
        }

        public GString agenda
        {
            get { return szrvags.agenda; }
            set { szrvags.agenda = value; }
        }

        public GInt16 ur_pri
        {
            get { return szrvags.ur_pri; }
            set { szrvags.ur_pri = value; }
        }

        public GInt16 aktivita
        {
            get { return szrvags.aktivita; }
            set { szrvags.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return szrvags.dat_zmena; }
            set { szrvags.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return szrvags.zmenu_prov; }
            set { szrvags.zmenu_prov = value; }
        }

        #endregion DTO property

        #region interni
        /// <summary>
        /// Parses the object key text back into the key columns.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }



        /// <summary>
        /// For an ixs type only ixs_tre is rendered, with no separator. Otherwise each key column
        /// is followed by "#", so values rendering as X and Y give "X#Y#" with a trailing
        /// separator.
        /// </summary>
        protected override string GetSxsBase()
        {
            var sxs = "";

            if (typ_obj.IsIxsType)
            {
                var value = GetValue(PkColumns[0]);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (var pk in PkColumns)
                {
                    var value = GetValue(pk);
                    sxs += $"{Sql.ToUnlString(value)}#";
                }
            }

            return sxs;
        }
        #endregion interni

        /// <summary>
        /// Members are in the same order as _Column.
        /// </summary>
        public enum Column
        {
            ixs_tre,
            agenda,
            ur_pri,
            aktivita,
            dat_zmena,
            zmenu_prov
        }

        /// <summary>
        /// Mirrors _ColumnSize, but as separate mutable fields; changing them does not affect
        /// _ColumnSize or the truncation code.
        /// </summary>
        public static class ColumnSize
        {

            public static ushort ixs_tre = 12;

            public static ushort agenda = 15;

            public static ushort ur_pri = 2;

            public static ushort aktivita = 2;

            public static ushort dat_zmena = 3;

            public static ushort zmenu_prov = 12;
        }

        /// <summary>
        /// Trims only the three string columns, in place on the current DTO. Numeric and date
        /// columns are left as they are.
        /// </summary>
        public override void TrimValues()
        {
            GSzrvagsDto szrvags = (GSzrvagsDto)_dto;
            szrvags.ixs_tre.DbTrim();
            szrvags.agenda.DbTrim();
            szrvags.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens over-long GString values inside the given dictionary by mutating the GString
        /// objects themselves, so other holders of those objects see the cut value. Keys missing
        /// from the dictionary, null entries and DB-null values are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < this.Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
                    {
                        if (a_values[_Column[i]].GetType() == typeof(GString))
                        {
                            if (!((GString)a_values[_Column[i]]).IsNull)
                            {
                                if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                                {
                                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                                }
                            }

                        }
                    }
                }
            }

        }


        /// <summary>
        /// With a_not_null_object set, C# null entries are skipped. Otherwise they are passed on to
        /// SetValue. Each key goes through SetValue, so ixs_tre_txt is accepted only when a_dto is
        /// the object's own DTO.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string a_val_name in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[a_val_name] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, a_val_name, v_hodnoty[a_val_name], a_truncate);
                }
            }
        }


        /// <summary>
        /// Walks only the six table columns, so ixs_tre_txt never appears. With a_not_null_object
        /// set, only C# null values are left out; DB-null wrappers are still added.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary hoty = new GDbTypeDictionary();
            foreach (string a_val_name in this.Columns)
            {
                IGDbType values = this.GetValue(a_dto, a_val_name);
                if (!(values == null && a_not_null_object))
                {
                    hoty.Add(a_val_name, values);
                }
            }
            return hoty;
        }
        /// <summary>
        /// The *Ext hook is consulted only when a_dto is this object's own DTO. For any other DTO,
        /// a name like ixs_tre_txt falls to the switch's default branch.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool isTrans = false;
            if (a_dto == this._dto)
            {
                isTrans = this.SetValueExt(a_val_name, a_value);
            }

            if (!isTrans)
            {
                // This type check is outside the try block, so its GArgumentException reaches the
                // caller unwrapped.
                if (a_dto.GetType() != typeof(GSzrvagsDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrvags", typeof(GSzrvagsDto).ToString()));
                }
                // Truncation happens only when requested and the value is present. It modifies the
                // passed GString in place, so the caller's instance is shortened too.
                if (!(a_value == null || a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i])
                        {
                            if (_ColumnType[i] == "GString")
                            {
                                if (a_value.GetType() == typeof(GString))
                                {
                                    if (!a_value.IsNull)
                                    {
                                        if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                        {
                                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                        }
                                    }

                                }
                            }

                        }
                    }
                }
                GSzrvagsDto szrvags = (GSzrvagsDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_tre":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.ixs_tre = GDbType.GetNull<GString>(); break;
                            }
                            szrvags.ixs_tre = (GString)a_value; break;
                        case "agenda":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.agenda = GDbType.GetNull<GString>(); break;
                            }
                            szrvags.agenda = (GString)a_value; break;
                        case "ur_pri":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.ur_pri = GDbType.GetNull<GInt16>(); break;
                            }
                            if (a_value is GInt16)
                            {
                                szrvags.ur_pri = (GInt16)a_value; break;
                            }
                            // A value that is neither DB-null nor GInt16 is passed to
                            // GInt16Converter. A failed conversion ends in the catch below.
                            GInt16Converter GInt16Converter = new GInt16Converter();
                            szrvags.ur_pri = (GInt16)GInt16Converter.ConvertFrom(a_value); break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.aktivita = GDbType.GetNull<GInt16>(); break;
                            }
                            if (a_value is GInt16)
                            {
                                szrvags.aktivita = (GInt16)a_value; break;
                            }
                            GInt16Converter GInt16Converter2 = new GInt16Converter();
                            szrvags.aktivita = (GInt16)GInt16Converter2.ConvertFrom(a_value); break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.dat_zmena = GDbType.GetNull<GDateTime>(); break;
                            }
                            // A GDate is widened to a GDateTime. Any other non-null value is cast
                            // directly and throws if it is not a GDateTime.
                            if (a_value is GDate)
                            {
                                szrvags.dat_zmena = new GDateTime((DateTime)(GDate)a_value); break;
                            }
                            szrvags.dat_zmena = (GDateTime)a_value; break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                szrvags.zmenu_prov = GDbType.GetNull<GString>(); break;
                            }
                            szrvags.zmenu_prov = (GString)a_value; break;
                        // An unknown column name throws here, and the catch below rewraps that
                        // exception too.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrvagsDto"));
                    }
                }
                catch (Exception inner)
                {
                    // Every exception from the switch, including a bad cast or an unknown name,
                    // surfaces as InvalidCastException with the original as its inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrvagsDto"), inner);
                }
            }
        }


        /// <summary>
        /// Knows only the six table columns; any other name, including ixs_tre_txt, throws
        /// InvalidOperationException. The text field is read through GetValueExt instead.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSzrvagsDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrvags", typeof(GSzrvagsDto).ToString()));
            }
            GSzrvagsDto szrvags = (GSzrvagsDto)a_dto;
            IGDbType result = null;
            switch (a_val_name)
            {
                case "ixs_tre":
                    result = szrvags.ixs_tre; break;
                case "agenda":
                    result = szrvags.agenda; break;
                case "ur_pri":
                    result = szrvags.ur_pri; break;
                case "aktivita":
                    result = szrvags.aktivita; break;
                case "dat_zmena":
                    result = szrvags.dat_zmena; break;
                case "zmenu_prov":
                    result = szrvags.zmenu_prov; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return result;
        }
    }
}
