namespace Telvovio.Adm.Server
{
    using System;
    using System.Linq;

    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Adm.Interface;
    using GGin = Telvovio.Ginis.DbModel;

    /// <summary>
    ///     Třída určená pro práci s DTO objektem <seealso cref="GSrvvoblDto"/> v aplikační vrstvě, ve které se typicky ověřují data<br /> Poznámky pro databázi ke sloupcům<br />  ico -- IČO<br /> rok -- Rok, na který se rozpočtová opatření vztahují<br /> id_tzd -- Typ zdroje<br /> id_vyb -- Typ podúčelu rozpočtu (srvsvyb)<br /> id_eds -- Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5<br /> ixs_fun -- Identifikátor funkční klasifikace kapitoly (ginsfun)<br /> aktivita -- Identifikátor aktivity<br /> dat_zmena -- Datum a čas změny objektu<br /> zmenu_prov -- Identifikátor uživatele, který provedl změnu
    /// </summary>
    public class GSrvvobl : GAdmAppLogicDtoGen<GSrvvoblDto>, IGDtoControler
    {
        /// <summary>
        /// The name fields are filled from code lists on load and are not stored in srvvobl.
        /// </summary>
        private GString _id_eds_txt = GString.Null;

        /// <summary>
        ///     Proměnná CHAR(63)
        /// </summary>
        public GString id_eds_txt
        {
            get { return _id_eds_txt; }
            set { SetValue(nameof(id_eds_txt), value); }
        }

        private GString _id_vyb_txt = GString.Null;

        /// <summary>
        ///     Proměnná CHAR(300)
        /// </summary>
        public GString id_vyb_txt
        {
            get { return _id_vyb_txt; }
            set { SetValue(nameof(id_vyb_txt), value); }
        }

        private GString _id_tzd_txt = GString.Null;

        /// <summary>
        ///     Proměnná CHAR(300)
        /// </summary>
        public GString id_tzd_txt
        {
            get { return _id_tzd_txt; }
            set { SetValue(nameof(id_tzd_txt), value); }
        }

        private GString _ixs_fun_txt = GString.Null;

        /// <summary>
        ///     Proměnná CHAR(300)
        /// </summary>
        public GString ixs_fun_txt
        {
            get { return _ixs_fun_txt; }
            set { SetValue(nameof(ixs_fun_txt), value); }
        }

        /// <summary>
        /// Třída určená pro práci s působením na IGDbType proměnné <seealso cref="GSrvvoblDto"/> v aplikační vrstvě, 
        /// objektu: IČO; Rok, na který se rozpočtová opatření vztahují; Typ zdroje; Typ podúčelu rozpočtu (srvsvyb); Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5; Identifikátor funkční klasifikace kapitoly (ginsfun); Identifikátor aktivity; Datum a čas změny objektu; Identifikátor uživatele, který provedl změnu
        /// </summary>
        public enum Column
        {
            ico = 0 // výčtová hodnota sloupce: ico - IČO
            ,
            rok = 1 // výčtová hodnota sloupce: rok - Rok, na který se rozpočtová opatření vztahují
            ,
            id_tzd = 2 // výčtová hodnota sloupce: id_tzd - Typ zdroje
            ,
            id_vyb = 3 // výčtová hodnota sloupce: id_vyb - Typ podúčelu rozpočtu (srvsvyb)
            ,
            id_eds = 4 // výčtová hodnota sloupce: id_eds - Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5
            ,
            ixs_fun = 5 // výčtová hodnota sloupce: ixs_fun - Identifikátor funkční klasifikace kapitoly (ginsfun)
            ,
            aktivita = 6 // výčtová hodnota sloupce: aktivita - Identifikátor aktivity
            ,
            dat_zmena = 7 // výčtová hodnota sloupce: dat_zmena - Datum a čas změny objektu
            ,
            zmenu_prov = 8 // výčtová hodnota sloupce: zmenu_prov - Identifikátor uživatele, který provedl změnu
        }

        /// <summary>
        /// Třída určená do nastavení omezení proměnných sloupců <br/>
        /// objektu: IČO; Rok, na který se rozpočtová opatření vztahují; Typ zdroje; Typ podúčelu rozpočtu (srvsvyb); Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5; Identifikátor funkční klasifikace kapitoly (ginsfun); Identifikátor aktivity; Datum a čas změny objektu; Identifikátor uživatele, který provedl změnu
        /// </summary>  
        public static class ColumnSize
        {
            public static ushort ico = 10; // Maximální délka proměnné (sloupce/property): ico - IČO
            public static ushort rok = 2; // Maximální délka proměnné (sloupce/property): rok - Rok, na který se rozpočtová opatření vztahují
            public static ushort id_tzd = 20; // Maximální délka proměnné (sloupce/property): id_tzd - Typ zdroje
            public static ushort id_vyb = 20; // Maximální délka proměnné (sloupce/property): id_vyb - Typ podúčelu rozpočtu (srvsvyb)
            public static ushort id_eds = 63; // Maximální délka proměnné (sloupce/property): id_eds - Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5
            public static ushort ixs_fun = 12; // Maximální délka proměnné (sloupce/property): ixs_fun - Identifikátor funkční klasifikace kapitoly (ginsfun)
            public static ushort aktivita = 2; // Maximální délka proměnné (sloupce/property): aktivita - Identifikátor aktivity
            public static ushort dat_zmena = 3; // Maximální délka proměnné (sloupce/property): dat_zmena - Datum a čas změny objektu
            public static ushort zmenu_prov = 12; // Maximální délka proměnné (sloupce/property): zmenu_prov - Identifikátor uživatele, který provedl změnu
        }

        /// <summary>
        ///     Názvy sloupců databázové tabulky: srvvobl ve kterých mohou být hodnoty uloženy (pokud nejde o dopočítávany sloupeček). Pozor nejde o všechny sloupce databázové tabulky. Pouze o ty které se načítají<br />  ico -- IČO<br /> rok -- Rok, na který se rozpočtová opatření vztahují<br /> id_tzd -- Typ zdroje<br /> id_vyb -- Typ podúčelu rozpočtu (srvsvyb)<br /> id_eds -- Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5<br /> ixs_fun -- Identifikátor funkční klasifikace kapitoly (ginsfun)<br /> aktivita -- Identifikátor aktivity<br /> dat_zmena -- Datum a čas změny objektu<br /> zmenu_prov -- Identifikátor uživatele, který provedl změnu
        /// </summary>
        private static readonly string _TableName = "srvvobl";
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// The primary key is the first six columns in this order; GetSxsBase serializes them in
        /// the same order, so reordering changes every stored identifier.
        /// </summary>
        private static readonly string[] _PkColumn = { "ico", "rok", "id_tzd", "id_vyb", "id_eds", "ixs_fun" };

        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
        /// parallel: index i of each describes the same column, and TruncateValues and SetValue
        /// rely on that.
        /// </summary>
        private static readonly string[] _Column = { "ico", "rok", "id_tzd", "id_vyb", "id_eds", "ixs_fun", "aktivita", "dat_zmena", "zmenu_prov" };

        public string[] Columns
        {
            get { return _Column; }
        }

        private static readonly string[] _DbColumnType = { "CHAR(10)", "SMALLINT", "CHAR(20)", "CHAR(20)", "VARCHAR(63)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        private static readonly string[] _ColumnType = { "GString", "GInt16", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };

        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// For string columns the size is the maximum length used for truncation; for the SMALLINT
        /// and DATETIME columns the number is not a character count and is not used for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 10, 2, 20, 20, 63, 12, 2, 3, 12 };

        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true, true, true };

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        public GString ico
        {
            get { return srvvobl.ico; }
            set { srvvobl.ico = value; }
        }

        public GInt16 rok
        {
            get { return srvvobl.rok; }
            set { srvvobl.rok = value; }
        }

        public GString id_tzd
        {
            get { return srvvobl.id_tzd; }
            set { srvvobl.id_tzd = value; }
        }

        public GString id_vyb
        {
            get { return srvvobl.id_vyb; }
            set { srvvobl.id_vyb = value; }
        }

        public GString id_eds
        {
            get { return srvvobl.id_eds; }
            set { srvvobl.id_eds = value; }
        }

        public GString ixs_fun
        {
            get { return srvvobl.ixs_fun; }
            set { srvvobl.ixs_fun = value; }
        }

        public GInt16 aktivita
        {
            get { return srvvobl.aktivita; }
            set { srvvobl.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return srvvobl.dat_zmena; }
            set { srvvobl.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return srvvobl.zmenu_prov; }
            set { srvvobl.zmenu_prov = value; }
        }

        /// <summary>
        ///     Konstruktor třídy <seealso cref="GSrvvobl"/> pro nastavení databázového objektu
        /// </summary>
        public GSrvvobl()
        {
            GSrvvoblInit();
        }

        /// <summary>
        ///     Konstruktor třídy <seealso cref="GSrvvobl"/> pro nastavení databázového objektu
        /// </summary>
        public GSrvvobl(GDatabase database)
            : base(database)
        {
            GSrvvoblInit();
        }

        /// <summary>
        ///     Konstruktor třídy <seealso cref="GSrvvobl"/> pro nastavení databázového objektu
        /// </summary>
        /// <param name="serverContext">Výchozí kontext serveru</param>
        /// <param name="database">Databázový kontext</param>
        public GSrvvobl(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSrvvoblInit();
        }

        /// <summary>
        ///     Funkce pro inicializaci třídy <seealso cref="GSrvvobl"/>
        /// </summary>
        private void GSrvvoblInit()
        {
            typ_obj = GGincobjEnumShort.Srvvobl;
            // Access rights are checked per organisation, using the object type set just above, so
            // typ_obj must be assigned before the rules are registered.
            ValidationRules.Add("ico", ValidatorActionAccess, typ_obj);
            // aktivita must be one of the values of GGincaktEnumShort and is also checked against
            // the gincakt table below.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // The first five key columns together must exist as one row of srvsobl, so a record
            // can only be added under an already defined combination of organisation, year,
            // source, sub-purpose and office type.
            ValidationRules.Add("ico,rok,id_tzd,id_vyb,id_eds", ValidatorIsInDb, "srvsobl", "ico,rok,id_tzd,id_vyb,id_eds");
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        /// <summary>
        ///     Funkce pro uložení DTO objektu <seealso cref="GSrvvoblDto"/> do databáze<br /> Průběh funkce:<br /> * Funkce určí zda dojde k vložení nebo editaci záznamu - záleží na tom, zda již objekt existuje<br /> * Funkce nastaví výchozí hodnoty (pokud nějaké jsou)<br /> * Funkce nastavy dopočítávané hodnoty (pokud nějaké jsou)<br /> * Funkce provede kontroly hodnot funkcí CheckValue<br /> * Funkce uloží DTO objekt do databáze a pokud dojde k úspěšné kontrola spustí komitnutí transakce v databázi<br /> * Funkce může vyvolat výjimky:<br /> * 33000916, 21300029, Chyba, Funkce DbEdit(): Záznam ve %0 s klíčem %0 nelze editovat, protože neexistuje<br /> * <seealso cref="GDatabaseException"/> - veškeré varianty výjimky plynoucí z volání databázových funkcí DbInsert() a DbUpdate()<br /> * <seealso cref="GException"/> - veškeré varianty výjimky plynoucí z volání funkce CheckValue()<br /> * Externí metoda pro kontrolu objektu je: <seealso cref="CheckValue"/><br /> * Pro ověřování jsou připraveny rozšiřující funkce - viz oblast: Funkce pro ověřování dat
        /// </summary>
        /// <param name="a_rezim">Režim zpracování dat - editace nebo vložení</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming comes first so that the existence test, the defaults and the validation all
            // see the same key values that are later written.
            TrimValues();
            // With an undetermined mode the existence of the key decides between insert and edit,
            // so a caller can save without knowing whether the row is already stored.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists() == false)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }
            bool insert = false;
            //* Příprava dat
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are applied only on insert; on edit an empty aktivita is left as is and
                // is then rejected by the not-null rule.
                SetDefaultValue();
                SetComputeValue(insert);
                // Validation runs after the defaults and computed values, so the mandatory
                // aktivita, dat_zmena and zmenu_prov are already filled when their not-null rules
                // are checked.
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                if (!DbTestExists())
                {
                    // Editing a record that does not exist fails here rather than falling through
                    // to an update that would touch no row; the message gets the serialized key
                    // and the comma-joined key column names.
                    throw new GAppDataException(33000916, 21300029, GetSxs(), string.Join(",", PkColumns));
                }
                // The original row is loaded before the computed values overwrite the audit
                // fields, so srvvobl_orig still holds the stored state, and DbSave_ginhobj can
                // fall back on its aktivita.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }
            // The history entry is written for both insert and edit, after the row itself has been
            // stored.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        ///     Funkce pro načtení objektu <seealso cref="GSrvvoblDto"/> z databáze
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            // The descriptive names are looked up only after the base load has filled the key
            // fields; a missing code-list row leaves the name unchanged rather than clearing it.
            var ex_id_eds = GetSrvsxpf();
            if (ex_id_eds != null)
            {
                _id_eds_txt = ex_id_eds.nazev;
            }

            var ex_id_vyb = GetSrvsvyb();
            if (ex_id_vyb != null)
            {
                _id_vyb_txt = ex_id_vyb.nazev;
            }

            var ex_id_tzd = GetSrvstzd();
            if (ex_id_tzd != null)
            {
                _id_tzd_txt = ex_id_tzd.nazev;
            }
            // Unlike the other names this one is always assigned, so a blank ixs_fun or a missing
            // chapter resets it to the value returned by the lookup.
            _ixs_fun_txt = GetIxsFunTxt();
        }

        /// <summary>
        ///     Funkce, která doplní názvy z číselníků pro id_eds, id_vyb, id_tzd a ixs_fun
        /// </summary>
        /// <param name="values">Slovník hodnot k doplnění</param>
        /// <returns>Proměnná obsahující názvy z doplňujících číselníků pro id_eds, id_vyb, id_tzd a ixs_fun</returns>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // The name fields are not columns, so they are added to the dictionary separately from
            // the column values.
            GetValueExt("id_eds_txt", out var id_eds_txt);
            values.Set("id_eds_txt", id_eds_txt);
            GetValueExt("id_vyb_txt", out var id_vyb_txt);
            values.Set("id_vyb_txt", id_vyb_txt);
            GetValueExt("id_tzd_txt", out var id_tzd_txt);
            values.Set("id_tzd_txt", id_tzd_txt);
            GetValueExt("ixs_fun_txt", out var ixs_fun_txt);
            values.Set("ixs_fun_txt", ixs_fun_txt);
            return values;
        }

        /// <summary>
        ///     Funkce, která se postará o nastavení názvů z číselníků pro id_eds, id_vyb, id_tzd a ixs_fun
        /// </summary>
        /// <param name="a_var_name">Název proměnné</param>
        /// <param name="a_value">Hodnota proměnné</param>
        /// <returns>Proměnná, která určuje, zda byla nastavena vlastnost se zadaným názvem</returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool ret = false;
            switch (a_var_name)
            {
                case "id_eds_txt":
                    if (a_value is GString)
                    {
                        _id_eds_txt = (GString)a_value;
                        ret = true;
                    }
                    break;
                case "id_vyb_txt":
                    if (a_value is GString)
                    {
                        _id_vyb_txt = (GString)a_value;
                        ret = true;
                    }
                    break;
                case "id_tzd_txt":
                    if (a_value is GString)
                    {
                        _id_tzd_txt = (GString)a_value;
                        ret = true;
                    }
                    break;
                case "ixs_fun_txt":
                    if (a_value is GString)
                    {
                        _ixs_fun_txt = (GString)a_value;
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        ///     Funkce, která vrací nepředepsané hodnoty na objektu <seealso cref="GSrvvobl"/>
        /// </summary>
        /// <param name="a_var_name">Název proměnné</param>
        /// <param name="a_value">Hodnota proměnné</param>
        /// <returns>Proměnná, která určuje, zda byla nalezena vlastnost se zadaným názvem</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "id_eds_txt":
                    a_value = id_eds_txt;
                    return true;
                case "id_vyb_txt":
                    a_value = id_vyb_txt;
                    return true;
                case "id_tzd_txt":
                    a_value = id_tzd_txt;
                    return true;
                case "ixs_fun_txt":
                    a_value = ixs_fun_txt;
                    return true;
            }
            a_value = null;
            return false;
        }

        /// <summary>
        ///     Funkce používaná před editací nebo vložením záznamu - nastaví výchozí hodnoty<br /> 
        ///     Výchozí hodnoty jsou nastavovány jen pokud nejsou DTO proměnné obsazeny daty (jinými než defaultními)
        /// </summary>
        public override void SetDefaultValue()
        {

            // aktivita is given a value only when the caller left it empty, so an explicit value
            // is kept.
            if (!aktivita.HasValue())
                aktivita = GGincaktEnumShort.Aktivni;
        }

        /// <summary>
        ///     Funkce používaná před editací nebo vložením záznamu - nastaví dopočítávané hodnoty<br />
        ///     Tyto hodnoty jsou přepisovány i kdyby v DTO již byly
        /// </summary>
        /// <param name="a_insert">Proměnná určující, zda je vkládáno (true), nebo jestli je dělána editace (false)</param>
        public override void SetComputeValue(bool a_insert)
        {
            // The audit fields are overwritten on every save, even if the caller supplied them, so
            // they always record the last change and its author.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        ///     Funkce pro provedení kontroly před editací nebo vložením dat do databáze. V této funci není prováděna databázová kontrola dat. K tomu slouží funkce <seealso cref="AppLogicDto.DbTestExists()"/><br />
        /// </summary>
        /// <param name="a_insert">Proměnná určující, zda je vkládáno (true), nebo jestli je dělána editace (false)</param>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, srvvobl.ToGDbTypeDictionary());
            // The functional chapter must belong to the same organisation as the record: the ico
            // found for ixs_fun in ginsfun, trimmed, has to equal this record's ico, otherwise a
            // non-fatal error is raised. This check runs after the rule validation, so a missing
            // or unknown ixs_fun is reported by the rules first.
            if (GetIcoObj(ixs_fun, "ginsfun", "ixs_fun").Trim() != ico)
            {
                throw new GNonFatalException(33000911, 33000286);
            }
        }

        /// <summary>
        ///     Funkce pro uložení do maximálně detailního textu v ginhobj
        /// </summary>
        /// <param name="a_insert">Režim zpracování dat (true - vložení, false - edituj)</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if (ExistIdObjektu())
            {
                GGinhobj ginhobj = new GGinhobj();
                // Example description: "12345678 - 24 - Z1 - V1 - 1 x " followed by the chapter
                // name, where the chapter name is empty when ixs_fun is blank.
                string a_popis_aktu = $"{srvvobl.ico} - {srvvobl.rok} - {srvvobl.id_tzd} - {srvvobl.id_vyb} - {srvvobl.id_eds} x {GetIxsFunTxt()}";
                // When the current aktivita is null the original value is used; on insert
                // srvvobl_orig has not been loaded by DbSave, so this fallback relies only on the
                // current value being set, which SetDefaultValue ensures.
                GInt16 ixs_akt = srvvobl.aktivita ?? srvvobl_orig.aktivita;
                DbSave_ginhobj(a_insert, ixs_akt, a_popis_aktu);
            }
        }

        /// <summary>
        /// Funkce, vrací záznam podjednotky z tabulky srvsxpf
        /// </summary>
        /// <returns>IGDto srvsxpf</returns>
        private GSrvsxpfDto GetSrvsxpf()
        {
            if (!id_eds.IsNullOrEmptyOrWhiteSpaceValue())
            {
                var query = FillDto<GSrvsxpfDto>(
                    new GSelectBuilder()
                    .Add("srvsxpf.xpf_pf")
                    .Add("srvsxpf.uroven")
                    .Add("srvsxpf.nazev")
                    .Add("srvsxpf.ico")
                    .From("vas.srvsxpf srvsxpf")
                    .Where(new GWhere("srvsxpf.xpf_pf", OperatorEnum.Equals, id_eds))
                    );
                // Only the first matching row is used if the query returns several.
                if (query.Count(s => true) > 0)
                    return query[0];
            }
            return null;
        }

        /// <summary>
        /// Funkce, vrací záznam podjednotky z tabulky srvsvyb
        /// </summary>
        /// <returns>IGDto srvsvyb</returns>
        private GSrvsvybDto GetSrvsvyb()
        {
            if (!id_vyb.IsNullOrEmptyOrWhiteSpaceValue())
            {
                var query = FillDto<GSrvsvybDto>(
                     new GSelectBuilder()
                     .Add("srvsvyb.ico")
                     .Add("srvsvyb.id_vyb")
                     .Add("srvsvyb.nazev")
                     .From("vas.srvsvyb srvsvyb")
                     .Where(new GWhereBuilder()
                     {
                         new GWhere("srvsvyb.id_vyb", OperatorEnum.Equals, id_vyb),
                         new GWhere("srvsvyb.ico", OperatorEnum.Equals, ico)
                     })
                    );
                if (query.Count(s => true) > 0)
                    return query[0];
            }
            return null;
        }

        /// <summary>
        /// Funkce, vrací číselník typu zdroje
        /// </summary>
        /// <returns>IGDto srvstzd</returns>
        private GSrvstzdDto GetSrvstzd()
        {
            if (!id_tzd.IsNullOrEmptyOrWhiteSpaceValue())
            {
                var query = FillDto<GSrvstzdDto>(
                    new GSelectBuilder()
                    .Add("srvstzd.id_tzd")
                    .Add("srvstzd.nazev")
                    .From("vas.srvstzd srvstzd")
                    .Where(new GWhereBuilder()
                    {
                        new GWhere("srvstzd.id_tzd", OperatorEnum.Equals, id_tzd)
                    })
                    );
                if (query.Count(s => true) > 0)
                    return query[0];
            }
            return null;
        }

        /// <summary>
        ///     Funkce, vrací název kapitoly z ginsfun
        /// </summary>
        /// <returns>název kapitoly z ginsfun</returns>
        private GString GetIxsFunTxt()
        {
            GString ixs_fun_txt = GString.Null;
            if (!ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ixs_fun_txt = Database.DbSelectGString(
                    33000910,
                    "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
                    new
                    {
                        ixs_fun
                    });
            }
            return ixs_fun_txt;
        }

        /// <summary>
        ///     Přístup k DTO objektu - může být i zabezpečený před zápisem - a tak je nutné ke vkládání nebo editaci používat ukládací metody (např.: <seealso cref="DbSave()"/>
        /// </summary>
        private GSrvvoblDto srvvobl
        {
            // The cast assumes the base class holds a GSrvvoblDto in _dto; any other DTO type
            // throws here.
            get { return (GSrvvoblDto)_dto; }
        }

        /// <summary>
        ///     Přístup k DTO objektu - může být i zabezpečený před zápisem - a tak je nutné ke vkládání nebo editaci používat ukládací metody (např.: <seealso cref="DbSave()"/>       
        /// </summary>
        private GSrvvoblDto srvvobl_orig
        {
            get { return (GSrvvoblDto)_dto_orig; }
        }

        /// <summary>
        ///     Funkce nastaví hodnoty proměnných (sloupců tabulky: srvvobl) dle objektu s hodnotami.Položky identifikující objekt uloží DTO objektu pro práci s identifikátorem objektu - slouží ke zpětnému získání hodnoty identifikátoru objektu <br /> ico -- IČO<br /> rok -- Rok, na který se rozpočtová opatření vztahují<br /> id_tzd -- Typ zdroje<br /> id_vyb -- Typ podúčelu rozpočtu (srvsvyb)<br /> id_eds -- Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5<br /> ixs_fun -- Identifikátor funkční klasifikace kapitoly (ginsfun)<br /> aktivita -- Identifikátor aktivity<br /> dat_zmena -- Datum a čas změny objektu<br /> zmenu_prov -- Identifikátor uživatele, který provedl změnu
        /// </summary>
        /// <param name="a_sxs">Serializovaný jednoznačný identifikátor objektu. Formát: hodnoty identifikátor oddělény # bez mezer</param>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        ///     Funkce převede hodnoty objektu do jednoznačné serializace objektu
        /// </summary>
        /// <returns>Serializovaný jednoznačný identifikátor objektu.Formát: hodnoty identifikátor oddělény # bez mezer</returns>
        protected override string GetSxsBase()
        {
            var sxs = "";
            // For an object type identified by a single index value only the first key column is
            // serialized, with no separator; otherwise every key column is followed by "#", e.g.
            // "ico#rok#id_tzd#id_vyb#id_eds#ixs_fun#".
            if (typ_obj.IsIxsType)
            {
                string fieldName = PkColumns[0];
                var value = GetValue(fieldName);
                sxs += Sql.ToUnlString(value) + "";
            }
            else
            {
                foreach (var fieldName in PkColumns)
                {
                    var value = GetValue(fieldName);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Funkce, která se postará o ořezání nadbytečných znaků ve sloupcových proměnných s využitím funkcí DbTrim(). Jedná se o sloupce: srvvobl
        /// </summary>
        public override void TrimValues()
        {
            // rok and aktivita are numeric and dat_zmena is a date, so only the string columns are
            // trimmed.
            GSrvvoblDto o = (GSrvvoblDto)_dto;
            o.ico.DbTrim();
            o.id_tzd.DbTrim();
            o.id_vyb.DbTrim();
            o.id_eds.DbTrim();
            o.ixs_fun.DbTrim();
            o.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Funkce, která se postará o ořezání hodnot proměnných do délky omezující databázové sloupce
        /// </summary>
        /// <param name="a_values">Slovník IGDbType proměnných. Klíčem je název proměnné</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (Int32 i = 0; i < Columns.Length; i++)
            {
                // Only string columns are cut; the sizes of numeric and date columns are not
                // lengths and are never applied.
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
                    {
                        if (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
                        {
                            // Values are cut to the column width, e.g. an ico of 12 characters is
                            // stored as its first 10.
                            if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                            {
                                ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Funkce, která nastaví hodnoty DTO objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt, kterého se nastavení týká</param>
        /// <param name="v_hodnoty">Slovník hodnot k nastavení</param>
        /// <param name="a_not_null_object">Proměnná určující, zda se nastaví i null (false) nebo jen jiné (true) hodnoty</param>
        /// <param name="a_truncate">Proměnná určující, zda se provedou ořezy hodnot v proměnných s datovým typem GString podle proměnné sloupce tabulky v databázi</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string klic in v_hodnoty.Keys)
            {
                // With a_not_null_object set, keys whose value is a C# null are skipped, so
                // existing values are kept; a GDbTypeNull value is not null here and still clears
                // the field.
                if (!(v_hodnoty[klic] == null & a_not_null_object))
                {
                    SetValue(a_dto, klic, v_hodnoty[klic], a_truncate);
                }
            }
        }

        /// <summary>
        /// Funkce, která vrací slovník hodnot v DTO objektu. Slouží pro předání hodnot do ověřovacích funkcí
        /// </summary>
        /// <param name="a_dto">DTO objekt, na kterém se budou vytvářet parametry</param>
        /// <param name="a_not_null_object">Proměnná určující, zda se vloží do slovníku i null (false) nebo jen jiné (true) hodnoty</param>
        /// <returns>Slovník proměnných s hodnotami</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary ret = new GDbTypeDictionary();
            foreach (string klic in Columns)
            {
                IGDbType value = GetValue(a_dto, klic);
                if (!(value == null & a_not_null_object))
                {
                    ret.Add(klic, value);
                }
            }
            return ret;
        }

        /// <summary>
        ///     Funkce pro nastavení hodnot DTO objektu pro proměnné vlastnosti DTO objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt pro nastavení hodnot</param>
        /// <param name="a_val_name">Název parametru</param>
        /// <param name="a_value">Hodnota parametru</param>
        /// <param name="a_truncate">Proměnná určující, zda se provedou ořezy hodnot v proměnných s datovým typem string podle proměnné sloupce tabulky v databázi</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool test = false;
            // The name fields ending in _txt exist only on this object, not in the DTO, so they
            // are handled first and only when the target is this object's own DTO.
            if (ReferenceEquals(a_dto, _dto))
            {
                test = SetValueExt(a_val_name, a_value);
            }
            // Any name not taken by SetValueExt must be a DTO column; anything else reaches the
            // default branch and fails.
            if (!test)
            {
                if (a_dto.GetType() != typeof(GSrvvoblDto))
                {
                    throw new GArgumentException(
                        $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GSrvvobl)} je očekáván DTO objekt typu {typeof(GSrvvoblDto)} ");
                }
                // Truncation changes the Value of the passed GString in place, so the caller's
                // instance is shortened too.
                if (((a_value != null) && !a_value.IsNull) && a_truncate)
                {
                    for (Int32 i = 0; i < Columns.Length; i++)
                    {
                        if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString"))
                        {
                            if (a_value.GetType() == typeof(GString) && !a_value.IsNull)
                            {
                                if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }

                var dto = (GSrvvoblDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ico":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ico = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.ico = (GString)a_value;
                            break;
                        case "rok":
                            if (a_value is GDbTypeNull)
                            {
                                dto.rok = GDbType.GetNull<GInt16>();
                                break;
                            }
                            if (a_value is GInt16)
                            {
                                dto.rok = (GInt16)a_value;
                                break;
                            }
                            // Values of another type are converted, for example a string holding a
                            // year; a failed conversion is rethrown below as InvalidCastException.
                            var convrok = new GInt16Converter();
                            dto.rok = (GInt16)convrok.ConvertFrom(a_value);
                            break;
                        case "id_tzd":
                            if (a_value is GDbTypeNull)
                            {
                                dto.id_tzd = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.id_tzd = (GString)a_value;
                            break;
                        case "id_vyb":
                            if (a_value is GDbTypeNull)
                            {
                                dto.id_vyb = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.id_vyb = (GString)a_value;
                            break;
                        case "id_eds":
                            if (a_value is GDbTypeNull)
                            {
                                dto.id_eds = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.id_eds = (GString)a_value;
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_fun = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.ixs_fun = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                                break;
                            }
                            if (a_value is GInt16)
                            {
                                dto.aktivita = (GInt16)a_value;
                                break;
                            }
                            var convaktivita = new GInt16Converter();
                            dto.aktivita = (GInt16)convaktivita.ConvertFrom(a_value);
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                                break;
                            }
                            // A date-only value is widened to a date-time so the column can take
                            // either type.
                            if (a_value is GDate)
                            {
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                                break;
                            }
                            dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                                break;
                            }
                            dto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            throw new NotImplementedException(
                                $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSrvvoblDto)}] funcí [{nameof(SetValue)}]");
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidCastException(
                        $"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSrvvoblDto)}] funcí [{nameof(SetValue)}]", e);
                }
            }
        }

        /// <summary>
        ///     Funkce pro získání hodnot DTO objektu pro proměnné vlastnosti DTO objektu
        /// </summary>
        /// <param name="a_dto">DTO objekt pro načtení hodnot</param>
        /// <param name="a_val_name">Název parametru</param>
        /// <returns>Proměnná vrací hodnotu proměnné</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The type must match exactly; a DTO derived from GSrvvoblDto is rejected as well.
            if (a_dto.GetType() != typeof(GSrvvoblDto))
            {
                throw new GArgumentException(
                    $"Interní chyba aplikace.Pro volání funkce {nameof(GetValue)}() na objektu {nameof(GSrvvobl)} je očekáván DTO objekt typu {typeof(GSrvvoblDto)} ");
            }
            var dto = (GSrvvoblDto)a_dto;

            IGDbType r = null;
            switch (a_val_name)
            {
                case "ico":  // IČO
                    r = dto.ico;
                    break;
                case "rok":  // Rok, na který se rozpočtová opatření vztahují
                    r = dto.rok;
                    break;
                case "id_tzd":  // Typ zdroje
                    r = dto.id_tzd;
                    break;
                case "id_vyb":  // Typ podúčelu rozpočtu (srvsvyb)
                    r = dto.id_vyb;
                    break;
                case "id_eds":  // Jednocifná hodnota (jeden bude sumovat ostatní) úřad = 1, MěÚ2Land = 2, MěÚ3Land = 3, MěÚ aj. = 4, Kraj = 5
                    r = dto.id_eds;
                    break;
                case "ixs_fun":  // Identifikátor funkční klasifikace kapitoly (ginsfun)
                    r = dto.ixs_fun;
                    break;
                case "aktivita":  // Identifikátor aktivity
                    r = dto.aktivita;
                    break;
                case "dat_zmena":  // Datum a čas změny objektu
                    r = dto.dat_zmena;
                    break;
                case "zmenu_prov":  // Identifikátor uživatele, který provedl změnu
                    r = dto.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return r;
        }
    }
}
