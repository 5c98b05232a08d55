/*
 * Maps the wflcktp table onto GWflcktpDto. The DTO's twelve columns are exposed as properties and
 * described in parallel static arrays (name, database type, runtime type, size, mandatory flag)
 * indexed by the Column enum. Values are converted between those columns and generic IGDbType
 * dictionaries. SetValue is the write path: for the object's own DTO it first offers the name to
 * SetValueExt, then checks the DTO type, truncates over-long strings when asked, and converts the
 * value to the column's type. GetValue, GetValues and the sxs methods read back the same columns,
 * and the sxs string is built from the primary key.
 */
using System;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    public partial class GWflcktp
    {
        /// <summary>
        /// Typed view of the current DTO; every column property below reads and writes through it,
        /// not through the original.
        /// </summary>
        private GWflcktpDto wflcktp
        {
            get { return (GWflcktpDto)_dto; }
        }

        /// <summary>
        /// Typed view of the original-row DTO; DbSave_ginhobj falls back to it when a current value
        /// is null.
        /// </summary>
        private GWflcktpDto wflcktp_orig
        {
            get { return (GWflcktpDto)_dto_orig; }
        }

        #region variables

        // obecné charakteristiky pro libovolný DTO objekt
        public string TableName
        {
            get { return _TableName; }
        }
        // jména primárních klíčů
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }
        // jména sloupců
        public string[] Columns
        {
            get { return _Column; }
        }
        // informace o databázových typech sloupců
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        /// <summary>
        /// Runtime type names in the same order as Columns; TruncateValues and SetValue compare
        /// them with the literal GString to decide what may be cut.
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        /// <summary>
        /// For GString columns this is the character limit used when truncating; for numeric
        /// columns it matches the byte width of SMALLINT (2) or INTEGER (4).
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// Primary key column; its value also forms the sxs string.
        /// </summary>
        public GInt16 ktg_typ_pri
        {
            get { return wflcktp.ktg_typ_pri; }
            set { wflcktp.ktg_typ_pri = value; }
        }
        public GString ktg_typ_pri_txt
        {
            get { return wflcktp.ktg_typ_pri_txt; }
            set { wflcktp.ktg_typ_pri_txt = value; }
        }
        public GInt16 k_v
        {
            get { return wflcktp.k_v; }
            set { wflcktp.k_v = value; }
        }
        public GString k_s
        {
            get { return wflcktp.k_s; }
            set { wflcktp.k_s = value; }
        }
        public GInt16 priz_zme_ktg
        {
            get { return wflcktp.priz_zme_ktg; }
            set { wflcktp.priz_zme_ktg = value; }
        }
        public GInt16 aktivita
        {
            get { return wflcktp.aktivita; }
            set { wflcktp.aktivita = value; }
        }
        public GInt32 ktg_typ_pri_rsx
        {
            get { return wflcktp.ktg_typ_pri_rsx; }
            set { wflcktp.ktg_typ_pri_rsx = value; }
        }
        public GInt16 priz_plat_ver
        {
            get { return wflcktp.priz_plat_ver; }
            set { wflcktp.priz_plat_ver = value; }
        }
        public GInt16 priz_arch_ver
        {
            get { return wflcktp.priz_arch_ver; }
            set { wflcktp.priz_arch_ver = value; }
        }
        public GDateTime dat_zmena
        {
            get { return wflcktp.dat_zmena; }
            set { wflcktp.dat_zmena = value; }
        }
        public GString zmenu_prov
        {
            get { return wflcktp.zmenu_prov; }
            set { wflcktp.zmenu_prov = value; }
        }
        public GInt16 priz_ode_pri
        {
            get { return wflcktp.priz_ode_pri; }
            set { wflcktp.priz_ode_pri = value; }
        }

        #endregion
        #region implement interface

        private static readonly string _TableName = @"wflcktp";
        /// <summary>
        /// Single-column key; GetSxsBase reads PkColumns[0] for Ixs-type objects and every entry
        /// otherwise.
        /// </summary>
        private static readonly string[] _PkColumn =
        {
             @"ktg_typ_pri",
        };

        /// <summary>
        /// The arrays from here to _ColumnMandatory are parallel: entry i of each describes the
        /// same column, and i equals that column's Column enum value. A column added or moved must
        /// change in every array and in the enum at the same position.
        /// </summary>
        private static readonly string[] _Column =
        {
             @"ktg_typ_pri",
             @"ktg_typ_pri_txt",
             @"k_v",
             @"k_s",
             @"priz_zme_ktg",
             @"aktivita",
             @"ktg_typ_pri_rsx",
             @"priz_plat_ver",
             @"priz_arch_ver",
             @"dat_zmena",
             @"zmenu_prov",
             @"priz_ode_pri",
        };
        /// <summary>
        /// Declared database types; for example, CHAR(50) for ktg_typ_pri_txt matches its size of
        /// 50 below.
        /// </summary>
        private static readonly string[] _DbColumnType =
        {
             @"SMALLINT",
             @"CHAR(50)",
             @"SMALLINT",
             @"CHAR(15)",
             @"SMALLINT",
             @"SMALLINT",
             @"INTEGER",
             @"SMALLINT",
             @"SMALLINT",
             @"DATETIME YEAR TO FRACTION(3)",
             @"CHAR(12)",
             @"SMALLINT",
        };
        private static readonly string[] _ColumnType =
        {
            @"GInt16",
            @"GString",
            @"GInt16",
            @"GString",
            @"GInt16",
            @"GInt16",
            @"GInt32",
            @"GInt16",
            @"GInt16",
            @"GDateTime",
            @"GString",
            @"GInt16",
        };
        /// <summary>
        /// Only GString entries are applied as lengths, so the value for dat_zmena is never used to
        /// cut anything.
        /// </summary>
        private static readonly int[] _ColumnSize =
        {
             2,
             50,
             2,
             15,
             2,
             2,
             4,
             2,
             2,
             3,
             12,
             2,
        };
        /// <summary>
        /// Only k_v, k_s and ktg_typ_pri_rsx are flagged optional; the other nine columns are
        /// mandatory.
        /// </summary>
        private static readonly bool[] _ColumnMandatory =
        {
            true,
            true,
            false,
            false,
            true,
            true,
            false,
            true,
            true,
            true,
            true,
            true,
        };

        /// <summary>
        /// Each enum value is the index of that column in the arrays above.
        /// </summary>
        public enum Column {
            ktg_typ_pri = 0,
            ktg_typ_pri_txt = 1,
            k_v = 2,
            k_s = 3,
            priz_zme_ktg = 4,
            aktivita = 5,
            ktg_typ_pri_rsx = 6,
            priz_plat_ver = 7,
            priz_arch_ver = 8,
            dat_zmena = 9,
            zmenu_prov = 10,
            priz_ode_pri = 11,
        }

        // maximalni povolene delky hodnot
        public static class ColumnSize {
            public static ushort ktg_typ_pri = 2;
            public static ushort ktg_typ_pri_txt = 50;
            public static ushort k_v = 2;
            public static ushort k_s = 15;
            public static ushort priz_zme_ktg = 2;
            public static ushort aktivita = 2;
            public static ushort ktg_typ_pri_rsx = 4;
            public static ushort priz_plat_ver = 2;
            public static ushort priz_arch_ver = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort priz_ode_pri = 2;
        }

        /// <summary>
        /// Odstranění počátečních a koncových mezer
        /// </summary>
        public override void TrimValues()
        {
            // Trims only the three GString columns of the current DTO; DbSave calls this before
            // validation.
            GWflcktpDto v_wflcktp = (GWflcktpDto)_dto;
            v_wflcktp.ktg_typ_pri_txt.DbTrim();
            v_wflcktp.k_s.DbTrim();
            v_wflcktp.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Zkrácení hodnot na povolou délku
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Acts only on GString columns that are present in the dictionary and not null. For
            // example, a 60-character ktg_typ_pri_txt becomes its first 50 characters, while a
            // 12-character zmenu_prov is left unchanged. The GString object held in the dictionary
            // is the one shortened.
            for (int v_index = 0; v_index < Columns.Length; v_index++)
            {
                if (_ColumnType[v_index] == @"GString")
                {
                    if (a_values.ContainsKey(_Column[v_index]))
                    {
                        if (a_values[_Column[v_index]] != null && !a_values[_Column[v_index]].IsNull)
                        {
                            if (a_values[_Column[v_index]].GetType() == typeof(GString)
                                && ((GString)a_values[_Column[v_index]]).IsNull == false // prazdna GDbType::Null->.IsNull == null takže nelze použít RETURN
                                && _ColumnSize[v_index] < ((GString)a_values[_Column[v_index]]).Value.Length)
                            {
                                ((GString)a_values[_Column[v_index]]).Value = ((GString)a_values[_Column[v_index]]).Value.Substring(0, _ColumnSize[v_index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Nastavení hodnot dto
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object true, entries holding a null reference are skipped and leave
            // the field unchanged, while GDbTypeNull entries still clear it.
            foreach (string key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[key] == null && a_not_null_object))
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
        }

        /// <summary>
        /// Vracení hodnot dto
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Columns are read in Columns order; with a_not_null_object true, any column whose
            // value is a null reference is left out of the result.
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (string v_jmeno_sloupce in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_jmeno_sloupce);
                if (!(v_value == null && a_not_null_object))
                    v_hodnoty.Add(v_jmeno_sloupce, v_value);
            }

            return v_hodnoty;
        }

        /// <summary>
        /// Nastavení hodnoty dto
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // Only writes to the object's own DTO give SetValueExt a chance to take priz_gener or
            // zmenu_prov_txt, and when it does the DTO is not touched. For any other DTO instance
            // those two names reach the default branch and fail.
            bool v_is_ext = false;

            if (a_dto == _dto)
            {
                // kontrola jestli se o vnitrni property nejedna ktera se namapovala pres SetValueExtProperty() a je potreba ji zpracovat nejak specialne.
                // Pokud ano je potreba udelat save do promenne a nastavit is_ext true pro preskoceni standartniho nastavovani
                v_is_ext = this.SetValueExt(a_val_name, a_value);
            }

            if (v_is_ext == false)
            {
                // The type must match exactly, so a subclass of GWflcktpDto is rejected as well.
                if (a_dto.GetType() != typeof(GWflcktpDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                        "GWflcktp", typeof(GWflcktpDto).ToString()));
                }

                // oříznutí řetězce
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // The loop cuts only the GString column whose name matches, and shortens the
                    // passed value object itself; for example, a 20-character k_s keeps its first
                    // 15 characters.
                    for (int v_index = 0; v_index < Columns.Length; v_index++)
                    {
                        if (a_val_name == _Column[v_index])
                        {
                            if (_ColumnType[v_index] == @"GString")
                            {
                                if (a_value.GetType() == typeof(GString)
                                    && !a_value.IsNull // prazdna GDbType::Null->.IsNull == null takže nelze použít RETURN
                                    && _ColumnSize[v_index] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[v_index]);
                                }
                            }
                        }
                    }
                }

                GWflcktpDto v_wflcktp = (GWflcktpDto)a_dto;
                try
                {
					switch (a_val_name)
					{
						// Numeric columns accept GDbTypeNull as a typed null, their own type
						// directly, and anything else through the type's converter; a converter
						// failure lands in the catch below.
						case "ktg_typ_pri":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.ktg_typ_pri = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.ktg_typ_pri = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.ktg_typ_pri = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						// String columns have no converter: anything other than GDbTypeNull is
						// cast to GString, and a value of another type fails that cast.
						case "ktg_typ_pri_txt":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.ktg_typ_pri_txt = GDbType.GetNull<GString>();
                            else
                                v_wflcktp.ktg_typ_pri_txt = (GString)a_value;
						    break;
						case "k_v":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.k_v = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.k_v = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.k_v = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						case "k_s":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.k_s = GDbType.GetNull<GString>();
                            else
                                v_wflcktp.k_s = (GString)a_value;
						    break;
						case "priz_zme_ktg":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.priz_zme_ktg = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.priz_zme_ktg = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.priz_zme_ktg = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						case "aktivita":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.aktivita = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.aktivita = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						case "ktg_typ_pri_rsx":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.ktg_typ_pri_rsx = GDbType.GetNull<GInt32>();
                            else if (a_value is GInt32)
                                v_wflcktp.ktg_typ_pri_rsx = (GInt32)a_value;
                            else
                            {
                                GInt32Converter v_conv = new GInt32Converter();
                                v_wflcktp.ktg_typ_pri_rsx = (GInt32)v_conv.ConvertFrom(a_value);
                            }
						    break;
						case "priz_plat_ver":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.priz_plat_ver = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.priz_plat_ver = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.priz_plat_ver = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						case "priz_arch_ver":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.priz_arch_ver = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.priz_arch_ver = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.priz_arch_ver = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;
						// A GDate is widened to GDateTime through DateTime; any other value must
						// already be a GDateTime.
						case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                v_wflcktp.dat_zmena = new GDateTime((DateTime)(GDate)a_value); // konverze GDate -> GDateTime
                            else
                                v_wflcktp.dat_zmena = (GDateTime)a_value;
						    break;
						case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                v_wflcktp.zmenu_prov = (GString)a_value;
						    break;
						case "priz_ode_pri":
                            if (a_value is GDbTypeNull)
                                v_wflcktp.priz_ode_pri = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt16)
                                v_wflcktp.priz_ode_pri = (GInt16)a_value;
                            else
                            {
                                GInt16Converter v_conv = new GInt16Converter();
                                v_wflcktp.priz_ode_pri = (GInt16)v_conv.ConvertFrom(a_value);
                            }
						    break;

                        // Because this throw sits inside the try, an unknown name reaches the
                        // caller wrapped as an InvalidCastException.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflcktpDto"));
					}
                }
                catch (Exception ex)
                {
                    // Every failure in the switch is rethrown as InvalidCastException, carrying
                    // the column name and the original exception as the inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflcktpDto"), ex);
                }
	        }
        }

        /// <summary>
        /// Vraci hodnotu dto
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Reads never consult GetValueExt, so only the twelve table columns can be read here;
            // any other name throws InvalidOperationException without wrapping.
            if (a_dto.GetType() != typeof(GWflcktpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                    "GWflcktp", typeof(GWflcktpDto).ToString()));
            }

            GWflcktpDto v_wflcktp = (GWflcktpDto)a_dto;
            IGDbType v_value = null;

            switch (a_val_name)
            {
                case "ktg_typ_pri":
                    v_value = v_wflcktp.ktg_typ_pri;
                    break;
                case "ktg_typ_pri_txt":
                    v_value = v_wflcktp.ktg_typ_pri_txt;
                    break;
                case "k_v":
                    v_value = v_wflcktp.k_v;
                    break;
                case "k_s":
                    v_value = v_wflcktp.k_s;
                    break;
                case "priz_zme_ktg":
                    v_value = v_wflcktp.priz_zme_ktg;
                    break;
                case "aktivita":
                    v_value = v_wflcktp.aktivita;
                    break;
                case "ktg_typ_pri_rsx":
                    v_value = v_wflcktp.ktg_typ_pri_rsx;
                    break;
                case "priz_plat_ver":
                    v_value = v_wflcktp.priz_plat_ver;
                    break;
                case "priz_arch_ver":
                    v_value = v_wflcktp.priz_arch_ver;
                    break;
                case "dat_zmena":
                    v_value = v_wflcktp.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_value = v_wflcktp.zmenu_prov;
                    break;
                case "priz_ode_pri":
                    v_value = v_wflcktp.priz_ode_pri;
                    break;
                default:
                    throw new InvalidOperationException(@"Neošetřená hodnota: " + a_val_name);
            }

            return v_value;
        }

        /// <summary>
        /// Nastavení sxs
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Inverse of GetSxsBase: fills the key columns from an sxs string.
            this.SetPkValuesFromSxs(a_sxs); // pknames nemusime predavat, protoze jsou interne zname
        }

        /// <summary>
        /// Vraci sxs z primarnich hodnot klice
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";

            // For Ixs-type objects only the first key is written, with no separator; otherwise
            // each key is followed by '#', so ktg_typ_pri 1001 gives "1001#".
            if (typ_obj.IsIxsType)
            {
                string v_pkey = PkColumns[0];
                IGDbType v_value = this.GetValue(v_pkey);
                v_sxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string v_pkey in PkColumns)
                {
                    IGDbType v_value = this.GetValue(v_pkey);
                    v_sxs += Sql.ToUnlString(v_value) + "#";
                }
            }

            return v_sxs;
        }

        #endregion
    }
}
