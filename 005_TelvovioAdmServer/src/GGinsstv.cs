using System;

using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public partial class GGinsstv : GAdmAppLogicDtoGen<GGinsstvDto>, IGDtoControler
    {
        #region Konstanty
        /// <summary>
        /// The metadata arrays below are parallel and indexed by column position, so _Column,
        /// _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory must stay the same length
        /// and order; TruncateValues and SetValue look up a size and type by the index of a name in
        /// _Column.
        /// </summary>
        private static readonly string _TableName = "ginsstv";
        /// <summary>
        /// Database table PK column names
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_stv" };
        /// <summary>
        /// Database DTO logical column names array
        /// </summary>
        private static readonly string[] _Column = { "ixs_stv", "nazev", "zkratka", "kod", "aktivita", "dat_zmena", "zmenu_prov", "priz_vir" };
        /// <summary>
        /// Database DTO column type in database names array
        /// </summary>
        private static readonly string[]
            _DbColumnType = { "CHAR(12)", "CHAR(50)", "CHAR(16)", "CHAR(6)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT" };
        /// <summary>
        /// Database DTO column type in DTO names array
        /// </summary>
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16" };
        /// <summary>
        /// Database DTO column size array
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 50, 16, 6, 2, 3, 12, 2};
        /// <summary>
        /// Database DTO column mandatory array
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, true, true, true};

        /// <summary>
        /// Column IDs of table
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// PK sloupec společný pro stavy, cinnosti, programy, promenne, kody, chyby, zpravy a sestavy. Tento sloupec je řetezcovou logickou vazbou na PK tabulky pocatecni definice objektu GINCOBJ. Sloupec je naplnen tehy pouze v pripade, kdy sloupec ixs_gru je bud v NULL hodnote, nebo v hodnote 04A000000000/064stav, protoze pouze tehdy tyto plne zapolozky mohou referencovat do tabulky ginsstv.
            /// </summary>
            ixs_stv = 0,
            /// <summary>
            /// Textový název zobrazovaného prvku, protože neslouží k vazbě na databázi je uložen jak jako logický text (né v Unicode), tak i jako terminologický (global) text.
            /// </summary>
            nazev = 1,
            /// <summary>
            /// Zkratka prvku, vhodná pro stromovou strukturu v panelu workspace module, pokud pro určitý prvek tato zkratka bude NULL hodnota, pak ve stromové struktuře zobrazit identifikační logický text válu uložený ve sloupci kod.
            /// </summary>
            zkratka = 2,
            /// <summary>
            /// Textový identifikátor prvku, tento identifikátor se používá při tvorbě html stránek při zobrazení aplikačních prostředků modulu.
            /// </summary>
            kod = 3,
            /// <summary>
            /// Příznak aktivity.
            ///  * IGGCCCATIVITA_NEAKTIVNI = 1
            ///  * IGGCCCATIVITA_AKTIVNI = 100
            /// </summary>
            aktivita = 4,
            /// <summary>
            /// Datum aktualizace (před každým uložením a aktaulizací záznamu je nutno naplnit tento sloupec skutečnýcm datem uložení a aktualizace záznamu), pokud se v aplikačním modulu používají kontéry této logické entity, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
            /// </summary>
            dat_zmena = 5,
            /// <summary>
            /// Uživatel který záznam naposled měnil, pokud je zapnuta logika evidence provádění změne, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
            /// </summary>
            zmenu_prov = 6,
            /// <summary>
            /// Příznak virtuální. Pokud je tento příznak v TRUE hodnotě, pak se tato hodnota nemá brát do úvahy při opisu hodnot tabulek pro jednotlivé moduly do centrální databáze a naopak.
            /// </summary>
            priz_vir = 7,
        }
        #endregion

        #region Sizes
        /// <summary>
        /// Sizes
        /// </summary>
        public static class ColumnSize
        {

            /// <summary>
            /// PK sloupec společný pro stavy, cinnosti, programy, promenne, kody, chyby, zpravy a sestavy. Tento sloupec je řetezcovou logickou vazbou na PK tabulky pocatecni definice objektu GINCOBJ. Sloupec je naplnen tehy pouze v pripade, kdy sloupec ixs_gru je bud v NULL hodnote, nebo v hodnote 04A000000000/064stav, protoze pouze tehdy tyto plne zapolozky mohou referencovat do tabulky ginsstv.
            /// </summary>
            public static ushort ixs_stv = 12;

            /// <summary>
            /// Textový název zobrazovaného prvku, protože neslouží k vazbě na databázi je uložen jak jako logický text (né v Unicode), tak i jako terminologický (global) text.
            /// </summary>
            public static ushort nazev = 50;

            /// <summary>
            /// Zkratka prvku, vhodná pro stromovou strukturu v panelu workspace module, pokud pro určitý prvek tato zkratka bude NULL hodnota, pak ve stromové struktuře zobrazit identifikační logický text válu uložený ve sloupci kod.
            /// </summary>
            public static ushort zkratka = 16;

            /// <summary>
            /// Textový identifikátor prvku, tento identifikátor se používá při tvorbě html stránek při zobrazení aplikačních prostředků modulu.
            /// </summary>
            public static ushort kod = 6;

            /// <summary>
            /// Příznak aktivity.
            ///  * IGGCCCATIVITA_NEAKTIVNI = 1
            ///  * IGGCCCATIVITA_AKTIVNI = 100
            /// </summary>
            public static ushort aktivita = 2;

            /// <summary>
            /// Datum aktualizace (před každým uložením a aktaulizací záznamu je nutno naplnit tento sloupec skutečnýcm datem uložení a aktualizace záznamu), pokud se v aplikačním modulu používají kontéry této logické entity, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
            /// </summary>
            public static ushort dat_zmena = 3;

            /// <summary>
            /// Uživatel který záznam naposled měnil, pokud je zapnuta logika evidence provádění změne, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
            /// </summary>
            public static ushort zmenu_prov = 12;

            /// <summary>
            /// Příznak virtuální. Pokud je tento příznak v TRUE hodnotě, pak se tato hodnota nemá brát do úvahy při opisu hodnot tabulek pro jednotlivé moduly do centrální databáze a naopak.
            /// </summary>
            public static ushort priz_vir = 2;
        }
        #endregion

        /// <summary>
        /// Typed views over the base DTOs; the cast throws if _dto or _dto_orig holds another DTO
        /// type.
        /// </summary>
        private GGinsstvDto ginsstv => (GGinsstvDto)_dto;

        /// <summary>
        /// ginsstv_orig is read in CheckValue and DbSave_ginhobj, so it is only meaningful after
        /// DbLoadOrig has filled _dto_orig on the edit path.
        /// </summary>
        private GGinsstvDto ginsstv_orig => (GGinsstvDto)_dto_orig;

        #region IGInternalDataControler - interface
        /// <summary>
        /// Table name
        /// </summary>
        public string TableName => _TableName;

        /// <summary>
        /// Table PK columns
        /// </summary>
        public string[] PkColumns => _PkColumn;

        /// <summary>
        /// Table columns
        /// </summary>
        public string[] Columns => _Column;

        /// <summary>
        /// Columns type in database
        /// </summary>
        public string[] DbColumnsType => _DbColumnType;

        /// <summary>
        /// Columns type in DTO
        /// </summary>
        public string[] ColumnsType => _ColumnType;

        /// <summary>
        /// Column size
        /// </summary>
        public int[] ColumnsSize => _ColumnSize;

        /// <summary>
        /// Columns type is mandatory
        /// </summary>
        public bool[] ColumnMandatory => _ColumnMandatory;

        #region Elements
        /// <summary>
        /// _COMMMENT_ClassVariable: PK sloupec společný pro stavy, cinnosti, programy, promenne, kody, chyby, zpravy a sestavy. Tento sloupec je řetezcovou logickou vazbou na PK tabulky pocatecni definice objektu GINCOBJ. Sloupec je naplnen tehy pouze v pripade, kdy sloupec ixs_gru je bud v NULL hodnote, nebo v hodnote 04A000000000/064stav, protoze pouze tehdy tyto plne zapolozky mohou referencovat do tabulky ginsstv.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.IXS_STV</value>
        public GString ixs_stv
        {
            // Each element property reads and writes straight through to the current DTO, so
            // setting one here is the same as setting it on _dto.
            get { return ginsstv.ixs_stv; }
            set { ginsstv.ixs_stv = value; }
        }

        /// <summary>
        /// _COMMMENT_ClassVariable: Textový název zobrazovaného prvku, protože neslouží k vazbě na databázi je uložen jak jako logický text (né v Unicode), tak i jako terminologický (global) text.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.NAZEV</value>
        public GString nazev
        {
            get { return ginsstv.nazev; }
            set { ginsstv.nazev = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Zkratka prvku, vhodná pro stromovou strukturu v panelu workspace module, pokud pro určitý prvek tato zkratka bude NULL hodnota, pak ve stromové struktuře zobrazit identifikační logický text válu uložený ve sloupci kod.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.ZKRATKA</value>
        public GString zkratka
        {
            get { return ginsstv.zkratka; }
            set { ginsstv.zkratka = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Textový identifikátor prvku, tento identifikátor se používá při tvorbě html stránek při zobrazení aplikačních prostředků modulu.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.KOD</value>
        public GString kod
        {
            get { return ginsstv.kod; }
            set { ginsstv.kod = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Příznak aktivity.
        ///  * <ul>
        ///     <li>IGGCCCATIVITA_NEAKTIVNI = 1</li>
        ///     <li>IGGCCCATIVITA_AKTIVNI = 100</li>
        ///    </ul>
        ///
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.AKTIVITA</value>
        public GInt16 aktivita
        {
            get { return ginsstv.aktivita; }
            set { ginsstv.aktivita = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Datum aktualizace (před každým uložením a aktaulizací záznamu je nutno naplnit tento sloupec skutečnýcm datem uložení a aktualizace záznamu), pokud se v aplikačním modulu používají kontéry této logické entity, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.DAT_ZMENA</value>
        public GDateTime dat_zmena
        {
            get { return ginsstv.dat_zmena; }
            set { ginsstv.dat_zmena = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Uživatel který záznam naposled měnil, pokud je zapnuta logika evidence provádění změne, pak případná změna tohoto sloupce se považuje za zásah do modulu který vyvolá jeho aktualizaci.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.ZMENU_PROV</value>
        public GString zmenu_prov
        {
            get { return ginsstv.zmenu_prov; }
            set { ginsstv.zmenu_prov = value; }
        }
        /// <summary>
        /// _COMMMENT_ClassVariable: Příznak virtuální. Pokud je tento příznak v TRUE hodnotě, pak se tato hodnota nemá brát do úvahy při opisu hodnot tabulek pro jednotlivé moduly do centrální databáze a naopak.
        /// </summary>
        /// <value>TELVOVIO.GINIS.DEFINICE.PROMENNE.PRIZ_VIR</value>
        public GInt16 priz_vir
        {
            get { return ginsstv.priz_vir; }
            set { ginsstv.priz_vir = value; }
        }
        #endregion Elements
        #region SupportFunction
        /// <summary>
        /// Nastaví hodnotu PK zadaného pomocí string
        /// </summary>
        /// <param name="a_sxs">Textový řetezec s PK , pro tabulky s dynamickým klíčem ( číselník) má textový řetězec jednu hodnotu, jinak u tabulek s multi-PK má textový řetězec hodnoty PK oddělené znakem # </param>
        protected override void SetSxsBase(string a_sxs)
        {
            //pro nejbezpečnější volbu zavolám set PK
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Funkce vrátí textový řetezec PK záznamu aktuálního DTO
        /// </summary>
        /// <returns>PK záznamu aktuálního DTO v textovém formátu oddělené pro multi PK tabulky znakem #</returns>
        protected override string GetSxsBase()
        {
            // The key string starts empty, so a null or empty key value yields only what
            // ToUnlString returns for it.
            string return_value = "";

            // pokud nema parametr ID, pak se vytvori z primarniho klice
            if (typ_obj.IsIxsType)
            {
                //nejdřív musím zjistit zda se PK nachází na zadané pozici
                string pk_colname = PkColumns[0];
                // Only the first PK column is used here; this table has one PK column, so the
                // single-value form carries the whole key with no separator.
                IGDbType val = base.GetValue(pk_colname);

                return_value += this.Sql.ToUnlString(val);
            }
            else
            {
                // Multi-key form: every PK value is followed by "#", including the last, e.g. two
                // keys "A" and "B" give "A#B#".
                foreach (string pk_col in this.PkColumns)
                {
                    IGDbType val = base.GetValue(pk_col);
                    return_value += this.Sql.ToUnlString(val) + "#";
                }
            }

            return return_value;
        }
        #endregion

        /// <summary>
        /// Only the GString columns are trimmed; aktivita, dat_zmena and priz_vir are numeric or
        /// date and have nothing to trim.
        /// </summary>
        public override void TrimValues()
        {
            var _dto = (GGinsstvDto)this._dto;
            _dto.ixs_stv.DbTrim();
            _dto.nazev.DbTrim();
            _dto.zkratka.DbTrim();
            _dto.kod.DbTrim();
            _dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Funkce ošetří hodnoty předané v dictionary, pokud daný slupec je textový, nastaví velikost řetezce na max. povolenou velikost db. sloupce.
        /// </summary>
        /// <param name="a_values">Dictionary s hodnotami modelu</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Truncation is done in place on the GString objects held in the dictionary, so the
            // caller's values are shortened too.
            for (int i = 0; i < Columns.Length; i++)
            {
                // A value is truncated only when the column is declared GString, the key is
                // present, and the value is a non-null GString; any other runtime type is left
                // untouched even for a text column.
                if (_ColumnType[i] == typeof(GString).Name && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !(a_values[_Column[i]]).IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
                {
                    // Example: a 9-character kod against a size of 6 keeps only its first 6
                    // characters.
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }
        #region Base Function

        /// <summary>
        /// Funkce zkontroluje PK kolekci a následně nastaví objektový typ IGDbType hodnot do DTO na zadaném interním indexu enumerátoru
        /// </summary>
        /// <param name="a_dto">Name of DTO , presne DTO na kterém se má provést operace</param>
        /// <param name="v_hodnoty">Dictionary objektu hodnot které se mají nastavit do DTO</param>
        /// <param name="a_not_null_object">pokud je true, pak předaný dictionary nesmí obsahovat žádný row s hodnotou NULL</param>
        /// <param name="a_truncate">Zda nastavit velikost textu na max velikost dle db sloupce</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Null entries are skipped only when a_not_null_object is true; otherwise a null goes
            // on to SetValue, and a_value.IsNull would be read on it there.
            foreach (string ValName in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[ValName] == null && a_not_null_object))
                {
                    SetValue(a_dto, ValName, v_hodnoty[ValName], a_truncate);
                }
            }
        }

        /// <summary>
        /// Funkce vrátí objektový typ IGDbType z DTO na zadaném interním indexu enumerátoru
        /// </summary>
        /// <param name="a_dto">Name of DTO , presne DTO na kterém se má provést operace</param>
        /// <param name="a_not_null_object">Pokud je true, tak nevracet NULL hodnoty pro neplněné vstupy data modelu</param>
        /// <returns>Dictionary hodnot IGDbType pro daný DTO </returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // The result follows the order of Columns, not the order the DTO declares its fields.
            GDbTypeDictionary return_value = new GDbTypeDictionary();
            foreach (string col_name in Columns)
            {
                IGDbType val = GetValue(a_dto, col_name);
                // With a_not_null_object false, columns whose value is null are still added with a
                // null value.
                if (!(val == null && a_not_null_object))
                {
                    return_value.Add(col_name, val);
                }
            }
            return return_value;
        }


        /// <summary>
        /// Funkce zkontroluje PK kolekci a následně nastaví objektový typ IGDbType hodnot do DTO na zadaném interním indexu enumerátoru
        /// </summary>
        /// <param name="a_dto">Name of DTO , presne DTO na kterém se má provést operace</param>
        /// <param name="a_val_name">Name of variable to set</param>
        /// <param name="a_value">IGDbType value</param>
        /// <param name="a_truncate">Zda nastavit velikost textu na max velikost dle db sloupce</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            /* kontrola na zadany DTO objekt */
            bool SetValue_OK = false;

            // If is external DTO , test for ext setvalue
            if (a_dto == _dto)
            {
                // For the object's own DTO, SetValueExt gets the first chance, which is how names
                // outside the table such as priz_pov are accepted without reaching the switch.
                SetValue_OK = SetValueExt(a_val_name, a_value);
            }

            if (!SetValue_OK)
            {
                // Any other DTO type is refused, because the switch below casts to GGinsstvDto.
                if (a_dto.GetType() != typeof(GGinsstvDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsstv), typeof(GGinsstvDto).ToString()));
                }
                else
                {
                    // Truncation only runs when asked for and the value is non-null; it shortens
                    // the passed-in GString object itself, not a copy.
                    if (!(a_value == null || a_value.IsNull) && a_truncate)
                    {
                        for (int i = 0; i < Columns.Length; i++)
                        {
                            if (a_val_name == _Column[i] && _ColumnType[i] == typeof(GString).Name && a_value.GetType() == typeof(GString) && !a_value.IsNull)
                            {
                                if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }

                    GGinsstvDto ginsstv_DTO = (GGinsstvDto)a_dto;

                    // Every failure inside the switch, including an unknown column name or a wrong
                    // value type, is rethrown as InvalidCastException with the original exception
                    // kept as the inner exception.
                    try
                    {
                        switch ((a_val_name))
                        {
                            // Primary key column [ixs_stv] 
                            case "ixs_stv":
                                /*  typ IGDbType ==> GString */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.ixs_stv = GDbType.GetNull<GString>();
                                }
                                else
                                {
                                    ginsstv_DTO.ixs_stv = (GString)a_value;
                                }
                                break;

                            // Column [nazev] 
                            case "nazev":
                                /*  typ IGDbType ==> GString */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.nazev = GDbType.GetNull<GString>();
                                }
                                else
                                {
                                    ginsstv_DTO.nazev = (GString)a_value;
                                }
                                break;

                            // Column [zkratka] 
                            case "zkratka":
                                /*  typ IGDbType ==> GString */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.zkratka = GDbType.GetNull<GString>();
                                }
                                else
                                {
                                    ginsstv_DTO.zkratka = (GString)a_value;
                                }
                                break;

                            // Column [kod] 
                            case "kod":
                                /*  typ IGDbType ==> GString */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.kod = GDbType.GetNull<GString>();
                                }
                                else
                                {
                                    ginsstv_DTO.kod = (GString)a_value;
                                }
                                break;

                            // Column [aktivita] 
                            case "aktivita":
                                /*  typ IGDbType ==> GInt16 */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.aktivita = GDbType.GetNull<GInt16>();
                                }
                                else if (a_value is GInt64)
                                {
                                    // 64- and 32-bit integers are narrowed to the SMALLINT column
                                    // through GInt16.Parse; how values outside the 16-bit range
                                    // are treated depends on that method.
                                    ginsstv_DTO.aktivita = GInt16.Parse((GInt64)a_value);
                                }
                                else if (a_value is GInt32)
                                {
                                    ginsstv_DTO.aktivita = GInt16.Parse((GInt32)a_value);
                                }
                                else
                                {
                                    ginsstv_DTO.aktivita = (GInt16)a_value;
                                }
                                break;

                            // Column [dat_zmena] 
                            case "dat_zmena":
                                /*  typ IGDbType ==> GDateTime */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.dat_zmena = GDbType.GetNull<GDateTime>();
                                }
                                else if (a_value is GDate)
                                {
                                    // A date-only value is widened to the DATETIME column type
                                    // through the GDateTime constructor.
                                    ginsstv_DTO.dat_zmena = new GDateTime((GDate)a_value);
                                }
                                else
                                {
                                    ginsstv_DTO.dat_zmena = (GDateTime)a_value;
                                }
                                break;

                            // Column [zmenu_prov] 
                            case "zmenu_prov":
                                /*  typ IGDbType ==> GString */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.zmenu_prov = GDbType.GetNull<GString>();
                                }
                                else
                                {
                                    ginsstv_DTO.zmenu_prov = (GString)a_value;
                                }
                                break;
                            // Column [priz_vir] 
                            case "priz_vir":
                                /*  typ IGDbType ==> GInt16 */
                                if (a_value is GDbTypeNull)
                                {
                                    ginsstv_DTO.priz_vir = GDbType.GetNull<GInt16>();
                                }
                                else if (a_value is GInt64)
                                {
                                    ginsstv_DTO.priz_vir = GInt16.Parse((GInt64)a_value);
                                }
                                else if (a_value is GInt32)
                                {
                                    ginsstv_DTO.priz_vir = GInt16.Parse((GInt32)a_value);
                                }
                                else
                                {
                                    ginsstv_DTO.priz_vir = (GInt16)a_value;
                                }
                                break;
                            // An unknown column name throws here, and the catch below turns it
                            // into InvalidCastException.
                            default:
                                throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsstvDto).Name));
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsstvDto).Name), ex);
                    }
                }
            }
        }


        /// <summary>
        /// Funkce vrátí objektový typ IGDbType z DTO na zadaném interním indexu enumerátoru
        /// </summary>
        /// <param name="a_dto">Název DTO z kterého se mají data získat</param>
        /// <param name="a_val_name">Name of enumerator column with val:ue to get</param>
        /// <returns>IGDbType objektová breed vyzadaneho DTO</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, there is no extension hook here, so priz_pov cannot be read through
            // GetValue.
            if (a_dto.GetType() != typeof(GGinsstvDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsstv), typeof(GGinsstvDto).ToString()));
            }

            GGinsstvDto ginsstv_DTO = (GGinsstvDto)a_dto;
            IGDbType val = null;
            switch ((a_val_name))
            {
                // Primary key column [ixs_stv] 
                case "ixs_stv":
                    val = ginsstv_DTO.ixs_stv;
                    break;

                // Column [nazev] 
                case "nazev":
                    val = ginsstv_DTO.nazev;
                    break;

                // Column [zkratka] 
                case "zkratka":
                    val = ginsstv_DTO.zkratka;
                    break;

                // Column [kod] 
                case "kod":
                    // kod is always returned trimmed, so equality checks and the values copied
                    // into related tables do not see padding of the CHAR(6) column.
                    val = ginsstv_DTO.kod?.Trim(); // ++ povinné trim, z důvodu formátu dat v db effectu
                    break;

                // Column [aktivita] 
                case "aktivita":
                    val = ginsstv_DTO.aktivita;
                    break;

                // Column [dat_zmena] 
                case "dat_zmena":
                    val = ginsstv_DTO.dat_zmena;
                    break;

                // Column [zmenu_prov] 
                case "zmenu_prov":
                    val = ginsstv_DTO.zmenu_prov;
                    break;

                // Column [priz_vir] 
                case "priz_vir":
                    val = ginsstv_DTO.priz_vir;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val;
        }


        #endregion
        #endregion
    }
}
