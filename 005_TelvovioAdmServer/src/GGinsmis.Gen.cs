/*
 * Describes the ginsmis table and moves values between the GGinsmisDto held by the base class and
 * name-keyed dictionaries. The five private arrays are parallel: index i in _Column,
 * _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory describes the same column, and the
 * Column enum and ColumnSize class repeat that order. Adding, removing or reordering a column
 * means editing every list, the TrimValues calls and the SetValue and GetValue switches together.
 * The typed properties read and write the current DTO directly. SetValue, GetValue, GetValues and
 * SetValues do the same by column-name string, converting between wrapper types and optionally
 * cutting strings to _ColumnSize.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    // Interface dto objektu
    //GINSMIS    Seznam místností

    /// <summary>
    /// Objekt pro práci s tabulkou ginsmis.
    /// Adresář: Telvovio.Adm,Telvovio.Adm.Server
    /// </summary>
    public partial class GGinsmis : GAdmAppLogicDtoGen<GGinsmisDto>
    {        
        /// <summary>
        /// Table name, returned unchanged by TableName.
        /// </summary>
        private static readonly string _TableName = "ginsmis";

        /// <summary>
        /// The four key columns, in the order GetSxsBase joins them; in the IsIxsType case only the
        /// first entry, ico, is used.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] 
            { 
              "ico"
            , "budova_kod"
            , "segment_kod"
            , "mistnost_kod"
            };

        /// <summary>
        /// All 21 column names. GetValues and TruncateValues walk this array, and its index selects
        /// the matching entry in each of the other four arrays.
        /// </summary>
        private static readonly string[] _Column = new string[] 
            { 
              "ico"
            , "budova_kod"
            , "segment_kod"
            , "mistnost_kod"
            , "mistnost_naz"
            , "patro"
            , "dat_od"
            , "dat_do"
            , "poznamka"
            , "ixs_esu_uziv"
            , "ixs_esu_spr"
            , "plocha"
            , "mistnost_druh"
            , "kod_vyu"
            , "aktivita"
            , "dat_zmena"
            , "zmenu_prov"
            , "id_kod"
            , "ixs_ref"
            , "ixs_lpc"
            , "ixs_elo"
            };

        /// <summary>
        /// Database type text for each column, by the same index. For example, index 11 (plocha) is
        /// DECIMAL(15,3) and index 15 (dat_zmena) is DATETIME YEAR TO FRACTION(3).
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] 
            { 
              "CHAR(10)"
            , "CHAR(8)"
            , "CHAR(8)"
            , "CHAR(8)"
            , "CHAR(50)"
            , "CHAR(10)"
            , "DATE"
            , "DATE"
            , "VARCHAR(254)"
            , "CHAR(12)"
            , "CHAR(12)"
            , "DECIMAL(15,3)"
            , "SMALLINT"
            , "INTEGER"
            , "SMALLINT"
            , "DATETIME YEAR TO FRACTION(3)"
            , "CHAR(12)"
            , "CHAR(12)"
            , "CHAR(12)"
            , "CHAR(12)"
            , "CHAR(12)"
            };

        /// <summary>
        /// Wrapper type name for each column. TruncateValues and SetValue compare these strings
        /// with "GString", so only columns marked "GString" here are ever shortened.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] 
            { 
              "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GDate"
            , "GDate"
            , "GString"
            , "GString"
            , "GString"
            , "GDecimal"
            , "GInt16"
            , "GInt32"
            , "GInt16"
            , "GDateTime"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            , "GString"
            };

        /// <summary>
        /// Per-column size. For GString columns it is the character limit passed to Substring, for
        /// example 50 for mistnost_naz and CHAR(50). Entries for non-GString columns are never read
        /// by the truncation code in this class.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] 
            { 
              10
            , 8
            , 8
            , 8
            , 50
            , 10
            , 0
            , 0
            , 254
            , 12
            , 12
            , 0
            , 2
            , 4
            , 2
            , 3
            , 12
            , 12
            , 12
            , 12
            , 12
            };

        /// <summary>
        /// Mandatory flag per column, published through ColumnMandatory. The true entries outside
        /// the key are the same columns that get a ValidatorNotNull rule in GGinsmisInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] 
            { 
              true
            , true
            , true
            , true
            , false
            , false
            , false
            , false
            , false
            , false
            , false
            , true
            , true
            , true
            , true
            , true
            , true
            , false
            , false
            , true
            , false
            };

        /// <summary>
        /// Members take the default values 0 to 20 in declaration order, so (int)Column.plocha is
        /// 11, the index of plocha in the private arrays.
        /// </summary>
        public enum Column
        {
              ico
            , budova_kod
            , segment_kod
            , mistnost_kod
            , mistnost_naz
            , patro
            , dat_od
            , dat_do
            , poznamka
            , ixs_esu_uziv
            , ixs_esu_spr
            , plocha
            , mistnost_druh
            , kod_vyu
            , aktivita
            , dat_zmena
            , zmenu_prov
            , id_kod
            , ixs_ref
            , ixs_lpc
            , ixs_elo
        };

        /// <summary>
        /// Repeats the _ColumnSize values as ushort fields named after the columns. The two lists
        /// are kept separately and must be changed together.
        /// </summary>
        public static class ColumnSize
        {
              public static ushort ico = 10;
              public static ushort budova_kod = 8;
              public static ushort segment_kod = 8;
              public static ushort mistnost_kod = 8;
              public static ushort mistnost_naz = 50;
              public static ushort patro = 10;
              public static ushort dat_od = 0;
              public static ushort dat_do = 0;
              public static ushort poznamka = 254;
              public static ushort ixs_esu_uziv = 12;
              public static ushort ixs_esu_spr = 12;
              public static ushort plocha = 0;
              public static ushort mistnost_druh = 2;
              public static ushort kod_vyu = 4;
              public static ushort aktivita = 2;
              public static ushort dat_zmena = 3;
              public static ushort zmenu_prov = 12;
              public static ushort id_kod = 12;
              public static ushort ixs_ref = 12;
              public static ushort ixs_lpc = 12;
              public static ushort ixs_elo = 12;
        }

        /// <summary>
        /// Typed view of the base _dto. The cast throws InvalidCastException if _dto holds another
        /// DTO type, and returns null if _dto is null, so the properties below then fail with
        /// NullReferenceException.
        /// </summary>
        private GGinsmisDto ginsmis
        {
            get
            {
                return (GGinsmisDto)_dto;
            }

        }

        /// <summary>
        /// Typed view of _dto_orig. DbSave_ginhobj reads it as a fallback when the current DTO has
        /// no name or aktivita object.
        /// </summary>
        private GGinsmisDto ginsmis_orig
        {
            get
            {
                return (GGinsmisDto)_dto_orig;
            }

        }

        //publikované parametry pro Table
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy. Changing an element changes the key
        /// definition for every GGinsmis instance.
        /// </summary>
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

        /// <summary>
        /// Each column property reads or writes the current DTO only. No trimming, truncation,
        /// conversion or validation happens here; those run later in DbSave or through SetValue.
        /// </summary>
        public GString ico
        {
            get
            {
                return ginsmis.ico;
            }

            set
            {
                ginsmis.ico = value;
            }
        }



        public GString budova_kod
        {
            get
            {
                return ginsmis.budova_kod;
            }

            set
            {
                ginsmis.budova_kod = value;
            }
        }



        public GString segment_kod
        {
            get
            {
                return ginsmis.segment_kod;
            }

            set
            {
                ginsmis.segment_kod = value;
            }
        }



        public GString mistnost_kod
        {
            get
            {
                return ginsmis.mistnost_kod;
            }

            set
            {
                ginsmis.mistnost_kod = value;
            }
        }



        public GString mistnost_naz
        {
            get
            {
                return ginsmis.mistnost_naz;
            }

            set
            {
                ginsmis.mistnost_naz = value;
            }
        }



        public GString patro
        {
            get
            {
                return ginsmis.patro;
            }

            set
            {
                ginsmis.patro = value;
            }
        }



        public GDate dat_od
        {
            get
            {
                return ginsmis.dat_od;
            }

            set
            {
                ginsmis.dat_od = value;
            }
        }



        public GDate dat_do
        {
            get
            {
                return ginsmis.dat_do;
            }

            set
            {
                ginsmis.dat_do = value;
            }
        }



        public GString poznamka
        {
            get
            {
                return ginsmis.poznamka;
            }

            set
            {
                ginsmis.poznamka = value;
            }
        }



        public GString ixs_esu_uziv
        {
            get
            {
                return ginsmis.ixs_esu_uziv;
            }

            set
            {
                ginsmis.ixs_esu_uziv = value;
            }
        }



        public GString ixs_esu_spr
        {
            get
            {
                return ginsmis.ixs_esu_spr;
            }

            set
            {
                ginsmis.ixs_esu_spr = value;
            }
        }



        public GDecimal plocha
        {
            get
            {
                return ginsmis.plocha;
            }

            set
            {
                ginsmis.plocha = value;
            }
        }



        public GInt16 mistnost_druh
        {
            get
            {
                return ginsmis.mistnost_druh;
            }

            set
            {
                ginsmis.mistnost_druh = value;
            }
        }



        public GInt32 kod_vyu
        {
            get
            {
                return ginsmis.kod_vyu;
            }

            set
            {
                ginsmis.kod_vyu = value;
            }
        }



        public GInt16 aktivita
        {
            get
            {
                return ginsmis.aktivita;
            }

            set
            {
                ginsmis.aktivita = value;
            }
        }



        public GDateTime dat_zmena
        {
            get
            {
                return ginsmis.dat_zmena;
            }

            set
            {
                ginsmis.dat_zmena = value;
            }
        }



        public GString zmenu_prov
        {
            get
            {
                return ginsmis.zmenu_prov;
            }

            set
            {
                ginsmis.zmenu_prov = value;
            }
        }



        public GString id_kod
        {
            get
            {
                return ginsmis.id_kod;
            }

            set
            {
                ginsmis.id_kod = value;
            }
        }



        public GString ixs_ref
        {
            get
            {
                return ginsmis.ixs_ref;
            }

            set
            {
                ginsmis.ixs_ref = value;
            }
        }



        public GString ixs_lpc
        {
            get
            {
                return ginsmis.ixs_lpc;
            }

            set
            {
                ginsmis.ixs_lpc = value;
            }
        }



        public GString ixs_elo
        {
            get
            {
                return ginsmis.ixs_elo;
            }

            set
            {
                ginsmis.ixs_elo = value;
            }
        }



        /// <summary>
        /// Turning the key string back into key values is left entirely to SetPkValuesFromSxs.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the key string from the current key values. For an IsIxsType object it is just
        /// ico converted by Sql.ToUnlString, with no separator. Otherwise every key column is
        /// converted in PkColumns order and each is followed by "#". If the conversions give "1",
        /// "B1", "S1" and "M1", the result is "1#B1#S1#M1#", trailing "#" included.
        /// </summary>
        protected override string GetSxsBase()
        {
           string v_ret_sxs = "";

           if (typ_obj.IsIxsType)
           {
              string a_val_name = PkColumns[0];
              // Only ico, the first key column, takes part in this branch.
              var val = GetValue(a_val_name);
              
              v_ret_sxs = v_ret_sxs + Sql.ToUnlString(val);
           }
           else
           {
              foreach (var pk_column in PkColumns)
              {
                var val = GetValue(pk_column);
                v_ret_sxs = v_ret_sxs + Sql.ToUnlString(val) + "#";
              }
           }
           
           return v_ret_sxs;
       }



       /// <summary>
       /// Calls DbTrim on exactly the 14 columns typed GString and skips the date, decimal and
       /// integer columns. Each property is cast to GDbType, so a null reference in any of these
       /// fields makes the call fail. DbSave runs this before the existence check and before
       /// anything is validated or written.
       /// </summary>
       public override void TrimValues()
       {
          // Works on the current DTO only; the original values in _dto_orig are not trimmed.
          GGinsmisDto a_dto = (GGinsmisDto)_dto;
          
          ((GDbType)a_dto.ico).DbTrim();          
          ((GDbType)a_dto.budova_kod).DbTrim();          
          ((GDbType)a_dto.segment_kod).DbTrim();          
          ((GDbType)a_dto.mistnost_kod).DbTrim();          
          ((GDbType)a_dto.mistnost_naz).DbTrim();          
          ((GDbType)a_dto.patro).DbTrim();          
          ((GDbType)a_dto.poznamka).DbTrim();          
          ((GDbType)a_dto.ixs_esu_uziv).DbTrim();          
          ((GDbType)a_dto.ixs_esu_spr).DbTrim();
          ((GDbType)a_dto.zmenu_prov).DbTrim();
          ((GDbType)a_dto.id_kod).DbTrim();
          ((GDbType)a_dto.ixs_ref).DbTrim();
          ((GDbType)a_dto.ixs_lpc).DbTrim();
          ((GDbType)a_dto.ixs_elo).DbTrim();
       }


       /// <summary>
        /// Funkce pro ořezání hodnoty v u sloupců GString, které jsou delší než povoluje DB
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Shortens over-long GString values inside the given dictionary by assigning a new
            // Value on the same object. If the dictionary came from GetValues, those objects are
            // the DTO's own fields, so the DTO is shortened as well. For example, a 60-character
            // mistnost_naz becomes its first 50 characters, while a 5-character ico (limit 10) is
            // left alone.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    // The checks run in an order that protects each later one. ContainsKey comes
                    // before the indexer, and the null check comes before IsNull. The exact
                    // GetType comparison skips any value whose runtime type is not GString itself.
                    if (a_values.ContainsKey(_Column[i]) &&
                        a_values[_Column[i]] != null &&
                        (!a_values[_Column[i]].IsNull) &&
                        a_values[_Column[i]].GetType() == typeof(GString) &&
                        !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

       //Publikovaná funkce pro dynamické nastavní hodnot na objektu tabulky
       //v_hodnoty - hodnoty pro uložení
       //a_truncate -  0 vyhodi exception pri vetsi hodnote, 1 tichý truncate dat
       public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
       {
           // Forwards each key to SetValue. A null entry is skipped only when a_not_null_object is
           // true; otherwise it is passed on, and for a GString column it is stored as a null
           // reference. If SetValue throws, the keys already processed stay applied.
           foreach (string key in v_hodnoty.Keys)
               if (!(v_hodnoty[key] == null && a_not_null_object))
                   SetValue(a_dto, key, v_hodnoty[key], a_truncate);
       }


        //Publikovaná funkce pro dynamické nastavní hodnot na objektu tabulky
        //a_val_name - název položky/vlastnosti objektu tabulky
        //a_value - hodnota pro uložení
        //a_truncate -  0 vyhodi exception pri vetsi hodnote, 1 tichý truncate dat
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            //objekt pro který je funkce volána je objektem načteným v TABULCE?
            bool usesInternalDto = (a_dto == _dto);
            // Volání SetValue() nad objektem jiného typu; voláme Ext funkci
            if (usesInternalDto)
            {
                // When the target is this object's own DTO, SetValueExt gets the value first. If
                // it returns true, the value is treated as handled and nothing below runs. If it
                // returns false, or the target is another DTO, the switch below assigns the value.
                usesInternalDto = SetValueExt(a_val_name, a_value);
            }

            if (usesInternalDto == false)
            {
                // Exact type match, so a DTO of a class derived from GGinsmisDto is rejected as
                // well.
                if (a_dto.GetType() != typeof(GGinsmisDto))
                    throw new GArgumentException( String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsmis", typeof(GGinsmisDto).ToString()));

                // Truncation applies only when a_truncate is true and the value is a non-null
                // GString. The caller's own GString object is shortened in place; for example, 15
                // characters for ixs_ref (limit 12) become the first 12. With a_truncate false, no
                // length check is made in this method and the string is stored as it is.
                if (a_value != null && !a_value.IsNull && a_truncate == true) //objekt GDbTypeNull nebo null neošetřím (hodí se při update = nastavení NULL)
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            //... ošetření datového typu - orezat hodnotu pokud je delší než povolí DB
                            if (a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }

                //tady se to muzu pokusit zkonvertovat
                GGinsmisDto dto = (GGinsmisDto)a_dto;

                // Every failure inside the switch, including a failed cast and the unknown-name
                // case, is rethrown as InvalidCastException naming the column, with the original
                // exception kept as InnerException.
                try
                {
                    switch (a_val_name)
                    {
                        // A pattern repeated for every plain GString column: GDbTypeNull becomes
                        // the typed null from GDbType.GetNull, and anything else is cast directly.
                        // A value of another wrapper type therefore fails the cast and ends in the
                        // catch.
                        case "ico":
                            if (a_value is GDbTypeNull)
                                dto.ico = GDbType.GetNull< GString>();
                            else
                                dto.ico = (GString)a_value;
                            break;
                        case "budova_kod":
                            if (a_value is GDbTypeNull)
                                dto.budova_kod = GDbType.GetNull< GString>();
                            else
                                dto.budova_kod = (GString)a_value;
                            break;
                        case "segment_kod":
                            if (a_value is GDbTypeNull)
                                dto.segment_kod = GDbType.GetNull< GString>();
                            else
                                dto.segment_kod = (GString)a_value;
                            break;
                        case "mistnost_kod":
                            if (a_value is GDbTypeNull)
                                dto.mistnost_kod = GDbType.GetNull< GString>();
                            else
                                dto.mistnost_kod = (GString)a_value;
                            break;
                        case "mistnost_naz":
                            if (a_value is GDbTypeNull)
                                dto.mistnost_naz = GDbType.GetNull< GString>();
                            else
                                dto.mistnost_naz = (GString)a_value;
                            break;
                        case "patro":
                            if (a_value is GDbTypeNull)
                                dto.patro = GDbType.GetNull< GString>();
                            else
                                dto.patro = (GString)a_value;
                            break;
                        case "dat_od":
                            // Besides GDate, a GDateTime is accepted and converted through the
                            // GDate constructor. dat_do below does the same.
                            if (a_value is GDbTypeNull)
                                dto.dat_od = GDbType.GetNull< GDate>();
                            else if (a_value is GDateTime)
                                dto.dat_od = new GDate(((GDateTime)a_value));
                            else
                                dto.dat_od = (GDate)a_value;
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                                dto.dat_do = GDbType.GetNull< GDate>();
                            else if (a_value is GDateTime)
                                dto.dat_do = new GDate(((GDateTime)a_value));
                            else
                                dto.dat_do = (GDate)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                dto.poznamka = GDbType.GetNull< GString>();
                            else
                                dto.poznamka = (GString)a_value;
                            break;
                        case "ixs_esu_uziv":
                            if (a_value is GDbTypeNull)
                                dto.ixs_esu_uziv = GDbType.GetNull< GString>();
                            else
                                dto.ixs_esu_uziv = (GString)a_value;
                            break;
                        case "ixs_esu_spr":
                            if (a_value is GDbTypeNull)
                                dto.ixs_esu_spr = GDbType.GetNull< GString>();
                            else
                                dto.ixs_esu_spr = (GString)a_value;
                            break;
                        // A GDecimal is stored as it is. Any other non-null wrapper goes through
                        // GDecimalConverter.ConvertFrom, and a conversion failure surfaces from
                        // the catch as InvalidCastException.
                        case "plocha":
                            if (a_value is GDbTypeNull)
                                dto.plocha = GDbType.GetNull< GDecimal>();
                            else if (a_value is GDecimal tmp)
                                dto.plocha = tmp;
                            else
                            {
                                GDecimalConverter c = new GDecimalConverter();
                                dto.plocha = (GDecimal)c.ConvertFrom(a_value);
                            }
                            break;
                        case "mistnost_druh":
                            // GInt64 and GInt32 values are narrowed through GInt16.Parse; any
                            // other type is cast to GInt16. aktivita below is handled the same
                            // way.
                            if (a_value is GDbTypeNull)
                                dto.mistnost_druh = GDbType.GetNull< GInt16>();
                            else if (a_value is GInt64)
                                dto.mistnost_druh = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                dto.mistnost_druh = GInt16.Parse((GInt32)a_value);
                            else
                                dto.mistnost_druh = (GInt16)a_value;
                            break;
                        case "kod_vyu":
                            // This column is GInt32, so GInt64 and GInt16 values are converted
                            // through GInt32.Parse instead.
                            if (a_value is GDbTypeNull)
                                dto.kod_vyu = GDbType.GetNull< GInt32>();
                            else if (a_value is GInt64)
                                dto.kod_vyu = GInt32.Parse((GInt64)a_value);
                            else if (a_value is GInt16)
                                dto.kod_vyu = GInt32.Parse((GInt16)a_value);
                            else
                                dto.kod_vyu = (GInt32)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull< GInt16>();
                            else if (a_value is GInt64)
                                dto.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                dto.aktivita = GInt16.Parse((GInt32)a_value);
                            else
                                dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            // The reverse of the date columns: a GDate is widened with new
                            // GDateTime(GDate), and a GDateTime is cast directly.
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull< GDateTime>();
                            else if (a_value is GDate)
                                dto.dat_zmena = new GDateTime(((GDate)a_value));
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull< GString>();
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "id_kod":
                            if (a_value is GDbTypeNull)
                                dto.id_kod = GDbType.GetNull< GString>();
                            else
                                dto.id_kod = (GString)a_value;
                            break;
                        case "ixs_ref":
                            if (a_value is GDbTypeNull)
                                dto.ixs_ref = GDbType.GetNull< GString>();
                            else
                                dto.ixs_ref = (GString)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull)
                                dto.ixs_lpc = GDbType.GetNull< GString>();
                            else
                                dto.ixs_lpc = (GString)a_value;
                            break;
                        case "ixs_elo":
                            if (a_value is GDbTypeNull)
                                dto.ixs_elo = GDbType.GetNull< GString>();
                            else
                                dto.ixs_elo = (GString)a_value;
                            break;
                        default:
                            // An unknown column name reaches here. The catch below turns this into
                            // InvalidCastException, so callers never see NotImplementedException
                            // itself.
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsmisDto"));
                    }

                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsmisDto"), ex);
                }
            }
        }

        //Publikovaná funkce pro dynamické čtení hodnot na objektu z validních entit
        //Není klasické API rozhraní
        //a_val_name - název požadované hodnoty
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Same exact-type rule as SetValue. Reading, unlike writing, has no SetValueExt hook
            // and no conversion.
            if (a_dto.GetType() != typeof(GGinsmisDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsmis", typeof(GGinsmisDto).ToString()));

            GGinsmisDto dto = (GGinsmisDto)a_dto;
            // Stays null if the DTO field is a null reference; that null is what GetValues filters
            // with a_not_null_object.
            IGDbType v_hod_val_name = null;

            // Returns the DTO's own wrapper object, not a copy, so changing its Value changes the
            // DTO.
            switch (a_val_name)
            {
            case "ico": 
               v_hod_val_name = dto.ico;
               break;
            case "budova_kod": 
               v_hod_val_name = dto.budova_kod;
               break;
            case "segment_kod": 
               v_hod_val_name = dto.segment_kod;
               break;
            case "mistnost_kod": 
               v_hod_val_name = dto.mistnost_kod;
               break;
            case "mistnost_naz": 
               v_hod_val_name = dto.mistnost_naz;
               break;
            case "patro": 
               v_hod_val_name = dto.patro;
               break;
            case "dat_od": 
               v_hod_val_name = dto.dat_od;
               break;
            case "dat_do": 
               v_hod_val_name = dto.dat_do;
               break;
            case "poznamka": 
               v_hod_val_name = dto.poznamka;
               break;
            case "ixs_esu_uziv": 
               v_hod_val_name = dto.ixs_esu_uziv;
               break;
            case "ixs_esu_spr":
                v_hod_val_name = dto.ixs_esu_spr;
                break;
            case "plocha": 
               v_hod_val_name = dto.plocha;
               break;
            case "mistnost_druh": 
               v_hod_val_name = dto.mistnost_druh;
               break;
            case "kod_vyu": 
               v_hod_val_name = dto.kod_vyu;
               break;
            case "aktivita": 
               v_hod_val_name = dto.aktivita;
               break;
            case "dat_zmena": 
               v_hod_val_name = dto.dat_zmena;
               break;
            case "zmenu_prov": 
               v_hod_val_name = dto.zmenu_prov;
               break;
            case "id_kod": 
               v_hod_val_name = dto.id_kod;
               break;
            case "ixs_ref": 
               v_hod_val_name = dto.ixs_ref;
               break;
            case "ixs_lpc": 
               v_hod_val_name = dto.ixs_lpc;
               break;
            case "ixs_elo": 
               v_hod_val_name = dto.ixs_elo;
               break;
                default:
                    // Unknown names throw InvalidOperationException here, whereas SetValue reports
                    // them as InvalidCastException.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_hod_val_name;
        }


        /// <summary>
        /// Funkce pro získání hodnot ze slovníku z objektu tabulky/DTO
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Collects values in Columns order under their column names. A null reference is left
            // out only when a_not_null_object is true. A typed null object is not a null
            // reference, so it is always included.
            GDbTypeDictionary a_values = new GDbTypeDictionary();

            foreach (string column in Columns)
            {
                var value = GetValue(a_dto, column);

                if (!(value == null && a_not_null_object))
                    a_values.Add(column, value);
            }

            return a_values;
        }
    }
}
