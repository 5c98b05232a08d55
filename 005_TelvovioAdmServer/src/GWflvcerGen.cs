using System;
using Telvovio;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
    {
    /// <summary>
    /// obchodní logika pro práci s tabulkou 
    /// 
    /// WFLVCER - Vazba záznamů do číselníku WFLSCER k uživateli, ve vztahu 1 až N .
    /// popis: pole probíhajících změn přiřazených k uživateli
    /// generováno připlug-inem Ginis sablonu version 11
    /// </summary>
    public partial class GWflvcer
    {
        #region Tabulka

        /// <summary>
        /// Name of the table used by the generic insert, update and load code.
        /// </summary>
        private static readonly string _TableName = "wflvcer";

        public string TableName
        {
            get { return _TableName; }
        }
        /// <summary>
        /// Primary key in declaration order. GetSxsBase uses index 0 (ixs_cer) alone for IXS-type
        /// objects, so that column must stay first.
        /// </summary>
        private static readonly string[] _PkColumn = new String[] {
            nameof(ixs_cer)    ,
            nameof(ixs)    ,
            nameof(lic)    ,
            nameof(por_zast)
        };

        public string[] PkColumns
        {
            get { return _PkColumn; }
        }
        /// <summary>
        /// The arrays for columns, database types, value types, sizes and mandatory flags are read
        /// in parallel by index. Adding, removing or reordering a column has to change every array
        /// in the same way, or TruncateValues and SetValue will truncate the wrong fields.
        /// </summary>
        private static readonly string[] _Column = new String[] {
            nameof(ixs_cer)    ,
            nameof(ixs)    ,
            nameof(lic)    ,
            nameof(por_zast)    ,
            nameof(ix)    ,
            nameof(poznamka)    ,
            nameof(dat_od)    ,
            nameof(dat_do)    ,
            nameof(aktivita)    ,
            nameof(dat_zmena)    ,
            nameof(zmenu_prov)    ,
            nameof(ixb)    ,
            nameof(dat_zadost)    ,
            nameof(dat_schval)    ,
            nameof(dat_zam)    ,
            nameof(zmenu_prov_zadost)    ,
            nameof(zmenu_prov_schval)    ,
            nameof(zmenu_prov_zam)    ,
            nameof(dat_mpd2)
        };

        public string[] Columns
        {
            get { return _Column; }
        }
        private static readonly string[] _DbColumnType = new String[] {
            "CHAR(12)"    ,
            "CHAR(12)"    ,
            "CHAR(4)"    ,
            "SMALLINT"    ,
            "CHAR(3)"    ,
            "VARCHAR(254)"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "SMALLINT"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "CHAR(12)"    ,
            "CHAR(12)"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "DATETIME YEAR TO FRACTION(3)"    ,
            "CHAR(12)"    ,
            "CHAR(12)"    ,
            "CHAR(12)"    ,
            "DATETIME YEAR TO FRACTION(3)"
        };

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        private static readonly string[] _ColumnType = new String[] {
            "GString"    ,
            "GString"    ,
            "GString"    ,
            "GInt16"    ,
            "GString"    ,
            "GString"    ,
            "GDateTime"    ,
            "GDateTime"    ,
            "GInt16"    ,
            "GDateTime"    ,
            "GString"    ,
            "GString"    ,
            "GDateTime"    ,
            "GDateTime"    ,
            "GDateTime"    ,
            "GString"    ,
            "GString"    ,
            "GString"    ,
            "GDateTime"
        };
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// For GString columns this is the character limit used for truncation, e.g. lic is cut to
        /// 4 characters. For the other types the number is not used by the truncation code shown.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {
            12    ,
            12    ,
            4    ,
            2    ,
            3    ,
            254    ,
            3    ,
            3    ,
            2    ,
            3    ,
            12    ,
            12    ,
            3    ,
            3    ,
            3    ,
            12    ,
            12    ,
            12    ,
            3
        };
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// One entry per column, in the order of _Column.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new Boolean[] {
            true    ,
            true    ,
            true    ,
            true    ,
            true    ,
            false    ,
            true    ,
            true    ,
            true    ,
            true    ,
            true    ,
            false    ,
            false    ,
            false    ,
            false    ,
            true    ,
            true    ,
            true    ,
            true
        };

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        #endregion Tabulka

        #region Wflvcer_Column

        /// <summary>
        /// The members follow the order of _Column, so a member's integer value is its index in the
        /// parallel arrays.
        /// </summary>
        public enum Column : int
        {
            /// <summary>
            /// řádkový identifikátor vyplníte záznamu v tabulce WFLSCER - Záznamy o probíhajících změnách programového vybavení
            /// </summary>
            ixs_cer,
            /// <summary>
            /// řádkový identifikátor vyplněné entity může odkazovat na záznam v kterékoli adreářní tabulce
            /// </summary>
            ixs,
            /// <summary>
            /// licence uživatele - ve většině prostředí je nevyplňovaná
            /// </summary>
            lic,
            /// <summary>
            /// pořadí více záznamů k téže licenci a témuž objektu
            /// </summary>
            por_zast,
            /// <summary>
            /// řádkový identifikátor entity, která poskytuje doplnění vlastností pro účely zobrazení
            /// </summary>
            ix,
            /// <summary>
            /// poznámka
            /// </summary>
            poznamka,
            /// <summary>
            /// datum a čas od kdy jsou přidělená data platná
            /// </summary>
            dat_od,
            /// <summary>
            /// datum a čas do kdy jsou přidělená data platná
            /// </summary>
            dat_do,
            /// <summary>
            /// slouží pro uchování informace o tom, zda-li daný záznam je aktivní, zda-li je pravdivý. Hlavní účel tohoto atributu je ve zpřehlednění a optimalizaci zpracování aktivních (pravdivých) a neaktivních (nepravdivých) informací v režimech aplikací.
            /// </summary>
            aktivita,
            /// <summary>
            /// servrové datum a čas provedení poslední změny záznamu
            /// </summary>
            dat_zmena,
            /// <summary>
            /// licence uživatele, který provedl poslední změnu - obsah pole je ve spolupráci s aplikací CDOpravu systémově měněn při každé aktualizaci záznamu
            /// </summary>
            zmenu_prov,
            /// <summary>
            /// Pole odkazuje na záznam v tabulce VAS.GBROW	
            /// </summary>
            ixb,
            /// <summary>
            /// Datum, kdy byla zadána žádost o schválení probíhající změny	
            /// </summary>
            dat_zadost,
            /// <summary>
            /// Datum, kdy byla schválena probíhající změna	
            /// </summary>
            dat_schval,
            /// <summary>
            /// Datum, kdy byla probíhající změna zamítnuta	
            /// </summary>
            dat_zam,
            zmenu_prov_zadost,
            zmenu_prov_schval,
            zmenu_prov_zam,
            /// <summary>
            /// Datum poslední aktualizace pole pro MPD2 - odesílání dat ze systému Telvovio
            /// </summary>
            dat_mpd2
        }


        /// <summary>
        /// These sizes repeat _ColumnSize and must be kept in step with it when a column size
        /// changes.
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// řádkový identifikátor vyplníte záznamu v tabulce WFLSCER - Záznamy o probíhajících změnách programového vybavení
            /// </summary>
            public static UInt16 ixs_cer = 12;
            /// <summary>
            /// řádkový identifikátor vyplněné entity může odkazovat na záznam v kterékoli adreářní tabulce
            /// </summary>
            public static UInt16 ixs = 12;
            /// <summary>
            /// licence uživatele - ve většině prostředí je nevyplňovaná
            /// </summary>
            public static UInt16 lic = 4;
            /// <summary>
            /// pořadí více záznamů k téže licenci a témuž objektu
            /// </summary>
            public static UInt16 por_zast = 2;
            /// <summary>
            /// řádkový identifikátor entity, která poskytuje doplnění vlastností pro účely zobrazení
            /// </summary>
            public static UInt16 ix = 3;
            /// <summary>
            /// poznámka
            /// </summary>
            public static UInt16 poznamka = 254;
            /// <summary>
            /// datum a čas od kdy jsou přidělená data platná
            /// </summary>
            public static UInt16 dat_od = 3;
            /// <summary>
            /// datum a čas do kdy jsou přidělená data platná
            /// </summary>
            public static UInt16 dat_do = 3;
            /// <summary>
            /// slouží pro uchování informace o tom, zda-li daný záznam je aktivní, zda-li je pravdivý. Hlavní účel tohoto atributu je ve zpřehlednění a optimalizaci zpracování aktivních (pravdivých) a neaktivních (nepravdivých) informací v režimech aplikací.
            /// </summary>
            public static UInt16 aktivita = 2;
            /// <summary>
            /// servrové datum a čas provedení poslední změny záznamu
            /// </summary>
            public static UInt16 dat_zmena = 3;
            /// <summary>
            /// licence uživatele, který provedl poslední změnu - obsah pole je ve spolupráci s aplikací CDOpravu systémově měněn při každé aktualizaci záznamu
            /// </summary>
            public static UInt16 zmenu_prov = 12;
            /// <summary>
            /// Pole odkazuje na záznam v tabulce VAS.GBROW	
            /// </summary>
            public static UInt16 ixb = 12;
            /// <summary>
            /// Datum, kdy byla zadána žádost o schválení probíhající změny	
            /// </summary>
            public static UInt16 dat_zadost = 3;
            /// <summary>
            /// Datum, kdy byla schválena probíhající změna	
            /// </summary>
            public static UInt16 dat_schval = 3;
            /// <summary>
            /// Datum, kdy byla probíhající změna zamítnuta	
            /// </summary>
            public static UInt16 dat_zam = 3;
            public static UInt16 zmenu_prov_zadost = 12;
            public static UInt16 zmenu_prov_schval = 12;
            public static UInt16 zmenu_prov_zam = 12;
            /// <summary>
            /// Datum poslední aktualizace pole pro MPD2 - odesílání dat ze systému Telvovio
            /// </summary>
            public static UInt16 dat_mpd2 = 3;
        }
        #endregion

        #region Get,Set values

        /// <summary>
        /// Typed view of the current DTO that the property accessors below read and write.
        /// </summary>
        private GWflvcerDto wflvcer
        {
            get { return (GWflvcerDto)_dto; }
        }

        /// <summary>
        /// Typed view of the DTO loaded by DbLoadOrig. It is used when the previous stored values
        /// are needed.
        /// </summary>
        private GWflvcerDto wflvcer_orig
        {
            get { return (GWflvcerDto)_dto_orig; }
        }

        /// <summary>
        /// řádkový identifikátor vyplněné entity může odkazovat na záznam v kterékoli adreářní tabulce
        /// </summary>
        public GString ixs
        {
            get { return wflvcer.ixs; }
            set { wflvcer.ixs = value; }
        }

        /// <summary>
        /// licence uživatele - ve většině prostředí je nevyplňovaná
        /// </summary>
        public GString lic
        {
            get { return wflvcer.lic; }
            set { wflvcer.lic = value; }
        }

        /// <summary>
        /// pořadí více záznamů k téže licenci a témuž objektu
        /// </summary>
        public GInt16 por_zast
        {
            get { return wflvcer.por_zast; }
            set { wflvcer.por_zast = value; }
        }

        /// <summary>
        /// řádkový identifikátor entity, která poskytuje doplnění vlastností pro účely zobrazení
        /// </summary>
        public GString ix
        {
            get { return wflvcer.ix; }
            set { wflvcer.ix = value; }
        }

        /// <summary>
        /// poznámka
        /// </summary>
        public GString poznamka
        {
            get { return wflvcer.poznamka; }
            set { wflvcer.poznamka = value; }
        }

        /// <summary>
        /// datum a čas od kdy jsou přidělená data platná
        /// </summary>
        public GDateTime dat_od
        {
            get { return wflvcer.dat_od; }
            set { wflvcer.dat_od = value; }
        }

        /// <summary>
        /// datum a čas do kdy jsou přidělená data platná
        /// </summary>
        public GDateTime dat_do
        {
            get { return wflvcer.dat_do; }
            set { wflvcer.dat_do = value; }
        }

        /// <summary>
        /// slouží pro uchování informace o tom, zda-li daný záznam je aktivní, zda-li je pravdivý. Hlavní účel tohoto atributu je ve zpřehlednění a optimalizaci zpracování aktivních (pravdivých) a neaktivních (nepravdivých) informací v režimech aplikací.
        /// </summary>
        public GInt16 aktivita
        {
            get { return wflvcer.aktivita; }
            set { wflvcer.aktivita = value; }
        }

        /// <summary>
        /// servrové datum a čas provedení poslední změny záznamu
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return wflvcer.dat_zmena; }
            set { wflvcer.dat_zmena = value; }
        }

        /// <summary>
        /// licence uživatele, který provedl poslední změnu - obsah pole je ve spolupráci s aplikací CDOpravu systémově měněn při každé aktualizaci záznamu
        /// </summary>
        public GString zmenu_prov
        {
            get { return wflvcer.zmenu_prov; }
            set { wflvcer.zmenu_prov = value; }
        }

        /// <summary>
        /// Pole odkazuje na záznam v tabulce VAS.GBROW	
        /// </summary>
        public GString ixb
        {
            get { return wflvcer.ixb; }
            set { wflvcer.ixb = value; }
        }

        /// <summary>
        /// Datum, kdy byla zadána žádost o schválení probíhající změny	
        /// </summary>
        public GDateTime dat_zadost
        {
            get { return wflvcer.dat_zadost; }
            set { wflvcer.dat_zadost = value; }
        }

        /// <summary>
        /// Datum, kdy byla schválena probíhající změna	
        /// </summary>
        public GDateTime dat_schval
        {
            get { return wflvcer.dat_schval; }
            set { wflvcer.dat_schval = value; }
        }

        /// <summary>
        /// Datum, kdy byla probíhající změna zamítnuta	
        /// </summary>
        public GDateTime dat_zam
        {
            get { return wflvcer.dat_zam; }
            set { wflvcer.dat_zam = value; }
        }

        public GString zmenu_prov_zadost
        {
            get { return wflvcer.zmenu_prov_zadost; }
            set { wflvcer.zmenu_prov_zadost = value; }
        }

        public GString zmenu_prov_schval
        {
            get { return wflvcer.zmenu_prov_schval; }
            set { wflvcer.zmenu_prov_schval = value; }
        }

        public GString zmenu_prov_zam
        {
            get { return wflvcer.zmenu_prov_zam; }
            set { wflvcer.zmenu_prov_zam = value; }
        }

        /// <summary>
        /// Datum poslední aktualizace pole pro MPD2 - odesílání dat ze systému Telvovio
        /// </summary>
        public GDateTime dat_mpd2
        {
            get { return wflvcer.dat_mpd2; }
            set { wflvcer.dat_mpd2 = value; }
        }

        
        /// <summary>
        /// řádkový identifikátor vyplnte záznamu v tabulce WFLSCER - Záznamy o probíhajících změnách programového vybavení
        /// </summary>
        public GString ixs_cer
        {
            get { return wflvcer.ixs_cer; }
            set { wflvcer.ixs_cer = value; }
        }
        #endregion


        #region  SxsMetoda
       
        /// <summary>
        /// The key values are filled from the identifier string, which is the inverse of
        /// GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For IXS-type objects the identifier is the first key value alone. Otherwise each key
        /// value is followed by "#", e.g. four keys a, b, c, d give "a#b#c#d#" with a trailing
        /// separator.
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";

            if (typ_obj.IsIxsType)
            {
                // jen prvni pk 
                string v_pole = PkColumns[0];
                IGDbType v_hodnota = GetValue(v_pole);
                v_sxs = v_sxs + Sql.ToUnlString(v_hodnota);
            }
            else
            {
                // pro stringove oznaceni pouzijeme vsechny pk
                foreach (string v_pole in PkColumns)
                {
                    IGDbType v_hodnota = GetValue(v_pole);
                    v_sxs = v_sxs + Sql.ToUnlString(v_hodnota) + "#";
                }
            }

            return v_sxs;
        }
        #endregion SxsMetoda

        #region DB-help funkce     

        /// <summary>
        /// funkce zajisti odstraneni mezer values
        /// </summary>
        public override void TrimValues()
        {
            GWflvcerDto wflvcer = (GWflvcerDto)_dto;

            wflvcer.ixs_cer.DbTrim();
            wflvcer.ixs.DbTrim();
            wflvcer.lic.DbTrim();
            wflvcer.ix.DbTrim();
            wflvcer.poznamka.DbTrim();
            wflvcer.zmenu_prov.DbTrim();
            wflvcer.ixb.DbTrim();
            wflvcer.zmenu_prov_zadost.DbTrim();
            wflvcer.zmenu_prov_schval.DbTrim();
            wflvcer.zmenu_prov_zam.DbTrim();
        }

        /// <summary>
        /// Funkce zajisti oriznuti values podle sloupců objektu
        /// </summary>
        /// <param name="a_values">hodnoty</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
                    {
                        // An exact type check: only values whose runtime type is exactly GString
                        // are truncated.
                        if (a_values[_Column[i]].GetType() == typeof(GString))
                        {
                            GString val = (GString)a_values[_Column[i]];

                            if (!val.IsNull)
                            {
                                if (_ColumnSize[i] < val.Value.Length)
                                {
                                    val.Value = val.Value.Substring(0, _ColumnSize[i]);                                   
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion DB-help funkce


        #region FW DTO funkce

        /// <summary>
        /// Metoda zajistuje prirazeni hodnot ze slovniku do dto objektu im poslane
        /// </summary>
        /// <param name="a_dto">DTO, na nejz budou nastaveny hodnoty</param>
        /// <param name="v_hodnoty">seznam hodnot a jejich nazvu</param>
        /// <param name="a_not_null_object">pokud je true nenastavi promene v objektu, ktere jsou null</param>
        /// <param name="a_truncate">provadi automaticky orez hodnot </truncate. true - text oriznut na <maxdelka>, false - vrati se v hodnote false a orez se neprovede> </param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string v_key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[v_key] == null &&
                    a_not_null_object)
                    )
                {
                    this.SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Metoda zajistuje prirazeni hodnot ze slovniku do dto objektu im poslane
        /// </summary>
        /// <param name="a_dto">DTO, z ktereho se budou kopirovat hodnoty</param>
        /// <param name="a_not_null_object">pokud je true nevrati se v listu pole s null hodnotami </param>
        /// <returns>seznam hodnot </returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (string v_key in Columns)
            {
                IGDbType v_value = this.GetValue(a_dto, v_key);

                if (!(v_value == null && a_not_null_object))
                {
                    v_hodnoty.Add(v_key, v_value);
                }
            }

            return v_hodnoty;
        }

        /// <summary>
        /// Funkce umoznuje nastavit hodnotu u polozky v aktualnim dto
        /// </summary>
        /// <param name="a_dto">dto, na ktere se ma hodnota nastavit</param>
        /// <param name="a_val_name">jmeno property</param>
        /// <param name="a_value">hodnota</param>
        /// <param name="a_truncate">provadi automaticky orez hodnot </truncate. true - text oriznut na <maxdelka>, false - vrati se v hodnote false a orez se neprovede> </param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_je_implementovano_ext = false;

            // The test is by reference. For any other DTO instance the extension is skipped, so
            // priz_wsl can only be set on the object's own DTO.
            if (a_dto == _dto)
            {
                // naklad volani externi specialni funkce
                v_je_implementovano_ext = this.SetValueExt(a_val_name, a_value);
            }

            if (!v_je_implementovano_ext)
            {
                // volani pro standardni dto
                if (a_dto.GetType() != typeof(GWflvcerDto))
                {
                    throw new GArgumentException(String.Format(
                        "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                        nameof(GWflvcer),
                        typeof(GWflvcerDto).ToString())
                        );
                }


                // orezani textu
                if ((a_value != null && !a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
                        {
                            if (a_value.GetType() == typeof(GString))
                            {
                                GString val = (GString)a_value;

                                if (!val.IsNull)
                                {
                                    if (_ColumnSize[i] < val.Value.Length)
                                    {

                                        val.Value = val.Value.Substring(0, _ColumnSize[i]);                                        
                                    }
                                }
                            }
                        }
                    }

                }

                GWflvcerDto v_tmp_dto = (GWflvcerDto)a_dto;

                // Every failure in this block, including the NotImplementedException for an
                // unknown name and a failed cast, reaches the caller as an InvalidCastException
                // with the original exception inside.
                try
                {
                    switch (a_val_name)
                    {
                        case nameof(ixs_cer):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.ixs_cer = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.ixs_cer = (GString)a_value;
                            }

                            break;
                        case nameof(ixs):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.ixs = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.ixs = (GString)a_value;
                            }

                            break;
                        case nameof(lic):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.lic = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.lic = (GString)a_value;
                            }

                            break;
                        case nameof(por_zast):
                            // Wider integers are narrowed through GInt16.Parse, because a database
                            // read can return GInt32 or GInt64 for a SMALLINT column.
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.por_zast = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                v_tmp_dto.por_zast = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                v_tmp_dto.por_zast = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                v_tmp_dto.por_zast = (GInt16)a_value;
                            }

                            break;
                        case nameof(ix):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.ix = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.ix = (GString)a_value;
                            }

                            break;
                        case nameof(poznamka):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.poznamka = (GString)a_value;
                            }

                            break;
                        case nameof(dat_od):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_od = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_od = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_od = (GDateTime)a_value;
                            }

                            break;
                        case nameof(dat_do):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_do = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_do = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_do = (GDateTime)a_value;
                            }

                            break;
                        // The same integer narrowing as for por_zast.
                        case nameof(aktivita):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                v_tmp_dto.aktivita = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                v_tmp_dto.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                v_tmp_dto.aktivita = (GInt16)a_value;
                            }

                            break;
                        case nameof(dat_zmena):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_zmena = (GDateTime)a_value;
                            }

                            break;
                        case nameof(zmenu_prov):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.zmenu_prov = (GString)a_value;
                            }

                            break;
                        case nameof(ixb):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.ixb = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.ixb = (GString)a_value;
                            }

                            break;
                        case nameof(dat_zadost):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_zadost = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_zadost = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_zadost = (GDateTime)a_value;
                            }

                            break;
                        case nameof(dat_schval):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_schval = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_schval = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_schval = (GDateTime)a_value;
                            }

                            break;
                        case nameof(dat_zam):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_zam = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_zam = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_zam = (GDateTime)a_value;
                            }

                            break;
                        case nameof(zmenu_prov_zadost):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.zmenu_prov_zadost = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.zmenu_prov_zadost = (GString)a_value;
                            }

                            break;
                        case nameof(zmenu_prov_schval):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.zmenu_prov_schval = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.zmenu_prov_schval = (GString)a_value;
                            }

                            break;
                        case nameof(zmenu_prov_zam):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.zmenu_prov_zam = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                v_tmp_dto.zmenu_prov_zam = (GString)a_value;
                            }

                            break;
                        case nameof(dat_mpd2):
                            if (a_value is GDbTypeNull)
                            {
                                v_tmp_dto.dat_mpd2 = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                v_tmp_dto.dat_mpd2 = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                v_tmp_dto.dat_mpd2 = (GDateTime)a_value;
                            }

                            break;
                        // Any name that is not a column ends here. priz_wsl never reaches this
                        // point on the object's own DTO, because SetValueExt has already handled
                        // it.
                        default:

                            throw new System.NotImplementedException(String.Format(
                                "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                a_val_name,
                                "GWflvcerDto"));
                    }
                }
                catch (Exception e)
                {
                    throw new System.InvalidCastException(String.Format(
                        "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                        a_val_name,
                        "GWflvcerDto")
                        , e);
                }
            }
        }

        /// <summary>
        /// Funkce umoznuje ziskat hodnotu u polozky v predannem dto
        /// </summary>
        /// <param name="a_dto">dto, ze ktereho se ma hodnota ziskat</param>
        /// <param name="a_val_name">jmeno property</param>
        /// <returns></returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The same exact type check as in SetValue. A different DTO type is rejected before
            // any field is read.
            if (a_dto.GetType() != typeof(GWflvcerDto))
            {
                throw new GArgumentException(
                    string.Format(
                        $"Interní chyba aplikace." +
                        $"Pro volání funkce GetValue() na objektu {nameof(GWflvcer)} je očekáván DTO objekt typu {typeof(GWflvcerDto).ToString()} "
                        )
                );
            }

            GWflvcerDto v_dto = (GWflvcerDto)a_dto;
            IGDbType v_value = null;

            // Returns the stored field itself, not a copy, so changing the result changes the DTO.
            switch (a_val_name)
            {
                case nameof(ixs_cer):
                    v_value = v_dto.ixs_cer;
                    break;
                case nameof(ixs):
                    v_value = v_dto.ixs;
                    break;
                case nameof(lic):
                    v_value = v_dto.lic;
                    break;
                case nameof(por_zast):
                    v_value = v_dto.por_zast;
                    break;
                case nameof(ix):
                    v_value = v_dto.ix;
                    break;
                case nameof(poznamka):
                    v_value = v_dto.poznamka;
                    break;
                case nameof(dat_od):
                    v_value = v_dto.dat_od;
                    break;
                case nameof(dat_do):
                    v_value = v_dto.dat_do;
                    break;
                case nameof(aktivita):
                    v_value = v_dto.aktivita;
                    break;
                case nameof(dat_zmena):
                    v_value = v_dto.dat_zmena;
                    break;
                case nameof(zmenu_prov):
                    v_value = v_dto.zmenu_prov;
                    break;
                case nameof(ixb):
                    v_value = v_dto.ixb;
                    break;
                case nameof(dat_zadost):
                    v_value = v_dto.dat_zadost;
                    break;
                case nameof(dat_schval):
                    v_value = v_dto.dat_schval;
                    break;
                case nameof(dat_zam):
                    v_value = v_dto.dat_zam;
                    break;
                case nameof(zmenu_prov_zadost):
                    v_value = v_dto.zmenu_prov_zadost;
                    break;
                case nameof(zmenu_prov_schval):
                    v_value = v_dto.zmenu_prov_schval;
                    break;
                case nameof(zmenu_prov_zam):
                    v_value = v_dto.zmenu_prov_zam;
                    break;
                case nameof(dat_mpd2):
                    v_value = v_dto.dat_mpd2;
                    break;
             // priz_wsl and any other name that is not a column throw here. The override without
             // parameters reads the backing field directly.
             default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return v_value;
        }

        #endregion FW DTO funkce
    }
}
