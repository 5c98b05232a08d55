/*
 * Maps the ginvovk table to its DTO. Static arrays describe the nine columns (names, database
 * types, DTO types, sizes and mandatory flags) in one shared order, and the class exposes them
 * together with typed properties that forward to the current DTO. The worker methods move values
 * between a DTO and a GDbTypeDictionary by column name; they cut strings to the column size when
 * asked and convert numeric and date inputs to the DTO's types. GetSxsBase builds the sxs key text
 * from the primary-key values. The arrays, the Column enum and the ColumnSize class are indexed in
 * parallel, so they must stay in the same order and agree.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Support.Database;

    public partial class GGinvovk : GAdmAppLogicDtoGen<GGinvovkDto>, IGDtoControler
    {
        #region PRIVATE MŮJ OBJEKT JENDOE ZA OBJEKT DTO A NECHAM NA TOM UKAZATELE
        /// <summary>
        /// A typed view of the base _dto; every column property below reads and writes through it,
        /// so the class holds no column values of its own.
        /// </summary>
        private GGinvovkDto ginvovk
        {
            get
            {
                return (GGinvovkDto)_dto;
            }
        }
        /// <summary>
        /// The same cast, applied to _dto_orig.
        /// </summary>
        private GGinvovkDto ginvovk_orig
        {
            get
            {
                return (GGinvovkDto)_dto_orig;
            }
        }
        #endregion PRIVATE MŮJ OBJEKT JENDOE ZA OBJEKT DTO A NECHAM NA TOM UKAZATELE

        #region PRIVATE CONSTANTS
        //odkaz na db tabulku
        private static readonly String _TableName = "ginvovk";
        //Sloupce v PK tabulky
        private static readonly String[] _PkColumn = new string[4] { "sxs", "ixs", "typ_obj", "ico" };
        //Sloupce v tabulce
        private static readonly String[] _Column = new string[9] { "sxs", "ixs", "typ_obj", "typ_vps", "aktivita", "dat_zmena", "zmenu_prov", "ico", "poradi" };
        //Typy sloupcu v oloupcích tabulky
        private static readonly String[] _DbColumnType = new string[9] { "VARCHAR(200)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(10)", "SMALLINT" };
        //Typy prvků v DTO objektu
        private static readonly String[] _ColumnType = new string[9] { "GString", "GString", "GInt16", "GInt16", "GInt16", "GDateTime", "GString", "GString", "GInt16" };
        //Delky prvků v objektu DTO
        private static readonly Int32[] _ColumnSize = new Int32[9] { 200, 12, 2, 2, 2, 3, 12, 10, 2 };
        //Submandaty prvků v objektu DTO - n.b. v DTO z databaze se všechny Manadatorym. Na šipku se povoluje is_null
        private static readonly Boolean[] _ColumnMandatory = new Boolean[9] { true, true, true, true, true, true, true, true, true };
        #endregion PRIVATE CONSTANTS

        /// <summary>
        /// Repeats the sizes as named fields; the values equal those in _ColumnSize, so a change to
        /// one must also be made in the other. GInt16 columns have size 2 and dat_zmena has size 3,
        /// and only the GString sizes take part in truncation here.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 sxs = 200;
            public static UInt16 ixs = 12;
            public static UInt16 typ_obj = 2;
            public static UInt16 typ_vps = 2;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 ico = 10;
            public static UInt16 poradi = 2;
        }
        /// <summary>
        /// Each value is the position in _Column and in the other parallel arrays; for example, ico
        /// = 7 indexes the name "ico", the type "CHAR(10)" and the size 10.
        /// </summary>
        public enum Column { sxs = 0, ixs = 1, typ_obj = 2, typ_vps = 3, aktivita = 4, dat_zmena = 5, zmenu_prov = 6, ico = 7, poradi = 8 };

        #region PUBLIC PROPERTY - odkazy na jména sloupců dané tabulky
        public String TableName
        {
            get
            {
                return _TableName;
            }
        }
        /// <summary>
        /// Returns the shared static array itself, so a caller that modifies it changes it for
        /// every instance; DbSave uses it in its missing-row error text.
        /// </summary>
        public String[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }
        public String[] Columns
        {
            get
            {
                return _Column;
            }
        }
        public String[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }
        /// <summary>
        /// The type names are compared as text in TruncateValues and SetValue, so only the literal
        /// "GString" turns truncation on for a column.
        /// </summary>
        public String[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }
        public Int32[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }
        public Boolean[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }
        #endregion PUBLIC PROPERTY - odkazy na jména sloupců dané tabulky

        #region PUBLIC PROPERTY odkaz na gettery a settery DTO objektu
        /// <summary>
        /// Each column property forwards to the DTO currently held in _dto, so replacing that DTO
        /// changes what the properties read and write.
        /// </summary>
        public GString sxs
        {
            get
            {
                return ginvovk.sxs;
            }
            set
            {
                ginvovk.sxs = value;
            }
        }
        public GString ixs
        {
            get
            {
                return ginvovk.ixs;
            }
            set
            {
                ginvovk.ixs = value;
            }
        }
        public GInt16 typ_obj
        {
            get
            {
                return ginvovk.typ_obj;
            }
            set
            {
                ginvovk.typ_obj = value;
            }
        }
        public GInt16 typ_vps
        {
            get
            {
                return ginvovk.typ_vps;
            }
            set
            {
                ginvovk.typ_vps = value;
            }
        }
        public GInt16 aktivita
        {
            get
            {
                return ginvovk.aktivita;
            }
            set
            {
                ginvovk.aktivita = value;
            }
        }
        public GDateTime dat_zmena
        {
            get
            {
                return ginvovk.dat_zmena;
            }
            set
            {
                ginvovk.dat_zmena = value;
            }
        }
        public GString zmenu_prov
        {
            get
            {
                return ginvovk.zmenu_prov;
            }
            set
            {
                ginvovk.zmenu_prov = value;
            }
        }
        public GString ico
        {
            get
            {
                return ginvovk.ico;
            }
            set
            {
                ginvovk.ico = value;
            }
        }
        public GInt16 poradi
        {
            get
            {
                return ginvovk.poradi;
            }
            set
            {
                ginvovk.poradi = value;
            }
        }
        #endregion PUBLIC PROPERTY odkaz na gettery a settery DTO objektu

        #region PUBLIC METODY pro naplnění SXS
        /// <summary>
        /// Passes the given sxs text on to SetPkValuesFromSxs.
        /// </summary>
        protected override void SetSxsBase(String a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// For an object whose typ_obj is an ixs type, only the first PK column, sxs, is used, with
        /// no separator. Otherwise each of the four PK values (sxs, ixs, typ_obj, ico) is rendered
        /// in order and followed by '#', so four rendered values a, b, 3 and c give "a#b#3#c#".
        /// </summary>
        protected override String GetSxsBase()
        {
            String ret = "";
            if (base.typ_obj.IsIxsType)
            {
                String colName = PkColumns[0];
                IGDbType val = GetValue(colName);
                ret += Sql.ToUnlString(val);
            }
            else
            {
                foreach (String o in PkColumns)
                {
                    IGDbType val = GetValue(o);
                    ret += Sql.ToUnlString(val) + "#";
                }
            }
            return ret;
        }
        #endregion PUBLIC METODY pro naplnění SXS

        #region PUBLIC METODY pro odmazání pravostranných mezer
        /// <summary>
        /// Only the four string columns are trimmed. DbSave calls this first, so the existence
        /// test, the key text and validation all see trimmed values.
        /// </summary>
        public override void TrimValues()
        {
            GGinvovkDto ginvovk_dto = (GGinvovkDto)_dto;

            ginvovk_dto.sxs.DbTrim();
            ginvovk_dto.ixs.DbTrim();
            ginvovk_dto.zmenu_prov.DbTrim();
            ginvovk_dto.ico.DbTrim();

        }
        #endregion PUBLIC METODY pro odmazání pravostranných mezer

        #region PUBLIC METODY WORKER's
        /// <summary>
        /// Changes the dictionary entries in place. For each GString column present in the
        /// dictionary, a value longer than the column size is cut to its first size characters; for
        /// example, an 11-character ico keeps its first 10 characters.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if ((_ColumnType[i] == "GString") && a_values.ContainsKey(_Column[i]))
                {
                    // Columns missing from the dictionary, null references and null values are
                    // skipped; an entry whose runtime type is not GString is left unchanged.
                    if (a_values[_Column[i]] is null || a_values[_Column[i]].IsNull)
                        continue;

                    if (a_values[_Column[i]].GetType() == typeof(GString))
                    {
                        if (!((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// When a_not_null_object is set, null entries are skipped and the DTO keeps its current
        /// value for those columns; otherwise the null is passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (String column in v_hodnoty.Keys)
            {
                if (v_hodnoty[column] is null && a_not_null_object)
                    continue;

                SetValue(a_dto, column, v_hodnoty[column], a_truncate);
            }
        }

        /// <summary>
        /// Walks every column in _Column order; when a_not_null_object is set, columns whose value
        /// is a null reference are left out of the result.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary ret = new GDbTypeDictionary();
            foreach (String column in Columns)
            {
                IGDbType val = GetValue(a_dto, column);
                if (val is null && a_not_null_object)
                    continue;

                ret.Add(column, val);
            }
            return ret;
        }

        /// <summary>
        /// Nastavení hodnoty v DTO pro daný atribut bez typu GUnknow G = GDbTypeInterface
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // When the target is the active DTO, SetValueExt gets the first chance to set the
            // value; the generic assignment below runs only if it returns false.
            bool res = false;

            if (a_dto == _dto)
            {
                res = SetValueExt(a_val_name, a_value);
            }

            if (res == false)
            {
                // The DTO must be exactly GGinvovkDto; any other type raises GArgumentException.
                if (a_dto.GetType() != typeof(GGinvovkDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvovk), typeof(GGinvovkDto).ToString()));
                }

                // Truncation applies only to a non-null GString on a GString column, and it
                // changes the passed value object itself; for example, an ixs of 15 characters
                // becomes its first 12.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i])
                            && (_ColumnType[i] == "GString")
                            && a_value.GetType() == typeof(GString)
                            && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);

                        }
                    }
                }

                // This local hides the ginvovk property and refers to a_dto, which need not be the
                // active DTO.
                GGinvovkDto ginvovk = (GGinvovkDto)a_dto;

                // Any failure inside the switch, including the unknown-name exception, is rethrown
                // as InvalidCastException naming the column, with the original exception kept as
                // the inner one.
                try
                {
                    switch (a_val_name)
                    {
                        case nameof(GGinvovkDto.sxs):
                            {
                                // A GDbTypeNull marker becomes a typed null of the column's type;
                                // any other value is cast directly to GString.
                                if (a_value is GDbTypeNull)
                                    ginvovk.sxs = GDbType.GetNull<GString>();
                                else
                                    ginvovk.sxs = (GString)a_value;
                                break;
                            }
                        case nameof(GGinvovkDto.ixs):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.ixs = GDbType.GetNull<GString>();
                                else
                                    ginvovk.ixs = (GString)a_value;
                                break;
                            }
                        case nameof(GGinvovkDto.typ_obj):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.typ_obj = GDbType.GetNull<GInt16>();
                                else
                                {
                                    // A GInt16 is taken as it is; any other value is converted
                                    // through GInt16Converter, and a failed conversion ends in the
                                    // catch below.
                                    ginvovk.typ_obj = a_value as GInt16 ?? (GInt16)new GInt16Converter().ConvertFrom(a_value);
                                }
                                break;
                            }
                        case nameof(GGinvovkDto.typ_vps):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.typ_vps = GDbType.GetNull<GInt16>();
                                else
                                {
                                    ginvovk.typ_vps = a_value as GInt16 ?? (GInt16)new GInt16Converter().ConvertFrom(a_value);
                                }
                                break;
                            }
                        case nameof(GGinvovkDto.aktivita):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.aktivita = GDbType.GetNull<GInt16>();
                                else
                                {
                                    ginvovk.aktivita = a_value as GInt16 ?? (GInt16)new GInt16Converter().ConvertFrom(a_value);
                                }
                                break;
                            }
                        case nameof(GGinvovkDto.dat_zmena):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.dat_zmena = GDbType.GetNull<GDateTime>();
                                else if (a_value is GDate)
                                {
                                    // A GDate input is converted to GDateTime through DateTime;
                                    // any other value is cast directly.
                                    ginvovk.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                }
                                else
                                    ginvovk.dat_zmena = (GDateTime)a_value;
                                break;
                            }
                        case nameof(GGinvovkDto.zmenu_prov):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.zmenu_prov = GDbType.GetNull<GString>();
                                else
                                    ginvovk.zmenu_prov = (GString)a_value;
                                break;
                            }
                        case nameof(GGinvovkDto.ico):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.ico = GDbType.GetNull<GString>();
                                else
                                    ginvovk.ico = (GString)a_value;
                                break;
                            }
                        case nameof(GGinvovkDto.poradi):
                            {
                                if (a_value is GDbTypeNull)
                                    ginvovk.poradi = GDbType.GetNull<GInt16>();
                                else
                                {
                                    ginvovk.poradi = a_value as GInt16 ?? (GInt16)new GInt16Converter().ConvertFrom(a_value);
                                }
                                break;
                            }
                        default:
                            // An unknown column name ends here and is then wrapped by the catch
                            // below.
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvovkDto"));
                    }
                }
                catch (Exception exx)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvovkDto"), exx);
                }
            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, there is no SetValueExt step here; the DTO type must match exactly.
            if (a_dto.GetType() != typeof(GGinvovkDto))
            {
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvovk), typeof(GGinvovkDto).ToString()));
            }

            GGinvovkDto ginvovk = (GGinvovkDto)a_dto;
            IGDbType ret = null;

            switch (a_val_name)
            {
                case nameof(GGinvovkDto.sxs):
                    {
                        ret = ginvovk.sxs;
                        break;
                    }
                case nameof(GGinvovkDto.ixs):
                    {
                        ret = ginvovk.ixs;
                        break;
                    }
                case nameof(GGinvovkDto.typ_obj):
                    {
                        ret = ginvovk.typ_obj;
                        break;
                    }
                case nameof(GGinvovkDto.typ_vps):
                    {
                        ret = ginvovk.typ_vps;
                        break;
                    }
                case nameof(GGinvovkDto.aktivita):
                    {
                        ret = ginvovk.aktivita;
                        break;
                    }
                case nameof(GGinvovkDto.dat_zmena):
                    {
                        ret = ginvovk.dat_zmena;
                        break;
                    }
                case nameof(GGinvovkDto.zmenu_prov):
                    {
                        ret = ginvovk.zmenu_prov;
                        break;
                    }
                case nameof(GGinvovkDto.ico):
                    {
                        ret = ginvovk.ico;
                        break;
                    }
                case nameof(GGinvovkDto.poradi):
                    {
                        ret = ginvovk.poradi;
                        break;
                    }
                default:
                    // Unknown names throw instead of returning null, so a null result comes only
                    // from a column whose own value is null.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return ret;
        }

        #endregion PUBLIC METODY WORKER's
    }
}
