using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  public class GGindsfu : GAdmAppLogicDtoGen<GGindsfuDto>, IGDtoControler
  {
    #region   // Globální proměnné
    private GString _ixs_fun_txt;
    private GString _ixs_sfu_txt;
    #endregion

    #region   // Globální přístupy
    public GString ixs_fun_txt
    {
      get => _ixs_fun_txt; set => _ixs_fun_txt = value;
    }
    public GString ixs_sfu_txt
    {
      get => _ixs_sfu_txt; set => _ixs_sfu_txt = value;
    }
    #endregion

    #region   // konstructor
    /// <summary>legacy</summary>
    public GGindsfu() => GGindsfuInit();
    /// <summary>legacy</summary>
    public GGindsfu(GDatabase database) : base(database) => GGindsfuInit();
    /// <summary>Básický konstructor</summary>
    public GGindsfu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) => GGindsfuInit();
    /// <summary>
    /// Inicializace uživatelských modifikací
    /// </summary>
    private void GGindsfuInit()
    {
      typ_obj = GGincobjEnumShort.Gindsfu;
      // The activity state must be one of the short enumeration values; the not-null rule below
      // rejects a missing value separately.
      ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      // The access rule for the sub-function object type is attached to ixs_fun, so saving
      // requires that permission and not one for this object type.
      ValidationRules.Add(nameof(ixs_fun), ValidatorActionAccess, GGincobjEnumShort.Ginssfu);
      ValidationRules.Add(nameof(ixs_fun), ValidatorNotNullOrEmpty);
      ValidationRules.Add(nameof(ixs_sfu), ValidatorNotNullOrEmpty);
      ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
      ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
      ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
      // Both parts of the key must point to existing rows in the function and sub-function tables,
      // or the link is rejected.
      ValidationRules.Add(nameof(ixs_fun), ValidatorIsInDb, "ginsfun", "ixs_fun");
      ValidationRules.Add(nameof(ixs_sfu), ValidatorIsInDb, "ginssfu", "ixs_sfu");
    }
    #endregion

    #region   // základní metody
    public override void DbLoad()
    {
      base.DbLoad();
      // Assigning the backing fields directly skips SetValue, so loading names for display does
      // not go through the change handling of the setters.
      _ixs_fun_txt = GinsfunTxt();
      _ixs_sfu_txt = GinssfuTxt();
    }

    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
      // Trimming runs before the existence test and validation so that padded CHAR key values
      // match the stored keys and pass the empty checks.
      TrimValues();
      if (Rezim == GRezimObjEnum.save)
      {
        // The automatic mode is resolved before any other step: a missing row is inserted, an
        // existing one goes to the update branch below.
        if (DbTestExists()) { Rezim = GRezimObjEnum.save; } else { Rezim = GRezimObjEnum.insert; }
      }

      bool isInsert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        isInsert = true;
        // Defaults are applied only on insert; an update keeps whatever activity state the caller
        // sent, even a missing one, and it is then caught by the not-null rule.
        SetDefaultValue();
        // Change time and user are set before validation because both have not-null rules that
        // would otherwise fail for callers that leave them empty.
        SetComputeValue(isInsert);
        CheckValue(isInsert);
        DbInsert();
      }
      else
      {
        // Every mode except insert (update and the automatic mode resolved for an existing row)
        // requires the row to exist already; a missing key in update mode fails here rather than
        // falling through to an insert.
        if (!DbTestExists()) { throw new GAppDataException(21300661, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) }); }
        // The original row is loaded before the computed values overwrite the current DTO, so the
        // history record can fall back to the stored activity state.
        DbLoadOrig();
        SetComputeValue(isInsert);
        CheckValue(isInsert);
        DbUpdate();
      }
      // The history record is written after the insert or update in both branches, so a failed
      // save never produces a history entry.
      DbSave_ginhobj(isInsert);
    }

    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      if (GetValueExt(nameof(ixs_fun_txt), out IGDbType _v_ixs_fun_txt)) { values.Set(nameof(ixs_fun_txt), _v_ixs_fun_txt); }
      if (GetValueExt(nameof(ixs_sfu_txt), out IGDbType _v_ixs_sfu_txt)) { values.Set(nameof(ixs_sfu_txt), _v_ixs_sfu_txt); }

      return values;
    }

    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool r_prirazeno = false;
      if (a_var_name == nameof(ixs_fun_txt) && a_value is GString _v_ixs_fun_txt) { ixs_fun_txt = _v_ixs_fun_txt; r_prirazeno = true; }
      if (a_var_name == nameof(ixs_sfu_txt) && a_value is GString _v_ixs_sfu_txt) { ixs_sfu_txt = _v_ixs_sfu_txt; r_prirazeno = true; }
      return r_prirazeno;
    }

    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == nameof(ixs_fun_txt)) { a_value = ixs_fun_txt; return true; }
      if (a_var_name == nameof(ixs_sfu_txt)) { a_value = ixs_sfu_txt; return true; }
      a_value = null;
      return false;
    }

    /// <summary>
    /// Provede nastavení námi požadovaných výchozích hodnot.
    /// </summary>
    public override void SetDefaultValue()
    {
      if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
    }

    /// <summary>
    /// Nastaví vypočítatelné hodnoty
    /// </summary>
    /// <param name="a_insert">Je prováděn vkládací režim</param>
    public override void SetComputeValue(bool a_insert)
    {
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Zkontroluje hodnoty validaci atributů a validaci volanou aplikací
    /// </summary>
    /// <param name="a_insert">Je prováděn vkládací režim</param>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      // The rules run against a dictionary built from the current DTO, so they see the values
      // after trimming, defaults and computed fields.
      ValidationRules.Validate(a_insert, gindsfu.ToGDbTypeDictionary(), null);
    }

    /// <summary>
    /// Provede zápis do DB mimo standard. Funkce buď provádí zápis nebo není uvedena v tabulce Ginobj
    /// </summary>
    /// <param name="a_insert">Je prováděn vkládací režim</param>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();
      // The names are read again from the database at save time, so the history text shows the
      // current names even when the display properties were never loaded.
      string txt = $"{GinssfuTxt()} x {GinsfunTxt()}";

      // On update the caller may leave activity empty in the DTO; the value from the loaded
      // original row is used in that case, which is why DbLoadOrig must run first on that path.
      GInt16 aktivita_dto = gindsfu.aktivita ?? gindsfu_orig.aktivita;
      DbSave_ginhobj(a_insert, (short)aktivita_dto, txt, "");
    }

    #endregion

    #region   // Vnitřní funkce logiky
    /// <summary>
    /// Provede načtení textu do dto před uložením do databáze.
    /// </summary>
    /// <returns><see cref="GString">nazev</see></returns>
    private GString GinsfunTxt()
    {
      GString nazev = new GString();
      // If no row matches, DbSelect raises a no-data error; on save the validation rules have
      // already checked that the code exists.
      Sql.DbSelect(33000496, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", gindsfu, new { nazev });
      return nazev;
    }

    /// <summary>
    /// Provede načtení textu do dto před uložením do databáze.
    /// </summary>
    /// <returns><see cref="GString">nazev</see></returns>
    private GString GinssfuTxt()
    {
      GString nazev = new GString();
      Sql.DbSelect(33000502, "SELECT nazev FROM vas.ginssfu WHERE ixs_sfu = :ixs_sfu", gindsfu, new { nazev });
      return nazev;
    }
    #endregion

    #region   // vlastnosti
    /// <summary>Internal private access to typed DTO object</summary>
    private GGindsfuDto gindsfu => (GGindsfuDto)_dto;
    /// <summary>Internal private access to typed DTO_orig object</summary>
    private GGindsfuDto gindsfu_orig => (GGindsfuDto)_dto_orig;
    public string TableName => _TableName;
    public string[] PkColumns => _PkColumn;
    public string[] Columns => _Column;
    public string[] DbColumnsType => _DbColumnType;
    public string[] ColumnsType => _ColumnType;
    public int[] ColumnsSize => _ColumnSize;
    public bool[] ColumnMandatory => _ColumnMandatory;
    public GString ixs_sfu
    {
      get => gindsfu.ixs_sfu;
      set => gindsfu.ixs_sfu = value;
    }
    public GString ixs_fun
    {
      get => gindsfu.ixs_fun;
      set => gindsfu.ixs_fun = value;
    }
    public GInt16 aktivita
    {
      get => gindsfu.aktivita;
      set => gindsfu.aktivita = value;
    }
    public GDateTime dat_zmena
    {
      get => gindsfu.dat_zmena;
      set => gindsfu.dat_zmena = value;
    }
    public GString zmenu_prov
    {
      get => gindsfu.zmenu_prov;
      set => gindsfu.zmenu_prov = value;
    }
    #endregion

    #region   // Klíč a obsah
    ///<summary> Set primary key values. 	/// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }
    ///<summary> Create primary key from object values. 	/// </summary>
    protected override string GetSxsBase()
    {
      string pk = "";
      // A single-key type uses only the first key column with no separator; composite keys get a
      // "#" after each part, for example "S1#F1#" for ixs_sfu S1 and ixs_fun F1.
      if (typ_obj.IsIxsType)
      {
        // Key order follows _PkColumn, so ixs_sfu comes before ixs_fun in the composed key.
        string ixs_col = PkColumns[0];
        IGDbType ixs_val = base.GetValue(ixs_col);
        pk += Sql.ToUnlString(ixs_val);
      }
      else
      {
        foreach (string pk_prom in PkColumns)
        {
          IGDbType pk_val = base.GetValue(pk_prom);
          pk += Sql.ToUnlString(pk_val) + "#";
        }
      }
      return pk;
    }
    #endregion

    #region   // Zpracování sloupců
    /// <summary>
    /// Odstraní koncové znaky vyhrazené pro CHAR
    /// </summary>
    public override void TrimValues()
    {
      GGindsfuDto dto = (GGindsfuDto)_dto;
      dto.ixs_sfu.DbTrim();
      dto.ixs_fun.DbTrim();
      dto.zmenu_prov.DbTrim();
    }
    /// <summary>
    /// Prověří sloupcce GString daného objektu a ořeže na délku sloupce, pokud je větší nez je délka povolena
    /// </summary>
    /// <param name="a_values">Dictionary, kde klíč je název sloupce a hodnota je jeho obsah</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int n = 0; n < Columns.Length; n++)// prochází přes všechny sloupce
      {
        if (_ColumnType[n] == "GString" && a_values.ContainsKey(_Column[n]) && a_values[_Column[n]] != null && a_values[_Column[n]].GetType() == typeof(GString))
        {
          // A value is shortened only when it is longer than the column; a null GString is left as
          // it is.
          if (!((GString)a_values[_Column[n]]).IsNull && (_ColumnSize[n] < ((GString)a_values[_Column[n]]).Value.Length))
          { ((GString)a_values[_Column[n]]).Value = ((GString)a_values[_Column[n]]).Value.Substring(0, _ColumnSize[n]); }
        }
      }
    }
    /// <summary>
    /// Nastaví všechny hodnoty objektu ze slovníku. Slovník obsahuje pouze vyplňěné proměnné
    /// </summary>
    /// <param name="a_dto">Referenční dto</param>
    /// <param name="v_hodnoty">Slovník hodnot, kde klíč je název sloupce a hodnota je její obsah</param>
    /// <param name="a_not_null_object">Pokud je true pak se do objektu zapisují NULL přes funkci SetValue()
    /// (nelze použít přmo na DTO jako SetValue(a_dto, a_val_name, a_value, a_truncate) s IGDbTypeNull. Pokud je false, pak se testuje i NULL jako objekt
    /// </param>
    /// <param name="a_truncate">Pokud sloupec je GString proveď oříznutí, pokud je delší než je povoleno i s koncovými mezerami</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string _prom in v_hodnoty.Keys)
      {
        // With a_not_null_object set, null entries are skipped and the DTO keeps its current
        // value; otherwise a null entry is passed through to SetValue.
        if (!(v_hodnoty[_prom] == null && a_not_null_object))
        {
          SetValue(a_dto, _prom, v_hodnoty[_prom], a_truncate);
        }
      }
    }
    /// <summary>
    /// Vrátí hodnoty všech sloupců objektu ve slovníku.
    /// </summary>
    /// <param name="a_dto">Referenční dto</param>
    /// <param name="a_not_null_object">Pokud je true, hodnoty null se do slovníku nepřidávají</param>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
      foreach (string v_prom in Columns)
      {
        IGDbType v_val = GetValue(a_dto, v_prom);
        if (!(v_val == null && a_not_null_object))
        {
          v_hodnoty.Add(v_prom, v_val);
        }
      }
      return v_hodnoty;
    }

    /// <summary>
    /// Metoda nastaví hodnotu do daného sloupce DTO.
    /// </summary>
    /// <param name="a_dto">DTO</param>
    /// <param name="a_val_name">Název sloupce</param>
    /// <param name="a_value">Hodnota</param>
    /// <param name="a_truncate">Příznak oříznutí textu pro char</param>
    /// <exception cref="GArgumentException"></exception>
    /// <exception cref="InvalidCastException"></exception>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool isExt = false;
      // The display-only name properties are tried first, and only for this object's own DTO; a
      // foreign DTO never reaches them and gets the type check below.
      if (a_dto == _dto)
      {
        isExt = SetValueExt(a_val_name, a_value);
      }
      if (!isExt)
      {
        if (a_dto.GetType() != typeof(GGindsfuDto))
        {
          throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GGindsfu)} je očekáván DTO objekt typu {typeof(GGindsfuDto).ToString()} ");
        }

        // Truncation cuts to the column size, so a 15-character value for a CHAR(12) column keeps
        // its first 12 characters.
        if ((a_value != null) && a_truncate)
        {
          for (int n = 0; n < Columns.Length; n++)// prochází přes všechny sloupce
          {
            if ((a_val_name == _Column[n]) && (_ColumnType[n] == nameof(GString)) && (a_value.GetType() == typeof(GString)) && (!a_value.IsNull) && (_ColumnSize[n] < ((GString)a_value).Value.Length))
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[n]);
            }
          }
        }

        GGindsfuDto l_dto = (GGindsfuDto)a_dto;
        try
        {
          switch (a_val_name)
          {
            case nameof(ixs_sfu):
              if (a_value is GDbTypeNull) { l_dto.ixs_sfu = GDbType.GetNull<GString>(); break; }
              l_dto.ixs_sfu = (GString)a_value;
              break;
            case nameof(ixs_fun):
              if (a_value is GDbTypeNull) { l_dto.ixs_fun = GDbType.GetNull<GString>(); break; }
              l_dto.ixs_fun = (GString)a_value;
              break;
            case nameof(aktivita):
              if (a_value is GDbTypeNull) { l_dto.aktivita = GDbType.GetNull<GInt16>(); break; }
              // Wider integer types are narrowed through Parse so that activity values from
              // sources typed as 32 or 64 bits can be stored in the SMALLINT column.
              if (a_value is GInt64) { l_dto.aktivita = GInt16.Parse(a_value); break; }
              if (a_value is GInt32) { l_dto.aktivita = GInt16.Parse(a_value); break; }
              l_dto.aktivita = (GInt16)a_value;
              break;
            case nameof(dat_zmena):
              if (a_value is GDbTypeNull) { l_dto.dat_zmena = GDbType.GetNull<GDateTime>(); break; }
              // A date-only value is widened to a date-time so that callers can pass a plain date
              // for the change time.
              if (a_value is GDate) { l_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); break; }
              l_dto.dat_zmena = (GDateTime)a_value;
              break;
            case nameof(zmenu_prov):
              if (a_value is GDbTypeNull) { l_dto.zmenu_prov = GDbType.GetNull<GString>(); break; }
              l_dto.zmenu_prov = (GString)a_value;
              break;
            default:
              throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGindsfuDto)}] funcí [SetValue]");
          }
        }
        catch (Exception exc) { throw new System.InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGindsfuDto)}] funcí [SetValue]", exc); }
      }

    }

    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GGindsfuDto))
      {
        throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GGindsfu)} je očekáván DTO objekt typu {typeof(GGindsfuDto).ToString()} ");
      }
      GGindsfuDto l_dto = (GGindsfuDto)a_dto;
      IGDbType r_value = null;
      switch (a_val_name)
      {
        case nameof(ixs_sfu): r_value = l_dto.ixs_sfu; break;
        case nameof(ixs_fun): r_value = l_dto.ixs_fun; break;
        case nameof(aktivita): r_value = l_dto.aktivita; break;
        case nameof(dat_zmena): r_value = l_dto.dat_zmena; break;
        case nameof(zmenu_prov): r_value = l_dto.zmenu_prov; break;
        default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return r_value;
    }
    #endregion

    #region   // Pole schématu
    // schémata polí
    private readonly static string _TableName = "gindsfu";
    /// <summary>
    /// The key order here decides the order of the parts in the composed key and the columns
    /// reported in the not-found error.
    /// </summary>
    private readonly static string[] _PkColumn = { "ixs_sfu", "ixs_fun" };
    private readonly static string[] _Column = { "ixs_sfu", "ixs_fun", "aktivita", "dat_zmena", "zmenu_prov" };
    private readonly static string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
    private readonly static string[] _ColumnType = { "GString", "GString", "GInt16", "GDateTime", "GString" };
    /// <summary>
    /// Only the sizes of the GString columns are used for truncation; the numbers for the other
    /// types are not character lengths.
    /// </summary>
    private readonly static int[] _ColumnSize = { 12, 12, 2, 3, 12 };
    private readonly static bool[] _ColumnMandatory = { true, true, true, true, true };

    /// <summary>
    /// These indexes must match the positions in the schema arrays above; reordering one without
    /// the others breaks the mapping between them.
    /// </summary>
    public enum Column { ixs_sfu = 0, ixs_fun = 1, aktivita = 2, dat_zmena = 3, zmenu_prov = 4 }
    public static class ColumnSize
    {
      public static ushort ixs_sfu = 12, ixs_fun = 12, aktivita = 2, dat_zmena = 3, zmenu_prov = 12;
    }
    #endregion
  }
}
