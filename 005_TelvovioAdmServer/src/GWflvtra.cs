/*
 * Connects one row of table wflvtra, keyed by ixs_tra plus ixs_typ, to loading, saving, validation
 * and name-based value access. DbLoad reads the row through the base class and then fetches the
 * two display texts from wflstra and sslstyp. DbSave trims strings and turns a save into an insert
 * or an update by checking whether the row exists. An insert then fills defaults before the stamps
 * are computed, the values validated and the row written, while an update first loads the original
 * row. Both paths finish with a ginhobj record. SetValue and GetValue dispatch on column name over
 * the index-aligned static column arrays; the two text fields go only through the Ext methods.
 */
#pragma warning disable 1591
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Server Logic Class for adm objects. - WFL - Vazby vývojových diagramů
  /// </summary>
  public class GWflvtra : GAdmAppLogicDtoGen<GWflvtraDto>, IGDtoControler
  {
    /// <summary>
    /// Display texts read from other tables, not columns of wflvtra, so they are absent from
    /// _Column and GetValues; they stay unset until DbLoad or SetValueExt assigns them.
    /// </summary>
    private GString _ixs_tra_txt = null!;
    private GString _ixs_typ_txt = null!;
    /// <summary>
    /// The getter returns the backing field filled by DbLoad or SetValueExt; the setter goes
    /// through the name-based SetValue.
    /// </summary>
    public GString ixs_tra_txt
      { get { return this._ixs_tra_txt; } set { SetValue("ixs_tra_txt", value); }  }
    public GString ixs_typ_txt
      { get { return this._ixs_typ_txt; } set { SetValue("ixs_typ_txt", value); }  }

    #region constructors
    public GWflvtra()
      : base() { GWflvtraInit(); }
    public GWflvtra(GDatabase database)
      : base (database) { GWflvtraInit(); }
    public GWflvtra(GServerContext serverContext, GDatabase? database = null)
      : base (serverContext, database) { GWflvtraInit(); }
    #endregion constructors

    #region access to dto

    /// <summary>
    /// Typed view of the base _dto; the cast throws if the base holds a DTO of another type.
    /// </summary>
    private GWflvtraDto wflvtra {  get { return (GWflvtraDto)_dto; } }
    /// <summary>
    /// Filled by DbLoadOrig on the update path of DbSave; DbSave_ginhobj falls back to its
    /// aktivita.
    /// </summary>
    private GWflvtraDto wflvtra_orig {  get { return (GWflvtraDto)_dto_orig; } }

    #endregion access to dto


    #region postupy přístupu

    /// <summary>
    /// typ_obj is set here because GetSxsBase reads typ_obj.IsIxsType to choose the key format.
    /// </summary>
    private void GWflvtraInit()
    {
      typ_obj = GGincobjEnumShort.Wflvtra;

      // ixs_tra is also checked for action access against the Wflstra object type.
      ValidationRules.Add(nameof(ixs_tra), this.ValidatorActionAccess,                GGincobjEnumShort.Wflstra           );
      ValidationRules.Add(nameof(aktivita), this.ValidatorIsInIGDbEnumShort,           typeof(GGincaktEnumShort)           );
      ValidationRules.Add(nameof(aktivita), this.ValidatorNotNull);
      ValidationRules.Add(nameof(dat_zmena), this.ValidatorNotNull);
      ValidationRules.Add(nameof(zmenu_prov), this.ValidatorNotNull);
      // Each IsInDb rule names the referenced table and its column, e.g. zmenu_prov must exist as
      // ginszmp.ixs_zmp.
      ValidationRules.Add(nameof(ixs_tra), this.ValidatorIsInDb,                      "wflstra",           "ixs_tra"           );
      ValidationRules.Add(nameof(ixs_typ), this.ValidatorIsInDb,                      "sslstyp",           "ixs_typ"           );
      ValidationRules.Add(nameof(aktivita), this.ValidatorIsInDb,                     "gincakt",           "aktivita"          );
      ValidationRules.Add(nameof(zmenu_prov), this.ValidatorIsInDb,                   "ginszmp",           "ixs_zmp"           );
    }

    #region DbLoad and DbSave
    
    /// <summary>
    /// The texts are read after base.DbLoad because both queries bind key values from the DTO that
    /// the base load fills.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();
      _ixs_typ_txt = DbLoad_sslstyp();
      _ixs_tra_txt = DbLoad_wflstra();
    }

    /// <summary>
    /// The caller's a_rezim is stored first because every later step reads Rezim.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;

      // Oříznutí stringů
      TrimValues();

      // Zjišťování prováděné akce
      if (Rezim == GRezimObjEnum.save)
      {
        // A generic save becomes an update when the row exists and an insert otherwise.
        if (!DbTestExists())
          Rezim = GRezimObjEnum.insert;
        else
          Rezim = GRezimObjEnum.update;
      }

      // The flag is passed to SetComputeValue, CheckValue and DbSave_ginhobj so they know which
      // path ran.
      bool insert = false;

      // Zavolání potřebných metod v závislosti na akci
      if (Rezim == GRezimObjEnum.insert)
      {
        insert = true;

        // Vložení defaultních hodnot
        SetDefaultValue();

        // Výpočty výchozích hodnot
        SetComputeValue(insert);

        // Kontrola vstupních hodnot
        CheckValue(insert);

        // Provede vložení
        DbInsert();
      }
      else
      {
        // An explicit update of a missing row throws, with the key column names joined as
        // "ixs_tra,ixs_typ".
        if (!DbTestExists())
          throw new GAppDataException(33000441, 21300029, GetSxs(), string.Join(",", PkColumns));

        // Načtení původní hodnoty
        DbLoadOrig();

        // Výpočty výchozích hodnot (Při update jsou použity pro změněné sloupce)
        SetComputeValue(insert);

        // Kontrola vstupních hodnot (Při update jsou použity pro změněné sloupce)
        CheckValue(insert);

        // Provede update
        DbUpdate();
      }

      // Runs after the write on both paths.
      DbSave_ginhobj(insert);
    }

    #endregion DbLoad and DbSave


    #region Set/Get Value

    /// <summary>
    /// Returns false for any other name so SetValue falls through to the DTO columns; a value that
    /// is neither null nor GString throws.
    /// </summary>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool found = false;

      if (a_var_name == nameof(ixs_typ_txt))
      {
        if (a_value is GDbTypeNull)
          _ixs_typ_txt = GString.Null;
        else if (a_value is GString)
          _ixs_typ_txt = (GString)a_value;
        else
          throw new GNotImplementedException(33000438, 21300152, a_value.GetType().ToString());

        found = true;
      }
      else if (a_var_name == nameof(ixs_tra_txt))
      {
        if (a_value is GDbTypeNull)
          _ixs_tra_txt = GString.Null;
        else if (a_value is GString)
          _ixs_tra_txt = (GString)a_value;
        else
          throw new GNotImplementedException(33000439, 21300152, a_value.GetType().ToString());

        found = true;
      }

      return found;
    }

    /// <summary>
    /// Adds both text fields to the caller's dictionary and returns that same instance.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType xvalue;

      GetValueExt(nameof(ixs_typ_txt), out xvalue);
      values.Set(nameof(ixs_typ_txt), xvalue);
      GetValueExt(nameof(ixs_tra_txt), out xvalue);
      values.Set(nameof(ixs_tra_txt), xvalue);

      return values;
    }

    /// <summary>
    /// Unknown names give false with a null out value.
    /// </summary>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == nameof(ixs_typ_txt))
      {
        a_value = ixs_typ_txt;
        return true;
      }
      else if (a_var_name == nameof(ixs_tra_txt))
      {
        a_value = ixs_tra_txt;
        return true;
      }
      else
      {
        a_value = null!;
        return false;
      }
    }

    #endregion Set/Get Value


    #region Default, compute, check, action

    /// <summary>
    /// Runs after TrimValues, so a poznamka default of a single space is stored as is.
    /// </summary>
    public override void SetDefaultValue()
    {
      if (!wflvtra.aktivita.HasValue())
        wflvtra.aktivita = (GInt16)GGincaktEnumShort.Aktivni;

      if (!wflvtra.poznamka.HasValue())
        wflvtra.poznamka = (GString)" ";
    }

    /// <summary>
    /// Overwrites the change time and the session's IxsZmp on both insert and update, whatever the
    /// caller supplied.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      wflvtra.dat_zmena = new GDateTimeCurrent();
      wflvtra.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      return;
    }

    /// <summary>
    /// Two passes: TryValidate, then the rules from GWflvtraInit applied to the DTO values as a
    /// dictionary.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      // Validace vstupnich hodnot
      TryValidate(a_insert);
      // Validace vstupnich hodnot
      ValidationRules.Validate(a_insert, wflvtra.ToGDbTypeDictionary(), null);
    }
    
    public override void DbSave_ginhobj(bool a_insert)
    {
      // The history record is written only when the database version test passes.
      if (ServerContext.TestMinDbVersion(390, 3, 37, 390, 4, 7))
      {
        GGinhobj ginhobj = new GGinhobj();
        // Both names are queried again; with names "A" and "B" the note becomes "A x B".
        var ginhobj_note = $"{DbLoad_wflstra()} x {DbLoad_sslstyp()}";
        // The ?? only replaces a null reference, not a GInt16 holding a database null.
        GInt16 ginhobj_state = wflvtra.aktivita ?? wflvtra_orig.aktivita;
        DbSave_ginhobj(a_insert, (short)ginhobj_state, ginhobj_note, "");
      }
    }

    #endregion Default, compute, check, action


    #region db operation

    /// <summary>
    /// Returns an empty GString without querying when ixs_tra is null or empty; otherwise the name
    /// is selected into xvalue with :ixs_tra bound from the DTO.
    /// </summary>
    private GString DbLoad_wflstra()
    {
      var xvalue = new GString("");

      if (!ixs_tra.IsNullOrEmpty)
      {
        Sql.DbSelect(33000437, "SELECT nazev FROM vas.wflstra WHERE ixs_tra = :ixs_tra", wflvtra, new GOutput<GString>(xvalue));
      }

      return xvalue;
    }

    /// <summary>
    /// Same pattern for the sslstyp name keyed by ixs_typ.
    /// </summary>
    private GString DbLoad_sslstyp()
    {
      var xvalue = new GString("");

      if (!ixs_typ.IsNullOrEmpty)
      {
        Sql.DbSelect(33000443, "SELECT nazev FROM vas.sslstyp WHERE ixs_typ = :ixs_typ", wflvtra, new GOutput<GString>(xvalue));
      }

      return xvalue;
    }
    #endregion db operation

    #endregion postupy přístupu


    #region gParams

    /// <summary>Název tabulky Db</summary>
    private static readonly string _TableName = "wflvtra";
    /// <summary>Primární klič Db</summary>
    private static readonly string[] _PkColumn = { "ixs_tra", "ixs_typ" };
    /// <summary>Sloupce Db</summary>
    private static readonly string[] _Column = { "ixs_tra", "ixs_typ", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
    /// <summary>Datové typy Db sloupců</summary>
    private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
    /// <summary>Datové typy sloupců (GTypeName)</summary>
    private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };
    /// <summary>Velikosti sloupců</summary>
    private static readonly int[] _ColumnSize = { 12, 12, 254, 2, 3, 12 };
    /// <summary>Povinnost zadání hodnot ve sloupcích</summary>
    private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, true };

    public enum Column { ixs_tra, ixs_typ, poznamka, aktivita, dat_zmena, zmenu_prov }
    /// <summary>
    /// Holds the same numbers as _ColumnSize but separately, so changing one does not change the
    /// other.
    /// </summary>
    public static class ColumnSize
    {
      public static ushort ixs_tra = 12;
      public static ushort ixs_typ = 12;
      public static ushort poznamka = 254;
      public static ushort aktivita = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
    }

    #endregion

    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return _Column; } }
    public string[] DbColumnsType { get { return _DbColumnType; } }
    public string[] ColumnsType { get { return _ColumnType; } }
    public int[] ColumnsSize { get { return _ColumnSize; } }
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    #region properties

    public GString ixs_tra { get { return wflvtra.ixs_tra; } set { wflvtra.ixs_tra = value; } }
    public GString ixs_typ { get { return wflvtra.ixs_typ; } set { wflvtra.ixs_typ = value; } }
    public GString poznamka { get { return wflvtra.poznamka; } set { wflvtra.poznamka = value; } }
    public GInt16 aktivita { get { return wflvtra.aktivita; } set { wflvtra.aktivita = value; } }
    public GDateTime dat_zmena { get { return wflvtra.dat_zmena; } set { wflvtra.dat_zmena = value; } }
    public GString zmenu_prov { get { return wflvtra.zmenu_prov; } set { wflvtra.zmenu_prov = value; } }

    #endregion

    #region standart support functions

    /// <summary>
    /// Parses a key string back into the key columns.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// For an IsIxsType object only the first key column is used; otherwise each key value is
    /// formatted by Sql.ToUnlString and followed by "#", giving two "#"-terminated parts here.
    /// </summary>
    protected override  string  GetSxsBase()
    {
      string sxs = "";

      if (typ_obj.IsIxsType)
      {
        string pk_nm = this.PkColumns[0];
        IGDbType pk_vl = this.GetValue(pk_nm);
        sxs += Sql.ToUnlString(pk_vl);
      }
      else
      {
        foreach (string pk_nm in this.PkColumns)
        {
          IGDbType pk_vl = this.GetValue(pk_nm);
          sxs += Sql.ToUnlString(pk_vl) + "#";
        }
      }

      return sxs;
    }

    /// <summary>
    /// Only the four string columns are trimmed; aktivita and dat_zmena are left unchanged.
    /// </summary>
    public override void TrimValues()
    {
      GWflvtraDto dto = (GWflvtraDto)this._dto;
      dto.ixs_tra.DbTrim();
      dto.ixs_typ.DbTrim();
      dto.poznamka.DbTrim();
      dto.zmenu_prov.DbTrim();

    }

    /// <summary>
    /// Shortens GString values in the dictionary in place; a 300-character poznamka is cut to 254,
    /// and non-GString or null entries are skipped.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < this.Columns.Length; i++)
      {

        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
            && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull
            && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// With a_not_null_object, null references are skipped; otherwise they reach SetValue.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate/*= true*/)
    {
      foreach (string val_name in v_hodnoty.Keys)
      {
        if (v_hodnoty[val_name] == null && a_not_null_object) continue;
        this.SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
      }
    }

    /// <summary>
    /// Returns only the six table columns, never the text fields; null references are dropped when
    /// a_not_null_object is set.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary values = new GDbTypeDictionary();
      foreach (string val_name in this.Columns)
      {
        IGDbType val_value = this.GetValue(a_dto, val_name);

        if (val_value == null && a_not_null_object) continue;

        values.Add(val_name, val_value);

      }
      return values;
    }

    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate/*= true*/)
    {
      bool found = false;
      // The text fields are tried only when a_dto is this object's own DTO.
      if (a_dto == this._dto)
      {
        found = this.SetValueExt(a_val_name, a_value);
      }

      if (!found)
      {
        if (a_dto.GetType() != typeof(GWflvtraDto))
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflvtra", typeof(GWflvtraDto).ToString()));

        // Truncation changes the passed GString object itself, so the caller's instance is
        // shortened too.
        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < this.Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull
              && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GWflvtraDto dto = (GWflvtraDto)a_dto;
        // Any failure below, including a bad cast or the unknown-name exception, is rethrown as
        // InvalidCastException with the original as inner exception.
        try
        {
          switch (a_val_name)
          {
            case "ixs_tra":
              if (a_value is GDbTypeNull)
              { dto.ixs_tra = GDbType.GetNull<GString>(); }
              else
              { dto.ixs_tra = (GString)a_value; }
              break;
            case "ixs_typ":
              if (a_value is GDbTypeNull)
              { dto.ixs_typ = GDbType.GetNull<GString>(); }
              else
              { dto.ixs_typ = (GString)a_value; }
              break;
            case "poznamka":
              if (a_value is GDbTypeNull)
              { dto.poznamka = GDbType.GetNull<GString>(); }
              else
              { dto.poznamka = (GString)a_value; }
              break;
            // Besides GInt16, any value GInt16Converter can convert is accepted.
            case "aktivita":
              if (a_value is GDbTypeNull)
              { dto.aktivita = GDbType.GetNull<GInt16>(); }
              else if (a_value as GInt16 != null)
              { dto.aktivita = (GInt16)a_value; }
              else
              {
                GInt16Converter conv = new GInt16Converter();
                dto.aktivita = (GInt16)conv.ConvertFrom(a_value);
              }
              break;
            // A GDate is turned into a GDateTime through DateTime; other values must already be
            // GDateTime.
            case "dat_zmena":
              if (a_value is GDbTypeNull)
              { dto.dat_zmena = GDbType.GetNull<GDateTime>(); }
              else if (a_value is GDate)
              { dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); }
              else
              { dto.dat_zmena = (GDateTime)a_value; }
              break;
            case "zmenu_prov":
              if (a_value is GDbTypeNull)
              { dto.zmenu_prov = GDbType.GetNull<GString>(); }
              else
              { dto.zmenu_prov = (GString)a_value; }
              break;
            default:
              throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GWflvtraDto", "SetValue"));
          }
        }
        catch (Exception e)
        {
          throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GWflvtraDto", "SetValue"), e);
        }
      }

    }

    /// <summary>
    /// Requires exactly GWflvtraDto, not a subclass; the text fields are not reachable here and
    /// unknown names throw.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GWflvtraDto))
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflvtra", typeof(GWflvtraDto).ToString()));
      GWflvtraDto dto = (GWflvtraDto)a_dto;
      IGDbType value = null!;
      switch (a_val_name)
      {
        case "ixs_tra":
          value = dto.ixs_tra;
          break;
        case "ixs_typ":
          value = dto.ixs_typ;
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
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }

    #endregion standart support functions
  }
}
#pragma warning restore 1591
