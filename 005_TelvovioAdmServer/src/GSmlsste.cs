/*
 * Maps the smlsste table, which holds instalment-calendar case types, onto a GSmlssteDto and runs
 * its save workflow. The static parallel arrays describe each column by index. The properties read
 * and write the working DTO directly, and GSmlssteInit registers the validation rules once per
 * instance. DbSave trims the strings, chooses insert or update, fills default and computed fields,
 * validates, writes the row and then records the object in ginhobj. SetValue and GetValue switch
 * on column names to move typed values between dictionaries and a DTO, truncating and converting
 * where needed. Every array must stay index-aligned with _Column.
 */
using System;

using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Tabulka případů splátkových kalendářů.
    /// </summary>
    public class GSmlsste : GAdmAppLogicDtoGen<GSmlssteDto>, IGDtoControler
    {
        #region DECLARATIONS
        /// <summary>
        /// Název tabulky
        /// </summary>
        private static readonly string _TableName = "smlsste";
        /// <summary>
        /// Pole definující primární klíč
        /// </summary>
        private static readonly string[] _PkColumn = {"ixs_ste"};
        /// <summary>
        /// Pole obsahující všechny názvy sloupců tabulky
        /// </summary>
        private static readonly string[] _Column = {"ixs_ste", "aktivita", "zkratka", "nazev", "poznamka", "typ_phl", "zp", "poc_splatek", "typ_gen", "priz_per", "ktg_upo", "posun_dat_spl", "priz_zaok", "perioda", "dat_zmena", "zmenu_prov"};
        /// <summary>
        /// Pole velikostí jednotlivých sloupců tabulky
        /// </summary>
        private static readonly string[] _DbColumnType = {"CHAR(12)", "SMALLINT", "CHAR(16)", "CHAR(50)", "VARCHAR(254)", "CHAR(4)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
        /// <summary>
        /// Must keep the same index order as _Column. TruncateValues and SetValue compare entries
        /// with the exact text "GString", so only columns tagged that way are ever cut to length.
        /// </summary>
        private static readonly string[] _ColumnType = {"GString", "GInt16", "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GDateTime", "GString"};
        /// <summary>
        /// Holds maximum string lengths for character columns. For the SMALLINT and DATETIME
        /// columns the numbers are never read, because truncation only looks at GString columns.
        /// For example, index 3 (nazev) limits names to 50 characters.
        /// </summary>
        private static readonly int[] _ColumnSize = {12, 2, 16, 50, 254, 4, 2, 2, 2, 2, 2, 2, 2, 2, 3, 12};
        /// <summary>
        /// Pole příznaků, že sloupec je 'Mandatory'
        /// </summary>
        private static readonly bool[] _ColumnMandatory = {true, true, false, false, false, true, true, false, true, true, true, true, true, true, true, true};

        /// <summary>
        /// Definice EnumConstatnt smlsste.
        /// </summary>
        public enum Column
        {
            /// <summary>
            /// Members are listed in the same order as _Column.
            /// </summary>
            ixs_ste,
            aktivita,
            zkratka,
            nazev,
            poznamka,
            typ_phl,
            zp,
            poc_splatek,
            typ_gen,
            priz_per,
            ktg_upo,
            posun_dat_spl,
            priz_zaok,
            perioda,
            dat_zmena,
            zmenu_prov
        }

        /// <summary>
        /// Pole velikostí jednotlivých sloupců tabulky
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// These public static fields repeat the _ColumnSize values, but the truncation code
            /// here reads only _ColumnSize. Changing a length in one place does not change it in
            /// the other.
            /// </summary>
            public static UInt16 ixs_ste = 12;
            public static UInt16 aktivita = 2;
            public static UInt16 zkratka = 16;
            public static UInt16 nazev = 50;
            public static UInt16 poznamka = 254;
            public static UInt16 typ_phl = 4;
            public static UInt16 zp = 2;
            public static UInt16 poc_splatek = 2;
            public static UInt16 typ_gen = 2;
            public static UInt16 priz_per = 2;
            public static UInt16 ktg_upo = 2;
            public static UInt16 posun_dat_spl = 2;
            public static UInt16 priz_zaok = 2;
            public static UInt16 perioda = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
        }

        #endregion DECLARATIONS

        #region CONSTRUCTORS
        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        public GSmlsste()
        {
            // All three constructors end in GSmlssteInit, so every instance gets the same typ_obj
            // and rule set whichever base constructor ran.
            GSmlssteInit();
        }

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="database">Instance připojení do databáze</param>
        public GSmlsste(GDatabase database) : base(database)
        {
            GSmlssteInit();
        }

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        /// <param name="serverContext">Kontext serverové strany aplikace</param>
        /// <param name="database">Instance připojení do databáze</param>
        public GSmlsste(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSmlssteInit();
        }

        /// <summary>
        /// typ_obj is assigned before any rule is added because the access rule on the next lines
        /// receives typ_obj's value as its argument at registration time. The rules are keyed by
        /// column name and are only executed later, by CheckValue.
        /// </summary>
        private void GSmlssteInit()
        {
            typ_obj = GGincobjEnumShort.Smlsste;

            ValidationRules.Add("ixs_ste", ValidatorActionAccess, typ_obj);
            // For the key column, the rules check action access, check that the key is not the
            // protected "undetermined" value, and check that the key exists in the table named by
            // STabName.
            ValidationRules.Add("ixs_ste", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Smlsste.IxsNeurceno);
            ValidationRules.Add("ixs_ste", ValidatorIxsIsInDb, GGincobjEnumShort.Smlsste.STabName, "ixs_ste");

            // aktivita is checked three ways: it must be a member of the GGincaktEnumShort enum,
            // it must be not null, and it must exist in gincakt.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // nazev must be non-null and non-empty. The following lines only require a non-null
            // value, which matches the mandatory flags except for zkratka, poznamka and
            // poc_splatek.
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("typ_phl", ValidatorNotNull);
            ValidationRules.Add("zp", ValidatorNotNull);
            ValidationRules.Add("typ_gen", ValidatorNotNull);
            ValidationRules.Add("priz_per", ValidatorNotNull);
            ValidationRules.Add("ktg_upo", ValidatorNotNull);
            ValidationRules.Add("posun_dat_spl", ValidatorNotNull);
            ValidationRules.Add("priz_zaok", ValidatorNotNull);
            ValidationRules.Add("perioda", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // Each ValidatorIsInDb rule requires the value to exist in the named table and column.
            // Note that zmenu_prov is looked up under ixs_zmp in ginszmp, not under a column of
            // its own name.
            ValidationRules.Add("ktg_upo", ValidatorIsInDb, "fuccupo", "ktg_upo");
            ValidationRules.Add("perioda", ValidatorIsInDb, "smlcper", "perioda");
            ValidationRules.Add("typ_phl", ValidatorIsInDb, "ddpstpp", "typ_phl");
            ValidationRules.Add("zp", ValidatorIsInDb, "ekocizp", "zp");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");

            // typ_gen accepts -1, 0, 1 or 2. SetComputeValue treats 0, 1 and every other value as
            // three separate cases.
            ValidationRules.Add("typ_gen", ValidatorValueIn, (GInt16)(-1), (GInt16)0, (GInt16)1, (GInt16)2);
            ValidationRules.Add("priz_zaok", ValidatorValueIn, (GInt16)0, (GInt16)1, (GInt16)2);
            // perioda accepts 0, 10, 20 or 30. When typ_gen is not 1, SetComputeValue replaces
            // perioda with its DefaultValue before CheckValue runs, so in those cases this rule
            // tests the default.
            ValidationRules.Add("perioda", ValidatorValueIn, (GInt16)0, (GInt16)10, (GInt16)20, (GInt16)30);
        }
        #endregion CONSTRUCTORS

        #region PUBLIC
        #region IGDtoControler
        #region DB_SAVE
        /// <summary>
        /// Ulozeni objektu do databaze.
        /// </summary>
        /// <param name="a_rezim">Režim ukládání</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored, and then narrowed below when it is the generic save
            // mode.
            Rezim = a_rezim;

            // Trimming runs before the key test and before validation, so both see the trimmed
            // string values.
            TrimValues();

            // Nepredana pk_hodnota -> defaultni hodnoty
            if (Rezim == GRezimObjEnum.save)
            {
                // In save mode the key decides the path: a null or empty ixs_ste means insert and
                // gets a newly allocated key, while any other key means update of an existing row.
                if ((ixs_ste == null) || ixs_ste.IsNullOrEmpty) { Rezim = GRezimObjEnum.insert; }
                else { Rezim = GRezimObjEnum.update; }
            }

            // The flag is passed to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
            // know which path ran.
            bool insert = false;
            switch (Rezim)
            {
                // On insert, defaults are filled first so that SetComputeValue can still overwrite
                // them. Validation then runs before DbGetNewIxs, so a record that fails validation
                // is rejected before any key is requested.
                case GRezimObjEnum.insert:
                    insert = true;
                    SetDefaultValue();
                    SetComputeValue(insert);
                    CheckValue(insert);
                    // The key is assigned only after CheckValue, so the insert-time validation
                    // runs while ixs_ste is still empty.
                    ixs_ste = DbGetNewIxs();
                    DbInsert();
                    break;
                // Any mode other than insert (update, or save resolved to update) requires the row
                // to exist already. Otherwise a GAppDataException is thrown carrying the key value
                // and the column name.
                default:
                    if (DbTestExists() == false)
                    {
                        throw new GAppDataException(33650002, 21300029, new string[] { (string)ixs_ste, "ixs_ste" });
                    }
                    // The stored row is loaded into the original DTO. DbSave_ginhobj relies on it
                    // to fill in nazev and aktivita when the caller left them unset.
                    DbLoadOrig();

                    // SetDefaultValue is skipped on update, so fields the caller left empty are
                    // not given defaults on this path.
                    SetComputeValue(insert);
                    CheckValue(insert);
                    DbUpdate();
                    break;
            }

            //Ulozeni objektu v Ginhobj
            DbSave_ginhobj(insert);
        }
        #endregion DB_SAVE
        #region SET_DEFAULT_VALUE
        /// <summary>
        /// Metoda pro nastavení defaulních hodnot nepřiřazených objektů
        /// </summary>
        public override void SetDefaultValue()
        {
            // Only unset fields are filled. poznamka and zkratka get a single space rather than an
            // empty string, aktivita becomes the Aktivni value, and poc_splatek becomes 0. This
            // runs on insert only.
            if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
            if (!poznamka.HasValue()) { poznamka = " "; }
            if (!zkratka.HasValue()) { zkratka = " "; }
            if (!poc_splatek.HasValue()) { poc_splatek = 0; }
        }
        #endregion SET_DEFAULT_VALUE
        #region SET_COMPUTE_VALUE
        /// <summary>
        /// Metoda pro nastavení vypočítávaných hodnot
        /// </summary>
        /// <param name="a_insert">True pokud jde o vkládání, False pokud o editaci</param>
        public override void SetComputeValue(bool a_insert)
        {
            // priz_per is reset to its DefaultValue on every insert and update, so whatever value
            // the caller supplied is discarded.
            priz_per = (GInt16)priz_per.DefaultValue;

            // typ_gen 0 resets the three scheduling fields. typ_gen 1 keeps every input. Any other
            // value also resets zp, poc_splatek and ktg_upo. For example, with typ_gen = 2 and zp
            // = 5, zp is replaced by its DefaultValue before validation.
            if (typ_gen == 0)
            {
                posun_dat_spl = (GInt16)posun_dat_spl.DefaultValue;
                priz_zaok = (GInt16)priz_zaok.DefaultValue;
                perioda = (GInt16)perioda.DefaultValue;
            }
            else if (typ_gen != 1)
            {
                zp = (GInt16)zp.DefaultValue;
                poc_splatek = (GInt16)poc_splatek.DefaultValue;
                ktg_upo = (GInt16)ktg_upo.DefaultValue;
                posun_dat_spl = (GInt16)posun_dat_spl.DefaultValue;
                priz_zaok = (GInt16)priz_zaok.DefaultValue;
                perioda = (GInt16)perioda.DefaultValue;
            }

            // The change stamp is always overwritten: dat_zmena gets the current time and
            // zmenu_prov gets the session's IxsZmp, so caller values for both are ignored.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }
        #endregion SET_COMPUTE_VALUE
        #region CHECK_VALUE
        /// <summary>
        /// Zkontroluje zda jsou hodnoty vstupního objektu validní
        /// </summary>
        /// <param name="a_insert">True if inserting</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. The rules registered in GSmlssteInit are then evaluated
            // against the working DTO converted into a dictionary of column values.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, smlsste.ToGDbTypeDictionary());
        }
        #endregion CHECK_VALUE
        #region INT_EXT_LINK
        /// <summary>
        /// Uložení vazby objektu (smlsste) na EXT. systém
        /// </summary>
        /// <param name="idExterni">ID z externího systému pro daný objekt.</param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // The external ID is linked to the current ixs_ste and to the segment of typ_obj. The
            // key must already be set, which for a new record happens inside DbSave.
            DbSaveExtIntVazba(ixs_ste, idExterni, typ_obj.IdSeg);
        }
        #endregion INT_EXT_LINK
        #region DB_SAVE_GINHOBJ
        /// <summary>
        /// Uložit data na stranu databáze a aktualizuj tabulku ginhobj
        /// </summary>
        /// <param name="a_insert">Rezim</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The ?? operator tests only for a null reference, so a GString object that holds a
            // database null is passed on as it is and does not fall back to the loaded original.
            GString nazev = smlsste.nazev ?? smlsste_orig.nazev;// Název konkrétní verze objektu, pro který nebyla zadána hodnota, je nastavena hodnota načtená z DB
            GInt16 aktivita = smlsste.aktivita ?? smlsste_orig.aktivita;// Aktuální aktivita konkrétní verze objektu, pro který nebyla zadána hodnota, je nastavena hodnota načtená z DB
            // The ginhobj record receives the resolved activity and name, plus an empty string for
            // the last argument.
            DbSave_ginhobj(a_insert, aktivita, nazev, "");
        }
        #endregion DB_SAVE_GINHOBJ
        #endregion IGDtoControler
        #endregion PUBLIC
        #region PRIVATE
        #region PROMĚNNÉ
        /// <summary>
        /// These are typed views of the base DTO fields. Because they use as, a DTO of another type
        /// yields null, and any member access through the view then throws.
        /// </summary>
        private GSmlssteDto smlsste { get { return _dto as GSmlssteDto; } }
        private GSmlssteDto smlsste_orig { get { return _dto_orig as GSmlssteDto; } }

        #endregion PROMĚNNÉ
        #region TABLE_DEFINITION
        /// <summary>
        /// Název tabulky
        /// </summary>
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// Název sloupců tabulky, které definují primární klíč
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// Pole obsahující všechny názvy sloupců tabulky
        /// </summary>
        public string[] Columns { get { return _Column; } }

        /// <summary>
        /// Pole typů jednotlivých sloupců uložené na databazi
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Pole typů jednotlivých sloupců tabulky
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// Pole velikostí jednotlivých sloupců tabulky
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Pole příznaků, že sloupec je 'Mandatory'
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        #endregion TABLE_DEFINITION

        #region TABLE_INTERFACE
        #region GETTER_AND_SETTER
        /// <summary>
        /// Each property forwards straight to the working DTO, with no trimming, validation or
        /// truncation. Those happen only in DbSave, SetValue and TruncateValues.
        /// </summary>
        public GString ixs_ste
        {
            get { return smlsste.ixs_ste; }
            set { smlsste.ixs_ste = value; }
        }

        public GInt16 aktivita
        {
            get { return smlsste.aktivita; }
            set { smlsste.aktivita = value; }
        }

        public GString zkratka
        {
            get { return smlsste.zkratka; }
            set { smlsste.zkratka = value; }
        }

        public GString nazev
        {
            get { return smlsste.nazev; }
            set { smlsste.nazev = value; }
        }

        public GString poznamka
        {
            get { return smlsste.poznamka; }
            set { smlsste.poznamka = value; }
        }

        public GString typ_phl
        {
            get { return smlsste.typ_phl; }
            set { smlsste.typ_phl = value; }
        }

        public GInt16 zp
        {
            get { return smlsste.zp; }
            set { smlsste.zp = value; }
        }

        public GInt16 poc_splatek
        {
            get { return smlsste.poc_splatek; }
            set { smlsste.poc_splatek = value; }
        }

        public GInt16 typ_gen
        {
            get { return smlsste.typ_gen; }
            set { smlsste.typ_gen = value; }
        }

        public GInt16 priz_per
        {
            get { return smlsste.priz_per; }
            set { smlsste.priz_per = value; }
        }

        public GInt16 ktg_upo
        {
            get { return smlsste.ktg_upo; }
            set { smlsste.ktg_upo = value; }
        }

        public GInt16 posun_dat_spl
        {
            get { return smlsste.posun_dat_spl; }
            set { smlsste.posun_dat_spl = value; }
        }

        public GInt16 priz_zaok
        {
            get { return smlsste.priz_zaok; }
            set { smlsste.priz_zaok = value; }
        }

        public GInt16 perioda
        {
            get { return smlsste.perioda; }
            set { smlsste.perioda = value; }
        }

        public GDateTime dat_zmena
        {
            get { return smlsste.dat_zmena; }
            set { smlsste.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return smlsste.zmenu_prov; }
            set { smlsste.zmenu_prov = value; }
        }

        #endregion GETTER_AND_SETTER
        #endregion TABLE_INTERFACE
        #region OVERRIDING FUNCTIONS

        #region SXS_METHODS
        /// <summary>
        /// Nastavíme Pk hodnoty pro objekt zadaným SXS.
        /// </summary>
        /// <param name="a_sxs">SXS podle kterých nastavujime pk.</param>
        protected override void SetSxsBase(string a_sxs)
        {
            (this as IGDtoControler).SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Vrati SXS na zaklade pk hodnot.
        /// </summary>
        /// <returns>SXS vracene podle nastavenych PK.</returns>
        protected override string GetSxsBase()
        {
            // For objects of IXS type, the SXS is the first key column rendered by Sql.ToUnlString
            // with nothing appended. For other types, each key column is followed by '#'. With the
            // single key column ixs_ste, the second branch gives "value#".
            string result = "";

            if (typ_obj.IsIxsType)
            {
                string columnName = PkColumns[0];
                IGDbType value = GetValue(columnName);
                result += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string columnName in PkColumns)
                {
                    IGDbType value = GetValue(columnName);
                    result += Sql.ToUnlString(value) + "#";
                }
            }

            return result;
        }
        #endregion SXS_METHODS

        #region TRIM_VALUES


        /// <summary>
        /// Ořízne vlastnosti objektu.
        /// </summary>
        public override void TrimValues()
        {
            // Only the string columns are trimmed. Numeric and date values are left as they are.
            GSmlssteDto s = _dto as GSmlssteDto;
            //Ořízneme zprava prázdné znaky na straně serveru (pro případ zavolání ze skriptů)
            s.ixs_ste.DbTrim();
            s.zkratka.DbTrim();
            s.nazev.DbTrim();
            s.poznamka.DbTrim();
            s.typ_phl.DbTrim();
            s.zmenu_prov.DbTrim();
        }
        #endregion TRIM_VALUES
        #region TRUNCATE

        /// <summary>
        /// Zkratit hodnoty natvr
        /// </summary>
        /// <param name="a_values">Hodnoty</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the columns by index and shortens, in place, every GString value in the
            // dictionary that is longer than its _ColumnSize. For example, a 60-character nazev
            // keeps its first 50 characters. Missing keys, null entries, null values and other
            // types are skipped.
            for (int i = 0; i < Columns.Length; i++)
            {
                // Oříznutí řetězce na maximální délku.
                if (_ColumnType[i] == "GString"
                 && a_values.ContainsKey(_Column[i])
                 && a_values[_Column[i]] != null
                 && a_values[_Column[i]].IsNull == false
                 && a_values[_Column[i]].GetType() == typeof(GString)
                 && ((GString)a_values[_Column[i]]).IsNull == false
                 && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        #endregion TRUNCATE
        #region SET/GET_VALUES

        /// <summary>
        /// Nastavi hodnoty v dtoSpolObjekt.
        /// </summary>
        /// <param name="a_dto">Cil, kam se hodnota nastavi.</param>
        /// <param name="v_hodnoty">Mnozina hodnot pro nastaveni.</param>
        /// <param name="a_not_null_object">True nastavovat nepovinne pole (hodnotu) ?</param>
        /// <param name="a_truncate">true - oremzat na spravnou delku, false - vyvolat vyjimku pokud a_value presahne delku</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Null entries are skipped only when a_not_null_object is true. Otherwise they go to
            // SetValue, as do keys that are not columns, which then make SetValue throw.
            foreach (string value_name in v_hodnoty.Keys)
            {
                if (v_hodnoty[value_name] == null && a_not_null_object) { continue; }

                SetValue(a_dto, value_name, v_hodnoty[value_name], a_truncate);
            }
        }

        /// <summary>
        /// Ziska mnozimu hodnot z dtoSpolObjekt.
        /// </summary>
        /// <param name="a_dto">Zdroj, ze ktereho se hodnoty nastavi.</param>
        /// <param name="a_not_null_object">True nastavovat nepovinne pole (hodnotu) ?</param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Keys are added in _Column order. Each value is the DTO's own field object, so the
            // dictionary shares those objects with the DTO.
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            foreach (string value_name in Columns)
            {
                IGDbType value = GetValue(a_dto, value_name);
                if ((value == null) && (a_not_null_object == true)) { continue; }

                v_hodnoty.Add(value_name, value);
            }

            return v_hodnoty;
        }

        /// <summary>
        /// Nastavi hodnotu do dtoSpolObjekt.
        /// </summary>
        /// <param name="a_dto">Cil, kam se hodnota nastavi.</param>
        /// <param name="a_val_name">Nazev hodnoty.</param>
        /// <param name="a_value">Hodnota.</param>
        /// <param name="a_truncate">true - oremzat na spravnou delku, false - vyvolat vyjimku pokud a_value presahne delku</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // The extension hook is tried only when the target is this instance's working DTO. If
            // it reports the value as handled, the generic assignment below is skipped.
            bool setValueExt = false;

            if (object.ReferenceEquals(a_dto, _dto))
            {
                setValueExt = SetValueExt(a_val_name, a_value);
            }

            if (setValueExt == false)
            {
                // The type check is exact, so a subclass of GSmlssteDto is rejected as well.
                if (a_dto.GetType() != typeof(GSmlssteDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSmlsste", typeof(GSmlssteDto).ToString()));
                }

                // Truncation happens only when requested and when a non-null value is present. For
                // example, a 19-character zkratka becomes its first 16 characters. Without
                // a_truncate, long strings reach the DTO unchanged.
                if ((a_value != null && a_value.IsNull == false) && a_truncate == true)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        // Oříznutí řetězce na maximální délku.
                        if (a_val_name == _Column[i]
                         && _ColumnType[i] == "GString"
                         && a_value.GetType() == typeof(GString)
                         && ((GString)a_value).IsNull == false
                         && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GSmlssteDto gSmlssteDto = (GSmlssteDto)a_dto;

                // Every exception raised in the switch is rewrapped as an InvalidCastException
                // that names the column and keeps the original as its inner exception. This
                // includes failed casts, converter errors and the unknown-name case.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_ste":
                            // GDbTypeNull becomes a typed null. String columns are cast directly,
                            // so a value of any other type fails and is rewrapped below.
                            if (a_value is GDbTypeNull) { gSmlssteDto.ixs_ste = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.ixs_ste = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) { gSmlssteDto.aktivita = GDbType.GetNull<GInt16>(); break; }
                            // A GInt16 is assigned as it is. Any other type is passed through
                            // GInt16Converter.ConvertFrom, and the other SMALLINT columns below
                            // follow the same pattern.
                            if (a_value is GInt16) { gSmlssteDto.aktivita = (GInt16)a_value; break; }
                            GInt16Converter gInt16aktivitaConverter = new GInt16Converter();
                            gSmlssteDto.aktivita = (GInt16)gInt16aktivitaConverter.ConvertFrom(a_value);
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull) { gSmlssteDto.zkratka = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.zkratka = (GString)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull) { gSmlssteDto.nazev = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.nazev = (GString)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull) { gSmlssteDto.poznamka = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.poznamka = (GString)a_value;
                            break;
                        case "typ_phl":
                            if (a_value is GDbTypeNull) { gSmlssteDto.typ_phl = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.typ_phl = (GString)a_value;
                            break;
                        case "zp":
                            if (a_value is GDbTypeNull) { gSmlssteDto.zp = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.zp = (GInt16)a_value; break; }
                            GInt16Converter gInt16zpConverter = new GInt16Converter();
                            gSmlssteDto.zp = (GInt16)gInt16zpConverter.ConvertFrom(a_value);
                            break;
                        case "poc_splatek":
                            if (a_value is GDbTypeNull) { gSmlssteDto.poc_splatek = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.poc_splatek = (GInt16)a_value; break; }
                            GInt16Converter gInt16poc_splatekConverter = new GInt16Converter();
                            gSmlssteDto.poc_splatek = (GInt16)gInt16poc_splatekConverter.ConvertFrom(a_value);
                            break;
                        case "typ_gen":
                            if (a_value is GDbTypeNull) { gSmlssteDto.typ_gen = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.typ_gen = (GInt16)a_value; break; }
                            GInt16Converter gInt16typ_genConverter = new GInt16Converter();
                            gSmlssteDto.typ_gen = (GInt16)gInt16typ_genConverter.ConvertFrom(a_value);
                            break;
                        case "priz_per":
                            if (a_value is GDbTypeNull) { gSmlssteDto.priz_per = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.priz_per = (GInt16)a_value; break; }
                            GInt16Converter gInt16priz_perConverter = new GInt16Converter();
                            gSmlssteDto.priz_per = (GInt16)gInt16priz_perConverter.ConvertFrom(a_value);
                            break;
                        case "ktg_upo":
                            if (a_value is GDbTypeNull) { gSmlssteDto.ktg_upo = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.ktg_upo = (GInt16)a_value; break; }
                            GInt16Converter gInt16ktg_upoConverter = new GInt16Converter();
                            gSmlssteDto.ktg_upo = (GInt16)gInt16ktg_upoConverter.ConvertFrom(a_value);
                            break;
                        case "posun_dat_spl":
                            if (a_value is GDbTypeNull) { gSmlssteDto.posun_dat_spl = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.posun_dat_spl = (GInt16)a_value; break; }
                            GInt16Converter gInt16posun_dat_splConverter = new GInt16Converter();
                            gSmlssteDto.posun_dat_spl = (GInt16)gInt16posun_dat_splConverter.ConvertFrom(a_value);
                            break;
                        case "priz_zaok":
                            if (a_value is GDbTypeNull) { gSmlssteDto.priz_zaok = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.priz_zaok = (GInt16)a_value; break; }
                            GInt16Converter gInt16priz_zaokConverter = new GInt16Converter();
                            gSmlssteDto.priz_zaok = (GInt16)gInt16priz_zaokConverter.ConvertFrom(a_value);
                            break;
                        case "perioda":
                            if (a_value is GDbTypeNull) { gSmlssteDto.perioda = GDbType.GetNull<GInt16>(); break; }
                            if (a_value is GInt16) { gSmlssteDto.perioda = (GInt16)a_value; break; }
                            GInt16Converter gInt16periodaConverter = new GInt16Converter();
                            gSmlssteDto.perioda = (GInt16)gInt16periodaConverter.ConvertFrom(a_value);
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) { gSmlssteDto.dat_zmena = GDbType.GetNull<GDateTime>(); break; }
                            // A GDate is widened to a GDateTime through System.DateTime. Any other
                            // value must already be a GDateTime, or the cast fails.
                            if (a_value is GDate) { gSmlssteDto.dat_zmena = new GDateTime((System.DateTime)(GDate)a_value); break; }
                            gSmlssteDto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { gSmlssteDto.zmenu_prov = GDbType.GetNull<GString>(); break; }
                            gSmlssteDto.zmenu_prov = (GString)a_value;
                            break;

                        // An unknown column name raises NotImplementedException here, but the
                        // catch below turns it into an InvalidCastException.
                        default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSmlssteDto"));
                    }
                }
                catch (Exception ee)
                {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSmlssteDto"), ee);
                }
            }
        }

        /// <summary>
        /// Ziska hodnotu z dtoSpolObjekt.
        /// </summary>
        /// <param name="a_dto">Zdroj, ze ktereho se hodnota nastavi.</param>
        /// <param name="a_val_name">Nazev hodnoty.</param>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Uses the same exact-type check as SetValue. Unlike SetValue, an unknown column name
            // here throws InvalidOperationException without any wrapping.
            if (a_dto.GetType() != typeof(GSmlssteDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSmlsste", typeof(GSmlssteDto).ToString()));
            }

            GSmlssteDto s = (GSmlssteDto)a_dto;
            IGDbType result = null;

            switch (a_val_name)
            {
                case "ixs_ste": result = s.ixs_ste; break;
                case "aktivita": result = s.aktivita; break;
                case "zkratka": result = s.zkratka; break;
                case "nazev": result = s.nazev; break;
                case "poznamka": result = s.poznamka; break;
                case "typ_phl": result = s.typ_phl; break;
                case "zp": result = s.zp; break;
                case "poc_splatek": result = s.poc_splatek; break;
                case "typ_gen": result = s.typ_gen; break;
                case "priz_per": result = s.priz_per; break;
                case "ktg_upo": result = s.ktg_upo; break;
                case "posun_dat_spl": result = s.posun_dat_spl; break;
                case "priz_zaok": result = s.priz_zaok; break;
                case "perioda": result = s.perioda; break;
                case "dat_zmena": result = s.dat_zmena; break;
                case "zmenu_prov": result = s.zmenu_prov; break;

                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return result;
        }
        #endregion SET/GET_VALUES
        #endregion OVERRIDING FUNCTIONS
        #endregion PRIVATE
    }
}
