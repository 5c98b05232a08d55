namespace Telvovio.Adm.Server
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Linq;

  using Telvovio.Ginis.DbModel;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Adm.Interface;
  using Telvovio.Support.Database;

  public class GGinvinu : GAdmAppLogicDtoGen<GGinvinuDto>, IGDtoControler
  {
    #region Constructors

    /// <summary>
    /// Konstruktor objektu
    /// </summary>
    public GGinvinu()
    {
      GGinvinuInit();
    }

    /// <summary>
    /// Konstruktor objektu se zadanou databázovou zónou
    /// </summary>
    /// <param name="database">Databáze nad kterou se prování operace</param>
    public GGinvinu(GDatabase database) : base(database)
    {
      GGinvinuInit();
    }

    /// <summary>
    /// Konstruktor objektu podle zadaného serverového kontextu
    /// </summary>
    /// <param name="serverContext">Serverový kontext volání objektu</param>
    /// <param name="database">Databáze nad kterou se prování operace</param>
    public GGinvinu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
    {
      GGinvinuInit();
    }

    /// <summary>
    /// Příprava objektu pro další práci
    /// </summary>
    private void GGinvinuInit()
    {
      typ_obj = GGincobjEnumShort.Ginvinu;

      // Validace dat

      // Validace 1 col
      ValidationRules.Add(nameof(GGinvinuDto.ixs_usr), ValidatorActionAccess, typ_obj);
      ValidationRules.Add(nameof(GGinvinuDto.aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

      ValidationRules.Add(nameof(GGinvinuDto.aktivita), ValidatorNotNull);
      ValidationRules.Add(nameof(GGinvinuDto.dat_zmena), ValidatorNotNull);
      ValidationRules.Add(nameof(GGinvinuDto.zmenu_prov), ValidatorNotNull);
      ValidationRules.Add(nameof(GGinvinuDto.ixs_lpc), ValidatorNotNull);

      // Validace na druhou
      ValidationRules.Add(nameof(GGinvinuDto.ixs_ins), ValidatorIsInDb, GGincobjEnumShort.Ginsins.STabName, nameof(GGinvinuDto.ixs_ins));
      ValidationRules.Add(nameof(GGinvinuDto.aktivita), ValidatorIsInDb, "gincakt", nameof(GGinvinuDto.aktivita));
      ValidationRules.Add(nameof(GGinvinuDto.zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");

      ValidationRules.Add(nameof(GGinvinuDto.ixs_usr), ValidatorActionAccess, typ_obj);
      ValidationRules.Add(nameof(GGinvinuDto.ixs_ins), ValidatorIxsIsInDb, GGincobjEnumShort.Ginsins.STabName, nameof(GGinvinuDto.ixs_ins));
      ValidationRules.Add(nameof(GGinvinuDto.ixs_usr), ValidatorIxsIsInDb, GGincobjEnumShort.Ginsusr.STabName, nameof(GGinvinuDto.ixs_usr));
    }

    #endregion




    #region Metody ovládání

    /// <summary>
    /// Uloží data objektu
    /// </summary>
    /// <param name="a_rezim">požadovaný režim uložení GRezimObjEnum</param>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;

      TrimValues();
      // Pro rezim Pouze zmena se vyhodnotí jeslti se jedná o Update nebo Insert
      if (Rezim == GRezimObjEnum.save)
      {
        // PouzeZmena is turned into Update or Insert by whether the key already exists, so the
        // branches below only ever see those two modes.
        if (DbTestExists())
          Rezim = GRezimObjEnum.update;
        else
          Rezim = GRezimObjEnum.insert;
      }

      // Only the insert branch sets this to true. The same flag is passed on as the a_insert
      // argument of SetComputeValue, CheckValue and DbSave_ginhobj, so those methods see true
      // exactly on insert.
      var jeTransakce = false; /* zda spouštíme jako jedinou transakci dané funkce - zvyšuje se counter při volání subfunkcí */

      if (Rezim == GRezimObjEnum.insert)
      {
        jeTransakce = true;
        SetDefaultValue();
        SetComputeValue(jeTransakce);
        CheckValue(jeTransakce);
        DbInsert();
      }
      else
      {
        // An update of a key that does not exist fails here, before anything is written.
        if (!DbTestExists())
          throw new GAppDataException(21300744, 21300029, GetSxs(), String.Join(",", PkColumns)); // Objekt neexistuje  v tabulce {0} [{1}]. 

        // The stored row is loaded before the values are recomputed, so ginvinu_orig keeps the old
        // values. The history record falls back to them.
        DbLoadOrig();
        SetComputeValue(jeTransakce);
        CheckValue(jeTransakce);

        DbUpdate();
      }
      // The licence check runs after the row has been written, with a text made of the group name
      // and the unit name for the message, for example "group name - unit name". Either part is
      // empty when its key is empty.
      DbCheckLic05(
        ixs_usr,
        (GString)String.Format("{0} - {1}", DbLoad_ginsusr(), DbLoad_ginsins()));
      // History is written last, so it describes the row exactly as it was saved.
      DbSave_ginhobj(jeTransakce); // Pokud není volána z jiné vyšší funkce je to transakce a ukládáme historii
    }

    /// <summary>
    /// Nastavení výchozích hodnot
    /// </summary>
    public override void SetDefaultValue()
    {
      // The licence comes from the session, never from the caller. It is part of the primary key
      // (ixs_usr, ixs_ins, lic), so it has to be set before the insert and before the history and
      // licence lookups run.
      lic = ServerContext.GetSessionInfo().LicAdr;
      if (!aktivita.HasValue())
      {
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;  // Aktivita = Aktivní
      }
    }

    /// <summary>
    /// Nastavení vypočítaných hodnot (datum změny, kdo změnu provedl, pracoviště)
    /// </summary>
    /// <param name="a_insert">zda jde o vložení nového záznamu</param>
    public override void SetComputeValue(bool a_insert)
    {
      // The change date, changer and workplace are overwritten on every save, both insert and
      // update, whatever the caller sent.
      dat_zmena = new GDateTimeCurrent();  // Provede se vždy změna data změny
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
    }

    /// <summary>
    /// Kontrola hodnot před uložením
    /// </summary>
    /// <param name="a_insert">zda jde o vložení nového záznamu</param>
    public override void CheckValue(bool a_insert)
    {
      // Both flags are read before any group is created. For a functional position without a
      // group, konfSkupina stays false, but mistoFunkce being true is still enough for the check
      // below.
      Boolean mistoFunkce = IsFunkcniMisto();
      Boolean konfSkupina = IsKonfiguracniSkupina();

      // The missing group has to exist before validation runs, because the ginsusr lookup rule for
      // ixs_usr would otherwise reject a functional position that has no group yet.
      if (mistoFunkce)
        EnsureKonfiguracniSkupinaFunkcniMisto();

      // Validace
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ginvinu.ToGDbTypeDictionary());
      
      
      // Musí jít o funkční místo nebo o konfigurační skupinu
      if( !mistoFunkce && !konfSkupina)
      {
        // A link is allowed only to an ixs_usr that is either a functional position or an existing
        // configuration group.
        throw new GNonFatalException(33000259, 33000085);
      }
    }

    private Boolean IsFunkcniMisto()
    {
      return this.Database.DbSelectCount(33000258, "SELECT COUNT(ixs_fun) FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun = ixs_usr }) > 0;
    }

    private Boolean IsKonfiguracniSkupina()
    {
      return this.Database.DbSelectCount(33000260, "SELECT COUNT(ixs_usr) FROM vas.ginsusr WHERE ixs_usr = :ixs_usr", new { ixs_usr }) > 0;
    }
    
    /// <summary>
    /// Založí novou konfigurační skupinu stejného jména jako funkční místo
    /// </summary>
    private void EnsureKonfiguracniSkupinaFunkcniMisto()
    {
      // Není-li odpovídající konfigurační skupina, vytvoří se a propojí s funkčním místem
      if(this.Database.DbSelectCount(33000262, "SELECT COUNT(ixs_usr) FROM vas.ginsusr WHERE ixs_usr = :ixs_usr", new { ixs_usr }) == 0)
      {
        GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere("ginsfun.ixs_fun", OperatorEnum.Equals, this.ixs_usr));
        List<GGinsfunDto> funMista = FillDto<GGinsfunDto>("SELECT ginsfun.* FROM vas.ginsfun ginsfun WHERE ", whereBuilder);

        // funMista[0] cannot be out of range here, because CheckValue calls this only after
        // IsFunkcniMisto has found at least one ginsfun row for the same ixs_usr. Calling it from
        // anywhere else has to keep that precondition. The new group takes ixs_usr, aktivita,
        // note, validity dates, abbreviation and name from the functional position, and the
        // licence, workplace and changer from the session.
        new GInsertUpdateBuilder()
          .AddKey("ixs_usr", ixs_usr)
          .Add("lic", ServerContext.GetSessionInfo().LicAdr) 
          .Add("aktivita", funMista[0].aktivita)
          .Add("arw", new GInt16(111))
          .Add("poznamka", funMista[0].poznamka)
          .Add("dat_od", funMista[0].dat_od)
          .Add("dat_do", funMista[0].dat_do)
          .Add("dat_zmena", new GDateTime(DateTime.Now))
          .Add("zmenu_prov", ServerContext.GetSessionInfo().IxsZmp)
          .Add("zkratka", funMista[0].zkratka)
          .Add("nazev", funMista[0].nazev)
          .Add("ktg_usr", new GInt16(0))
          .Add("dat_mpd", new GDateTime(DateTime.Now))
          .Add("typ_usr", new GInt16(10))
          .Add("ixs_lpc", ServerContext.GetSessionInfo().IxsLpc)
          .Add("ico", new GString("00000000"))
          .RunInsert(this.Database, "vas.ginsusr", true);
      }
    }
    #endregion

    #region Historie GHINSTOP

    /// <summary>
    /// Uloží záznam do tabulky GINHOBJ
    /// </summary>
    /// <param name="a_insert">zda jde o vložení nového záznamu</param>
    public override void DbSave_ginhobj(Boolean a_insert)
    {
      new GGinhobj();
      GString pomGinsusr = new GString(), pomGinsIns = new GString();
      Sql.DbSelect(21300741, "SELECT nazev FROM vas.ginsusr WHERE ixs_usr = :ixs_usr", ginvinu, new { pomNazev = pomGinsusr });
      Sql.DbSelect(21300742, "SELECT nazev FROM vas.ginsins WHERE ixs_ins = :ixs_ins", ginvinu, new { pomNazev = pomGinsIns });
      // The history name joins the group name and the unit name with " x ", for example "Group x
      // Unit".
      var tmpNazevObj = String.Format("{0} x {1}", pomGinsusr, pomGinsIns);
      // When the new value has no aktivita, the value from the loaded original is used. The cast
      // to short needs one of the two to hold a value.
      var aktivita = ginvinu.aktivita ?? ginvinu_orig.aktivita;

      DbSave_ginhobj(a_insert, (short)aktivita, tmpNazevObj, "");
    }
    #endregion

    #region Pomocné funkce pro nalezení pomocných názvů z @ELEMENTY

    /// <summary>
    /// Načtení z databáze pojem ginsins
    /// </summary>
    public GString DbLoad_ginsins()
    {
      GString pomNazev = new GString("");

      // With an empty key no query is run and the empty string is returned.
      if (!ixs_ins.IsNullOrEmpty)
      {
        Sql.DbSelect(21300682, "SELECT nazev FROM vas.ginsins WHERE ixs_ins = :ixs_ins", ginvinu, new { pomNazev });
      }

      return pomNazev;
    }

    /// <summary>
    /// Načtení z databáze pojem ginsusr
    /// </summary>
    public GString DbLoad_ginsusr()
    {
      GString pomNazev = new GString("");

      // With an empty key no query is run and the empty string is returned.
      if (!ixs_usr.IsNullOrEmpty)
      {
        Sql.DbSelect(33000348, "SELECT nazev FROM vas.ginsusr WHERE ixs_usr = :ixs_usr", ginvinu, new { pomNazev });
      }

      return pomNazev;
    }
    #endregion

    #region Dodatečný helper

    /// <summary>
    /// Zajistí, že hodnota <see cref="_dto"/> je všude v metodách správně přetypována na <see cref="GGinvinuDto"/>
    /// </summary>
    private GGinvinuDto ginvinu => (GGinvinuDto)_dto;

    /// <summary>
    /// Zajistí, že hodnota <see cref="_dto_orig"/> je všude v metodách správně přetypována na <see cref="GGinvinuDto"/>
    /// </summary>
    private GGinvinuDto ginvinu_orig => (GGinvinuDto)_dto_orig;
    #endregion

    #region IGDtoControler Members

    /// <summary>
    /// Název tabulky pro daný objekt
    /// </summary>
    public string TableName
    {
      get { return _TableName; }
    }

    /// <summary>
    /// Název sloupců primárního klíče daného objektu
    /// </summary>
    public string[] PkColumns
    {
      get { return _PkColumn; }
    }

    /// <summary>
    /// Pole názvů všech sloupců
    /// </summary>
    public string[] Columns
    {
      get { return _Column; }
    }

    /// <summary>
    /// Pole doménových typů GDbType avšech sloupců - (NULL) - pro vyuzití ve formulářích zadávání a exportech atp.
    /// </summary>
    public string[] DbColumnsType
    {
      get { return _DbColumnType; }
    }

    /// <summary>
    /// Pole dotnetovských typů GType avšech sloupců
    /// </summary>
    public string[] ColumnsType
    {
      get { return _ColumnType; }
    }

    /// <summary>
    /// Pole velikostí sloupců - pro string a char např. počet povolených znaků řetězce
    /// </summary>
    public int[] ColumnsSize
    {
      get { return _ColumnSize; }
    }

    /// <summary>
    /// Příznak sloupců zda-li je sloupec povinný - dle definice DB
    /// </summary>
    public bool[] ColumnMandatory
    {
      get { return _ColumnMandatory; }
    }
    #endregion

    #region IGDtoControler Members / Set/Get

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.ixs_usr" />
    /// </summary>
    public GString ixs_usr
    {
      get { return ginvinu.ixs_usr; }
      set { ginvinu.ixs_usr = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.ixs_ins" />
    /// </summary>
    public GString ixs_ins
    {
      get { return ginvinu.ixs_ins; }
      set { ginvinu.ixs_ins = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.aktivita" />
    /// </summary>
    public GInt16 aktivita
    {
      get { return ginvinu.aktivita; }
      set { ginvinu.aktivita = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.dat_zmena" />
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return ginvinu.dat_zmena; }
      set { ginvinu.dat_zmena = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.zmenu_prov" />
    /// </summary>
    public GString zmenu_prov
    {
      get { return ginvinu.zmenu_prov; }
      set { ginvinu.zmenu_prov = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.lic" />
    /// </summary>
    public GString lic
    {
      get { return ginvinu.lic; }
      set { ginvinu.lic = value; }
    }

    /// <summary>
    /// Převzetí z <see cref="GGinvinuDto.ixs_lpc" />
    /// </summary>
    public GString ixs_lpc
    {
      get { return ginvinu.ixs_lpc; }
      set { ginvinu.ixs_lpc = value; }
    }
    #endregion

    #region private methods

    /// <summary>
    /// Umožní zadat string s pk hodnotami, který se rozloží do vhodných proměnných
    /// </summary>
    /// <param name="a_sxs"></param>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Funkce vrací sxs
    /// </summary>
    protected override string GetSxsBase()
    {
      string sxs = "";
      // Keys of the ixs type use only the first primary key column and add no separator. Other
      // keys join every primary key column and end each one with '#'. With the three key columns
      // ixs_usr, ixs_ins and lic that gives three values, each followed by '#', including the last
      // one.
      if (typ_obj.IsIxsType)
      {
        // unikátní číselník
        string column = PkColumns[0];
        IGDbType value = (GetValue(column));
        sxs += Sql.ToUnlString(value);
      }
      else
      {
        foreach (string column in PkColumns)
        {
          IGDbType value = GetValue(column);
          sxs += Sql.ToUnlString(value) + "#";
        }
      }
      return sxs;
    }

    /// <summary>
    /// Odmaže mezery na začátku a konci hodnoty každé proměnné
    /// </summary>
    public override void TrimValues()
    {
      // Only the GString columns are trimmed. aktivita and dat_zmena are not text.
      GGinvinuDto dto = (GGinvinuDto)_dto;
      dto.ixs_usr.DbTrim();
      dto.ixs_ins.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.lic.DbTrim();
      dto.ixs_lpc.DbTrim();
    }

    /// <summary>
    /// Metoda ořízne délku v GString proměnných na max přípustnou délku dle DB;
    /// Datová kolekce se odkazuje, hodnoty se ořezávají již na této kolekci
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        // Only non-null GString values longer than the column size are cut, in place in the given
        // dictionary. For example, a 6-character lic becomes its first 4 characters, since its
        // size is 4. The sizes 2 and 3 belong to non-string columns, so they never apply here.
        if (_ColumnType[i] == nameof(GString) && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// Metoda vloží hodnoty podle slovníku proměnných v datové kolekci v serializační kolekci;
    /// V datové kolekci nemusí být všechny proměnné (např. klientovy), ale lze požadovat aby objekty s null přeskočí
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string val_name in v_hodnoty.Keys)
      {
        // When a_not_null_object is true, null references are skipped, so the DTO keeps its
        // current value for those keys. GDbTypeNull values are still passed on.
        if (!(v_hodnoty[val_name] == null && a_not_null_object))
          this.SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
      }
    }

    /// <summary>
    /// Metoda naplní datovou kolekci hodnotami ze serializační kolekce;
    /// V serializační kolekci nemusí být všechny proměnné (např. klientovské), ale lze si vyžádat původní become (objektů, které jsou null bude v datové kolekci chybět)
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary ret = new GDbTypeDictionary();

      // Columns are read in the fixed _Column order. When a_not_null_object is true, the keys
      // whose value is a null reference are missing from the result.
      foreach (string val_name in Columns)
      {
        IGDbType val = GetValue(a_dto, val_name);
        if (!(val == null && a_not_null_object))
          ret.Add(val_name, val);
      }
      return ret;
    }

    /// <summary>
    /// Metoda naplní proměnnou v serializační kolekci;
    /// Lze požadovat ořezat délku v GString proměnné na max přípustnou délku dle DB
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool bFind = false;

      // For the object's own DTO, SetValueExt gets the first chance to handle the name. The
      // mapping below runs only when it reports that it did not.
      if (ReferenceEquals(a_dto, _dto))
        bFind = SetValueExt(a_val_name, a_value);

      if (!bFind)
      {
        if (a_dto.GetType() != typeof(GGinvinuDto))
          throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvinu), typeof(GGinvinuDto).ToString()));

        // Truncation changes the passed GString value itself, not a copy, before the value is
        // assigned.
        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == nameof(GString) && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }
        GGinvinuDto dto = (GGinvinuDto)a_dto;
        // Any failure inside the switch, whether a wrong value type or an unknown column name,
        // reaches the caller as an InvalidCastException with the column name in the message. The
        // original exception is kept as the inner exception.
        try
        {
          switch (a_val_name)
          {
            case GGinvinuDto.CONST_IXS_USR:
              if (a_value is GDbTypeNull)
                dto.ixs_usr = GDbType.GetNull<GString>();
              else
                dto.ixs_usr = (GString)a_value;
              break;

            case GGinvinuDto.CONST_IXS_INS:
              if (a_value is GDbTypeNull)
                dto.ixs_ins = GDbType.GetNull<GString>();
              else
                dto.ixs_ins = (GString)a_value;
              break;

            case GGinvinuDto.CONST_AKTIVITA:
              // Numbers coming in as 32- or 64-bit integers are narrowed to GInt16 through Parse.
              // Any other non-null type has to already be a GInt16.
              if (a_value is GDbTypeNull)
                dto.aktivita = GDbType.GetNull<GInt16>();
              else if (a_value is GInt64)
                dto.aktivita = GInt16.Parse((GInt64)a_value);
              else if (a_value is GInt32)
                dto.aktivita = GInt16.Parse((GInt32)a_value);
              else
                dto.aktivita = (GInt16)a_value;
              break;

            case GGinvinuDto.CONST_DAT_ZMENA:
              // A date-only value is widened to a GDateTime. Any other non-null type has to
              // already be a GDateTime.
              if (a_value is GDbTypeNull)
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
              else if (a_value is GDate)
                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
              else
                dto.dat_zmena = (GDateTime)a_value;
              break;

            case GGinvinuDto.CONST_ZMENU_PROV:
              if (a_value is GDbTypeNull)
                dto.zmenu_prov = GDbType.GetNull<GString>();
              else
                dto.zmenu_prov = (GString)a_value;
              break;

            case GGinvinuDto.CONST_LIC:
              if (a_value is GDbTypeNull)
                dto.lic = GDbType.GetNull<GString>();
              else
                dto.lic = (GString)a_value;
              break;

            case GGinvinuDto.CONST_IXS_LPC:
              if (a_value is GDbTypeNull)
                dto.ixs_lpc = GDbType.GetNull<GString>();
              else
                dto.ixs_lpc = (GString)a_value;
              break;

            default:
              throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinvinuDto)));
          }
        }
        catch (Exception ex)
        {
          throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinvinuDto)), ex);
        }
      }
    }

    /// <summary>
    /// Metoda vrací proměnnou ze serializační kolekce
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // The type check needs the exact type, so a subclass of GGinvinuDto is also rejected.
      if (a_dto.GetType() != typeof(GGinvinuDto))
        throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvinu), typeof(GGinvinuDto).ToString()));

      GGinvinuDto dto = (GGinvinuDto)a_dto;

      IGDbType value = null;
      switch (a_val_name)
      {
        case GGinvinuDto.CONST_IXS_USR:
          value = dto.ixs_usr;
          break;

        case GGinvinuDto.CONST_IXS_INS:
          value = dto.ixs_ins;
          break;

        case GGinvinuDto.CONST_AKTIVITA:
          value = dto.aktivita;
          break;

        case GGinvinuDto.CONST_DAT_ZMENA:
          value = dto.dat_zmena;
          break;

        case GGinvinuDto.CONST_ZMENU_PROV:
          value = dto.zmenu_prov;
          break;

        case GGinvinuDto.CONST_LIC:
          value = dto.lic;
          break;

        case GGinvinuDto.CONST_IXS_LPC:
          value = dto.ixs_lpc;
          break;

        // A name outside the seven columns throws instead of returning null, so callers that loop
        // over Columns never reach this case.
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }
    #endregion

    #region static

    /// <summary>
    /// Jméno tabulky pro daný objekt 
    /// </summary>
    private static readonly String _TableName = @"ginvinu";

    /// <summary>
    /// Název sloupců primárního klíče daného objektu 
    /// </summary>
    private static readonly String[] _PkColumn = new String[] { @"ixs_usr", @"ixs_ins", @"lic" };

    /// <summary>
    /// Pole názvů všech sloupců 
    /// </summary>
    private static readonly String[] _Column = new String[] { @"ixs_usr", @"ixs_ins", @"aktivita", @"dat_zmena", @"zmenu_prov", @"lic", @"ixs_lpc" };

    /// <summary>
    /// Pole doménových typů GDbType ve všech sloupců - (NULL) - pro využití ve formulářích zadávání a exportech atp. 
    /// </summary>
    private static readonly String[] _DbColumnType = new String[] { @"CHAR(12)", @"CHAR(12)", @"SMALLINT", @"DATETIME YEAR TO FRACTION(3)", @"CHAR(12)", @"CHAR(4)", @"CHAR(12)" };

    /// <summary>
    /// Pole dotnetovských typů GType ve všech sloupcích 
    /// </summary>
    private static readonly String[] _ColumnType = new String[] { @"GString", @"GString", @"GInt16", @"GDateTime", @"GString", @"GString", @"GString" };

    /// <summary>
    /// Pole velikostí sloupců - pro string a char např. počet povolených znaků řetězce 
    /// </summary>
    private static readonly Int32[] _ColumnSize = new Int32[] { 12, 12, 2, 3, 12, 4, 12 };

    /// <summary>
    /// Příznak sloupců zda-li je sloupec povinný - dle definice DB 
    /// </summary>
    private static readonly Boolean[] _ColumnMandatory = new Boolean[] { true, true, true, true, true, true, true };

    /// <summary>
    /// Obsahuje KONSTANTNÍ hodnoty vystupující jako názvy jednotlivých sloupců v datové tabulce. Tato kostanta by se neměla využívat pro práci s hodnotami v DTO.
    /// </summary>
    public enum Column
    {
      ixs_usr, 
      ixs_ins, 
      aktivita, 
      dat_zmena, 
      zmenu_prov, 
      lic, 
      ixs_lpc
    }

    /// <summary>
    /// Uchovává delky stringu v db pro validacni ucely
    /// </summary>
    public static class ColumnSize
    {
      public static ushort ixs_usr = 12;
      public static ushort ixs_ins = 12;
      public static ushort aktivita = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort lic = 4;
      public static ushort ixs_lpc = 12;
    }
    #endregion
  }
}
