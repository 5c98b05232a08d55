using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída funkcionalního objektu EkovFns (z databáze PUBLIC.EKOVFNS) serverové části aplikace Telvovio.Adm.
  /// </summary>
  public class GEkovfns :
    GAdmAppLogicDtoGen<GEkovfnsDto>,
    IGDtoControler
  {


  private static readonly string _TableName = "ekovfns";


  /// <summary>
  /// Vrací primární klič tabulky objektu.
  /// </summary>
  private static readonly string[] _PkColumn =
  {
    "ico",
    "ucs",
    "ixs_fun",
  };
  /// <summary>
  /// Název sloupců tabulky objektu
  /// </summary>
  private static readonly string[] _Column =
  {
    "ico",
    "ucs",
    "ixs_fun",
    "aktivita",
    "dat_od",
    "dat_do",
    "dat_zmena",
    "zmenu_prov",
  };
  /// <summary>
  /// Databázové typy sloupců tabulky objektu
  /// </summary>
  private static readonly string[] _DbColumnType =
  {
    "CHAR(10)",
    "CHAR(10)",
    "CHAR(12)",
    "SMALLINT",
    "DATE",
    "DATE",
    "DATETIME YEAR TO FRACTION(3)",
    "CHAR(12)",
  };
  /// <summary>
  /// Aplikační typy sloupců tabulky objektu
  /// </summary>
  private static readonly string[] _ColumnType =
  {
    "GString",
    "GString",
    "GString",
    "GInt16",
    "GDate",
    "GDate",
    "GDateTime",
    "GString",
  };
  /// <summary>
  /// Velikost sloupců tabulky objektu
  /// </summary>
  private static readonly int[] _ColumnSize =
  {
    10,
    10,
    12,
    2,
    0,
    0,
    3,
    12,
  };
  /// <summary>
  /// Povinný sloupec tabulky objektu
  /// </summary>
  private static readonly bool[] _ColumnMandatory =
  {
    true,
    true,
    true,
    true,
    false,
    false,
    true,
    true,
  };


    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return _Column; } }
    public string[] DbColumnsType { get { return _DbColumnType; } }
    public string[] ColumnsType { get { return _ColumnType; } }
    public int[] ColumnsSize { get { return _ColumnSize; } }
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }


    public static class ColumnSize
    {
      public static ushort ico = 10;
      public static ushort ucs = 10;
      public static ushort ixs_fun = 12;
      public static ushort aktivita = 2;
      public static ushort dat_od = 0;
      public static ushort dat_do = 0;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
    }

    /// <summary>
    /// Dictionary column names and column enum
    /// </summary>
    public enum Column
    {
      ico,
      ucs,
      ixs_fun,
      aktivita,
      dat_od,
      dat_do,
      dat_zmena,
      zmenu_prov,
    }

    /// <summary>
    /// IČO přiřazené funkci
    /// </summary>
    public GString ico
    {
      get { return ekovfns.ico; }
      set { ekovfns.ico = value; }
    }
    /// <summary>
    /// Podle číselníku EKOSUCS, rozpočtová struktura
    /// </summary>
    public GString ucs
    {
      get { return ekovfns.ucs; }
      set { ekovfns.ucs = value; }
    }
    /// <summary>
    /// Specifický symbol funkce (neformátovaný)
    /// </summary>
    public GString ixs_fun
    {
      get { return ekovfns.ixs_fun; }
      set { ekovfns.ixs_fun = value; }
    }
    /// <summary>
    /// Aktivita funkce
    /// </summary>
    public GInt16 aktivita
    {
      get { return ekovfns.aktivita; }
      set { ekovfns.aktivita = value; }
    }
    /// <summary>
    /// Formálně počátek platnosti funkce
    /// </summary>
    public GDate dat_od
    {
      get { return ekovfns.dat_od; }
      set { ekovfns.dat_od = value; }
    }
    /// <summary>
    /// Formálně konec platnosti
    /// </summary>
    public GDate dat_do
    {
      get { return ekovfns.dat_do; }
      set { ekovfns.dat_do = value; }
    }
    /// <summary>
    /// Datum poslední změny
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return ekovfns.dat_zmena; }
      set { ekovfns.dat_zmena = value; }
    }
    /// <summary>
    /// SX zaměstnance provádějícího poslední změnu
    /// </summary>
    public GString zmenu_prov
    {
      get { return ekovfns.zmenu_prov; }
      set { ekovfns.zmenu_prov = value; }
    }



    public GString ixs_fun_txt
    {
      get { return _ixs_fun_txt; }
      set { SetValue("ixs_fun_txt", value); }
    }
    private GString _ixs_fun_txt;

    public GString ucs_txt
    {
      get { return _ucs_txt; }
      set { SetValue("ucs_txt", value); }
    }
    private GString _ucs_txt;


    #region Variants of database object functions


    /// <summary>
    /// Načte data objektu z databáze podle primárního klíče v DTO objektu.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();

      // The display names are read only after the base load has filled the key columns, because
      // both queries bind ucs, ico and ixs_fun from the DTO.
      _ixs_fun_txt = GinsfunTxt();
      _ucs_txt = EkosucsTxt();
    }

    #endregion


    #region Konstruktory


    /// <summary>
    /// Základní konstruktor bez definované databáze
    /// </summary>
    public GEkovfns()
    {
      GEkovfnsInit();
    }
    /// <summary>
    /// Podle předaného databázového připojení
    /// </summary>
    /// <param name="database">Připojení k databázi</param>
    public GEkovfns(GDatabase database)
      : base(database)
    {
      GEkovfnsInit();
    }
    /// <summary>
    /// Podle předaného kontextu serveru a připojení k databázi
    /// </summary>
    /// <param name="serverContext">Kontext serveru</param>
    /// <param name="database">Připojení k databázi</param>
    public GEkovfns(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GEkovfnsInit();
    }
    private void GEkovfnsInit()
    {
      this.typ_obj = GGincobjEnumShort.Ekovfns;


      // Rules are registered once per instance, and every constructor goes through this method, so
      // each object validates the same way whatever database or context it was given.
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add("ucs", ValidatorActionAccess, typ_obj);
      ValidationRules.Add("ico", ValidatorIcoAccess);
      ValidationRules.Add("dat_od", ValidatorNotNull);
      ValidationRules.Add("dat_do", ValidatorNotNull);
      // Both dates must be filled, and dat_od must not be after dat_do; the exact boundary
      // handling belongs to ValidatorLowerHigher.
      ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);
      ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
      // The pair ico and ucs is checked together, so the budget structure has to exist for this
      // organisation and not just under some other one.
      ValidationRules.Add("ico,ucs", ValidatorIsInDb, "ekosucs", "ico,ucs");
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
      ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
    }


    #endregion


    #region DbSave

    /// <summary>
    /// Uloží DTO objekt DB s kontrolou vstupních dat a platnosti v DB
    /// </summary>
    /// <param name="a_rezim">Rezim uložení objektu (update, insert)</param>
    /// <exception cref="T:Telvovio.General.GAppDataException">
    /// Zobuzeno v případě chybného vstupu dat nebo porušení FK (Foreign Key) v databázi.
    /// </exception>
    /// <exception cref="T:Telvovio.Support.Database.GDbException">
    /// Zobuzeno v případě chby ukládání. Vyžaduje komunikace do databáze
    /// </exception>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // Rezim uložení dat
      Rezim = a_rezim;

      TrimValues();
      if (Rezim == GRezimObjEnum.save)
      {
        // In Auto mode the row's existence decides the mode: a missing primary key becomes an
        // insert, an existing one an update. Trimming runs first, so the existence test looks up
        // the trimmed key values.
        if (!DbTestExists())
        {
          Rezim = GRezimObjEnum.insert;
        }
        else
        {
          Rezim = GRezimObjEnum.update;
        }
      }

      // Default hodnoty a Kontrola dat před uložením
      bool a_void = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        a_void = true;
        SetDefaultValue();
        SetComputeValue(a_void);
        CheckValue(a_void);
        DbInsert();
      }
      else
      {
        // An explicit Update on a key that is not in the table fails here with a data exception
        // listing the key columns, so no update is sent for a missing row.
        if (!DbTestExists())
        {
          throw new GAppDataException(33000229, 21300029, GetSxs(), string.Join(",",PkColumns));
        }

        // The original row is loaded before defaults and checks, so the audit header can fall back
        // to the stored activity when the new value is null.
        DbLoadOrig();

        SetDefaultValue();
        SetComputeValue(a_void);
        CheckValue(a_void);
        DbUpdate();

      }

      // Udpate hlavního objektu - GINHOBJ
      DbSave_ginhobj(a_void);
    }
    #endregion


    #region Attribute, Value + get/set Value

    /// <summary>
    /// Provede nastavení hodnoty na globálních proměných objektu
    /// </summary>
    /// <param name="a_var_name">Jméno proměné</param>
    /// <param name="a_value">Hodnota proměné</param>
    /// <returns>Hodnota true - hodnota byla nastavena, false - hodnota nenastavena, nenalezena</returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool result = false;

      // Only the two display-name fields are handled here. Returning false tells SetValue to write
      // the name into the DTO columns instead.
      switch (a_var_name)
      {
        case "ixs_fun_txt":
          if (a_value is GDbTypeNull)
          {
            _ixs_fun_txt = GString.Null;
          }
          else
          {
            if (a_value is GString)
            {
              _ixs_fun_txt = (GString)a_value;
            }
            else
            {
              throw new GNotImplementedException(33000492, 21300152, a_value.GetType().ToString());
            }
          }
          result = true;
          break;
        case "ucs_txt":
          if (a_value is GDbTypeNull)
          {
            _ucs_txt = GString.Null;
          }
          else
          {
            if (a_value is GString)
            {
              _ucs_txt = (GString)a_value;
            }
            else
            {
              throw new GNotImplementedException(33000493, 21300152, a_value.GetType().ToString());
            }
          }
          result = true;
          break;
      }

      return result;
    }


    /// <summary>
    /// Natažení hodnot globálních proměných do slovníku.
    /// </summary>
    /// <param name="values">Slovník hodnot proměných</param>
    /// <returns>Slovník hodnot proměných</returns>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType igValue;

      GetValueExt("ixs_fun_txt", out igValue);
      values.Set("ixs_fun_txt", igValue);

      GetValueExt("ucs_txt", out igValue);
      values.Set("ucs_txt", igValue);

      return values;
    }

    /// <summary>
    /// Vrací hodnotu globální proměné objektu
    /// </summary>
    /// <param name="a_var_name">Jméno proměné</param>
    /// <param name="a_value">Hodnota proměné</param>
    /// <returns>Hodnota true - hodnota byla nalezena, false - hodnota nenalezena</returns>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      switch (a_var_name)
      {
        case "ixs_fun_txt":
          a_value = ixs_fun_txt;
          return true;
        case "ucs_txt":
          a_value = ucs_txt;
          return true;
      }

      a_value = null;
      return false;
    }


    /// <summary>
    /// Provede nastavení defaultních hodnot pro vstupní proměné objektu
    /// </summary>
    public override void SetDefaultValue()
    {
      GGinscas ginscas = new GGinscas();


      // Defaults fill only missing values, so values the caller supplied are kept. A new record is
      // active from the server date until 100 years later; for example, a server date of 1 March
      // 2024 gives an end date of 1 March 2124.
      if (!GDbTypeInterfaceExtensions.HasValue(aktivita)) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
      if (!GDbTypeInterfaceExtensions.HasValue(dat_od)) { dat_od = (GDate)ginscas.GetServerDateTime(false); }
      if (!GDbTypeInterfaceExtensions.HasValue(dat_do)) { dat_do = (GDate)ginscas.GetServerDateTime(false).BaseValue.AddYears(100); }
    }

    /// <summary>
    /// Provede výpočet daného objektu - dopočítání závislých proměných
    /// </summary>
    /// <param name="a_insert">Provádění insertu objektu</param>
    public override void SetComputeValue(bool a_insert)
    {
      // The change stamp and the employee code are set on every save, before CheckValue, so the
      // not-null rules on dat_zmena and zmenu_prov always pass for a save that goes through
      // DbSave.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }
    /// <summary>
    /// Provádí kontrolu vstupního DTO objektu
    /// </summary>
    /// <param name="a_insert">Provádění insertu objektu</param>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);

      // The rules run against the DTO dictionary after defaults and computed values are set, so
      // the not-null checks on the dates and on aktivita only fail when no default could be filled
      // in.
      ValidationRules.Validate(a_insert, this.ekovfns.ToGDbTypeDictionary(), null);


      // Kontrola přiřazení funkce správné organizaci
      if (GetIcoObj(
        this.ixs_fun,            // [GString]  Neformátovaný SX objektu
  "ginsfun",           // [GString]  Název tabulky varianty objektu pro SELECT
  "ixs_fun"            // [GString]  Název sloupce SX objektu
  ) != this.ico)
      {
        // Funkce je přiřazena jiné organizaci
        throw new GNonFatalException(33000491,33000139);
      }
    }
    /// <summary>
    /// Provádí uložení hlavičky objektu do GINHOBJ tabulky -> audit trail na úrovní celého objektu,
    /// zavaluje se do funkce DbSave
    /// </summary>
    /// <param name="a_insert">Provádění insertu objektu</param>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj=new GGinhobj();

      // The audit name has the form "ico structure-name x function-name". Both names are read from
      // the database again at save time, so they follow the saved keys rather than the cached text
      // fields.
      string nazev = string.Format("{0} {1} x {2}", ico, EkosucsTxt(), GinsfunTxt());
      // On an update with no new activity, the activity loaded from the database is used. On an
      // insert SetDefaultValue has already filled it, so the stored value is not needed there.
      GInt16 aktivita = ekovfns.aktivita ?? ekovfns_orig.aktivita;

      DbSave_ginhobj(
        a_insert,           // [Boolean]  Provádění insertu objektu
        (short)aktivita,    // [Short]   Stav objektu
        nazev,              // [String]  Text pro GINHOBJ.NAZEV
        "");                // [String]  Text pro GINHOBJ.KOMENTAR
    }

    public GString EkosucsTxt()
    {
      var val = new GString();
      {
        Sql.DbSelect(33000226, "SELECT nazev FROM vas.ekosucs WHERE ucs = :ucs AND ico = :ico", ekovfns, new GOutput<GString>(val));
      }
      return val;
    }

    public GString GinsfunTxt()
    {
      var val = new GString();
      {
        Sql.DbSelect(33000227, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ekovfns, new GOutput<GString>(val));
      }
      return val;
    }

    /// <summary>
    /// Vrací DB část DTO objektu
    /// </summary>
    private GEkovfnsDto ekovfns
    {
      get { return (GEkovfnsDto)_dto; }
    }
    /// <summary>
    /// Vrací DB část DTO objektu, tak jak je načtena z DB
    /// </summary>
    private GEkovfnsDto ekovfns_orig
    {
      get { return (GEkovfnsDto)_dto_orig; }
    }
    #endregion


    #region Set/GetSxs

    /// <summary>
    /// Pro zadaný SX z parametru a_sxs nastavuje hodnoty do PkColumn proměných objektu
    /// </summary>
    /// <param name="a_sxs"></param>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }


    /// <summary>
    /// Vrací neformátovaný specifický symbol z primárních klíčů daného objektu.
    /// </summary>
    /// <returns>SX primárního klíče</returns>
    protected override string GetSxsBase()
    {
      string sx = "";

      // A single-column key gives the bare value. A multi-column key joins every primary key value
      // with a trailing "#", so the key ico, ucs, ixs_fun gives "A#B#C#".
      if (typ_obj.IsIxsType)
      {
        // Jednosloupcový klíč sx
        string colName = PkColumns[0];
        IGDbType idb = GetValue(colName);
        sx += Sql.ToUnlString(idb);
      }
      else
      {
        // Vícesloupcový klíč
        foreach (string colName in PkColumns)
        {
          IGDbType idb = GetValue(colName);
          sx += Sql.ToUnlString(idb) + "#";
        }
      }

      return sx;
    }
    #endregion


    #region Práce s trimováním/truncováním
    /// <summary>
    /// Očíšťuje všechny stringové proměnné v DTO objektu o mezery
    /// </summary>
    public override void TrimValues()
    {
      // Only the string columns are trimmed. The dates and aktivita are left as they are.
      GEkovfnsDto gEkovfns=(GEkovfnsDto)_dto;
      gEkovfns.ico.DbTrim();
      gEkovfns.ucs.DbTrim();
      gEkovfns.ixs_fun.DbTrim();
      gEkovfns.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// Kontroluje max délky stringových proměnných a zkracuje je na hodnotu definovanou v DTO objektu.
    /// </summary>
    /// <param name="a_values">Slovník(kolekce) proměných objektu</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i=0; i< Columns.Length; i++)
      {
        // A value is shortened only if it is a non-null GString in a GString column that is longer
        // than that column's size. For example, a 15-character ixs_fun is cut to its first 12
        // characters. Other types are not touched.
        if (
          _ColumnType[i] == typeof(GString).Name && 
          a_values.ContainsKey(_Column[i]) && 
          a_values[_Column[i]] != null && 
          !a_values[_Column[i]].IsNull && 
          a_values[_Column[i]].GetType() == typeof(GString) && 
          !((GString)a_values[_Column[i]]).IsNull && 
          _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length
        ) {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }
    #endregion


    #region Set/Get slovníku hodnot

    /// <summary>
    /// Nastavuje v zadaném DTO objektu sadu hodnot do slovníku
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="v_hodnoty">Slovník(kolekce) proměných objektu</param>
    /// <param name="a_not_null_object">TRUE - nesmí se nastavit hodnota null = pokud hodnota je null, pak se ponechá v dto objektu původní hodnota</param>
    /// <param name="a_truncate">Zkracuje dataty výše zadané maximální délky na sloupci v DTO objektu definované</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string key in v_hodnoty.Keys)
      {
        // When a_not_null_object is set, a C# null entry skips the key and keeps the current DTO
        // value. A GDbTypeNull entry still clears the column.
        if (v_hodnoty[key] == null && a_not_null_object) continue;

        SetValue(a_dto, key, v_hodnoty[key], (a_truncate));
      }
    }

    /// <summary>
    /// Vrací v slovníku hodnoty pro zadaný DTO objekt 
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_not_null_object">TRUE - nevrátí hodnotu null</param>
    /// <returns>Slovník(kolekce) proměných objektu</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary result = new GDbTypeDictionary();

      foreach (string column in Columns)
      {
        IGDbType value = GetValue(a_dto, column);

        if (value == null && a_not_null_object) continue;

        result.Add(column, value);
      }

      return result;
    }
    #endregion


    #region Set/Get proměných na DTO objektu

    /// <summary>
    /// Provede nastavení hodnot na proměných DTO objektu, pro logiku objektu nutná metoda
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Název proměné</param>
    /// <param name="a_value">Hodnota proměné</param>
    /// <param name="a_truncate">Zkracovat hodnoty stringů na velikost DTO proměných</param>
    /// <exception cref="T:System.InvalidCastException">
    /// Vyhozeno v případě zadání nepovolené proměné nebo hodnoty špatného typu
    /// </exception>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool setFlag;

      setFlag = false;
      // The display-name fields are tried only when the target is this object's own DTO. For any
      // other DTO, every name goes to the column switch.
      if (a_dto == this._dto) {
        // Nastavení hodnot na externí proměné
        setFlag = this.SetValueExt(a_val_name, a_value);
      }

      if (!setFlag)
      {
        if (a_dto.GetType() != typeof(GEkovfnsDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovfns", typeof(GEkovfnsDto).ToString() ));
        }

        // Truncation changes the passed GString object in place, so the caller's dictionary value
        // is shortened as well.
        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if (
              a_val_name == _Column[i] &&
              _ColumnType[i] == typeof(GString).Name &&
              a_value.GetType() == typeof(GString) && 
              !a_value.IsNull && 
              _ColumnSize[i] < ((GString)a_value).Value.Length
            ) {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GEkovfnsDto dto = (GEkovfnsDto)a_dto;

        try
        {
          switch (a_val_name)
          {
            case "ico":
              if (a_value is GDbTypeNull)
              {
                dto.ico = GDbType.GetNull<GString>();
              }
              else
              {
                dto.ico = (GString)a_value;
              }
              break;
            case "ucs":
              if (a_value is GDbTypeNull)
              {
                dto.ucs = GDbType.GetNull<GString>();
              }
              else
              {
                dto.ucs = (GString)a_value;
              }
              break;
            case "ixs_fun":
              if (a_value is GDbTypeNull)
              {
                dto.ixs_fun = GDbType.GetNull<GString>();
              }
              else
              {
                dto.ixs_fun = (GString)a_value;
              }
              break;
            case "aktivita":
              if (a_value is GDbTypeNull)
              {
                dto.aktivita = GDbType.GetNull<GInt16>();
              }
              else
              {
                GInt16 val = a_value as GInt16;
                if (val != null)
                {
                  dto.aktivita = val;
                }
                else
                {
                  // Non-GInt16 values for aktivita go through the converter. If the conversion
                  // fails, the exception is wrapped below as InvalidCastException.
                  GInt16Converter conv = new GInt16Converter();
                  dto.aktivita = (GInt16)conv.ConvertFrom(a_value);
                }
              }
              break;
            case "dat_od":
              if (a_value is GDbTypeNull)
              {
                dto.dat_od = GDbType.GetNull<GDate>();
              }
              else if (a_value is GDateTime)
              {
                // A date-time given for a date column keeps only what GDate takes from the
                // DateTime. For dat_zmena, a plain date is widened to a GDateTime in the same way.
                dto.dat_od = new GDate((DateTime)((GDateTime)a_value));
              }
              else
              {
                dto.dat_od = (GDate)a_value;
              }
              break;
            case "dat_do":
              if (a_value is GDbTypeNull)
              {
                dto.dat_do = GDbType.GetNull<GDate>();
              }
              else if (a_value is GDateTime)
              {
                dto.dat_do = new GDate((DateTime)((GDateTime)a_value));
              }
              else
              {
                dto.dat_do = (GDate)a_value;
              }
              break;
            case "dat_zmena":
              if (a_value is GDbTypeNull)
              {
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
              }
              else if (a_value is GDate)
              {
                dto.dat_zmena = new GDateTime((DateTime)((GDate)a_value));
              }
              else
              {
                dto.dat_zmena = (GDateTime)a_value;
              }
              break;
            case "zmenu_prov":
              if (a_value is GDbTypeNull)
              {
                dto.zmenu_prov = GDbType.GetNull<GString>();
              }
              else
              {
                dto.zmenu_prov = (GString)a_value;
              }
              break;
            default:
              throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GEkovfnsDto).Name));
          }
        }
        catch (Exception ex)
        {
          // Every failure in the switch is rethrown as InvalidCastException, including an unknown
          // name or a wrong value type. The first exception is kept as the inner exception.
          throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GEkovfnsDto).Name), ex);
        }
      }
    }


    /// <summary>
    /// Provede navrácení hodnoty proměných DTO objektu, pro logiku objektu nutná metoda
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Název prměné</param>
    /// <returns>Vrací hodnotu v DTO objektu</returns>
    /// <exception cref="T:System.InvalidOperationException">
    /// Vyhozeno v případě zadání nepovolené proměné
    /// </exception>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GEkovfnsDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkovfns", typeof(GEkovfnsDto).ToString() ));
      }

      GEkovfnsDto dto = (GEkovfnsDto)a_dto;

      IGDbType value = null;
      switch (a_val_name)
      {
        case "ico":
          value = dto.ico;
          break;
        case "ucs":
          value = dto.ucs;
          break;
        case "ixs_fun":
          value = dto.ixs_fun;
          break;
        case "aktivita":
          value = dto.aktivita;
          break;
        case "dat_od":
          value = dto.dat_od;
          break;
        case "dat_do":
          value = dto.dat_do;
          break;
        case "dat_zmena":
          value = dto.dat_zmena;
          break;
        case "zmenu_prov":
          value = dto.zmenu_prov;
          break;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }

    #endregion

  }
}
