/*
 * Holds the table metadata and column plumbing for ginsskr records. Parallel arrays give each
 * column's name, database type, value type, size and mandatory flag. Typed properties forward
 * every column to the current DTO. SetValue and GetValue switch on a column name to move IGDbType
 * values into and out of a GGinsskrDto, converting nulls, integers and dates to the column's type.
 * SetValues, GetValues and TruncateValues work on dictionaries keyed by the same names, and the
 * SXS key string is built from the primary-key values.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída pro práci se schvalovací rejstříkem
    /// </summary>
    public partial class GGinsskr : GAdmAppLogicDtoGen<GGinsskrDto>, IGDtoControler
    {
        #region Atributy
        /// <summary>
        /// The arrays below are parallel: index i in each describes the same column, and their
        /// order matches the Column enum.
        /// </summary>
        private static readonly String _TableName = "ginsskr";
        /// <summary>
        /// Single primary-key column; GetSxsBase reads it by position as the first entry.
        /// </summary>
        private static readonly String[] _PkColumn = { "ixs_skr" };
        private static readonly String[] _Column = { "ixs_skr","ixs_spu","zkratka","nazev","poznamka","komentar","oduvodneni","skar_znak","skar_lhuta","dat_od","dat_do","aktivita","dat_zmena","zmenu_prov","kontrolni_lhuta","rok_vyrazeni","lic" };
        private static readonly String[] _DbColumnType = { "CHAR(12)","CHAR(12)","CHAR(16)","CHAR(100)","VARCHAR(254)","VARCHAR(254)","VARCHAR(254)","CHAR(2)","SMALLINT","DATE","DATE","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT","SMALLINT","CHAR(4)" };
        private static readonly String[] _ColumnType = { "GString","GString","GString","GString","GString","GString","GString","GString","GInt16","GDate","GDate","GInt16","GDateTime","GString","GInt16","GInt16","GString" };
        /// <summary>
        /// For GString columns the size is the character limit used by truncation, e.g. skar_znak
        /// allows 2 characters and lic 4; truncation ignores the sizes of the other types.
        /// </summary>
        private static readonly Int32[] _ColumnSize = { 12,12,16,100,254,254,254,2,2,0,0,2,3,12,2,2,4 };
        /// <summary>
        /// Mandatory flags in the same column order, e.g. ixs_spu is required while zkratka is not.
        /// </summary>
        private static readonly Boolean[] _ColumnMandatory = { true,true,false,true,false,false,false,true,true,true,true,true,true,true,false,false,true };

        /// <summary>
        /// Repeats the sizes from _ColumnSize as named fields for code needing a single column's
        /// limit; the two must agree.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 ixs_skr = 12;
            public static UInt16 ixs_spu = 12;
            public static UInt16 zkratka = 16;
            public static UInt16 nazev = 100;
            public static UInt16 poznamka = 254;
            public static UInt16 komentar = 254;
            public static UInt16 oduvodneni = 254;
            public static UInt16 skar_znak = 2;
            public static UInt16 skar_lhuta = 2;
            public static UInt16 dat_od = 0;
            public static UInt16 dat_do = 0;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 kontrolni_lhuta = 2;
            public static UInt16 rok_vyrazeni = 2;
            public static UInt16 lic = 4;
        }

        /// <summary>
        /// Enum order matches the _Column array, so each member's integer value is its index there.
        /// </summary>
        public enum Column
        {
            ixs_skr,ixs_spu,zkratka,nazev,poznamka,komentar,oduvodneni,skar_znak,skar_lhuta,dat_od,dat_do,aktivita,dat_zmena,zmenu_prov,kontrolni_lhuta,rok_vyrazeni,lic
        }
        #endregion

        #region Get/Set
        /// <summary>
        /// These accessors return the static arrays themselves rather than copies, shared by every
        /// instance.
        /// </summary>
        public string TableName {
            get { return _TableName; }
        }

        public String[] PkColumns {
            get { return _PkColumn; }
        }

        public String[] Columns
        {
            get { return _Column; }
        }

        public String[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        public String[] ColumnsType {
            get { return _ColumnType; }
        }

        public Int32[] ColumnsSize {
            get { return _ColumnSize; }
        }

        public Boolean[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// Each column property reads and writes the current DTO directly, so setting one changes
        /// the record that DbSave later writes.
        /// </summary>
        public GString ixs_skr
        {
            get { return ginsskr.ixs_skr; }
            set { ginsskr.ixs_skr = value; }
        }

        public GString ixs_spu
        {
            get { return ginsskr.ixs_spu; }
            set { ginsskr.ixs_spu = value; }
        }

        public GString zkratka
        {
            get { return ginsskr.zkratka; }
            set { ginsskr.zkratka = value; }
        }

        public GString nazev
        {
            get { return ginsskr.nazev; }
            set { ginsskr.nazev = value; }
        }

        public GString poznamka
        {
            get { return ginsskr.poznamka; }
            set { ginsskr.poznamka = value; }
        }

        public GString komentar
        {
            get { return ginsskr.komentar; }
            set { ginsskr.komentar = value; }
        }

        public GString oduvodneni
        {
            get { return ginsskr.oduvodneni; }
            set { ginsskr.oduvodneni = value; }
        }

        public GString skar_znak
        {
            get { return ginsskr.skar_znak; }
            set { ginsskr.skar_znak = value; }
        }

        public GInt16 skar_lhuta
        {
            get { return ginsskr.skar_lhuta; }
            set { ginsskr.skar_lhuta = value; }
        }

        public GDate dat_od
        {
            get { return ginsskr.dat_od; }
            set { ginsskr.dat_od = value; }
        }

        public GDate dat_do
        {
            get { return ginsskr.dat_do; }
            set { ginsskr.dat_do = value; }
        }

        public GInt16 aktivita
        {
            get { return ginsskr.aktivita; }
            set { ginsskr.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return ginsskr.dat_zmena; }
            set { ginsskr.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return ginsskr.zmenu_prov; }
            set { ginsskr.zmenu_prov = value; }
        }

        public GInt16 kontrolni_lhuta
        {
            get { return ginsskr.kontrolni_lhuta; }
            set { ginsskr.kontrolni_lhuta = value; }
        }

        public GInt16 rok_vyrazeni
        {
            get { return ginsskr.rok_vyrazeni; }
            set { ginsskr.rok_vyrazeni = value; }
        }

        public GString lic
        {
            get { return ginsskr.lic; }
            set { ginsskr.lic = value; }
        }
        #endregion

        #region Abstraktní metody
        /// <summary>
        /// Metoda pro nastavení SXS
        /// </summary>
        /// <param name="a_sxs">SXS objektu</param>
        protected override void SetSxsBase(String a_sxs)
        {
            // The SXS string is parsed back into primary-key values on the current record.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Metoda pro VYBRANÍ SXS
        /// </summary>
        protected override String GetSxsBase()
        {
            String sxs = "";

            // Ixs-type objects get the bare converted key value; other types get each key value
            // followed by '#', so this single-key table then yields the key plus one trailing '#'.
            if (typ_obj.IsIxsType)
            {
                String a_pk_col = PkColumns[0];

                IGDbType pom_pkval = GetValue(a_pk_col);
                sxs += Sql.ToUnlString(pom_pkval);
            }
            else
            {
                foreach (String col in PkColumns)
                {
                    IGDbType pom_pkval = GetValue(col);
                    sxs += Sql.ToUnlString(pom_pkval) + "#";
                }
            }

            return sxs;
        }

        /// <summary>
        /// Metoda pro oriznutí hodnot DTO
        /// </summary>
        public override void TrimValues()
        {
            // Only string columns are trimmed in place; numbers and dates are left untouched.
            // DbSave calls this before defaults and validation.
            GGinsskrDto dto = (GGinsskrDto)_dto;
            dto.ixs_skr.DbTrim();
            dto.ixs_spu.DbTrim();
            dto.zkratka.DbTrim();
            dto.nazev.DbTrim();
            dto.poznamka.DbTrim();
            dto.komentar.DbTrim();
            dto.oduvodneni.DbTrim();
            dto.skar_znak.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.lic.DbTrim();
        }

        /// <summary>
        /// Metoda zkracení hodnot z docasného ukládacího prostoru
        /// </summary>
        /// <param name="a_values">Hodnoty pro zkrácení</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Cuts over-long GString values in the dictionary to their column size, e.g. a
            // skar_znak of "ABC" becomes "AB"; missing keys, nulls and non-GString values are left
            // as they are.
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
        /// Metoda pro nastavení hodnoty objektu z docasného ukládacího prostoru
        /// </summary>
        /// <param name="a_dto">DTO objekt, kam se bude ukládat</param>
        /// <param name="v_hodnoty">Hodnoty k nastavení</param>
        /// <param name="a_not_null_object">Příznak zda je objekt null, či není</param>
        /// <param name="a_truncate">Příznak zda se mají hodnoty zkracovat, když je hodnota delší, než je povolena</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
        {
            // With a_not_null_object set, entries whose value is null are skipped instead of
            // clearing the column; every other entry goes through SetValue with the same truncate
            // flag.
            foreach (String name in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[name] == null && a_not_null_object))
                {
                    SetValue(a_dto, name, v_hodnoty[name], a_truncate);
                }
            }
        }

        /// <summary>
        /// Metoda pro načtení hodnot z DTO objektu do docasného ukládacího prostoru
        /// </summary>
        /// <param name="a_not_null_object">Příznak zda objekt je object<>null, nebo je roven null</param>
        /// <returns>Všechny hodnoty DTO, které jsou v docasném ukládacím prostotu uloženy v objektovém tipu slovníku</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
        {
            // Values are collected in column order; with a_not_null_object set, columns whose
            // value is null are left out.
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (String name in Columns)
            {
                IGDbType pom = GetValue(a_dto, name);

                if (!(pom == null && a_not_null_object))
                {
                    v_hodnoty.Add(name, pom);
                }
            }

            return v_hodnoty;
        }

        /// <summary>
        /// Metoda pro nastavení hodnoty (objektového typu GXXX) na objektu DTO
        /// </summary>
        /// <param name="a_dto">Objekt, kam bude vkládaná proměnná uložena</param>
        /// <param name="a_val_name">Název atributu objektu</param>
        /// <param name="a_value">Hodnota</param>
        /// <param name="a_truncate">Příznak zda se mají hodnoty zkracovat, když je hodnota delší, než je povolena</param>
        public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, Boolean a_truncate)
        {
            Boolean ext = false;
            // The extension hook runs only for this object's own DTO; as SetValueExt returns false
            // here, every column still goes through the switch below.
            if (ReferenceEquals(a_dto, this._dto))//objekt a_dto je privatni pro danou tridu
            {
                ext = SetValueExt(a_val_name, a_value);
            }

            if (!ext)
            {
                // An exact type match is required, so even a subclass of GGinsskrDto is rejected.
                if (a_dto.GetType() != typeof(GGinsskrDto))
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsskr), typeof(GGinsskrDto).ToString()));

                //truncate
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation applies only to string columns listed in _Column, e.g. a
                    // 20-character lic is cut to 4 characters before it is assigned.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GGinsskrDto dto = (GGinsskrDto)a_dto;

                try
                {
                    switch (a_val_name)
                    {
                        // A GDbTypeNull becomes a typed null of the column's type; any other value
                        // is cast to that type.
                        case GGinsskrDto.CInfo.ixs_skr: if (a_value is GDbTypeNull) { dto.ixs_skr = GDbType.GetNull<GString>(); } else dto.ixs_skr = (GString)a_value; break;
                        case GGinsskrDto.CInfo.ixs_spu: if (a_value is GDbTypeNull) { dto.ixs_spu = GDbType.GetNull<GString>(); } else dto.ixs_spu = (GString)a_value; break;
                        case GGinsskrDto.CInfo.zkratka: if (a_value is GDbTypeNull) { dto.zkratka = GDbType.GetNull<GString>(); } else dto.zkratka = (GString)a_value; break;
                        case GGinsskrDto.CInfo.nazev: if (a_value is GDbTypeNull) { dto.nazev = GDbType.GetNull<GString>(); } else dto.nazev = (GString)a_value; break;
                        case GGinsskrDto.CInfo.poznamka: if (a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); } else dto.poznamka = (GString)a_value; break;
                        case GGinsskrDto.CInfo.komentar: if (a_value is GDbTypeNull) { dto.komentar = GDbType.GetNull<GString>(); } else dto.komentar = (GString)a_value; break;
                        case GGinsskrDto.CInfo.oduvodneni: if (a_value is GDbTypeNull) { dto.oduvodneni = GDbType.GetNull<GString>(); } else dto.oduvodneni = (GString)a_value; break;
                        case GGinsskrDto.CInfo.skar_znak: if (a_value is GDbTypeNull) { dto.skar_znak = GDbType.GetNull<GString>(); } else dto.skar_znak = (GString)a_value; break;
                        // Int16 columns also accept other value types, converted through
                        // GInt16Converter.
                        case GGinsskrDto.CInfo.skar_lhuta: if (a_value is GDbTypeNull) { dto.skar_lhuta = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) dto.skar_lhuta = (GInt16)a_value; else { GInt16Converter conv = new GInt16Converter(); dto.skar_lhuta = (GInt16)conv.ConvertFrom(a_value); } } break;
                        // Date columns accept a GDateTime and build a GDate from it; dat_zmena
                        // does the reverse and turns a GDate into a GDateTime.
                        case GGinsskrDto.CInfo.dat_od: if (a_value is GDbTypeNull) { dto.dat_od = GDbType.GetNull<GDate>(); } else if (a_value is GDateTime) { dto.dat_od = new GDate((DateTime)(GDateTime)a_value); } else { dto.dat_od = (GDate)a_value; } break;
                        case GGinsskrDto.CInfo.dat_do: if (a_value is GDbTypeNull) { dto.dat_do = GDbType.GetNull<GDate>(); } else if (a_value is GDateTime) { dto.dat_do = new GDate((DateTime)(GDateTime)a_value); } else { dto.dat_do = (GDate)a_value; } break;
                        case GGinsskrDto.CInfo.aktivita: if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) dto.aktivita = (GInt16)a_value; else { GInt16Converter conv = new GInt16Converter(); dto.aktivita = (GInt16)conv.ConvertFrom(a_value); } } break;
                        case GGinsskrDto.CInfo.dat_zmena: if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); } else if (a_value is GDate) { dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); } else { dto.dat_zmena = (GDateTime)a_value; } break;
                        case GGinsskrDto.CInfo.zmenu_prov: if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); } else dto.zmenu_prov = (GString)a_value; break;
                        case GGinsskrDto.CInfo.kontrolni_lhuta: if (a_value is GDbTypeNull) { dto.kontrolni_lhuta = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) dto.kontrolni_lhuta = (GInt16)a_value; else { GInt16Converter conv = new GInt16Converter(); dto.kontrolni_lhuta = (GInt16)conv.ConvertFrom(a_value); } } break;
                        case GGinsskrDto.CInfo.rok_vyrazeni: if (a_value is GDbTypeNull) { dto.rok_vyrazeni = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) dto.rok_vyrazeni = (GInt16)a_value; else { GInt16Converter conv = new GInt16Converter(); dto.rok_vyrazeni = (GInt16)conv.ConvertFrom(a_value); } } break;
                        case GGinsskrDto.CInfo.lic: if (a_value is GDbTypeNull) { dto.lic = GDbType.GetNull<GString>(); } else dto.lic = (GString)a_value; break;

                        // An unknown column name ends up here but is caught below, so callers see
                        // it as an InvalidCastException.
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]" ,a_val_name, typeof(GGinsskrDto).Name));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including bad casts and converter errors, is rethrown as
                    // InvalidCastException naming the column, with the original as inner
                    // exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsskrDto).Name), ex);
                }
            }
        }

        /// <summary>
        /// Metoda pro získání hodnoty (objektového typu GXXX) na objektu DTO
        /// </summary>
        /// <param name="a_dto">Objekt, ze kterého bude hodnota načítána</param>
        /// <param name="a_val_name">Název atributu objektu</param>
        /// <returns>Proměnná</returns>
        public override IGDbType GetValue(IGDto a_dto, String a_val_name)
        {
            // Same exact-type check as SetValue.
            if (a_dto.GetType() != typeof(GGinsskrDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsskr), typeof(GGinsskrDto).ToString()));

            GGinsskrDto dto = (GGinsskrDto)a_dto;
            IGDbType ret = null;

            switch (a_val_name)
            {
                case GGinsskrDto.CInfo.ixs_skr: ret = dto.ixs_skr; break;
                case GGinsskrDto.CInfo.ixs_spu: ret = dto.ixs_spu; break;
                case GGinsskrDto.CInfo.zkratka: ret = dto.zkratka; break;
                case GGinsskrDto.CInfo.nazev: ret = dto.nazev; break;
                case GGinsskrDto.CInfo.poznamka: ret = dto.poznamka; break;
                case GGinsskrDto.CInfo.komentar: ret = dto.komentar; break;
                case GGinsskrDto.CInfo.oduvodneni: ret = dto.oduvodneni; break;
                case GGinsskrDto.CInfo.skar_znak: ret = dto.skar_znak; break;
                case GGinsskrDto.CInfo.skar_lhuta: ret = dto.skar_lhuta; break;
                case GGinsskrDto.CInfo.dat_od: ret = dto.dat_od; break;
                case GGinsskrDto.CInfo.dat_do: ret = dto.dat_do; break;
                case GGinsskrDto.CInfo.aktivita: ret = dto.aktivita; break;
                case GGinsskrDto.CInfo.dat_zmena: ret = dto.dat_zmena; break;
                case GGinsskrDto.CInfo.zmenu_prov: ret = dto.zmenu_prov; break;
                case GGinsskrDto.CInfo.kontrolni_lhuta: ret = dto.kontrolni_lhuta; break;
                case GGinsskrDto.CInfo.rok_vyrazeni: ret = dto.rok_vyrazeni; break;
                case GGinsskrDto.CInfo.lic: ret = dto.lic; break;
                // Unknown names throw InvalidOperationException directly, unlike SetValue, which
                // wraps its errors.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return ret;
        }

        #endregion
    }
}
