using Telvovio.General;

namespace Telvovio.Adm.Server
{
/// <summary>
/// Datový objekt Typové veličiny
/// </summary>
public partial class GGinsvla : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinsvlaDto>
    , Telvovio.General.ApplicationInterface.IGDtoControler
{
    /// <summary>
    /// PROMĚNNÁ status změn v typové proměnné pro propagaci (w)
    /// </summary>
    public Telvovio.General.GInt16 priz_pov { get; set; }

    /// <summary>
    /// Konstruktor pro edit,delete
    /// </summary>
    public GGinsvla()
    { 
        GGinsvlaInit();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    ///<param name="database">Objekt databázového spojení</param>
    public GGinsvla(Telvovio.Support.Database.GDatabase database):base(database)
    { 
        GGinsvlaInit();
    }

    ///<summary> 
    /// Konstruktor s kontextem serveru
    ///</summary> 
    public GGinsvla(Telvovio.General.ApplicationServer.GServerContext serverContext, Telvovio.Support.Database.GDatabase database = null):base(serverContext, database)
    { 
        GGinsvlaInit();
    }

    
    ///<summary>
    ///Funkce provadějící incializaci dat ve třídě
    ///</summary> 
    private void GGinsvlaInit()
    { 
        // The object type is set before the validation rules because the first rule takes typ_obj
        // as its argument.
        typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginsvla;

        ValidationRules.Add("ixs_vla", ValidatorActionAccess, typ_obj);
        // The system-protection and existence checks on the key run only in Save mode; Insert and
        // Update calls skip them.
        ValidationRules.AddWithCondition(() => Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.save, "ixs_vla", ValidatorIxsNotSystemProtected, Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginsvla.IxsNeurceno);
        ValidationRules.AddWithCondition(() => Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.save, "ixs_vla", ValidatorIxsIsInDb, Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginsvla.STabName, "ixs_vla");
        ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));
        ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
        ValidationRules.Add("nazev", ValidatorNotNull);
        ValidationRules.Add("aktivita", ValidatorNotNull);
        ValidationRules.Add("priz_edit", ValidatorNotNull);
        ValidationRules.Add("priz_add", ValidatorNotNull);
        ValidationRules.Add("typ_vla", ValidatorNotNull);
        ValidationRules.Add("dat_typ", ValidatorNotNull);
        ValidationRules.Add("dat_zmena", ValidatorNotNull);
        ValidationRules.Add("zmenu_prov", ValidatorNotNull);
        ValidationRules.Add("kod", ValidatorNotNull);
        ValidationRules.Add("priz_del", ValidatorNotNull);
        ValidationRules.Add("uroven_vla", ValidatorNotNull);

        ValidationRules.Add("dat_typ", ValidatorIsInDb, "gincdat", "dat_typ");
        ValidationRules.Add("ixs_rpp", ValidatorIsInDb, "wflsrpp", "ixs_rpp");
        ValidationRules.Add("priz_add", ValidatorIsInDb, "gincadd", "priz_add");
        ValidationRules.Add("priz_del", ValidatorIsInDb, "gincdel", "priz_del");
        ValidationRules.Add("priz_edit", ValidatorIsInDb, "gincped", "priz_edit");
        ValidationRules.Add("rpp_colname", ValidatorIsInDb, "gincrpp", "rpp_colname");
        ValidationRules.Add("typ_vla", ValidatorIsInDb, "ginctvp", "typ_vla");
        ValidationRules.Add("uroven_vla", ValidatorIsInDb, "gincuvl", "uroven_vla");
        ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");

        ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        ValidationRules.Add("kod", ValidatorMaxLen, 6);
        // kod must not change once stored; CheckValue also restores it from the original on
        // update.
        ValidationRules.Add("kod", ValidatorValueNotChaged);
        // Underscore is banned in kod because derived child codes are built as kod + "_" + kod.
        ValidationRules.Add("kod", ValidatorNotContainsChars, "_", ".");
        // Uniqueness of kod is checked only against active rows (aktivita = 100), excluding this
        // record by ixs_vla.
        ValidationRules.Add("kod", "ixs_vla", ValidationIsInDbUnique, "ginsvla", "ginsvla.aktivita = 100");

        ValidationRules.Add("kod_form", ValidatorNotContainsChars, ".");

    }

     

    ///<summary>
    /// Funkce ukládající data aplikační třídy do databáze
    ///</summary> 
    ///<param name="a_rezim">režim INSERT, UPDATE, DELETE nebo SAVE</param>
    public override void DbSave(Telvovio.General.ApplicationInterface.GRezimObjEnum a_rezim)
    { 
        // Rezim is stored first because the conditional validators and CheckValue read it.
        Rezim = a_rezim;

        // Trimming runs before the key test, so a key of only spaces counts as empty and leads to
        // an insert.
        TrimValues();
        //A. Při ukládací metode SAVE detekuje zda se má provést insert nebo update.
        if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.save)
        {
            //pokud je pk null, jedná se o insert
            if ((ixs_vla == null || ixs_vla.IsNullOrEmpty) )
            {
                // A Save with no key is treated as an insert and gets a new key below.
                Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.insert;
            }
            //jinak je prikazem update
            else
            {
                Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.update;
            }
        }

        // v_insert is passed on to the history record, so it must reflect the resolved mode, not
        // the requested one.
        bool v_insert = false;
        //B. Ukládání záznamu v režimu Insert
        if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.insert)
        {
            v_insert = true;

            //B.1 Vyplnění defaultních hodnot
            SetDefaultValue();

            //B.2 Funkce pro vypočet atributu konfigurovaných jako COMPUTE
            SetComputeValue(v_insert);

            //B.3 nastavení hodnoty pk
            ixs_vla = DbGetNewIxs();

            //B.4 Volání metody CheckValue()
            CheckValue(v_insert);

            // B.5 vložení do DB
            DbInsert();

        }
        else
        {
            //D. Ukládání záznamu v režimu Update
            //D.1 Testování zda existuje záznam v databázi
            if (!DbTestExists())
            {
                // Update of a record that is not in the database fails here, before any original
                // values are loaded.
                throw new Telvovio.General.GAppDataException(21300753, 21300029, new string[] { (string)ixs_vla, "ixs_vla" });
            }

            //D.2 Načteni původních hodnot z databáze pro tento objekt
            DbLoadOrig();

            //D.4 Funkce pro vypočet atributu konfigurovaných jako COMPUTE
            SetComputeValue(v_insert);

            //D.6 Volání metody CheckValue()
            CheckValue(v_insert);

            // D.8 Uložení oprav do databáze
            DbUpdate();
        }

        //E. Uložení historie změn
        DbSave_ginhobj(v_insert);

    }
    ///<summary>
    /// Metoda pro nastavení defaultních hodnot admininistračnímy applogicdto 
    ///</summary> 
    ///<param name="setDefaultType">Režim pro který se mají nastavit defaultní hodnoty.</param> 
    public override void SetDefaultValue(Telvovio.General.ApplicationInterface.SetDefaultTypeEnum setDefaultType, Telvovio.General.ApplicationInterface.GDataDetailRequest a_pozadavek = null)
    { 
        // Key columns are cleared so an insert always receives a freshly generated key.
        ClearValues(PkColumns);

        //Default hodnoty neklíčových atributů
        if (!aktivita.HasValue())
        {
            aktivita =  (Telvovio.General.GInt16) Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
        }
        if (!zkratka.HasValue())
        {
            // A single space is the default for optional text columns, so they are stored as
            // non-null values.
            zkratka =  (Telvovio.General.GString) " ";
        }
        // This repeats the first aktivita check and never changes a value once the first one has
        // run.
        if (!aktivita.HasValue())
        {
            aktivita =  (Telvovio.General.GInt16) Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
        }
        if (!priz_edit.HasValue())
        {
            priz_edit =  (Telvovio.General.GInt16) Telvovio.Ginis.DbModel.GGincpanEnumShort.Ano;
        }
        if (!priz_add.HasValue())
        {
            priz_add =  (Telvovio.General.GInt16) Telvovio.Ginis.DbModel.GGincpanEnumShort.Ano;
        }
        if (!typ_vla.HasValue())
        {
            typ_vla =  (Telvovio.General.GInt16) 10;
        }
        if (!dat_typ.HasValue())
        {
            dat_typ =  (Telvovio.General.GInt16) 1;
        }
        if (!velikost.HasValue())
        {
            velikost =  (Telvovio.General.GInt16) 254;
        }
        if (!maska.HasValue())
        {
            maska =  (Telvovio.General.GString) " ";
        }
        if (!ixs_cis.HasValue())
        {
            // ixs_cis defaults to a database null rather than a space.
            ixs_cis =  Telvovio.General.GString.Null; 
        }
        if (!priz_del.HasValue())
        {
            priz_del =  (Telvovio.General.GInt16) Telvovio.Ginis.DbModel.GGincpanEnumShort.Ano;
        }
        if (!kod_form.HasValue())
        {
            kod_form =  (Telvovio.General.GString) " ";
        }
        if (!uroven_vla.HasValue())
        {
            uroven_vla =  (Telvovio.General.GInt16) 0;
        }
    }

     
    ///<summary>
    /// Funkce pro nastavení hodnot proměnných, které nejsou součástí DTO
    ///</summary>
    public override bool SetValueExt(string a_var_name, Telvovio.General.IGDbType a_value)
    { 
        var v_local = false;


        // Only priz_pov is handled here; it is not a DTO column, so it is kept on this object.
        if(a_var_name == "priz_pov")
        { 
            // Any value other than 1 is stored as 0, so priz_pov is always 0 or 1.
            if((Telvovio.General.GInt16)a_value == 1)
                priz_pov = (Telvovio.General.GInt16)1;
            else
                priz_pov = (Telvovio.General.GInt16)0;

            v_local = true;
        }
        
        // False tells SetValue that the name was not handled here and must be written to the DTO.
        return v_local;
    }


    /// <summary>
    /// Funkce pro nastavení hodnot atributu COMPUTE
    /// </summary>
    /// <param name="a_insert">režim insert</param>
    public override void SetComputeValue(bool a_insert)
    {
        //datum a cas
        this.dat_zmena = new Telvovio.General.GDateTimeCurrent();

        //prihlášeny uživatel
        zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Funkce pro kontrolu správnosti vyplnění záznamu
    /// </summary>
    /// <param name="a_insert">režim insert</param>
    public override void CheckValue(bool a_insert)
    {
        //zavolej předka
        base.CheckValue(33000204);

        //kód nelze při změně měnit
        if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.update)
        {
            // On update the stored kod always wins, whatever the caller sent.
            kod = ginsvla_orig.kod;
        }
        //v režimu přidání se testuje, zda kód nepoužívá jiný aktivní záznam
        if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.insert)
        {
               // The new code must also be unused among active records in ginspro and ginsstv, not
               // only in ginsvla.
               long v_pocet_ks_ctv = Database.DbSelectCount(33000209, "SELECT COUNT(ixs_pro) FROM vas.ginspro WHERE kod = :kod AND aktivita = :aktivita AND NOT ixs_pro = :ixs_pro", new { kod = kod, ixs_pro = ixs_vla, aktivita = 100 });
               long v_pocet_ks_cit = Database.DbSelectCount(33000210, "SELECT COUNT(ixs_stv) FROM vas.ginsstv WHERE kod = :kod  AND aktivita = :aktivita AND NOT ixs_stv = :ixs_stv", new { kod = kod, ixs_stv = ixs_vla, aktivita = 100 });

               // A clash in either table is enough to reject the insert.
               if (v_pocet_ks_ctv > 0 ||  v_pocet_ks_cit > 0)
                {
                   throw new Telvovio.General.GNonFatalException(33000208, 33000070, new object[] { Telvovio.General.GResources.GetResourceText(33000071) });
                }
            
        }
        #region RR-UserCode-NastaveniReadOnlyPropertiKRecordu-Insert
        #endregion
    }

    /// <summary>
    /// Funkce pro aktualizaci záznamu typové veličiny a navázaných záznamů
    /// </summary>
    protected override void DbUpdate()   
    {
       //zavolej predka
       DbUpdate(21300782);

       //zjisti si kolekci na aktualni tabulce
       Telvovio.General.GDbTypeDictionary v_values = GetValues();

        //update DS ginsstv
       //--------------------------------------
       //vytvoř Dto objekt, a dej mu tam promenne
       Telvovio.Adm.Interface.GGinsstvDto v_dto = new Telvovio.Adm.Interface.GGinsstvDto();
       // Child rows get every column of this record, then their own key and priz_vir overrides.
       v_dto.SetValues(v_values);
       v_dto.priz_vir = 1;
       // Child rows share the key value of this record, so they can be found by ixs_vla.
       v_dto.ixs_stv = ixs_vla;

       //volej update s explicitni tabulkou
       Sql.DbUpdate(21300777, v_dto);

       //update DS gindstv
       //--------------------------------------
       //vytvoř Dto objekt, a dej mu tam promenne
       Telvovio.Adm.Interface.GGindstvDto v_dto_sdm = new Telvovio.Adm.Interface.GGindstvDto();
       v_dto_sdm.SetValues(v_values);
       v_dto_sdm.priz_vir = 1;
       v_dto_sdm.ixs_stv = ixs_vla;
       // For example, kod ABC gives the child code ABC_ABC.
       if (kod.HasValue()) v_dto_sdm.kod = kod + "_" + kod;


       //volej update s explicitni tabulkou
       Sql.DbUpdate(21300778, v_dto_sdm);

        //update DS ginspro
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGinsproDto v_dto_pro = new Telvovio.Adm.Interface.GGinsproDto();
        v_dto_pro.SetValues(v_values);
        v_dto_pro.priz_vir = 1;
        v_dto_pro.ixs_pro = ixs_vla;

        //volej update s explicitni tabulkou
        Sql.DbUpdate(21300779, v_dto_pro);

        //update DS gindpro
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGindproDto v_dto_dpr = new Telvovio.Adm.Interface.GGindproDto();
        v_dto_dpr.SetValues(v_values);
        v_dto_dpr.priz_vir = 1;
        v_dto_dpr.ixs_pro = ixs_vla;
        // The gindpro row carries the same key in both ixs_pro and ixs_stv.
        v_dto_dpr.ixs_stv = ixs_vla;
        // priz_pov is set through SetValueExt and is written only to gindpro.
        v_dto_dpr.priz_pov = priz_pov;
        // The gindpro row gets the same derived code as the gindstv row.
        if (kod.HasValue()) v_dto_dpr.kod = kod + "_" + kod;

        //volej update s explicitni tabulkou
        Sql.DbUpdate(21300780, v_dto_dpr);
    }

    /// <summary>
    /// Funkce pro vložení záznamu typové veličiny a navázaných záznamů
    /// </summary>
    protected override void DbInsert()     
    { 
       //zavolej predka
       DbInsert(21300781);
 
        //zjisti si kolekci na akutalni tabulce
        Telvovio.General.GDbTypeDictionary v_values = GetValues();

        //insert DS ginsstv
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGinsstvDto v_dto = new Telvovio.Adm.Interface.GGinsstvDto();
        v_dto.SetValues(v_values);
        v_dto.priz_vir = 1;
        v_dto.ixs_stv = ixs_vla;

        //volej insert s explicitni tabulkou
        Sql.DbInsert(21300773, v_dto);

        //insert DS gindstv
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGindstvDto v_dto_sdm = new Telvovio.Adm.Interface.GGindstvDto();
        v_dto_sdm.SetValues(v_values);
        v_dto_sdm.priz_vir = 1;
        v_dto_sdm.ixs_stv = ixs_vla;
        if (kod.HasValue()) v_dto_sdm.kod = kod + "_" + kod;


        //volej insert s explicitni tabulkou
        Sql.DbInsert(21300774, v_dto_sdm);

        //insert DS ginspro
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGinsproDto v_dto_pro = new Telvovio.Adm.Interface.GGinsproDto();
        v_dto_pro.SetValues(v_values);
        v_dto_pro.priz_vir = 1;
        v_dto_pro.ixs_pro = ixs_vla;

        //volej insert s explicitni tabulkou
        Sql.DbInsert(21300775, v_dto_pro);

        //insert DS gindpro
        //--------------------------------------
        //vytvoř Dto objekt, a dej mu tam promenne
        Telvovio.Adm.Interface.GGindproDto v_dto_dpr = new Telvovio.Adm.Interface.GGindproDto();
        v_dto_dpr.SetValues(v_values);
        v_dto_dpr.priz_vir = 1;
        v_dto_dpr.ixs_pro = ixs_vla;
        v_dto_dpr.ixs_stv = ixs_vla;
        v_dto_dpr.priz_pov = priz_pov;
        // The gindpro row gets the same derived code as the gindstv row.
        if (kod.HasValue()) v_dto_dpr.kod = kod + "_" + kod;

        //volej insert s explicitni tabulkou
        Sql.DbInsert(21300776, v_dto_dpr);
    }

    /// <summary>
    /// Metoda pro zápis vazby na externí identifikátor
    /// </summary>
    public override void DbSaveExtIntVazba(Telvovio.General.GString idExterni)
    {
        // The external link is keyed by this record's key and the segment of its object type.
        DbSaveExtIntVazba(ixs_vla,  idExterni, (Telvovio.General.GString)typ_obj.IdSeg);
    }

    /// <summary>
    /// Funkce pro zápis do databáze Historie změn
    /// </summary>
    /// <param name="a_insert">True - Pokud je režim INSERT</param>
    public override void DbSave_ginhobj(bool a_insert)
    {
        //instance pro zápis historie změn 
        GGinhobj v_ginhobj = new Telvovio.Adm.Server.GGinhobj();

        //název záznamu
        Telvovio.General.GString v_value = (ginsvla.nazev ?? ginsvla_orig.nazev);

        //aktivita záznamu
        Telvovio.General.GInt16 v_jevon = (ginsvla.aktivita ?? ginsvla_orig.aktivita);
        // The history entry takes aktivita as short and nazev as its text.
        DbSave_ginhobj(a_insert, (short)v_jevon, (string)v_value, "");
    }

    /// <summary>
    ///  Vrátí hodnotu priz_pov z uzlu gindpro. Pokud není vyplněn klíč, vrací 0
    /// </summary>
    /// <returns></returns>
    public Telvovio.General.GInt16 GindproPrizPov()
    {
        // With no key there is nothing to look up, so 0 is returned without a query.
        if(ixs_vla.IsNull)
            return (Telvovio.General.GInt16)0;
        
        Telvovio.General.ApplicationServer.GWhereBuilder v_builder = new Telvovio.General.ApplicationServer.GWhereBuilder();
        
        v_builder.Add("gindpro.ixs_pro", Telvovio.General.OperatorEnum.Equals, ixs_vla);
        var v_fce  = FillDto<Telvovio.Adm.Interface.GGindproDto>("SELECT gindpro.* FROM vas.gindpro gindpro WHERE ", v_builder);
        // This assumes the query returns at least one gindpro row for the key; an empty result
        // fails at index 0.
        return v_fce[0].priz_pov;
    }

    //[ describe getters 
    //property for DTO 
    private Telvovio.Adm.Interface.GGinsvlaDto ginsvla
    {
       get{return (Telvovio.Adm.Interface.GGinsvlaDto)_dto;}
 
    }

    //property for orig DTO 
    private Telvovio.Adm.Interface.GGinsvlaDto ginsvla_orig
    {
        get{return (Telvovio.Adm.Interface.GGinsvlaDto)_dto_orig;}
    }

    ///<summary>
    /// Jméno tabulky přřazené do metody
    ///</summary>
    public string TableName
    {
        get{return _TableName;}
    }

    ///<summary>
    /// Pole sloupců s primárním klíčem
    ///</summary>
    public string[] PkColumns
    {
        get{return _PkColumn;}
    }

    ///<summary>
    /// Pole všech sloupců
    ///</summary>
    public string[] Columns
    {
        get{return _Column;}
    }

    ///<summary>
    /// Pole databázových typů tabulek
    ///</summary>
    public string[] DbColumnsType
    {
        get{return _DbColumnType;}
    }

    ///<summary>
    /// Pole jmen datových typů aplikace
    ///</summary>
    public string[] ColumnsType
    {
        get{return _ColumnType;}
    }

    ///<summary>
    /// Pole velikostí jednotlivých atributů 
    ///</summary>
    public int[] ColumnsSize
    {
        get{return _ColumnSize;}
    }

    ///<summary>
    /// Pole povinnosti jednotlivých atributů
    ///</summary>
    public bool[] ColumnMandatory
    {
        get{return _ColumnMandatory;}
    }

  ///<summary>
    /// Klíčová proměnná
    ///</summary>
    ///<value>Textový identifikátor typové veličiny.</value>
    public Telvovio.General.GString ixs_vla
    {
        get 
        { 
            return ginsvla.ixs_vla;
        }
        set
        { 
            ginsvla.ixs_vla = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Název typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString nazev
    {
        get 
        { 
            return ginsvla.nazev;
        }
        set
        { 
            ginsvla.nazev = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Zkratka typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString zkratka
    {
        get 
        { 
            return ginsvla.zkratka;
        }
        set
        { 
            ginsvla.zkratka = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Aktivita záznamu.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 aktivita
    {
        get 
        { 
            return ginsvla.aktivita;
        }
        set
        { 
            ginsvla.aktivita = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Dovolené editace operátorem.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 priz_edit
    {
        get 
        { 
            return ginsvla.priz_edit;
        }
        set
        { 
            ginsvla.priz_edit = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Dovolené přidání operátorem.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 priz_add
    {
        get 
        { 
            return ginsvla.priz_add;
        }
        set
        { 
            ginsvla.priz_add = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Typ typové veličiny.
    ///Odkaz na číselník ginctvp.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 typ_vla
    {
        get 
        { 
            return ginsvla.typ_vla;
        }
        set
        { 
            ginsvla.typ_vla = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Datový typ typové veličiny.
    ///Odkaz na číselník gincdat.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 dat_typ
    {
        get 
        { 
            return ginsvla.dat_typ;
        }
        set
        { 
            ginsvla.dat_typ = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Velikost.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 velikost
    {
        get 
        { 
            return ginsvla.velikost;
        }
        set
        { 
            ginsvla.velikost = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Maska.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString maska
    {
        get 
        { 
            return ginsvla.maska;
        }
        set
        { 
            ginsvla.maska = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Datum a čas posledního uložení typové veličiny.
    ///Nastavuje se při uložení.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GDateTime dat_zmena
    {
        get 
        { 
            return ginsvla.dat_zmena;
        }
        set
        { 
            ginsvla.dat_zmena = (Telvovio.General.GDateTime) value;
			
        }
    }
	
    ///<summary>
    ///Zpracovatel posledního uložení typové veličiny.
    ///Nastavuje se při uložení.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString zmenu_prov
    {
        get 
        { 
            return ginsvla.zmenu_prov;
        }
        set
        { 
            ginsvla.zmenu_prov = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Kód typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString kod
    {
        get 
        { 
            return ginsvla.kod;
        }
        set
        { 
            ginsvla.kod = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Klíč číselníku.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString ixs_cis
    {
        get 
        { 
            return ginsvla.ixs_cis;
        }
        set
        { 
            ginsvla.ixs_cis = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Objekt HIS typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString hovla
    {
        get 
        { 
            return ginsvla.hovla;
        }
        set
        { 
            ginsvla.hovla = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Text objektu HIS typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString hovla_txt
    {
        get 
        { 
            return ginsvla.hovla_txt;
        }
        set
        { 
            ginsvla.hovla_txt = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Dovolené mazání operátorem.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 priz_del
    {
        get 
        { 
            return ginsvla.priz_del;
        }
        set
        { 
            ginsvla.priz_del = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Kód formuláře.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString kod_form
    {
        get 
        { 
            return ginsvla.kod_form;
        }
        set
        { 
            ginsvla.kod_form = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Úroveň typové veličiny.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 uroven_vla
    {
        get 
        { 
            return ginsvla.uroven_vla;
        }
        set
        { 
            ginsvla.uroven_vla = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Barva.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString barva
    {
        get 
        { 
            return ginsvla.barva;
        }
        set
        { 
            ginsvla.barva = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Příznak využití typové veličiny v detailních listech.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GInt16 s_view_detail
    {
        get 
        { 
            return ginsvla.s_view_detail;
        }
        set
        { 
            ginsvla.s_view_detail = (Telvovio.General.GInt16) value;
			
        }
    }
	
    ///<summary>
    ///Odkaz na záznam tabulky wflsrpp.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString ixs_rpp
    {
        get 
        { 
            return ginsvla.ixs_rpp;
        }
        set
        { 
            ginsvla.ixs_rpp = (Telvovio.General.GString) value;
			
        }
    }
	
    ///<summary>
    ///Název sloupce, odkaz na číselník gincrpp.
    ///</summary>
    ///<value></value>
    public Telvovio.General.GString rpp_colname
    {
        get 
        { 
            return ginsvla.rpp_colname;
        }
        set
        { 
            ginsvla.rpp_colname = (Telvovio.General.GString) value;
			
        }
    }

    //describe getters ]



    #region RR-UserCode-PublicAPI

    #endregion
}
}
