using System;
using System.Data;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    #region GEkovago
    public class GEkovago : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GEkovagoDto>, IGDtoControler
    {
        #region Construktor
        /// <summary>
        /// Inicializační konstruktor třídy GEkovago
        /// </summary>
        public GEkovago() : base()
        {
            GEkovagoInit();
        }
        /// <summary>
        /// Inicializační konstruktor třídy GEkovago
        /// </summary>
        /// <param name="database">Pracovní kontext databáze</param>
        public GEkovago(GDatabase database)
            : base(database)
        {
            GEkovagoInit();
        }

        /// <summary>
        /// Inicializační konstruktor třídy GEkovago
        /// </summary>
        /// <param name="serverContext">Kontext do kterého je logická jednotka vytvářena</param>
        /// <param name="database">Pracovní kontext databáze</param>
        public GEkovago(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GEkovagoInit();
        }

        private void GEkovagoInit()
        {
            base.typ_obj = GGincobjEnumShort.Ekovago;
            ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("aktivita", this.ValidatorNotNull);
            ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);

            //
            //Následují aplikační validace
            //
            ValidationRules.Add("typ_ag", this.ValidatorIsInDb, "ginctag", "typ_ag");
            ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ico", this.ValidatorIsInDb, "ekosico", "ico");

        }
        #endregion

        #region Operace s databází
        /// <summary>
        /// Uložení objektu do db (na základě rezimu uloží nebo updatuje aktuální objektt)
        /// </summary>
        /// <param name="a_rezim">Režim aktuálního objektu do kterého má být uložen</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Trimming happens before the existence test, so the primary-key lookup and the later
            // insert or update both use values without leading or trailing padding.
            this.Rezim = a_rezim;
            this.TrimValues();
            // In the default mode, the mode is chosen by whether a row with this primary key
            // exists: no row means insert, an existing row means edit.
            if (this.Rezim == GRezimObjEnum.save)
            {
                bool existuje;
                existuje = this.DbTestExists();
                if (!existuje)
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }
            // lInsert selects the insert branch here and also tells DbSave_ginhobj whether the
            // history entry is for a new record.
            bool lInsert = false; //TRUE = INSERT
            if (this.Rezim == GRezimObjEnum.insert)
            {
                lInsert = true;
                // Defaults are set only on insert. An update keeps the stored lic and aktivita
                // unless the caller supplied them.
                this.SetDefaultValue();
                // Computed values must be set before CheckValue, because the not-null rules on
                // dat_zmena and zmenu_prov are satisfied only by this step.
                this.SetComputeValue(lInsert);
                this.CheckValue(lInsert);
                this.DbInsert();
            }
            else //Upgrade
            {
                // An explicit edit request is checked against the database too. If the row is
                // missing, the exception carries the object's SXS and the primary-key column list,
                // for example "rok,ico,ucs,lic,typ_ag".
                if (!this.DbTestExists())
                    throw new GAppDataException(33000221, 21300029, new string[] { this.GetSxs(), String.Join(",", this.PkColumns) });
                // The original row is loaded before saving, so ekovago_orig can supply any field
                // the caller left unset when the history name and activity are built.
                this.DbLoadOrig();
                this.SetComputeValue(lInsert);
                this.CheckValue(lInsert);
                this.DbUpdate();
            }
            // The history record is written after the table row, so it is written only if the
            // insert or update did not throw.
            DbSave_ginhobj(lInsert);
        }

        #endregion

        #region Spoecifikace logiky tridy

        public override void SetDefaultValue()
        {
            // On insert, lic always comes from the session licence and replaces any value the
            // caller put in the DTO.
            this.lic = this.ServerContext.GetSessionInfo().LicAdr;
            // Only an unset activity is defaulted to active. An explicit value, including an
            // inactive one, is kept.
            if (!this.aktivita.HasValue())
                this.aktivita = (GInt16)Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
        }

        public override void SetComputeValue(bool a_insert)
        {
            // The change audit is refreshed on every save, both insert and update, with the
            // current time and the session's change author.
            this.dat_zmena = new GDateTimeCurrent();
            this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. The column rules then check the whole DTO as a name-to-value
            // dictionary built from the current values.
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, this.ekovago.ToGDbTypeDictionary(), null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj objekt = new GGinhobj();

            GString nazev = this.GetNazev();

            // Each field is taken from the current DTO, or from the original row when the current
            // value is null. On insert, aktivita is already set by SetDefaultValue, so the
            // original row is not needed there.
            GInt16 aktivita = this.ekovago.aktivita ?? this.ekovago_orig.aktivita;

            DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
        }

        /// <summary>
        /// Builds the history display name from the five key columns in primary-key order,
        /// separated by spaces. For example, rok 2023, ico "12345678", ucs "A1", lic "L1" and
        /// typ_ag 3 give "2023 12345678 A1 L1 3".
        /// </summary>
        private GString GetNazev()
        {
            return (GString)String.Format("{0} {1} {2} {3} {4}", this.ekovago.rok ?? this.ekovago_orig.rok, this.ekovago.ico ?? this.ekovago_orig.ico, this.ekovago.ucs ?? this.ekovago_orig.ucs, this.ekovago.lic ?? this.ekovago_orig.lic, this.ekovago.typ_ag ?? this.ekovago_orig.typ_ag);
        }

        #endregion

        #region Tridni interface
        /// <summary>
        /// Tridni property - s jakym typem primo pracujeme - zkuraceny zapis
        /// </summary>
        private Telvovio.Adm.Interface.GEkovagoDto ekovago
        {
            // Typed view of the working DTO. All column properties read and write through it.
            get { return (Telvovio.Adm.Interface.GEkovagoDto)_dto; }
        }

        /// <summary>
        /// Puvodni hodnoty DTO. Exituje jen v ramci UpdateMetody!!!
        /// </summary>
        private Telvovio.Adm.Interface.GEkovagoDto ekovago_orig
        {
            // Typed view of the original values. It is filled by DbLoadOrig on the update path.
            get { return (Telvovio.Adm.Interface.GEkovagoDto)_dto_orig; }
        }
        #endregion

        #region Definice sloupm zkousenych databazovym loaderem

        #region Pole tabulky obsahující názvy jednotlivých sloupců tabulky
        /// <summary>
        /// Pole tabulky obsahující názvy jednotlivých sloupců tabulky
        /// </summary>
        static readonly string _TableName = "ekovago";
        /// <summary>
        /// Pole tabulky obsahující názvy jednotlivých sloupců tabulky
        /// </summary>
        /// <remarks>odpovídá databázovému typu: primary key(rok, ico, ucs, lic, typ_ag)</remarks>
        static readonly string[] _PkColumn = {
            "rok", 
            "ico", 
            "ucs", 
            "lic", 
            "typ_ag" 
        };

        /// <summary>
        /// Pole tabulky obsahující názvy jednotlivých sloupců tabulky
        /// </summary>
        static readonly string[] _Column = {
            "rok", 
            "ico", 
            "ucs", 
            "lic", 
            "typ_ag", 
            "aktivita", 
            "dat_zmena", 
            "zmenu_prov" 
        };

        /// <summary>
        /// Pole tabulky obsahující technologické databazové typy jednotlivých sloupců
        /// </summary>
        /// <remarks>Určeno pouze pro ruční změny v kódu - slouží pro orientaci vývojaře.</remarks>
        static readonly string[] _DbColumnType = {
            "SMALLINT", 
            "CHAR(10)", 
            "CHAR(10)", 
            "CHAR(4)", 
            "SMALLINT", 
            "SMALLINT", 
            "DATETIME YEAR TO FRACTION(3)", 
            "CHAR(12)" 
        };

        /// <summary>
        /// Pole tabulky obsahující databázové typy jednotlivých sloupců
        /// </summary>
        static readonly string[] _ColumnType = {
            "GInt16", 
            "GString", 
            "GString", 
            "GString", 
            "GInt16", 
            "GInt16", 
            "GDateTime", 
            "GString" 
        };

        /// <summary>
        /// Pole tabulky obsahující velikosti jednotlivých sloupců v DB
        /// </summary>
        static readonly int[] _ColumnSize = {
            2, 
            10, 
            10, 
            4, 
            2, 
            2, 
            3, 
            12
        };

        /// <summary>
        /// Pole tabulky určující zda je sloupec Mandatory
        /// </summary>
        static readonly bool[] _ColumnMandatory = {
            true, 
            true, 
            true, 
            true, 
            true, 
            true, 
            true, 
            true
        };
        #endregion

        #region Properties
        /// <summary>
        /// Případné atributy této entity 
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }
        /// <summary>
        /// Primary key - pole tabulky obsahující nazvy jednotlivých sloupců tabulky
        /// </summary>
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }
        /// <summary>
        /// Pole tabulky obsahující nazvy jednotlivých sloupců tabulky
        /// </summary>
        public string[] Columns
        {
            get { return _Column; }
        }
        /// <summary>
        /// Pole tabulky obsahující technologické databazové typy jednotlivých sloupců – určeno pouze pro ruční změny v kódu - slouží pro orientaci vývojáře
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        /// <summary>
        /// Pole tabulky obsahující databázové typy jednotlivých sloupců
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        /// <summary>
        /// Pole tabulky obsahující velikosti jednotlivých sloupců v DB
        /// </summary>
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }
        /// <summary>
        /// Pole tabulky určující zda je sloupec Mandatory
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        #region Column size
        /// <summary>
        /// Velikosti jednotlivých sloupců
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// Rok
            /// </summary>    
            public static ushort rok = 2;
            /// <summary>
            /// Ico
            /// </summary>    
            public static ushort ico = 10;
            /// <summary>
            /// Ucs
            /// </summary>    
            public static ushort ucs = 10;
            /// <summary>
            /// Lic
            /// </summary>    
            public static ushort lic = 4;
            /// <summary>
            /// Typ ag
            /// </summary>    
            public static ushort typ_ag = 2;
            /// <summary>
            /// Aktivita
            /// </summary>    
            public static ushort aktivita = 2;
            /// <summary>
            /// Datum a cas zmeny
            /// </summary>    
            public static ushort dat_zmena = 3;
            /// <summary>
            /// Zmenu provedl
            /// </summary>    
            public static ushort zmenu_prov = 12;
        }
        #endregion

        #endregion

        #region Enum of all columns
        /// <summary>
        /// Výčet sloupců tabulky
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// Rok
            /// </summary>
            rok = 0,
            /// <summary>
            /// Ico
            /// </summary>
            ico,
            /// <summary>
            /// Ucs
            /// </summary>
            ucs,
            /// <summary>
            /// Lic
            /// </summary>
            lic,
            /// <summary>
            /// Typ ag
            /// </summary>
            typ_ag,
            /// <summary>
            /// Aktivita
            /// </summary>
            aktivita,
            /// <summary>
            /// Datum a cas zmeny
            /// </summary>
            dat_zmena,
            /// <summary>
            /// Zmenu provedl
            /// </summary>
            zmenu_prov,
        }
        #endregion

        #region Property DB_COLUMNS
        /// <summary>
        /// Rok
        /// </summary>
        public GInt16 rok
        {
            get { return this.ekovago.rok; }
            set { this.ekovago.rok = value; }
        }
        /// <summary>
        /// Ico
        /// </summary>
        public GString ico
        {
            get { return this.ekovago.ico; }
            set { this.ekovago.ico = value; }
        }
        /// <summary>
        /// Ucs
        /// </summary>
        public GString ucs
        {
            get { return this.ekovago.ucs; }
            set { this.ekovago.ucs = value; }
        }
        /// <summary>
        /// Lic
        /// </summary>
        public GString lic
        {
            get { return this.ekovago.lic; }
            set { this.ekovago.lic = value; }
        }
        /// <summary>
        /// Typ ag
        /// </summary>
        public GInt16 typ_ag
        {
            get { return this.ekovago.typ_ag; }
            set { this.ekovago.typ_ag = value; }
        }
        /// <summary>
        /// Aktivita
        /// </summary>
        public GInt16 aktivita
        {
            get { return this.ekovago.aktivita; }
            set { this.ekovago.aktivita = value; }
        }
        /// <summary>
        /// Datum a cas zmeny
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return this.ekovago.dat_zmena; }
            set { this.ekovago.dat_zmena = value; }
        }
        /// <summary>
        /// Zmenu provedl
        /// </summary>
        public GString zmenu_prov
        {
            get { return this.ekovago.zmenu_prov; }
            set { this.ekovago.zmenu_prov = value; }
        }
        #endregion

        #endregion

        #region Property SXS

        #region Interní SetSxsBase
        /// <summary>
        /// Nastaví hodnotu celého objektu v ASCII reprezentaci
        /// </summary>
        /// <param name="a_sxs">ASCII reprezentace celého objektu</param>
        protected override void SetSxsBase(string a_sxs)
        {
            ((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
        }
        #endregion

        #region Interní SetSxsBase
        /// <summary>
        /// Nastaví Sxs reprezentaci objektu na základě jeho PK
        /// </summary>        
        protected override string GetSxsBase()
        {
            string sxs = "";
            // For an IXS-type object, only the first primary-key column forms the SXS, with no
            // separator.
            if (typ_obj.IsIxsType)  //pracuje s objektem zkráceny zápis = primární klíč se nijak neoddělí
            {
                string colName = this.PkColumns[0];
                IGDbType dbTypObjValue = this.GetValue(colName);
                sxs += this.Sql.ToUnlString(dbTypObjValue);
            }
            else
            {
                // Otherwise every primary-key column is written in declared order, and each one is
                // followed by "#", including the last. Five key values a, b, c, d, e give
                // "a#b#c#d#e#". SetPkValuesFromSxs reads this format back, so the column order
                // must stay the same.
                foreach (string col in this.PkColumns)
                {
                    IGDbType pomDbType = this.GetValue(col);
                    sxs = sxs + this.Sql.ToUnlString(pomDbType) + "#";
                }
            }
            return sxs;
        }
        #endregion
        #endregion

        #region Interní TrimValues

        /// <summary>
        /// Odstraní balastní zleva/zprava všechny property tohoto objektu s podporovaným typem DbTrim.
        /// </summary>
        public override void TrimValues()
        {
            // Only the string columns are trimmed. rok, typ_ag, aktivita and dat_zmena are not
            // string types.
            GEkovagoDto ekovago = (GEkovagoDto)_dto;
            ekovago.ico.DbTrim();
            ekovago.ucs.DbTrim();
            ekovago.lic.DbTrim();
            ekovago.zmenu_prov.DbTrim();
        }
        #endregion
        #region Interní TruncateValues
        /// <summary>
        /// Truncuje všechny vstupní hodnoty s podporovaným typem DbTrim dle velikosti povoleného databázovou vrstvou.
        /// </summary>
        /// <param name="a_values">Prvky které je potřeba zkrátit</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Zkratka je typu Dictionary<string, IGDbType>
            for (int n = 0; n < this.Columns.Length; n++)
            {
                // The column arrays are parallel and indexed the same way as the Column enum.
                // Adding or reordering a column means changing every array together.
                if (_ColumnType[n] == "GString") 
                {
                    // Missing keys, null references and database nulls are skipped, so only
                    // columns present in the dictionary with a value are shortened.
                    if ((a_values.ContainsKey(_Column[n])) && (a_values[_Column[n]] != null) && !(a_values[_Column[n]].IsNull))
                        if (a_values[_Column[n]].GetType() == typeof(GString)) 
                        {
                            if (!((GString)a_values[_Column[n]]).IsNull)
                            {                                
                                // A value longer than the column is cut to its first _ColumnSize
                                // characters, in place in the dictionary. For example, a
                                // 12-character ico becomes its first 10 characters.
                                if (_ColumnSize[n] < ((GString)a_values[_Column[n]]).Value.Length)
                                {
                                    ((GString)a_values[_Column[n]]).Value = ((GString)a_values[_Column[n]]).Value.Substring(0, _ColumnSize[n]);
                                }
                            }
                        }
                }
            }
        }
        #endregion

        #region Interní SetValues
        /// <summary>
        /// Nastaví dictionary hodnot objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt pro který se volá funkce</param>
        /// <param name="v_hodnoty">Dictionary hodnot určených k přiřazení do objektu</param>
        /// <param name="a_not_null_object">Pokud je TRUE tak jsou zpracovány jen hodnoty ktere nejsou null</param>
        /// <param name="a_truncate">Zda nastavovat hodnoty do DB properites prípadnš truncetovaně do povolené délky. Pokud byly dávány do tovaxní kvůli náhledu tak tohle nemusí nastat a nesmí nastat</param>        
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // When a_not_null_object is true, keys whose value is a null reference are skipped. A
            // database-null value is still assigned.
            foreach (string val_name in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[val_name] == null && a_not_null_object))
                {
                    this.SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
                }
            }
        }
        #endregion

        #region Interní GetValues
        /// <summary>
        /// Vrací všechny hodnoty jako Dictionary
        /// </summary>
        /// <param name="a_dto">DTO objekt pro který se volá funkce</param>
        /// <param name="a_not_null_object">Pokud je nastaveno na true tak nakopíruje jen ty hodnoty jejichž hodnota je null. Naopak pokud je null zkopíruje jen ty hodnoty pro nichž je hodnota null</param>
        /// <returns>Dictionary jednotlivých položek tříd</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            // The result follows the order of _Column. When a_not_null_object is true, columns
            // whose value is a null reference are left out.
            foreach (string a_val_name in this.Columns)
            {
                IGDbType v_hodnota = GetValue(a_dto, a_val_name);
                if (!(v_hodnota == null && a_not_null_object))
                {
                    v_hodnoty.Add(a_val_name, v_hodnota);
                }
            }
            return v_hodnoty;
        }
        #endregion

        #region Interní SetValue
        /// <summary>
        /// Nastaví hodnotu do DTO objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt pro který se volá funkce</param>
        /// <param name="a_val_name">Jméno proměnné u GIN objektu</param>
        /// <param name="a_value">Hodnota proměnné u DTO objektu</param>
        /// <param name="a_truncate">Zda nastavovat hodnoty do DB properites prípadnš truncetovaně do povolené délky. Pokud byly dávány do tovaxní kvůli náhledu tak tohle nemusí nastat a nesmí nastat</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {

            bool nalezeno = false;

            // For the working DTO, the extended setter gets the first chance. If it handles the
            // name, the generic assignment below is skipped entirely.
            if (a_dto == this._dto)
            {
                nalezeno = this.SetValueExt(a_val_name, a_value);
            }

            if (!nalezeno)
            {

                // The type check is exact, so a DTO derived from GEkovagoDto is also rejected.
                if (a_dto.GetType() != typeof(GEkovagoDto))
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovago", typeof(GEkovagoDto).ToString()));

                // Truncation is applied only when requested, and only to string columns. The
                // passed-in GString object itself is shortened.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int n = 0; n < this.Columns.Length; n++)
                    {
                        if (a_val_name == _Column[n] && _ColumnType[n] == "GString") 
                        {
                            if (a_value.GetType() == typeof(GString)) 
                            {
                                if (!a_value.IsNull)
                                {                                
                                    if (_ColumnSize[n] < ((GString)a_value).Value.Length)
                                    {
                                        ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[n]);
                                    }
                                }
                            }
                        }
                    }
                }

                GEkovagoDto v_dto = (GEkovagoDto)a_dto;
                //pokud je nastavovaná hodnota null prirad hodnotu a skonci
                try
                {
                    // Any failure inside this switch is rethrown as InvalidCastException with the
                    // column name. This includes a failed cast or conversion, and the
                    // NotImplementedException for an unknown name.
                    switch (a_val_name)
                    {

                        case "rok": 
                            // A GDbTypeNull becomes a typed null of the column's own type, so the
                            // DTO never holds the generic null object.
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.rok = GDbType.GetNull<GInt16>();
                            }
                            else 
                            {
                                // A value that is already GInt16 is assigned as is. Any other type
                                // goes through GInt16Converter, and a conversion error ends in the
                                // InvalidCastException below.
                                GInt16 rok_glob = a_value as GInt16;
                                if (rok_glob != null) { v_dto.rok = rok_glob; }
                                else { GInt16Converter rok_conv = new GInt16Converter(); v_dto.rok = (GInt16)rok_conv.ConvertFrom(a_value); }                              
                            }
                            break;
                        case "ico": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.ico = GDbType.GetNull<GString>();
                            }
                            else 
                            { 
                                v_dto.ico = (GString)a_value; 
                            }
                            break;
                        case "ucs": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.ucs = GDbType.GetNull<GString>();
                            }
                            else 
                            { 
                                v_dto.ucs = (GString)a_value; 
                            }
                            break;
                        case "lic": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.lic = GDbType.GetNull<GString>();
                            }
                            else 
                            { 
                                v_dto.lic = (GString)a_value; 
                            }
                            break;
                        case "typ_ag": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.typ_ag = GDbType.GetNull<GInt16>();
                            }
                            else 
                            {
                                GInt16 typ_ag_glob = a_value as GInt16;
                                if (typ_ag_glob != null) { v_dto.typ_ag = typ_ag_glob; }
                                else { GInt16Converter typ_ag_conv = new GInt16Converter(); v_dto.typ_ag = (GInt16)typ_ag_conv.ConvertFrom(a_value); }
                            }
                            break;
                        case "aktivita": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else 
                            {
                                GInt16 aktivita_glob = a_value as GInt16;
                                if (aktivita_glob != null) { v_dto.aktivita = aktivita_glob; }
                                else { GInt16Converter aktivita_conv = new GInt16Converter(); v_dto.aktivita = (GInt16)aktivita_conv.ConvertFrom(a_value); }
                            }
                            break;
                        case "dat_zmena": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else 
                            {
                                // A date-only GDate is widened to GDateTime. Any other non-null
                                // value must already be a GDateTime.
                                if (a_value is GDate) { v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); }
                                else { v_dto.dat_zmena = (GDateTime)a_value; }
                                
                            }
                            break;
                        case "zmenu_prov": 
                            if (a_value is GDbTypeNull) 
                            {
                                v_dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else 
                            { 
                                v_dto.zmenu_prov = (GString)a_value; 
                            }
                            break;

                        default:
                            // Only the eight table columns are accepted here. Names handled by
                            // SetValueExt never reach this point for the working DTO.
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkovagoDto"));

                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkovagoDto"), ex);
                }
            }
        }
        #endregion

        #region Interní GetValue
        /// <summary>
        /// Vrací danou hodnotu datového objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt pro který se volá funkce</param>
        /// <param name="a_val_name">název atributu daného objektu</param>
        /// <returns>Hodnota daného atributu/vlastnosti objektu</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The same exact-type check as in SetValue applies when reading.
            if (a_dto.GetType() != typeof(GEkovagoDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovago", typeof(GEkovagoDto).ToString()));

            GEkovagoDto v_dto = (GEkovagoDto)a_dto;
            // The returned value can be a null reference if the DTO field was never set. Callers
            // such as GetValues rely on that to filter.
            IGDbType v_pom = null;
            switch (a_val_name)
            {
                case "rok":
                    v_pom = v_dto.rok;
                    break;
                case "ico":
                    v_pom = v_dto.ico;
                    break;
                case "ucs":
                    v_pom = v_dto.ucs;
                    break;
                case "lic":
                    v_pom = v_dto.lic;
                    break;
                case "typ_ag":
                    v_pom = v_dto.typ_ag;
                    break;
                case "aktivita":
                    v_pom = v_dto.aktivita;
                    break;
                case "dat_zmena":
                    v_pom = v_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_pom = v_dto.zmenu_prov;
                    break;
                default:
                    // An unknown column name throws here instead of returning null, so a null
                    // return always means an unset known column.
                    throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_pom;
        }
        #endregion
    }
    #endregion
}
