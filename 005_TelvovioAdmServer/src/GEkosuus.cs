/*
 * Provides the server-side logic for rows of the ekosuus table, held in a GEkosuusDto and reached
 * through typed properties. Every constructor calls GEkosuusInit, which registers the validation
 * rules that CheckValue later applies. DbSave runs a fixed sequence: trim strings, decide between
 * insert and update, fill defaults (insert only), stamp the change columns, validate, write the
 * row, then save the matching ginhobj record. SetValue, SetValues, GetValue and GetValues move
 * values between a DTO and name-keyed dictionaries. They look each column name up in the static
 * parallel column arrays at the end of the class.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using DNOIS = Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Tabulka EKOSUUS.
    /// </summary>
    public class GEkosuus : GAdmAppLogicDtoGen<DNOIS.GEkosuusDto>, IGDtoControler
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GEkosuus()
        {
            // Each constructor runs GEkosuusInit after its base constructor, so every instance
            // starts with the same object type and validation rules, whichever database or server
            // context it was created with.
            GEkosuusInit();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GEkosuus(GDatabase database) : base(database)
        {
            GEkosuusInit();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="serverContext">SeverServer</param>
        /// <param name="database">Databazove pripojeni</param>
        public GEkosuus(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            // The database argument defaults to null, so the server context alone is enough to
            // call this overload.
            GEkosuusInit();
        }

        /// <summary>
        /// Runs once per instance, from each constructor, to set typ_obj and register the rules
        /// that CheckValue applies on every insert and update.
        /// </summary>
        private void GEkosuusInit()
        {
            // typ_obj also decides the key format: GetSxsBase tests typ_obj.IsIxsType to choose
            // between the single-column and multi-column forms.
            typ_obj = GGincobjEnumShort.Ekosuus;

            // aktivita has three rules in all: a member of GGincaktEnumShort (here), not null, and
            // present in the aktivita column of gincakt (registered further down).
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            // dat_od and dat_do are not marked mandatory in _ColumnMandatory, but these rules
            // still require them. On insert, SetDefaultValue fills both when they are missing, so
            // only an update can fail here for a missing date.
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // A two-column rule that checks the pair dat_od/dat_do together with
            // ValidatorLowerHigher, in addition to the separate not-null rules above.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);

            // nazev gets no default in SetDefaultValue, so the caller must supply a non-empty name
            // on every insert.
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);

            // lic, dat_zmena and zmenu_prov are always filled by SetDefaultValue or
            // SetComputeValue before validation. ixs_su, ixs_esu, akt_prohl and rezim_fin have no
            // default, so they must come from the caller.
            ValidationRules.Add("lic", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_su", ValidatorNotNull);
            ValidationRules.Add("ixs_esu", ValidatorNotNull);
            ValidationRules.Add("akt_prohl", ValidatorNotNull);
            ValidationRules.Add("rezim_fin", ValidatorNotNull);

            //závislosti sloupců
            ValidationRules.Add("ico,ucs", ValidatorIsInDb, "ekosucs", "ico,ucs");
            // The database reference rules check a value against another table. The ico/ucs pair
            // must exist together in ekosucs. id_okres is checked against gincokr and aktivita
            // against gincakt. zmenu_prov is looked up in the ixs_zmp column of ginszmp, and ico
            // on its own in ekosico.
            ValidationRules.Add("id_okres", ValidatorIsInDb, "gincokr", "id_okres");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        /// <summary>
        /// Uložení do databáze (Insert/Update/Save)
        /// </summary>
        /// <param name="a_rezim">enum Režim uložení objektu do DB</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored in Rezim first, and the save mode is then replaced with
            // a concrete insert or update.
            Rezim = a_rezim;

            // Trimming happens before the existence check and before defaults are applied, so
            // every later step works on the trimmed values.
            TrimValues();
            if (Rezim == GRezimObjEnum.save)
            {
                // Save is resolved by an existence test: if no row is found, the object is
                // inserted; otherwise it is updated.
                if (!DbTestExists()) Rezim = GRezimObjEnum.insert;
                else Rezim = GRezimObjEnum.update;
            }

            // The insert flag is kept for the whole method because SetComputeValue, CheckValue and
            // DbSave_ginhobj all receive it.
            var insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are applied only on insert and before validation, so the not-null rules
                // for lic, aktivita, dat_od and dat_do are met by the filled-in values.
                SetDefaultValue();
                SetComputeValue(insert);
                // CheckValue comes after SetComputeValue so that the not-null and reference rules
                // for dat_zmena and zmenu_prov see the freshly stamped values.
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // An explicit update of a row that does not exist is rejected before anything is
                // written. The exception carries the serialized key from GetSxs and the key column
                // names joined with commas. When the mode was save, this is the second existence
                // test for the same key.
                if (DbTestExists() == false)
                    throw new GAppDataException(33000220, 21300029, GetSxs(), string.Join(",", PkColumns));
                // Loads the stored row into the original DTO, which DbSave_ginhobj later uses as
                // the fallback source for nazev and aktivita.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs after both paths, so the ginhobj record is written for inserts and updates
            // alike.
            DbSave_ginhobj(insert);
        }

        /// <summary>Nastaví defaultní hodnoty - použije se při Insertu</summary>
        public override void SetDefaultValue()
        {
            // Used only as the source of the server date and time for the default validity dates.
            var base_gins = new GGinscas();
            // lic is always overwritten from the session on insert, even when the caller set it.
            lic = ServerContext.GetSessionInfo().LicAdr;
            //Pokud je hodnota Null, nastav hodnotu, jinak ponechej
            if (!aktivita.HasValue())
                aktivita = GGincaktEnumShort.Aktivni;
            // arw is set unconditionally, unlike the neighbouring columns, which only fill gaps.
            arw = 111;
            // A single space is used for poznamka and zkratka. This runs after TrimValues, so the
            // space stays in the DTO.
            if (!poznamka.HasValue())
                poznamka = " ";
            // If the server reports day D, dat_od becomes D, and dat_do (when also empty) becomes
            // D plus 100 years. The server time is read separately for each of the two dates.
            if (!dat_od.HasValue())
                dat_od = (GDate)base_gins.GetServerDateTime();
            if (!dat_do.HasValue())
                dat_do = base_gins.GetServerDateTime().BaseValue.AddYears(100);
            if (!zkratka.HasValue())
                zkratka = " ";

        }

        /// <summary>Nastaví automaticky generované hodnoty - je volána při každém insertu/updatu</summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Stamped on every insert and update, overwriting any value the caller supplied, so
            // dat_zmena and zmenu_prov always record this save and the session that made it.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>Kontrola na hodnoty - je volána při každém insertu/updatu</summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the rules registered in GEkosuusInit are checked
            // against the current DTO turned into a column-to-value dictionary.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ekosuus.ToGDbTypeDictionary());

        }

        /// <summary>
        /// Ulozi odpovidajici zaznam tabulky ginhobj insertuje/aktualizuje
        /// </summary>
        /// <param name="a_insert">true pokud je prováděn insert do hlavni tabulky</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            // Gathers the name and activity values and passes them, with the insert flag, to the
            // three-argument overload that does the actual ginhobj save.
            var ginhobj = new GGinhobj();
            // The ?? fallback to the original row applies only when the current property holds a
            // null reference, not when it holds a GString whose IsNull is true. On the update path
            // the original comes from DbLoadOrig.
            GString nazev = ekosuus.nazev ?? ekosuus_orig.nazev;
            GInt16 aktivita = ekosuus.aktivita ?? ekosuus_orig.aktivita;
            DbSave_ginhobj(a_insert, aktivita, nazev);

        }

        #region Vytvoření přístupových prostředků k tabulce

        /// <summary>
        /// Typed views over the base class DTO fields; they are cast again on every access, so
        /// every property below reads and writes _dto directly.
        /// </summary>
        private DNOIS.GEkosuusDto ekosuus => (DNOIS.GEkosuusDto)_dto;
        private DNOIS.GEkosuusDto ekosuus_orig => (DNOIS.GEkosuusDto)_dto_orig;

        /// <summary>
        /// These interface properties return the static arrays themselves, shared by all instances.
        /// The arrays are parallel: position i describes the same column in each one.
        /// </summary>
        public string TableName => _TableName;

        public string[] PkColumns => _PkColumn;

        public string[] Columns => _Column;

        public string[] DbColumnsType => _DbColumnType;
        public string[] ColumnsType => _ColumnType;
        public int[] ColumnsSize => _ColumnSize;
        public bool[] ColumnMandatory => _ColumnMandatory;

        /// <summary>
        /// Per-column sizes keyed by name, with the same values as _ColumnSize. Truncation in this
        /// class reads the array, so a size change has to be made in both places to keep them
        /// equal.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ico = 10;
            public static ushort ucs = 10;
            public static ushort uus = 10;
            public static ushort lic = 4;
            public static ushort aktivita = 2;
            public static ushort arw = 2;
            public static ushort poznamka = 50;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort nazev = 50;
            public static ushort zkratka = 16;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort ixs_su = 12;
            public static ushort ixs_esu = 12;
            public static ushort rok_od = 2;
            public static ushort rok_do = 2;
            public static ushort akt_prohl = 2;
            public static ushort rezim_fin = 2;
            public static ushort ico_ext = 10;
            public static ushort ucs_ext = 10;
            public static ushort uus_ext = 10;
            public static ushort id_okres = 6;
            public static ushort fm_iissp = 20;
        }
        /// <summary>
        /// The enum values 0 to 23 are the positions of the columns in _Column and the other
        /// parallel arrays, so adding or reordering a column means changing the enum and every
        /// array together.
        /// </summary>
        public enum Column
        {
            //PK columns
            //sloupce PKcka
            ico = 0,
            //sloupce PKcka
            ucs = 1,
            //sloupce PKcka
            uus = 2,
            /// <summary>
            /// Every column from here on is outside the primary key, which consists of ico, ucs and
            /// uus.
            /// </summary>
            lic = 3,
            aktivita = 4,
            arw = 5,
            poznamka = 6,
            dat_od = 7,
            dat_do = 8,
            nazev = 9,
            zkratka = 10,
            dat_zmena = 11,
            zmenu_prov = 12,
            ixs_su = 13,
            ixs_esu = 14,
            rok_od = 15,
            rok_do = 16,
            akt_prohl = 17,
            rezim_fin = 18,
            ico_ext = 19,
            ucs_ext = 20,
            uus_ext = 21,
            id_okres = 22,
            fm_iissp = 23
        }

        #endregion

        /// <summary>Vlastnost <c>ico</c></summary>
        public GString ico
        {
            // Each property below only forwards to the field of the same name in the current DTO;
            // there is no validation or conversion here, which is left to CheckValue and SetValue.
            get { return ekosuus.ico; }
            set { ekosuus.ico = value; }
        }
        /// <summary>Vlastnost <c>ucs</c></summary>
        public GString ucs
        {
            get { return ekosuus.ucs; }
            set { ekosuus.ucs = value; }
        }
        /// <summary>Vlastnost <c>uus</c></summary>
        public GString uus
        {
            get { return ekosuus.uus; }
            set { ekosuus.uus = value; }
        }
        /// <summary>Vlastnost <c>lic</c></summary>
        public GString lic
        {
            get { return ekosuus.lic; }
            set { ekosuus.lic = value; }
        }
        /// <summary>Vlastnost <c>aktivita</c></summary>
        public GInt16 aktivita
        {
            get { return ekosuus.aktivita; }
            set { ekosuus.aktivita = value; }
        }
        /// <summary>Vlastnost <c>arw</c></summary>
        public GInt16 arw
        {
            get { return ekosuus.arw; }
            set { ekosuus.arw = value; }
        }
        /// <summary>Vlastnost <c>poznamka</c></summary>
        public GString poznamka
        {
            get { return ekosuus.poznamka; }
            set { ekosuus.poznamka = value; }
        }
        /// <summary>Vlastnost <c>dat_od</c></summary>
        public GDate dat_od
        {
            get { return ekosuus.dat_od; }
            set { ekosuus.dat_od = value; }
        }
        /// <summary>Vlastnost <c>dat_do</c></summary>
        public GDate dat_do
        {
            get { return ekosuus.dat_do; }
            set { ekosuus.dat_do = value; }
        }
        /// <summary>Vlastnost <c>nazev</c></summary>
        public GString nazev
        {
            get { return ekosuus.nazev; }
            set { ekosuus.nazev = value; }
        }
        /// <summary>Vlastnost <c>zkratka</c></summary>
        public GString zkratka
        {
            get { return ekosuus.zkratka; }
            set { ekosuus.zkratka = value; }
        }
        /// <summary>Vlastnost <c>dat_zmena</c></summary>
        public GDateTime dat_zmena
        {
            get { return ekosuus.dat_zmena; }
            set { ekosuus.dat_zmena = value; }
        }
        /// <summary>Vlastnost <c>zmenu_prov</c></summary>
        public GString zmenu_prov
        {
            get { return ekosuus.zmenu_prov; }
            set { ekosuus.zmenu_prov = value; }
        }
        /// <summary>Vlastnost <c>ixs_su</c></summary>
        public GString ixs_su
        {
            get { return ekosuus.ixs_su; }
            set { ekosuus.ixs_su = value; }
        }
        /// <summary>Vlastnost <c>ixs_esu</c></summary>
        public GString ixs_esu
        {
            get { return ekosuus.ixs_esu; }
            set { ekosuus.ixs_esu = value; }
        }
        /// <summary>Vlastnost <c>rok_od</c></summary>
        public GInt16 rok_od
        {
            get { return ekosuus.rok_od; }
            set { ekosuus.rok_od = value; }
        }
        /// <summary>Vlastnost <c>rok_do</c></summary>
        public GInt16 rok_do
        {
            get { return ekosuus.rok_do; }
            set { ekosuus.rok_do = value; }
        }
        /// <summary>Vlastnost <c>akt_prohl</c></summary>
        public GInt16 akt_prohl
        {
            get { return ekosuus.akt_prohl; }
            set { ekosuus.akt_prohl = value; }
        }
        /// <summary>Vlastnost <c>rezim_fin</c></summary>
        public GInt16 rezim_fin
        {
            get { return ekosuus.rezim_fin; }
            set { ekosuus.rezim_fin = value; }
        }
        /// <summary>Vlastnost <c>ico_ext</c></summary>
        public GString ico_ext
        {
            get { return ekosuus.ico_ext; }
            set { ekosuus.ico_ext = value; }
        }
        /// <summary>Vlastnost <c>ucs_ext</c></summary>
        public GString ucs_ext
        {
            get { return ekosuus.ucs_ext; }
            set { ekosuus.ucs_ext = value; }
        }
        /// <summary>Vlastnost <c>uus_ext</c></summary>
        public GString uus_ext
        {
            get { return ekosuus.uus_ext; }
            set { ekosuus.uus_ext = value; }
        }
        /// <summary>Vlastnost <c>id_okres</c></summary>
        public GString id_okres
        {
            get { return ekosuus.id_okres; }
            set { ekosuus.id_okres = value; }
        }
        /// <summary>Vlastnost <c>fm_iissp</c></summary>
        public GString fm_iissp
        {
            get { return ekosuus.fm_iissp; }
            set { ekosuus.fm_iissp = value; }
        }
        #region implementace interfacu IGDto

        /// <summary>
        /// Nastaveni primárního klíče ze Sxs
        /// </summary>
        /// <param name="a_sxs">Sxs objektu</param>
        protected override void SetSxsBase(string a_sxs)
        {
            // Fills the key columns from the serialized key string that SetSxs receives.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>Vrací hodnotu primárního klíče objektu v serializovaném formátu</summary>
        protected override string GetSxsBase()
        {
            // Builds the serialized key from the primary key columns, in _PkColumn order.
            var sxs = "";
            // For object types where IsIxsType is true, only the first key column (ico) is used
            // and no separator is added.
            if (typ_obj.IsIxsType)
            {
                var col = PkColumns[0];
                var value1 = GetValue(col);
                sxs += Sql.ToUnlString(value1);
            }
            else
            {
                // For other types, every key column is followed by '#'. Key values rendered as a,
                // b and c give "a#b#c#", including the trailing separator.
                foreach (string col in PkColumns)
                {
                    var value = GetValue(col);
                    sxs += Sql.ToUnlString(value) + '#'; // Sxs ma v SQlQuery za kazdym sloupcem #
                }
            }
            return sxs;
        }
        
        /// <summary>
        /// Odmaže effektivní mezery
        /// </summary>
        public override void TrimValues()
        {
            // Calls DbTrim on each of the 15 GString columns of the DTO, which is every column
            // whose _ColumnType is GString. The results are not assigned back, so the trimming
            // takes effect only through the objects themselves. A new string column must be added
            // here by hand.
            var dto = (DNOIS.GEkosuusDto)_dto;
            dto.ico.DbTrim();
            dto.ucs.DbTrim();
            dto.uus.DbTrim();
            dto.lic.DbTrim();
            dto.poznamka.DbTrim();
            dto.nazev.DbTrim();
            dto.zkratka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixs_su.DbTrim();
            dto.ixs_esu.DbTrim();
            dto.ico_ext.DbTrim();
            dto.ucs_ext.DbTrim();
            dto.uus_ext.DbTrim();
            dto.id_okres.DbTrim();
            dto.fm_iissp.DbTrim();
        }

        /// <summary>
        /// Převede hodnotu <c>GString</c> v dictionary na aktuální délku sloupce.
        /// <list type="bullet">
        /// <item>Pokud zadáme hodnotu delší než aktuální délka sloupce, dojde k oříznutí na aktuální velikost sloupce.</item>
        /// <item>Pokud je hodnota <c>GString</c> nevyplněná, hodnota se nemění.</item>
        /// <item>Pokud zadáme hodnotu menší než aktuální délka sloupce, hodnota se nemění</item>
        /// </list>
        /// </summary>
        /// <param name="a_values">Dictionary values - sloupec a hodnota</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks all columns by index and uses the parallel arrays to find each column's type
            // and size.
            for (int i = 0; i < Columns.Length; i++)
            {
                // A value is shortened only when its column is typed GString, it is present in the
                // dictionary, it is neither a null reference nor IsNull, and its runtime type is
                // exactly GString. For example, a 20-character zkratka is cut to its first 16
                // characters, changing the GString object inside the dictionary.
                if (_ColumnType[i] == "GString" && (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull))
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
            }
        }
        /// <summary>
        /// Nastavi hodnotu ve stanovene dto
        /// </summary>
        /// <param name="a_dto">Dto na kterem chceme nastavit hodnotu</param>
        /// <param name="v_hodnoty">Dictionary values - sloupec a hodnota</param>
        /// <param name="a_not_null_object">so stejnym nazvem objektu budou nahrazeny sloupecky s hodnotou null. Pokud false objekt zustane bez zmeny. Pokud true 
        /// a v dictionary nebude sloupec s null hodnotou, který v objektu existuje, tak vyhodnou vyjímku </param>
        /// <param name="a_truncate"> pokud true, oreze GString hodnoty na velikost pole v databazi </param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Passes every dictionary entry to SetValue, in the dictionary's key order.
            foreach (var sloupec in v_hodnoty.Keys)
            {
                // && binds tighter than ||, so this reads (value != null && a_not_null_object) ||
                // !a_not_null_object. With the flag false, every entry is set, null references
                // included; with the flag true, entries holding a null reference are skipped and
                // the DTO keeps its current value for them.
                if (v_hodnoty[sloupec] != null && a_not_null_object == true || a_not_null_object == false)
                    SetValue(a_dto, sloupec, v_hodnoty[sloupec], a_truncate);
            }
        }
        /// <summary>
        /// Vrati hodnoty v Dictionary podle objektu v stanovene dto.
        /// </summary>
        /// <param name="a_dto">Dto na kterem chceme nastavit hodnotu</param>
        /// <param name="a_not_null_object">so stejnym nazvem objektu budou nahrazeny sloupecky s hodnotou null. Pokud false objekt zustane bez zmeny. Pokud true 
        /// a v dictionary nebude sloupec s null hodnotou, který v objektu existuje, tak vyhodnou vyjímku </param>
        /// <returns></returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // The result has one entry per column, in _Column order, read through GetValue.
            GDbTypeDictionary vysledek = new GDbTypeDictionary();
            foreach (var hodnota in Columns)
            {
                var int_vys = GetValue(a_dto, hodnota);
                // Only a null reference is dropped, and only when a_not_null_object is true; a
                // GString or other value whose IsNull is true is still added.
                if (!(int_vys == null && a_not_null_object == true))
                    vysledek.Add(hodnota, int_vys);
            }
            return vysledek;
        }
        /// <summary>
        /// Nastaví hodnotu <c>a_value</c> do sloupce <c>a_val_name</c> na stanoveném <c>a_dto</c>.
        /// <para>Je ošetřeno přetypování na daný typ sloupce<c>ColumnsType</c></para>
        /// </summary>
        /// <param name="a_dto">Dto na kterém chceme nastavit hodnotu</param>
        /// <param name="a_val_name">Název objektu v DTO</param>
        /// <param name="a_value">Hodnota nastavená na daný sloupec</param>
        /// <param name="a_truncate">pokud true, oreze GString hodnoty na velikost pole v databazi</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            //když načte olddto přes SetValues, obsahuje pointer na orig nebo aktuální data v závislosti na tom co předávám jako srtou naorig/poaktu
            bool aktive_dto = false; //potřebuji kvůli Tmp dto a orig dto
            // For the active DTO, SetValueExt gets the first chance to handle the column. Only
            // when it returns false does the generic path below run, which is also the only path
            // for any other DTO, such as the original or a temporary copy.
            if (a_dto == _dto)
                aktive_dto = SetValueExt(a_val_name, a_value);

            //tohle se zpracuje, pokud to není aktivní dto
            if (aktive_dto == false)
            {
                // An exact type match is required, so a subclass of GEkosuusDto is rejected as
                // well.
                if (a_dto.GetType() != typeof(DNOIS.GEkosuusDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GEkosuus), typeof(DNOIS.GEkosuusDto).ToString()));
                // Truncation is applied only when it was requested and the value is a non-null
                // object whose IsNull is false.
                if ((a_value != null && !a_value.IsNull) && a_truncate == true)
                {

                    for (int i = 0; i < Columns.Length; i++)

                    {
                        // The column is found by name, and the value is shortened only when the
                        // column is typed GString, the value's runtime type is exactly GString and
                        // it is longer than the size. For example, a 60-character nazev is cut to
                        // 50 characters. This changes the caller's GString object, not a copy.
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && (a_value.GetType() == typeof(GString) && !a_value.IsNull))
                            if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                // The loop stops after a match only when something was actually
                                // cut; otherwise it keeps scanning the remaining columns without
                                // any effect.
                                break;
                            }
                    }
                }

                // Everything in the try block, including a failed cast, a failed conversion or an
                // unknown column name, is rethrown as one InvalidCastException that names the
                // column, with the cause kept as the inner exception.
                DNOIS.GEkosuusDto dto = (DNOIS.GEkosuusDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ico":
                            // The GDbTypeNull marker is replaced by a typed null of the column's
                            // own type, so the DTO never holds the untyped marker.
                            if (a_value is GDbTypeNull)
                                dto.ico = GDbType.GetNull<GString>();
                            else
                                dto.ico = (GString)a_value;
                            break;
                        case "ucs":
                            if (a_value is GDbTypeNull)
                                dto.ucs = GDbType.GetNull<GString>();
                            else
                                dto.ucs = (GString)a_value;
                            break;
                        case "uus":
                            if (a_value is GDbTypeNull)
                                dto.uus = GDbType.GetNull<GString>();
                            else
                                dto.uus = (GString)a_value;
                            break;
                        case "lic":
                            if (a_value is GDbTypeNull)
                                dto.lic = GDbType.GetNull<GString>();
                            else
                                dto.lic = (GString)a_value;
                            break;
                        // SMALLINT columns accept a GInt16 as it is and pass any other value
                        // through GInt16Converter.ConvertFrom; a conversion error surfaces as the
                        // wrapped InvalidCastException from the catch block.
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 aktivita_value)
                                    dto.aktivita = aktivita_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.aktivita = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "arw":
                            if (a_value is GDbTypeNull)
                                dto.arw = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 arw_value)
                                    dto.arw = arw_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.arw = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                dto.poznamka = GDbType.GetNull<GString>();
                            else
                                dto.poznamka = (GString)a_value;
                            break;
                        // DATE columns also accept a GDateTime, which is wrapped in a new GDate.
                        // Any other non-null type goes through a direct cast.
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                                dto.dat_od = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime dat_od_value)
                                dto.dat_od = new GDate(dat_od_value);
                            else
                                dto.dat_od = (GDate)a_value;
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                                dto.dat_do = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime dat_do_value)
                                dto.dat_do = new GDate(dat_do_value);
                            else
                                dto.dat_do = (GDate)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                                dto.nazev = GDbType.GetNull<GString>();
                            else
                                dto.nazev = (GString)a_value;
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                                dto.zkratka = GDbType.GetNull<GString>();
                            else
                                dto.zkratka = (GString)a_value;
                            break;
                        // The one DATETIME column works the other way round: a GDate is wrapped in
                        // a new GDateTime before it is stored.
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate dat_zmena_value)
                                dto.dat_zmena = new GDateTime(dat_zmena_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "ixs_su":
                            if (a_value is GDbTypeNull)
                                dto.ixs_su = GDbType.GetNull<GString>();
                            else
                                dto.ixs_su = (GString)a_value;
                            break;
                        case "ixs_esu":
                            if (a_value is GDbTypeNull)
                                dto.ixs_esu = GDbType.GetNull<GString>();
                            else
                                dto.ixs_esu = (GString)a_value;
                            break;
                        case "rok_od":
                            if (a_value is GDbTypeNull)
                                dto.rok_od = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 rok_od_value)
                                    dto.rok_od = rok_od_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.rok_od = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "rok_do":
                            if (a_value is GDbTypeNull)
                                dto.rok_do = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 rok_do_value)
                                    dto.rok_do = rok_do_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.rok_do = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "akt_prohl":
                            if (a_value is GDbTypeNull)
                                dto.akt_prohl = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 akt_prohl_value)
                                    dto.akt_prohl = akt_prohl_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.akt_prohl = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "rezim_fin":
                            if (a_value is GDbTypeNull)
                                dto.rezim_fin = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 rezim_fin_value)
                                    dto.rezim_fin = rezim_fin_value;
                                else
                                {
                                    var convertor = new GInt16Converter();
                                    dto.rezim_fin = (GInt16)convertor.ConvertFrom(a_value);
                                }


                            }
                            break;
                        case "ico_ext":
                            if (a_value is GDbTypeNull)
                                dto.ico_ext = GDbType.GetNull<GString>();
                            else
                                dto.ico_ext = (GString)a_value;
                            break;
                        case "ucs_ext":
                            if (a_value is GDbTypeNull)
                                dto.ucs_ext = GDbType.GetNull<GString>();
                            else
                                dto.ucs_ext = (GString)a_value;
                            break;
                        case "uus_ext":
                            if (a_value is GDbTypeNull)
                                dto.uus_ext = GDbType.GetNull<GString>();
                            else
                                dto.uus_ext = (GString)a_value;
                            break;
                        case "id_okres":
                            if (a_value is GDbTypeNull)
                                dto.id_okres = GDbType.GetNull<GString>();
                            else
                                dto.id_okres = (GString)a_value;
                            break;
                        case "fm_iissp":
                            if (a_value is GDbTypeNull)
                                dto.fm_iissp = GDbType.GetNull<GString>();
                            else
                                dto.fm_iissp = (GString)a_value;
                            break;


                        // A name outside the 24 known columns throws NotImplementedException here,
                        // but because this is inside the try, the caller actually receives the
                        // InvalidCastException built in the catch block.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GEkosuusDto", "SetValue"));

                    }
                }
                catch (Exception ex)
                {
                    // The original exception is passed as the inner exception, so the underlying
                    // reason stays available next to the column name.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GEkosuusDto", "SetValue"), ex);
                }
            }
        }

        /// <summary>
        /// Vrati hodnotu
        /// </summary>
        /// <param name="a_dto">Dto na kterem chceme nastavit hodnotu</param>
        /// <param name="a_val_name">Nazev promenne ve tride/objektu</param>
        /// <returns></returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The same exact-type check as in SetValue: only a GEkosuusDto itself is accepted.
            if (a_dto.GetType() != typeof(DNOIS.GEkosuusDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GEkosuus), typeof(DNOIS.GEkosuusDto).ToString()));
            DNOIS.GEkosuusDto dto = (DNOIS.GEkosuusDto)a_dto;
            // Returns the DTO's field for the named column. A field that was never set comes back
            // as a null reference, which GetValues can filter out.
            IGDbType ret_value = null;
            switch (a_val_name)
            {
                case "ico":
                    ret_value = dto.ico;
                    break;
                case "ucs":
                    ret_value = dto.ucs;
                    break;
                case "uus":
                    ret_value = dto.uus;
                    break;
                case "lic":
                    ret_value = dto.lic;
                    break;
                case "aktivita":
                    ret_value = dto.aktivita;
                    break;
                case "arw":
                    ret_value = dto.arw;
                    break;
                case "poznamka":
                    ret_value = dto.poznamka;
                    break;
                case "dat_od":
                    ret_value = dto.dat_od;
                    break;
                case "dat_do":
                    ret_value = dto.dat_do;
                    break;
                case "nazev":
                    ret_value = dto.nazev;
                    break;
                case "zkratka":
                    ret_value = dto.zkratka;
                    break;
                case "dat_zmena":
                    ret_value = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    ret_value = dto.zmenu_prov;
                    break;
                case "ixs_su":
                    ret_value = dto.ixs_su;
                    break;
                case "ixs_esu":
                    ret_value = dto.ixs_esu;
                    break;
                case "rok_od":
                    ret_value = dto.rok_od;
                    break;
                case "rok_do":
                    ret_value = dto.rok_do;
                    break;
                case "akt_prohl":
                    ret_value = dto.akt_prohl;
                    break;
                case "rezim_fin":
                    ret_value = dto.rezim_fin;
                    break;
                case "ico_ext":
                    ret_value = dto.ico_ext;
                    break;
                case "ucs_ext":
                    ret_value = dto.ucs_ext;
                    break;
                case "uus_ext":
                    ret_value = dto.uus_ext;
                    break;
                case "id_okres":
                    ret_value = dto.id_okres;
                    break;
                case "fm_iissp":
                    ret_value = dto.fm_iissp;
                    break;


                // Unlike SetValue, an unknown column name here is not wrapped and reaches the
                // caller as an InvalidOperationException.
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return ret_value;
        }
        #endregion implementace interfacu IGDto
        #region PopisniDefinice tabulky

        /// <summary>
        /// The table description below is shared by all instances and exposed through TableName,
        /// PkColumns, Columns, DbColumnsType, ColumnsType, ColumnsSize and ColumnMandatory.
        /// </summary>
        private static readonly string _TableName = "ekosuus";
        /// <summary>
        /// The key columns in serialization order; GetSxsBase relies on this order, and for
        /// Ixs-type objects it uses only the first entry.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ico", "ucs", "uus" };
        /// <summary>
        /// Column names in the same order as the Column enum. These names are also the switch
        /// labels in SetValue and GetValue, and the names used in the validation rules.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ico", "ucs", "uus", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "nazev", "zkratka", "dat_zmena", "zmenu_prov", "ixs_su", "ixs_esu", "rok_od", "rok_do", "akt_prohl", "rezim_fin", "ico_ext", "ucs_ext", "uus_ext", "id_okres", "fm_iissp" };
        /// <summary>
        /// Database column types by position; each one maps to the wrapper type in _ColumnType at
        /// the same index, for example CHAR to GString, SMALLINT to GInt16 and DATE to GDate.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] { "CHAR(10)", "CHAR(10)", "CHAR(10)", "CHAR(4)", "SMALLINT", "SMALLINT", "CHAR(50)", "DATE", "DATE", "CHAR(50)", "CHAR(16)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(10)", "CHAR(10)", "CHAR(10)", "CHAR(6)", "CHAR(20)" };
        /// <summary>
        /// TruncateValues and SetValue compare these entries with the literal "GString", so only
        /// the entries spelled that way are ever truncated.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GString", "GString", "GDateTime", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GString" };
        /// <summary>
        /// For GString columns this is the CHAR length used for truncation. Entries for non-string
        /// columns are never used for truncation, because both truncation paths first check that
        /// the column type is GString.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 10, 10, 10, 4, 2, 2, 50, 0, 0, 50, 16, 3, 12, 12, 12, 2, 2, 2, 2, 10, 10, 10, 6, 20 };
        /// <summary>
        /// Mandatory flags by position, exposed through ColumnMandatory. The rules in GEkosuusInit
        /// are registered separately and also require dat_od, dat_do and nazev, which are flagged
        /// false here.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, false, false, false, false, false, false, true, true, true, true, false, false, true, true, false, false, false, false, false };
        #endregion PopisniDefinice tabulky
    }
}
