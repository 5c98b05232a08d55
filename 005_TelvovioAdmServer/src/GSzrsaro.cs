/*
 * Loads, validates and saves one szrsaro row, keyed by agendova_role, through a GSzrsaroDto held
 * by the base DTO controller, and also carries six string fields that are stored in the linked
 * vas.szrsagr row. DbLoad reads the szrsaro row first and then copies those six fields from the
 * szrsagr row picked by GetRoleAgendy. DbSave resolves the mode, trims values, applies defaults or
 * loads the original row, stamps the computed fields and validates. It then writes szrsaro, the
 * ginhobj record and finally the szrsagr row, and marks the role's other agenda rows with aktivita
 * 900. The static arrays describe the columns by shared index, and name-based access (SetValue,
 * GetValue, TruncateValues) depends on them staying aligned. Whether sezn_udaju_aiseop is read and
 * written depends on IsPovolenaEvidenceOP.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;

#pragma warning disable CS1591

namespace Telvovio.Adm.Server
{
#region GSzrsaro

/// <summary>
/// Supplies the generic DTO layer with table metadata through IGDtoControler and maps column names
/// to typed DTO fields in both directions.
/// </summary>
public class GSzrsaro : GAdmAppLogicDtoGen<GSzrsaroDto>, IGDtoControler 
{
  /// <summary>
  /// Each value equals that name's index in _Column and the parallel arrays; for example aktivita =
  /// 2 pairs with _DbColumnType[2] "SMALLINT" and _ColumnSize[2] 2.
  /// </summary>
  public enum Column
  {
    agendova_role = 0,
    nazev = 1,
    aktivita = 2,
    poznamka = 3,
    ixs_lpc = 4,
    dat_zmena = 5,
    zmenu_prov = 6,
    dat_od = 7,
    dat_do = 8,
    agenda_num = 9,
    agenda_status = 10,
    cs2_agenda = 11,
    duvod_ucel = 12,
    typ_req_isep = 13
  }

  /// <summary>
  /// These values match _ColumnSize, but the methods here read _ColumnSize, so changing these
  /// public fields does not change truncation.
  /// </summary>
  public static class ColumnSize
  {
    public static ushort agendova_role = 15;
    public static ushort nazev = 254;
    public static ushort aktivita = 2;
    public static ushort poznamka = 254;
    public static ushort ixs_lpc = 12;
    /// <summary>
    /// For non-string columns the size is not a character count; truncation looks only at columns
    /// typed "GString", so these numbers are not used there.
    /// </summary>
    public static ushort dat_zmena = 3;
    public static ushort zmenu_prov = 12;
    public static ushort dat_od = 0;
    public static ushort dat_do = 0;
    public static ushort agenda_num = 4;
    public static ushort agenda_status = 100;
    public static ushort cs2_agenda = 50;
    public static ushort duvod_ucel = 255;
    public static ushort typ_req_isep = 2;
  }

#region Privatni promenne objektu

  private static readonly string _TableName = "szrsaro";
  /// <summary>
  /// There is a single key column; GetSxsBase and the existence checks in DbSave build on it.
  /// </summary>
  private static readonly string[] _PkColumn = new string[] { "agendova_role" };
  /// <summary>
  /// The order sets index i for every parallel array, so a new column needs a matching entry in
  /// each array, in Column, in ColumnSize, a property and both switch statements.
  /// </summary>
  private static readonly string[] _Column = new string[] { "agendova_role", "nazev", "aktivita", "poznamka", "ixs_lpc", "dat_zmena", "zmenu_prov", "dat_od", "dat_do", "agenda_num", "agenda_status", "cs2_agenda", "duvod_ucel", "typ_req_isep" };
  private static readonly string[] _DbColumnType = new string[] { "CHAR(15)", "VARCHAR(254)", "SMALLINT", "VARCHAR(254)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "DATE", "DATE", "INTEGER", "VARCHAR(100)", "VARCHAR(50)", "VARCHAR(255)", "SMALLINT" };
  /// <summary>
  /// TruncateValues and SetValue compare these entries with the literal "GString" to decide whether
  /// a value may be shortened.
  /// </summary>
  private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GString", "GString", "GDateTime", "GString", "GDate", "GDate", "GInt32", "GString", "GString", "GString", "GInt16" };
  /// <summary>
  /// The string sizes equal the CHAR/VARCHAR lengths in _DbColumnType; for example nazev is 254,
  /// matching VARCHAR(254), and longer text is cut to that length.
  /// </summary>
  private static readonly int[] _ColumnSize = new int[] { 15, 254, 2, 254, 12, 3, 12, 0, 0, 4, 100, 50, 255, 2 };
  /// <summary>
  /// The true entries are the key agendova_role plus exactly the columns that get ValidatorNotNull
  /// in GSzrsaroInit.
  /// </summary>
  private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, true, true, true, false, false, false, false, false, false, true };

  /// <summary>
  /// These six fields are not columns of szrsaro, so GetValues and TruncateValues skip them. They
  /// are filled by DbLoad and SetValueExt and written to szrsagr by SaveSzrsagr.
  /// </summary>
  private GString _agenda;
  private GString _seznam_udaju;
  private GString _seznam_udaju_ros;
  private GString _seznam_udaju_isc;
  private GString _seznam_udaju_iseo;
  private GString _sezn_udaju_aiseop;

#endregion Privatni promenne objektu

#region Verejne properties, ktere dodeluji prvky DTO s prislusnou privatni promennou objektu a  hodnotou
  /// <summary>
  /// The setter goes through SetValue, which stores into _agenda via SetValueExt when the target is
  /// this object's own _dto; the getter reads the field directly.
  /// </summary>
  public GString agenda
  {
    get { return _agenda; }
    set { SetValue("agenda", value); }
  }

  public GString seznam_udaju
  {
    get { return _seznam_udaju; }
    set { SetValue("seznam_udaju", value); }
  }

  public GString seznam_udaju_ros
  {
    get { return _seznam_udaju_ros; }
    set { SetValue("seznam_udaju_ros", value); }
  }

  public GString seznam_udaju_isc
  {
    get { return _seznam_udaju_isc; }
    set { SetValue("seznam_udaju_isc", value); }
  }

  public GString seznam_udaju_iseo
  {
    get { return _seznam_udaju_iseo; }
    set { SetValue("seznam_udaju_iseo", value); }
  }
  /// <summary>
  /// This value is selected in GetRoleAgendy and written in SaveSzrsagr only when
  /// IsPovolenaEvidenceOP returns true.
  /// </summary>
  public GString sezn_udaju_aiseop
  {
    get { return _sezn_udaju_aiseop; }
    set { SetValue("sezn_udaju_aiseop", value); }
  }

#endregion Verejne properties

#region Konstruktor a funkce

  /// <summary>
  /// Every constructor calls GSzrsaroInit after the base constructor, so typ_obj and the validation
  /// rules are set whichever overload is used.
  /// </summary>
  public GSzrsaro() : base()
  {
    GSzrsaroInit();
  }

  public GSzrsaro(GDatabase database) : base(database)
  {
    GSzrsaroInit();
  }

  public GSzrsaro(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
  {
    GSzrsaroInit();
  }

  private void GSzrsaroInit()
  {
    // typ_obj is set before the rules are added because the access rule on agendova_role takes it
    // as its argument.
    typ_obj = GGincobjEnumShort.Szrsaro;
    ValidationRules.Add(nameof(agendova_role), ValidatorActionAccess, typ_obj);
    // aktivita must be one of the values defined by GGincaktEnumShort.
    ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
    ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);
    // Kontrola povinnych pole
    ValidationRules.Add(nameof(nazev), ValidatorNotNull);
    ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
    ValidationRules.Add(nameof(ixs_lpc), ValidatorNotNull);
    ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
    ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
    ValidationRules.Add(nameof(typ_req_isep), ValidatorNotNull);

    // Kontrola referencni integrity
    ValidationRules.Add(nameof(typ_req_isep), ValidatorIsInDb, "ispcreq", "typ_req");
    ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", "aktivita");
    ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
    ValidationRules.Add(nameof(ixs_lpc), ValidatorIsInDb, "ginllog", "ixs_lpc");
  }

  /// <summary>
  /// Nacteni z DB
  /// </summary>
  public override void DbLoad()
  {
    // The base load fills the szrsaro DTO first, and GetRoleAgendy then uses the loaded
    // agendova_role as its query key. When no szrsagr row is found, the six fields keep their
    // previous values.
    base.DbLoad();

    GSzrsagrDto szrsagr = GetRoleAgendy();

    if (szrsagr != null)
    {
      _agenda = szrsagr.agenda;
      _seznam_udaju = szrsagr.seznam_udaju;
      _seznam_udaju_ros = szrsagr.seznam_udaju_ros;
      _seznam_udaju_isc = szrsagr.seznam_udaju_isc;
      _seznam_udaju_iseo = szrsagr.seznam_udaju_iseo;
      _sezn_udaju_aiseop = szrsagr.sezn_udaju_aiseop;
    }
  }

  /// <summary>
  /// Ulozeni do DB
  /// </summary>
  public override void DbSave(GRezimObjEnum a_rezim)
  {
    // A save request is turned into insert or update by testing whether the key already exists;
    // insert and update requests keep their mode.
    Rezim = a_rezim;

    // Ořežeme prázdné znaky
    TrimValues();

    if (Rezim == GRezimObjEnum.save)
    {
      if (!DbTestExists())
      {
        Rezim = GRezimObjEnum.insert;
      }
      else
      {
        Rezim = GRezimObjEnum.update;
      }
    }

    /// nacteni a kontrola originalni hodnoty pri editaci
    bool a_insert = false;

    if (Rezim == GRezimObjEnum.insert)
    {
      a_insert = true;

      // Defaults are applied only to new rows, so an update never replaces stored aktivita or
      // poznamka.
      SetDefaultValue();
    }
    else
    {
      // An explicit update of a key that does not exist throws, passing the key value and its
      // column name.
      if (!DbTestExists())
      {
        throw new GAppDataException(33000393, 21300029, new string[] { (string)agendova_role, nameof(agendova_role) });
      }

      // The stored row is loaded as the original; DbSave_ginhobj falls back on it for nazev and
      // aktivita.
      DbLoadOrig();
    }

    // Computed fields are set before CheckValue so that ixs_lpc, dat_zmena and zmenu_prov pass
    // their ValidatorNotNull rules.
    SetComputeValue(a_insert);

    CheckValue(a_insert);

    // provedeni zapisu do DB
    if (Rezim == GRezimObjEnum.insert)
    {
      DbInsert();
    }
    else
    {
      DbUpdate();
    }

    // The ginhobj record and the szrsagr row are written only after the szrsaro row itself has
    // been inserted or updated.
    DbSave_ginhobj(a_insert);
    SaveSzrsagr();
  }

  /// <summary>
  /// Returns true only for the six szrsagr field names, which makes SetValue skip the generic DTO
  /// switch. A GDbTypeNull becomes GString.Null, a GString is stored as given, and any other type
  /// throws with a code specific to the field.
  /// </summary>
  public override bool SetValueExt(string a_var_name, IGDbType a_value)
  {
    bool set_value = false;

    if (a_var_name == "agenda")
    {
      if (a_value is GDbTypeNull)
        _agenda = GString.Null;
      else if (a_value is GString)
        _agenda = (GString)a_value;
      else
        throw new GNotImplementedException(33000395, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }
    else if (a_var_name == "seznam_udaju")
    {
      if (a_value is GDbTypeNull)
        _seznam_udaju = GString.Null;
      else if (a_value is GString)
        _seznam_udaju = (GString)a_value;
      else
        throw new GNotImplementedException(33000396, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }
    else if (a_var_name == "seznam_udaju_ros")
    {
      if (a_value is GDbTypeNull)
        _seznam_udaju_ros = GString.Null;
      else if (a_value is GString)
        _seznam_udaju_ros = (GString)a_value;
      else
        throw new GNotImplementedException(33000397, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }
    else if (a_var_name == "seznam_udaju_isc")
    {
      if (a_value is GDbTypeNull)
        _seznam_udaju_isc = GString.Null;
      else if (a_value is GString)
        _seznam_udaju_isc = (GString)a_value;
      else
        throw new GNotImplementedException(33000398, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }
    else if (a_var_name == "seznam_udaju_iseo")
    {
      if (a_value is GDbTypeNull)
        _seznam_udaju_iseo = GString.Null;
      else if (a_value is GString)
        _seznam_udaju_iseo = (GString)a_value;
      else
        throw new GNotImplementedException(33000399, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }
    else if (a_var_name == "sezn_udaju_aiseop")
    {
      if (a_value is GDbTypeNull)
        _sezn_udaju_aiseop = GString.Null;
      else if (a_value is GString)
        _sezn_udaju_aiseop = (GString)a_value;
      else
        throw new GNotImplementedException(33000560, 21300152, new object[] { a_value.GetType().ToString() });

      set_value = true;
    }

    return set_value;
  }

  /// <summary>
  /// Adds the six szrsagr fields to the dictionary passed in and returns that same instance,
  /// because GetValues covers only the szrsaro columns.
  /// </summary>
  public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
  {
    GetValueExt("agenda", out IGDbType agenda);
    values.Set("agenda", agenda);

    GetValueExt("seznam_udaju", out IGDbType seznam_udaju);
    values.Set("seznam_udaju", seznam_udaju);

    GetValueExt("seznam_udaju_ros", out IGDbType seznam_udaju_ros);
    values.Set("seznam_udaju_ros", seznam_udaju_ros);

    GetValueExt("seznam_udaju_isc", out IGDbType seznam_udaju_isc);
    values.Set("seznam_udaju_isc", seznam_udaju_isc);

    GetValueExt("seznam_udaju_iseo", out IGDbType seznam_udaju_iseo);
    values.Set("seznam_udaju_iseo", seznam_udaju_iseo);

    GetValueExt("sezn_udaju_aiseop", out IGDbType sezn_udaju_aiseop);
    values.Set("sezn_udaju_aiseop", sezn_udaju_aiseop);

    return values;
  }

    /// <summary>
    /// For any other name it returns false with a null value, so the caller can fall back to the
    /// column path.
    /// </summary>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {

    if (a_var_name == "agenda")
    {
      a_value = agenda;
      return true;
    }

    if (a_var_name == "seznam_udaju")
    {
      a_value = seznam_udaju;
      return true;
    }

    if (a_var_name == "seznam_udaju_ros")
    {
      a_value = seznam_udaju_ros;
      return true;
    }

    if (a_var_name == "seznam_udaju_isc")
    {
      a_value = seznam_udaju_isc;
      return true;
    }

    if (a_var_name == "seznam_udaju_iseo")
    {
      a_value = seznam_udaju_iseo;
      return true;
    }

    if (a_var_name == "sezn_udaju_aiseop")
    {
      a_value = sezn_udaju_aiseop;
      return true;
    }

    a_value = null;
    return false;
  }

  /// <summary>
  /// Defaultni nastaveni hodnot pri insertu
  /// </summary>
  public override void SetDefaultValue()
  {
    // This local is not used in the method body.
    GGinscas gginscas = new GGinscas();

    // A value supplied by the caller is kept; only a missing aktivita is set to Aktivni.
    if (!aktivita.HasValue())
    {
      aktivita = (GInt16)GGincaktEnumShort.Aktivni;
    }

    if (!poznamka.HasValue())
    {
      // A missing poznamka becomes a single space instead of staying empty.
      poznamka = " ";
    }
  }

  /// <summary>
  /// a_insert is not read here, so every insert and update overwrites typ_req_isep with 0, stamps
  /// dat_zmena with the current time and the session's IxsZmp and IxsLpc, and clears dat_od and
  /// dat_do. Any values the caller set for these fields are discarded.
  /// </summary>
  public override void SetComputeValue(bool a_insert)
  {
    typ_req_isep = 0;

    // Výpočet zasílaných polí
    dat_zmena = new GDateTimeCurrent();
    zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;

    dat_od = GDate.Null;
    dat_do = GDate.Null;
  }

  public override void CheckValue(bool a_insert)
  {
    // TryValidate runs first, then the rule set built in GSzrsaroInit is run against the current
    // DTO's values.
    TryValidate(a_insert);

    ValidationRules.Validate(a_insert, szrsaro.ToGDbTypeDictionary());
  }

  public override void DbSave_ginhobj(bool a_insert)
  {
    GGinhobj ginhobj = new GGinhobj();

    // ?? replaces only a null reference, so a GString that holds a database null is passed on as
    // it is and does not fall back to the original.
    GString a_nazev = szrsaro.nazev ?? szrsaro_orig.nazev;
    GInt16 a_aktivita = szrsaro.aktivita ?? szrsaro_orig.aktivita;
    DbSave_ginhobj(a_insert, (short)a_aktivita, (string)a_nazev);
  }

    public override string GetSxs()
    {
    // The string form of the key is this object's identifier for the generic layer.
    return (string)agendova_role;
    }

    /// <summary>
    /// The optional sezn_udaju_aiseop column is concatenated into the SELECT only when
    /// IsPovolenaEvidenceOP is true; otherwise DbLoad copies whatever the DTO holds for that field.
    /// </summary>
    private GSzrsagrDto GetRoleAgendy()
    {
      List<GSzrsagrDto> lstDto = 
        FillDto<GSzrsagrDto>( @"SELECT 
                szrsagr.agenda,
                szrsagr.agendova_role,
                szrsagr.nazev,
                szrsagr.aktivita,
                szrsagr.poznamka,
                szrsagr.seznam_udaju,
                szrsagr.seznam_udaju_ros,
                szrsagr.seznam_udaju_isc,
                " + (IsPovolenaEvidenceOP() ? "szrsagr.sezn_udaju_aiseop," : "" ) + 
                @"
                szrsagr.seznam_udaju_iseo
              FROM vas.szrsagr szrsagr
              WHERE agendova_role = ? 
               ",
         agendova_role );

      // No linked agenda row returns null, so DbLoad keeps the agenda fields as they were. With
      // several rows, the first one not marked with aktivita 900 is used, else the first one returned.
      if( lstDto.Count <= 0 )
       return null;

      foreach (GSzrsagrDto dto in lstDto)
      {
        // Rows whose aktivita is null are skipped as well; for example, rows with aktivita 900,
        // null and 1 return the third row.
        if (dto.aktivita.HasValue() && (short)dto.aktivita != 900)
          return dto;
      }

      return lstDto[0];
    }

    private void SaveSzrsagr()
    {
    // The szrsagr row takes its values from this object, with new audit stamps from the session
    // and the current time.
    GSzrsagrDto szrsagrDtoNew = new GSzrsagrDto
      {
        agenda = agenda,
        agendova_role = agendova_role,
        nazev = nazev,
        aktivita = aktivita,
        poznamka = poznamka,
        ixs_lpc = ServerContext.GetSessionInfo().IxsLpc,
        dat_zmena = new GDateTimeCurrent(),
        zmenu_prov = ServerContext.GetSessionInfo().IxsZmp,
        seznam_udaju = seznam_udaju,
        seznam_udaju_ros = seznam_udaju_ros,
        seznam_udaju_isc = seznam_udaju_isc,
        seznam_udaju_iseo = seznam_udaju_iseo,
        sezn_udaju_aiseop = sezn_udaju_aiseop
    };

    // The row is updated if its key already exists and inserted otherwise.
    if (Sql.DbTestExists(szrsagrDtoNew))
    {
      // The column name sezn_udaju_aiseop is passed only when IsPovolenaEvidenceOP is false, the
      // same case in which GetRoleAgendy leaves that column out of its query.
      Sql.DbUpdate(szrsagrDtoNew, null, IsPovolenaEvidenceOP() ? null : "sezn_udaju_aiseop");
    }
    else
    {
      Sql.DbInsert(szrsagrDtoNew, null, IsPovolenaEvidenceOP() ? null : "sezn_udaju_aiseop");
    }

    // Every other szrsagr row of the same agendova_role gets aktivita 900 and new audit stamps, so
    // GetRoleAgendy prefers the row just saved. For example, saving agenda B for a role that also
    // has agenda A marks A. Under SQL comparison rules, a null agenda makes the != test unknown,
    // and then no row is marked.
    Sql.DbCommand(33000401, @"UPDATE vas.szrsagr SET aktivita = :aktivita, ixs_lpc = :ixs_lpc, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE agendova_role = :agendova_role AND agenda != :agenda", new { aktivita = 900, dat_zmena = new GDateTimeCurrent(), zmenu_prov = ServerContext.GetSessionInfo().IxsZmp, ixs_lpc = ServerContext.GetSessionInfo().IxsLpc, agendova_role = agendova_role, agenda = agenda });
  }

  public bool IsPovolenaEvidenceOP()
    {
    // The result comes from ServerContext.TestMinDbVersion(390, 4, 35) on each call and is not
    // cached; both the load query and the save depend on it.
    return ServerContext.TestMinDbVersion(390, 4, 35);
    }

#endregion Konstruktor a funkce

#region Privatni properties, zprosttedkovavajici "typovany" pristup k polim v DTO

  /// <summary>
  /// Casts _dto on every access, so the property throws if _dto holds any other DTO type.
  /// </summary>
  private GSzrsaroDto szrsaro { get { return (GSzrsaroDto)_dto; } }

  /// <summary>
  /// _dto_orig is filled by DbLoadOrig on the update path of DbSave.
  /// </summary>
  private GSzrsaroDto szrsaro_orig { get { return (GSzrsaroDto)_dto_orig; } }

  #endregion Privatni properties, zprosttedkovavajici "typovany" pristup k polim v DTO

  #region Implementace IGDtoControler

  public string TableName { get { return _TableName; } }

  public string[] PkColumns { get { return _PkColumn; } }

  public string[] Columns { get { return _Column; } }

  public string[] DbColumnsType { get { return _DbColumnType; } }

  public string[] ColumnsType { get { return _ColumnType; } }

  public int[] ColumnsSize { get { return _ColumnSize; } }

  public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

  /// <summary>
  /// These properties read and write the DTO directly and do not go through SetValue, so no
  /// truncation or conversion is applied.
  /// </summary>
  public GString agendova_role
  {
    get
    {
      return szrsaro.agendova_role;
    }
    set
    {
        szrsaro.agendova_role = value;
    }
  }

  public GString nazev
  {
    get
    {
      return szrsaro.nazev;
    }
    set
    {
        szrsaro.nazev = value;
    }
  }

  public GInt16 aktivita
  {
    get
    {
      return szrsaro.aktivita;
    }
    set
    {
        szrsaro.aktivita = value;
    }
  }

  public GString poznamka
  {
    get
    {
      return szrsaro.poznamka;
    }
    set
    {
        szrsaro.poznamka = value;
    }
  }

  public GString ixs_lpc
  {
    get
    {
      return szrsaro.ixs_lpc;
    }
    set
    {
        szrsaro.ixs_lpc = value;
    }
  }

  public GDateTime dat_zmena
  {
    get
    {
      return szrsaro.dat_zmena;
    }
    set
    {
        szrsaro.dat_zmena = value;
    }
  }

  public GString zmenu_prov
  {
    get
    {
      return szrsaro.zmenu_prov;
    }
    set
    {
        szrsaro.zmenu_prov = value;
    }
  }

  public GDate dat_od
  {
    get
    {
      return szrsaro.dat_od;
    }
    set
    {
        szrsaro.dat_od = value;
    }
  }

  public GDate dat_do
  {
    get
    {
      return szrsaro.dat_do;
    }
    set
    {
        szrsaro.dat_do = value;
    }
  }

  public GInt32 agenda_num
  {
    get
    {
      return szrsaro.agenda_num;
    }
    set
    {
        szrsaro.agenda_num = value;
    }
  }

  public GString agenda_status
  {
    get
    {
      return szrsaro.agenda_status;
    }
    set
    {
        szrsaro.agenda_status = value;
    }
  }

  public GString cs2_agenda
  {
    get
    {
      return szrsaro.cs2_agenda;
    }
    set
    {
        szrsaro.cs2_agenda = value;
    }
  }

  public GString duvod_ucel
  {
    get
    {
      return szrsaro.duvod_ucel;
    }
    set
    {
        szrsaro.duvod_ucel = value;
    }
  }

  public GInt16 typ_req_isep
  {
    get
    {
      return szrsaro.typ_req_isep;
    }
    set
    {
        szrsaro.typ_req_isep = value;
    }
  }
#endregion [Implementace IGDtoControler]

#region Overrides

    protected override void SetSxsBase(string a_sxs)
    {
        // The identifier string is parsed back into the key columns.
        this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// For an Ixs object type the result is the first key column's ToUnlString text alone.
    /// Otherwise each key column's text is followed by '#'; with the single key here that gives the
    /// text plus one '#'.
    /// </summary>
    protected override string GetSxsBase()
    {
        string sxs = "";

        if (typ_obj.IsIxsType)
        {
            string atr = PkColumns[0];
            IGDbType gDbType = GetValue(atr);

            sxs += Sql.ToUnlString(gDbType);
        }
        else
        {
            foreach (string atr in PkColumns)
            {
                IGDbType gDbType = GetValue(atr);
                sxs += Sql.ToUnlString(gDbType) + "#";
            }
        }

        return sxs;
    }

  /// <summary>
  /// Trims only the eight string columns of szrsaro; the six szrsagr fields are not trimmed.
  /// </summary>
  public override void TrimValues()
  {
    var trimmedDto = (GSzrsaroDto)_dto;
      trimmedDto.agendova_role.DbTrim();
      trimmedDto.nazev.DbTrim();
      trimmedDto.poznamka.DbTrim();
      trimmedDto.ixs_lpc.DbTrim();
      trimmedDto.zmenu_prov.DbTrim();
      trimmedDto.agenda_status.DbTrim();
      trimmedDto.cs2_agenda.DbTrim();
      trimmedDto.duvod_ucel.DbTrim();
      }

  /// <summary>
  /// Cuts each GString value that is longer than its column size down to that size, in place in the
  /// dictionary. For example, a 300-character nazev keeps its first 254 characters. Missing keys,
  /// null references, null values and types other than exactly GString are skipped.
  /// </summary>
  public override void TruncateValues(GDbTypeDictionary a_values)
  {
    for (int i = 0; i < Columns.Length; i++)
    {
      if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!a_values[_Column[i]].IsNull) && (a_values[_Column[i]].GetType() == typeof(GString)) && (!((GString)a_values[_Column[i]]).IsNull))
      {
        if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
      }
    }
  }

  /// <summary>
  /// When a_not_null_object is true, entries whose value is a null reference are skipped. All other
  /// entries, including the szrsagr names, go through SetValue.
  /// </summary>
  public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
  {
    foreach (string key in v_hodnoty.Keys)
    {
      if (!((v_hodnoty[key] == null) && (a_not_null_object)))
      {
        SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }
  }

  /// <summary>
  /// Only names in Columns are read, so the six szrsagr fields are not part of the result;
  /// GetValuesExt adds them.
  /// </summary>
  public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
  {
    GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

    foreach (string atr in Columns)
    {
      IGDbType a_val = GetValue(a_dto, atr);
      if (!((a_val == null) && (a_not_null_object)))
      {
        v_hodnoty.Add(atr, a_val);
      }
    }

    return v_hodnoty;
  }

  /// <summary>
  /// Nastavi hodnotu DTO na základě jména proměnné
  /// </summary>
  /// <param name="a_dto">DTO objekt určen ke zpravocání dat ze sloupce tabulky</param>
  /// <param name="a_val_name">Jméno proměnné na jehož základě se nastaví hodnota</param>
  /// <param name="a_value">Hodnota kterou chceme nastavit v DTO</param>
  public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
  {
      // The szrsagr names are handled only when a_dto is this object's own _dto; for any other DTO
      // they reach the switch and fail.
      bool ret = false;

      if (a_dto == _dto)
      {
        ret = SetValueExt(a_val_name, a_value);
      }
  
      if (!ret)
      {
        // The type check is exact, so a subclass of GSzrsaroDto is rejected too.
        if (a_dto.GetType() != typeof(GSzrsaroDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GSzrsaro), typeof(GSzrsaroDto).ToString()));
        }

        // Truncation changes the GString that was passed in; for example, a 60-character
        // cs2_agenda becomes its first 50 characters, and the caller's object changes with it.
        if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString") && (a_value.GetType() == typeof(GString)) && (!a_value.IsNull))
            {
              if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GSzrsaroDto szrsaroDto = (GSzrsaroDto)a_dto;

        // Any failure inside, including the default case and failed casts or conversions, is
        // rethrown as InvalidCastException with the original exception kept as the inner
        // exception.
        try
        {
          switch (a_val_name)
          {
          case "agendova_role": // _agendova_role
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.agendova_role = GString.GetNull<GString>();
            else
              szrsaroDto.agendova_role = (GString)a_value;
            break;
          }
          case "nazev": // _nazev
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.nazev = GString.GetNull<GString>();
            else
              szrsaroDto.nazev = (GString)a_value;
            break;
          }
          case "aktivita": // _aktivita
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.aktivita = GInt16.GetNull<GInt16>();
            else if (a_value is GInt16 v)
              szrsaroDto.aktivita = v;
            else
            {
              GInt16Converter cnvGInt16 = new GInt16Converter();
              szrsaroDto.aktivita = (GInt16)cnvGInt16.ConvertFrom(a_value);
            }
            break;
          }
          case "poznamka": // _poznamka
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.poznamka = GString.GetNull<GString>();
            else
              szrsaroDto.poznamka = (GString)a_value;
            break;
          }
          case "ixs_lpc": // _ixs_lpc
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.ixs_lpc = GString.GetNull<GString>();
            else
              szrsaroDto.ixs_lpc = (GString)a_value;
            break;
          }
          case "dat_zmena": // _dat_zmena
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.dat_zmena = GDateTime.GetNull<GDateTime>();
            else if (a_value is GDate d)
              szrsaroDto.dat_zmena = new GDateTime((DateTime)d);
            else
              szrsaroDto.dat_zmena = (GDateTime)a_value;
            break;
          }
          case "zmenu_prov": // _zmenu_prov
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.zmenu_prov = GString.GetNull<GString>();
            else
              szrsaroDto.zmenu_prov = (GString)a_value;
            break;
          }
          case "dat_od": // _dat_od
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.dat_od = GDate.GetNull<GDate>();
            else if (a_value is GDateTime dt)
              szrsaroDto.dat_od = new GDate((DateTime)dt);
            else
              szrsaroDto.dat_od = (GDate)a_value;
            break;
          }
          case "dat_do": // _dat_do
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.dat_do = GDate.GetNull<GDate>();
            else if (a_value is GDateTime dt)
              szrsaroDto.dat_do = new GDate((DateTime)dt);
            else
              szrsaroDto.dat_do = (GDate)a_value;
            break;
          }
          case "agenda_num": // _agenda_num
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.agenda_num = GInt32.GetNull<GInt32>();
            else if (a_value is GInt32 v)
              szrsaroDto.agenda_num = v;
            else
            {
              GInt32Converter cnvGInt32 = new GInt32Converter();
              szrsaroDto.agenda_num = (GInt32)cnvGInt32.ConvertFrom(a_value);
            }
            break;
          }
          case "agenda_status": // _agenda_status
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.agenda_status = GString.GetNull<GString>();
            else
              szrsaroDto.agenda_status = (GString)a_value;
            break;
          }
          case "cs2_agenda": // _cs2_agenda
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.cs2_agenda = GString.GetNull<GString>();
            else
              szrsaroDto.cs2_agenda = (GString)a_value;
            break;
          }
          case "duvod_ucel": // _duvod_ucel
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.duvod_ucel = GString.GetNull<GString>();
            else
              szrsaroDto.duvod_ucel = (GString)a_value;
            break;
          }
          case "typ_req_isep": // _typ_req_isep
          {
            if (a_value is GDbTypeNull)
              szrsaroDto.typ_req_isep = GInt16.GetNull<GInt16>();
            else if (a_value is GInt16 v)
              szrsaroDto.typ_req_isep = v;
            else
            {
              GInt16Converter cnvGInt16 = new GInt16Converter();
              szrsaroDto.typ_req_isep = (GInt16)cnvGInt16.ConvertFrom(a_value);
            }
            break;
          }
          default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsaroDto"));
          }
        }
        catch (Exception e)
        {
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsaroDto"), e);
        }
      }
  }

  /// <summary>
  /// Vrátí hodnotu proměnné v DTO
  /// </summary>
  /// <param name="a_dto">DTO pro zpravocání dat v Telvovio</param>
  /// <param name="a_val_name">Jméno proměnné</param>
  /// <returns>Hodnota proměnné typu IGDbType</returns>
  public override IGDbType GetValue(IGDto a_dto, string a_val_name)
  {
    // The check is exact, so a subclass of GSzrsaroDto throws as well.
    if (a_dto.GetType() != typeof(GSzrsaroDto))
    {
      throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GSzrsaro), typeof(GSzrsaroDto).ToString()));
    }

    GSzrsaroDto szrsaroDto = (GSzrsaroDto)a_dto;
    IGDbType dbValue = null;

    // The switch returns the DTO's own field object, and a name outside the fourteen columns
    // throws InvalidOperationException.
    switch (a_val_name)
    {
    case "agendova_role":
      dbValue = szrsaroDto.agendova_role;
      break;
    case "nazev":
      dbValue = szrsaroDto.nazev;
      break;
    case "aktivita":
      dbValue = szrsaroDto.aktivita;
      break;
    case "poznamka":
      dbValue = szrsaroDto.poznamka;
      break;
    case "ixs_lpc":
      dbValue = szrsaroDto.ixs_lpc;
      break;
    case "dat_zmena":
      dbValue = szrsaroDto.dat_zmena;
      break;
    case "zmenu_prov":
      dbValue = szrsaroDto.zmenu_prov;
      break;
    case "dat_od":
      dbValue = szrsaroDto.dat_od;
      break;
    case "dat_do":
      dbValue = szrsaroDto.dat_do;
      break;
    case "agenda_num":
      dbValue = szrsaroDto.agenda_num;
      break;
    case "agenda_status":
      dbValue = szrsaroDto.agenda_status;
      break;
    case "cs2_agenda":
      dbValue = szrsaroDto.cs2_agenda;
      break;
    case "duvod_ucel":
      dbValue = szrsaroDto.duvod_ucel;
      break;
    case "typ_req_isep":
      dbValue = szrsaroDto.typ_req_isep;
      break;
    default:
      throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
    }
    return dbValue;
  }

  #endregion Overrides
}
#endregion
}
