/*
 * Maps one row of the srvsvyb table, keyed by ico plus id_vyb, onto a GSrvsvybDto and runs that
 * row's save path. The constructors register column validation rules. DbSave then decides between
 * insert and update, fills defaults and change stamps, validates, writes the row and records a
 * ginhobj entry. The column metadata arrays are parallel by index, and they drive the name-based
 * SetValue, GetValue, SetValues, GetValues and truncation helpers, which read and write the DTO
 * held in _dto. The typed properties are thin views over that same DTO.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public class GSrvsvyb : GAdmAppLogicDtoGen<GSrvsvybDto>, IGDtoControler
    {
        /// <summary>
        /// Every constructor runs GSrvsvybInit after the base constructor, so typ_obj and the
        /// validation rules are set up whichever overload is used.
        /// </summary>
        public GSrvsvyb() : base()
        {
            GSrvsvybInit();
        }

        public GSrvsvyb(GDatabase database) : base(database)
        {
            GSrvsvybInit();
        }

        public GSrvsvyb(
            GServerContext serverContext,
            GDatabase database = null)
            : base(serverContext, database)
        {
            GSrvsvybInit();
        }

        #region Public

        /// <summary>
        /// typ_obj is assigned before any rule is added because the ico access rule is given its
        /// value at registration time. A column can carry several rules: aktivita has an
        /// enum-membership rule, a not-null rule and an IsInDb rule. Each IsInDb rule is given a
        /// table name and a column name.
        /// </summary>
        private void GSrvsvybInit()
        {
            typ_obj = GGincobjEnumShort.Srvsvyb;

            ValidationRules.Add("ico", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort , typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("kod", ValidatorNotNull);
            ValidationRules.Add("nazev", ValidatorNotNull);
            ValidationRules.Add("rok_od", ValidatorNotNull);
            ValidationRules.Add("rok_do", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");

            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");

            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // TrimValues runs before the existence test, so DbTestExists sees key values that have
            // already been through DbTrim.
            Rezim = a_rezim;
            TrimValues();
            // A plain save is resolved into insert or update by whether the row exists. Explicit
            // insert or update modes skip this test.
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

            var insert = false;

            // The order matters. Defaults and computed values are filled before CheckValue, so the
            // not-null rules on aktivita, dat_zmena and zmenu_prov are checked against values this
            // class has just set.
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // An explicit update of a missing row is rejected. The message data carries the
                // key columns joined with commas, giving "ico,id_vyb".
                if (!DbTestExists())
                {
                    throw new GAppDataException(
                        33000904,
                        21300029,
                        GetSxs(),
                        string.Join(",", PkColumns));
                }

                // Only the update path calls DbLoadOrig; DbSave_ginhobj later falls back to
                // srvsvyb_orig values.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs for both inserts and updates, after the row itself has been written.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Only an aktivita with no value is defaulted to Aktivni. An explicit value, even an
        /// inactive one, is kept.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                aktivita = GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// The change stamp is set on both insert and update, whatever a_insert is. dat_zmena gets
        /// the current time and zmenu_prov gets the session's IxsZmp.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// The registered column rules run first. The year range check follows, and it only fails
        /// when rok_od is strictly greater than rok_do: rok_od 2020 with rok_do 2019 throws, while
        /// 2020 with 2020 passes.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, srvsvyb.ToGDbTypeDictionary());

            if (rok_od > rok_do)
            {
                throw new GNonFatalException(
                    33000913,
                    33000288);
            }
        }

        /// <summary>
        /// Passes nazev and aktivita to the base overload, taking each from the current DTO and
        /// falling back to the original DTO only when the current reference is null. The parametry
        /// argument is always an empty string, and aktivita is explicitly converted to Int16.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var ginhobj = new GGinhobj();

            GString nazev = srvsvyb.nazev ?? srvsvyb_orig.nazev;
            GInt16 aktivita = srvsvyb.aktivita ?? srvsvyb_orig.aktivita;
            var parametry = "";

            DbSave_ginhobj(a_insert, (Int16)aktivita, nazev, parametry);
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Typed views over the base DTO fields, cast again on every access. A DTO of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        private GSrvsvybDto srvsvyb => (GSrvsvybDto)_dto;
        private GSrvsvybDto srvsvyb_orig => (GSrvsvybDto)_dto_orig;

        #region Infa

        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays indexed by column position. Adding or reordering a column means changing all of
        /// them together.
        /// </summary>
        private static readonly string _TableName = "srvsvyb";
        public string TableName => _TableName;

        /// <summary>
        /// Key order matters: GetSxsBase builds the key string in this order, and in the IsIxsType
        /// case it uses only the first entry.
        /// </summary>
        private static readonly string[] _PkColumn = {
            "ico",
            "id_vyb"
        };
        public string[] PkColumns => _PkColumn;

        private static readonly string[] _Column = {
            "ico",
            "id_vyb",
            "kod",
            "nazev",
            "rok_od",
            "rok_do",
            "aktivita",
            "dat_zmena",
            "zmenu_prov"
        };
        public string[] Columns => _Column;

        private static readonly string[] _DbColumnType = {
            "CHAR(10)",
            "CHAR(20)",
            "CHAR(20)",
            "VARCHAR(100)",
            "SMALLINT",
            "SMALLINT",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)"
        };
        public string[] DbColumnsType => _DbColumnType;

        private static readonly string[] _ColumnType = {
            "GString",
            "GString",
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GInt16",
            "GDateTime",
            "GString"
        };
        public string[] ColumnsType => _ColumnType;

        /// <summary>
        /// Only the sizes of GString columns are used, by TruncateValues and SetValue. For example,
        /// a 120-character nazev is cut to its first 100 characters. The entries for the GInt16 and
        /// GDateTime columns are not consulted by that truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = {
            10,
            20,
            20,
            100,
            2,
            2,
            2,
            3,
            12
        };
        public int[] ColumnsSize => _ColumnSize;

        private static readonly bool[] _ColumnMandatory = {
            true,
            true,
            true,
            true,
            true,
            true,
            true,
            true,
            true
        };
        public bool[] ColumnMandatory => _ColumnMandatory;

        /// <summary>
        /// Declared in the same order as _Column, so each member's numeric value equals its index
        /// in the parallel arrays.
        /// </summary>
        public enum Column
        {
            ico,
            id_vyb,
            kod,
            nazev,
            rok_od,
            rok_do,
            aktivita,
            dat_zmena,
            zmenu_prov
        }

        /// <summary>
        /// Repeats the _ColumnSize values as named fields; it must be kept in step with that array
        /// by hand.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ico = 10;
            public static ushort id_vyb = 20;
            public static ushort kod = 20;
            public static ushort nazev = 100;
            public static ushort rok_od = 2;
            public static ushort rok_do = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        #endregion Infa

        #region Properties

        /// <summary>
        /// Each property reads and writes the matching field of the current DTO directly, with no
        /// validation; the rules apply only during CheckValue.
        /// </summary>
        public GString ico
        {
            get => srvsvyb.ico;
            set => srvsvyb.ico = value;
        }

        public GString id_vyb
        {
            get => srvsvyb.id_vyb;
            set => srvsvyb.id_vyb = value;
        }

        public GString kod
        {
            get => srvsvyb.kod;
            set => srvsvyb.kod = value;
        }

        public GString nazev
        {
            get => srvsvyb.nazev;
            set => srvsvyb.nazev = value;
        }

        public GInt16 rok_od
        {
            get => srvsvyb.rok_od;
            set => srvsvyb.rok_od = value;
        }

        public GInt16 rok_do
        {
            get => srvsvyb.rok_do;
            set => srvsvyb.rok_do = value;
        }

        public GInt16 aktivita
        {
            get => srvsvyb.aktivita;
            set => srvsvyb.aktivita = value;
        }

        public GDateTime dat_zmena
        {
            get => srvsvyb.dat_zmena;
            set => srvsvyb.dat_zmena = value;
        }

        public GString zmenu_prov
        {
            get => srvsvyb.zmenu_prov;
            set => srvsvyb.zmenu_prov = value;
        }
        #endregion Properties

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an IsIxsType object, the key string is only the first key column converted by
        /// Sql.ToUnlString, with no separator. Otherwise each key column is converted in PkColumns
        /// order and followed by "#", so ico and id_vyb give two "#"-terminated segments.
        /// </summary>
        protected override string GetSxsBase()
        {
            var v_sxs = "";

            if (typ_obj.IsIxsType)
            {
                var v_col = PkColumns[0];
                var v_val = GetValue(v_col);
                v_sxs += Sql.ToUnlString(v_val);
            }
            else
            {
                foreach (var v_col in PkColumns)
                {
                    var v_val = GetValue(v_col);
                    v_sxs += Sql.ToUnlString(v_val) + "#";
                }
            }
            return v_sxs;
        }

        /// <summary>
        /// All five GString columns pass through DbTrim. The GInt16 and GDateTime columns are left
        /// untouched.
        /// </summary>
        public override void TrimValues()
        {
            var v = (GSrvsvybDto)_dto;

            v.ico.DbTrim();
            v.id_vyb.DbTrim();
            v.kod.DbTrim();
            v.nazev.DbTrim();
            v.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Works in place on the dictionary's own GString objects. Entries are skipped if they are
        /// absent, null, IsNull, or not exactly of type GString. A kod of 25 characters becomes its
        /// first 20.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null
                        && !a_values[_Column[i]].IsNull
                        && a_values[_Column[i]].GetType() == typeof(GString))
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

        public override void SetValues(
            IGDto a_dto
            , GDbTypeDictionary v_hodnoty
            , bool a_not_null_object
            , bool a_truncate)
        {
            // When a_not_null_object is true, null entries are skipped and the column keeps its
            // current value. When it is false, a null is passed on to SetValue.
            foreach (var v_key in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[v_key] == null) && a_not_null_object))
                {
                    SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
                }
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var v_hodnoty = new GDbTypeDictionary();

            // Values come back in _Column order. With a_not_null_object true, columns whose value
            // is a null reference are left out of the dictionary.
            foreach (var v_key in Columns)
            {
                var v_Value = GetValue(a_dto, v_key);
                if (!((v_Value == null) && a_not_null_object))
                {
                    v_hodnoty.Add(v_key, v_Value);
                }
            }
            return v_hodnoty;
        }

        public override void SetValue(
            IGDto a_dto,
            string a_val_name,
            IGDbType a_value,
            bool a_truncate)
        {
            bool v_done = false;

            // For the object's own DTO, SetValueExt is tried first. When it reports the value
            // handled, the generic column handling below is skipped.
            if (a_dto == _dto)
            {
                v_done = SetValueExt(a_val_name, a_value);
            }
            if (!v_done)
            {
                // This type check sits outside the try block, so it throws GArgumentException
                // directly and is not wrapped.
                if (a_dto.GetType() != typeof(GSrvsvybDto))
                {
                    throw new GArgumentException(
                        $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSrvsvyb"} je očekáván DTO objekt typu {typeof(GSrvsvybDto).ToString()} ");
                }

                // Truncation happens only when requested and the value is a non-null GString on a
                // GString column. It shortens the caller's GString object itself, not a copy.
                if ((a_value != null && !a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if (a_value.GetType() == typeof(GString))
                            {
                                if (!((GString)a_value).IsNull)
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

                var v = (GSrvsvybDto)a_dto;
                // Any exception raised in the switch is rethrown as InvalidCastException with the
                // original as inner exception. That includes a failed cast, a converter failure,
                // or the NotImplementedException for an unknown column name.
                try
                {
                    switch (a_val_name)
                    {
                        // In each case a GDbTypeNull value becomes a typed null of the column's
                        // type. Any other value is cast straight to the column type.
                        case ("ico"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.ico = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v.ico = (GString)a_value;
                            }
                            break;
                        }
                        case ("id_vyb"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.id_vyb = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v.id_vyb = (GString)a_value;
                            }
                            break;
                        }
                        case ("kod"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.kod = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v.kod = (GString)a_value;
                            }
                            break;
                        }
                        case ("nazev"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v.nazev = (GString)a_value;
                            }
                            break;
                        }
                        case ("rok_od"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.rok_od = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // A value that is not already GInt16 goes through GInt16Converter,
                                // so other types the converter accepts can be set on the year and
                                // aktivita columns.
                                var w_GInt16 = a_value as GInt16;
                                if (w_GInt16 != null)
                                {
                                    v.rok_od = w_GInt16;
                                }
                                else
                                {
                                    GInt16Converter GInt16Convert = new GInt16Converter();

                                    v.rok_od = (GInt16)GInt16Convert.ConvertFrom(a_value);
                                }
                            }
                            break;
                        }
                        case ("rok_do"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.rok_do = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                var w_GInt16 = a_value as GInt16;
                                if (w_GInt16 != null)
                                {
                                    v.rok_do = w_GInt16;
                                }
                                else
                                {
                                    GInt16Converter GInt16Convert = new GInt16Converter();

                                    v.rok_do = (GInt16)GInt16Convert.ConvertFrom(a_value);
                                }
                            }
                            break;
                        }
                        case ("aktivita"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                var w_GInt16 = a_value as GInt16;
                                if (w_GInt16 != null)
                                {
                                    v.aktivita = w_GInt16;
                                }
                                else
                                {
                                    GInt16Converter GInt16Convert = new GInt16Converter();

                                    v.aktivita = (GInt16)GInt16Convert.ConvertFrom(a_value);
                                }
                            }
                            break;
                        }
                        case ("dat_zmena"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v.dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        }
                        case ("zmenu_prov"):
                        {
                            if (a_value is GDbTypeNull)
                            {
                                v.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v.zmenu_prov = (GString)a_value;
                            }
                            break;
                        }
                        default:
                            throw new NotImplementedException(
                                $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvsvybDto"}] funcí [SetValue]");
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(
                        $"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvsvybDto"}] funcí [SetValue]"
                        , ex);
                }
            }
        }

        /// <summary>
        /// Unlike SetValue, this does not consult any extension hook. It checks the DTO type,
        /// returns the field by column name and throws InvalidOperationException for a name it does
        /// not know. A null field comes back as null.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GSrvsvybDto))
            {
                throw new GArgumentException(
                    $"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSrvsvyb"} je očekáván DTO objekt typu {typeof(GSrvsvybDto).ToString()} ");
            }

            GSrvsvybDto v = (GSrvsvybDto)a_dto;
            IGDbType v_value = null;

            switch (a_val_name)
            {
                case ("ico"):
                    {
                        v_value = v.ico;
                        break;
                    }
                case ("id_vyb"):
                    {
                        v_value = v.id_vyb;
                        break;
                    }
                case ("kod"):
                    {
                        v_value = v.kod;
                        break;
                    }
                case ("nazev"):
                    {
                        v_value = v.nazev;
                        break;
                    }
                case ("rok_od"):
                    {
                        v_value = v.rok_od;
                        break;
                    }
                case ("rok_do"):
                    {
                        v_value = v.rok_do;
                        break;
                    }
                case ("aktivita"):
                    {
                        v_value = v.aktivita;
                        break;
                    }
                case ("dat_zmena"):
                    {
                        v_value = v.dat_zmena;
                        break;
                    }
                case ("zmenu_prov"):
                    {
                        v_value = v.zmenu_prov;
                        break;
                    }
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_value;
        }

        #endregion Private
    }
}
