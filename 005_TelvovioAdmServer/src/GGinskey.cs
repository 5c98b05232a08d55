using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  /// <summary>Controller pro třídu GGinskey reprezentující skupinu číselníkových položek</summary>
  public class GGinskey : GAdmAppLogicDtoGen<Adm.Interface.GGinskeyDto>, IGDtoControler
  {
    #region Konstruktory

    /// <summary>Inicializuje novou instanci třídy controleru AppLogic GGinskey na základě typu controleru GGincobjEnumShort</summary>
    public GGinskey() : base(){ GGinskeyInit(); }
    /// <summary>Inicializuje novou instanci třídy controleru AppLogic GGinskey na základě typu controleru GGincobjEnumShort a předané instance databáze</summary>
    public GGinskey(GDatabase database) : base(database){ GGinskeyInit(); }
    /// <summary>Inicializuje novou instanci třídy controleru AppLogic GGinskey na základě typu controleru GGincobjEnumShort, předaného kontextu serveru a příadně předaného database data objektu</summary>
    public GGinskey(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinskeyInit(); }
    private void GGinskeyInit()
    {
      // typ_obj selects the object type used for the history entry and for the key format in
      // GetSxsBase.
      typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginskey;
      #region Validační pravidla 

      // aktivita is checked both against the enum values and against the gincakt table, and must
      // not be null.
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));
      ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      // zmenu_prov must exist as ixs_zmp in ginszmp, so the session user has to be registered
      // there.
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
      #endregion
    }
    #endregion

    #region Propertys
    /// <summary> Úložiště dto objektu název tabulky v databázi</summary>
      public string TableName {
        get { return _TableName; }
      }

    /// <summary>Úložiště dto objektu názvy primárních sloupců</summary>
    public string[] PkColumns {
      get { return _PkColumn; }
    }

    /// <summary>Úložiště dto objektu názvy DTO sloupců</summary>
    public string[] Columns {
      get { return _Column; }
    }

    /// <summary>Úložiště dto objektu typy DB sloupců</summary>
    public string[] DbColumnsType {
      get {
        return _DbColumnType;
      }
    }
    /// <summary>Úložiště dto objektu typy sloupců</summary>
    public string[] ColumnsType {
        get { return _ColumnType; }
    }

    /// <summary>Úložiště dto objektu velikosti sloupců</summary>
    public int[] ColumnsSize {
      get { return _ColumnSize; }
    }

    /// <summary>Úložiště dto objektu povinnosti sloupců</summary>
    public bool[] ColumnMandatory {
      get { return _ColumnMandatory; }
    }
    #endregion

    #region CRUD Ginis - Use

    /// <Summary>Funkce vkládající zachycenou změnu dat do Ginisu s rozvětvením metod dle typu změny záznamu</Summary>
    /// <param name="a_rezim">Režim Uložení dat do Ginisu</param>
    public override void DbSave(GRezimObjEnum a_rezim)
      {
        Rezim = a_rezim;
        // Trimming runs before the Upsert lookup so a key that differs only by trailing spaces
        // still matches the CHAR(12) column.
        TrimValues();
        if (Rezim == GRezimObjEnum.save)
        {
          // Upsert is resolved here by a key lookup, so only Insert or Update reach the branches
          // below.
          if (DbTestExists()){ Rezim = GRezimObjEnum.update; } else {Rezim = GRezimObjEnum.insert;}
        }
        bool insert = false;
        if (Rezim == GRezimObjEnum.insert)
        {
          //insert
          insert = true;
          // Defaults apply only on insert; an update keeps whatever is stored for fields the
          // caller left empty.
          SetDefaultValue();
          // Computed values must be set before CheckValue, because dat_zmena and zmenu_prov are
          // validated as not null.
          SetComputeValue(insert);
          CheckValue(insert);
          DbInsert();
        }
        else
        {
          // An update or delete of a key that does not exist fails here with the acckey value in
          // the error, rather than updating zero rows.
          if (!DbTestExists()){throw new GAppDataException(33000783, 21300029, (string)acckey, "acckey");}
          //update, delete
          DbLoadOrig();
          SetComputeValue(insert);
          CheckValue(insert);
          DbUpdate();
        }
        DbSave_ginhobj(insert);
      }
    /// <Summary> Functions for set default values</Summary>
    public override void SetDefaultValue()
    {
        if (!aktivita.HasValue()){aktivita = GGincaktEnumShort.Aktivni;}
        // poznamka defaults to a single space, not null, so an insert never leaves it unset.
        if (!poznamka.HasValue()){poznamka = " ";}
    }
    /// <Summary> Functions for set computed values</Summary>
    public override void SetComputeValue(bool a_insert)
    {
      // Stamped on every save, insert or update, with the current time and the session user,
      // overwriting any value the caller sent.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }
    /// <Summary> Functions for control type and range of values</Summary>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ginskey.ToGDbTypeDictionary());
    }         
    /// <summary> Save record into Ginis (GINHOBJ )</summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
        var itemGinhobj = new GGinhobj();
        // A null in the DTO falls back to the stored value, so a partial update still writes the
        // current name and activity to the history.
        GString nazev = ginskey.nazev ?? ginskey_orig.nazev;
        GInt16 aktivita = ginskey.aktivita ?? ginskey_orig.aktivita;
        DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
    }
    #endregion
    #region CRUD Ginis - Incheckin, checkout

    public override string GetSxs()
    {
      // The key text is acckey alone, matching the single-column branch of GetSxsBase.
      return (string)acckey;
    }
    #endregion

    #region Common Properties
    private Telvovio.Adm.Interface.GGinskeyDto ginskey { get { return (Telvovio.Adm.Interface.GGinskeyDto)_dto; } }
    private Telvovio.Adm.Interface.GGinskeyDto ginskey_orig { get { return (Telvovio.Adm.Interface.GGinskeyDto)_dto_orig; } }

    /// <summary>Hodnota sloupce acckey v DTO objektu</summary>
    public GString acckey {
      get { return ginskey.acckey; }
      set { ginskey.acckey = value; }
    }

    /// <summary>Hodnota sloupce nazev v DTO objektu</summary>
    public GString nazev {
      get { return ginskey.nazev; }
      set { ginskey.nazev = value; }
    }

    /// <summary>Hodnota sloupce poznamka v DTO objektu</summary>
    public GString poznamka {
      get { return ginskey.poznamka; }
      set { ginskey.poznamka = value; }
    }

    /// <summary>Hodnota sloupce aktivita v DTO objektu</summary>
    public GInt16 aktivita {
      get { return ginskey.aktivita; }
      set { ginskey.aktivita = value; }
    }

    /// <summary>Hodnota sloupce dat_zmena v DTO objektu</summary>
    public GDateTime dat_zmena {
      get { return ginskey.dat_zmena; }
      set { ginskey.dat_zmena = value; }
    }

    /// <summary>Hodnota sloupce zmenu_prov v DTO objektu</summary>
    public GString zmenu_prov {
      get { return ginskey.zmenu_prov; }
      set { ginskey.zmenu_prov = value; }
    }
    #endregion
    /// <summary>Nastavuje sxs klíč DB objektu (handlu). Nastavení navíc zajistí i nastavění DTO atributů Id objektu</summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>Vrací textovou reprezentaci klíče objektu (Id/Sxs)</summary>
    protected override string GetSxsBase()
    {
      string sxs = "";
      // A single-column key gives the bare value; otherwise each key value is followed by '#',
      // e.g. keys "A" and "B" give "A#B#".
      if (typ_obj.IsIxsType)
      {
        string sxsColumn = PkColumns[0];
        var ixs = GetValue(sxsColumn);
        sxs +=  Sql.ToUnlString(ixs);
      }
      else
      {
        foreach (var item in PkColumns)
        {
          var ixs = GetValue(item);
          sxs += Sql.ToUnlString(ixs) + '#';
        }
      }
      return sxs;
    }
    #region Common Methods
    /// <summary>Pomocná metoda pro odstranění koncových mezer ve všech atributech typu GString </summary>
    public override void TrimValues()
    {
      Adm.Interface.GGinskeyDto ginskey = (Adm.Interface.GGinskeyDto)_dto;
      ginskey.acckey.DbTrim();
      ginskey.nazev.DbTrim();
      ginskey.poznamka.DbTrim();
      ginskey.zmenu_prov.DbTrim();
    }
    /// <summary>Pomocná metoda pro zkrácení všech atributů typu GString</summary>
	  public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        // Only GString columns are cut, to the character count in _ColumnSize; e.g. a 60-character
        // nazev becomes its first 50. The value is changed in place inside the dictionary.
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString) a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString) a_values[_Column[i]]).Value.Length)
        { ((GString) a_values[_Column[i]]).Value = ((GString) a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]); }
      }
    }

    /// <summary>Nastavuje hodnoty proměnných a DTO objektu předané ve slovníku h</summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (var name in v_hodnoty.Keys)
      {
        // With a_not_null_object set, null entries are skipped so they do not overwrite existing
        // DTO values; otherwise null is passed on to SetValue.
        if (!(v_hodnoty[name] == null && a_not_null_object))
        {
          SetValue(a_dto, name, v_hodnoty[name], a_truncate);
        }
      }
    }
    /// <summary>vrací hodnoty proměnných a DTO objektu v slovníku</summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary l_values = new GDbTypeDictionary();
      foreach (var name in Columns)
      {
        var value = GetValue(a_dto, name);
        // With a_not_null_object false every column is returned, nulls included, so the dictionary
        // always has all six keys.
        if (value != null || !a_not_null_object)
        {
          l_values.Add(name, value);
        }
      }
      return l_values;
    }
    /// <summary> Nastavuje hodnotu proměnné a DTO objektu. Pokud je DTO objekt null nastaví se hodnota vlastních private proměnných</summary>
    /// <para>Nastavuje a kontroluje hodnotu </para>
    /// <param name=a_truncate>Určuje zdali se mají ořezat delší hodnoty sloupce a nevyvolat chybu, pokud je u sloupce referenční tabulka provádí se kontoroly v ní</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool test;
      test = false;
      // SetValueExt gets the first chance when the target is this controller's own DTO; if it
      // reports the value handled, the switch below is skipped.
      if (a_dto == _dto) { test = SetValueExt(a_val_name, a_value); }
      if (!test)
      {
        // Only the exact DTO type is accepted; a derived type is rejected too.
        if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinskeyDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinskey", typeof(Telvovio.Adm.Interface.GGinskeyDto).ToString()));
        }
        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            // Truncation changes the passed GString itself, so the caller's object is shortened as
            // well.
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString) a_value).Value.Length)
            { ((GString) a_value).Value = ((GString) a_value).Value.Substring(0, _ColumnSize[i]); }
          }
        }
        var dto = (Telvovio.Adm.Interface.GGinskeyDto) a_dto;
        try
        {
          switch (a_val_name)
          {
            case "acckey":
            if (a_value is GDbTypeNull) {dto.acckey = GDbType.GetNull<GString>();}
            else {dto.acckey = (GString)a_value;}
            break;
            case "nazev":
            if (a_value is GDbTypeNull) {dto.nazev = GDbType.GetNull<GString>();}
            else {dto.nazev = (GString)a_value;}
            break;
            case "poznamka":
            if (a_value is GDbTypeNull) {dto.poznamka = GDbType.GetNull<GString>();}
            else {dto.poznamka = (GString)a_value;}
            break;
            case "aktivita":
            if (a_value is GDbTypeNull) {dto.aktivita = GDbType.GetNull<GInt16>();}
            else 
            {
                // A value of another numeric or text type is converted through GInt16Converter
                // instead of being cast directly.
                var aktivita = a_value as GInt16;
                if (aktivita != null) 
                {
                    dto.aktivita = aktivita;    
                }
                else
                {
                  var converter = new GInt16Converter();
                  dto.aktivita = (GInt16) converter.ConvertFrom(a_value);
                }
            }
            break;
            case "dat_zmena":
            if (a_value is GDbTypeNull) {dto.dat_zmena = GDbType.GetNull<GDateTime>();}
            else if(a_value is GDate) { dto.dat_zmena = new GDateTime((GDate)a_value); }
            else {dto.dat_zmena = (GDateTime)a_value;}
            break;
            case "zmenu_prov":
            if (a_value is GDbTypeNull) {dto.zmenu_prov = GDbType.GetNull<GString>();}
            else {dto.zmenu_prov = (GString)a_value;}
            break;
            default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinskeyDto"));
          }
        }
        catch (Exception e)
        {
          // Every failure in the switch, including an unknown column name, reaches the caller as
          // InvalidCastException with the original as inner exception.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinskeyDto"),e);
        }
      }
     }
     /// <summary>Vrací hodnotu z DTO objektu typu GGinskeyDto </summary>
     public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
       // Unlike SetValue, an unknown column name here throws InvalidOperationException directly.
       if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinskeyDto))
       {
         throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinskey", typeof(Telvovio.Adm.Interface.GGinskeyDto).ToString()));
       }
       Telvovio.Adm.Interface.GGinskeyDto dto = (Telvovio.Adm.Interface.GGinskeyDto) a_dto;
       IGDbType value = null;
            switch (a_val_name)
            {
              case "acckey":
              value = dto.acckey;
              break;
              case "nazev":
              value = dto.nazev;
              break;
              case "poznamka":
              value = dto.poznamka;
              break;
              case "aktivita":
              value = dto.aktivita;
              break;
              case "dat_zmena":
              value = dto.dat_zmena;
              break;
              case "zmenu_prov":
              value = dto.zmenu_prov;
              break;
              default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
       return value;
     }
     #endregion
     #region Static Vars
    //Pevné statické proměnné nesmí být veřejné (to platí obecně). Před jednou chybou nás chrání modifikátor readonly
     private static readonly string _TableName = "ginskey";
     /// <summary>Statické úložiště názvů primárních sloupců pro PK objektu: Ginskey</summary>
     private static readonly string[] _PkColumn = new string[] {"acckey"};
     /// <summary>Statické úložiště názvů objektu: Ginskey</summary>
     private static readonly string[] _Column = new string[] {"acckey", "nazev", "poznamka", "aktivita", "dat_zmena", "zmenu_prov"};
     /// <summary>Statické úložiště typů DB sloupců</summary>
     private static readonly string[] _DbColumnType = new string[] {"CHAR(12)", "CHAR(50)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
     /// <summary>Statické úložiště typů objektu: Ginskey</summary>
     private static readonly string[] _ColumnType = new string[] {"GString", "GString", "GString", "GInt16", "GDateTime", "GString"};
     /// <summary>Statické úložiště velikos ti DB sloupců objektu: Ginskey</summary>
     private static readonly int[] _ColumnSize = new int[] {12, 50, 254, 2, 3, 12};
     /// <summary>Statické úložiště povinn ti DB sloupců objektu: Ginskey</summary>
     private static readonly bool[] _ColumnMandatory = new bool[] {true, false, false, true, true, true};

    #endregion
    /// <summary>Enum vyčtu názvů sloupců</summary>
    public enum Column { acckey, nazev, poznamka, aktivita, dat_zmena, zmenu_prov, }
    ///<Summary> Velikost jednotlivých sloupců</Summary>
    public static class ColumnSize { public static ushort acckey = 12; public static ushort nazev = 50; public static ushort poznamka = 254; public static ushort aktivita = 2; public static ushort dat_zmena = 3; public static ushort zmenu_prov = 12;}

  } //class GGinskey
} //namespace Telvovio.Adm.Server
