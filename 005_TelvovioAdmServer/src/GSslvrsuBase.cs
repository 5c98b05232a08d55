using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Exception; // namespace declared by no part
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{ 
  /// <summary>
	/// Třída pro tabulku sslvrsu.
  /// </summary>
  /// <remarks>
  /// Třída obsahuje dodatečné funkce pro zpracování dat ukládaných do tabulky:
  /// <pre>subrada je vazba buď na ginspod (VK): subrada, nebo na ginszam (KRK): kdjs_zam</pre>
  /// </remarks>
  public partial class GSslvrsu : GAdmAppLogicDtoGen<GSslvrsuDto>, IGDtoControler
  {

    private GString _ixs_su_txt;
    /// <summary> Nazev účastníka "ixs_su" </summary>
    public GString ixs_su_txt 
		{ 
			get { return _ixs_su_txt; }  
			set { _ixs_su_txt = value; }
		}
    
		/// <summary>
    /// Konstruktor
    /// </summary>
    public GSslvrsu()
    {
      GSslvrsuInit();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public GSslvrsu(GDatabase database) : base(database)
    {
      GSslvrsuInit();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public GSslvrsu(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GSslvrsuInit();
    }

    /// <summary>
    /// Inicializace objektu
    /// </summary>
    private void GSslvrsuInit()
    {
      typ_obj = GGincobjEnumShort.Sslvrsu;
      ValidationRules.Add("sslden" , ValidatorActionAccess , typ_obj );
      ValidationRules.Add("aktivita" , ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
    }

    /// <summary>
    /// Akce při načtení dat - naplní textový název připojeného číselníku
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();
      // The display name is read after the base load, because it depends on ixs_su coming from the
      // loaded row.
      _ixs_su_txt = DbLoadIxsSuTxt();
    }

    /// <summary>
    /// Uloží data do tabulky.
    /// </summary>
    /// <param name="a_rezim">Režim uložení dat.</param>
    /// <exception cref="GAppDataException">Záznam pro editaci neexistuje.</exception>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
      TrimValues();
      //-->Detekce nového/editace záznamu
      if (Rezim == GRezimObjEnum.save)
      {//1. Rezim[=automatic] > 2. Vstup z GUI, nevyplněný
        if (DbTestExists())
        {//2. Pokud objekt existuje
          Rezim = GRezimObjEnum.update;
        }
        else
        {//3. Pokud objekt neexistuje
          Rezim = GRezimObjEnum.insert;
        }
      }
      //<---
      bool insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {       //1. Rezim[=insert]
        insert = true;
        // Defaults are filled only on insert, before validation, so the NotNull rule on aktivita
        // passes when the caller left it empty.
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);
        DbInsert();

      }
      else
      {
        // An explicit update of a missing row fails here rather than letting DbUpdate touch
        // nothing; the message carries the sxs and the key column names.
        if (!DbTestExists())
        {//2. Pokud objekt neexistuje
          throw new GAppDataException(33000276
             , 21300029
             , new string[] { GetSxs()
             , string.Join(",", PkColumns) });
        }//<--
        // The original row is loaded before computing and validating, so sslvrsu_orig is available
        // to the audit log entry written after the update.
        DbLoadOrig();
        SetComputeValue(insert);
        CheckValue(insert);
        DbUpdate();
      }
      // The audit entry is written after both insert and update, once the row itself has been
      // saved.
      DbSave_ginhobj(insert);
    }

    /// <summary>
    /// Načte informace navíc k dtodto
    /// </summary>
    /// <param name="values">value s daty naviic</param>
    /// <returns>value s daty navic</returns>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType val;
      // ixs_su_txt is not a table column, so it is read through GetValueExt and added next to the
      // column values.
      GetValueExt("ixs_su_txt", out val);
      values.Set("ixs_su_txt", val);
      return values;
    }

    /// <summary>
    /// Uloží data do tabulky [ginhobj] pro zápis logu o provedené akci nad daty [sslvrsu].
    /// </summary>
    /// <param name="a_insert">False=overwrite, True=insert.</param>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();
      GString nazevSu = new GString(GGinspod.ColumnSize.nazev);
      nazevSu = DbLoadIxsSuTxt();
      // The log title pairs the participant name with sslden, for example "name x 1234567"; with
      // no ixs_su the name part is empty.
      string nazev = $"{nazevSu} x {sslvrsu.sslden}";
      // On an update that leaves aktivita unset, the stored value is logged instead of null.
      GInt16 aktivita = sslvrsu.aktivita ?? sslvrsu_orig.aktivita;
      DbSave_ginhobj(a_insert, aktivita, nazev, "");
    }

    /// <summary>
    /// Načte nazev ixs_su z ginspod
    /// </summary>
    private GString DbLoadIxsSuTxt()
    {
      var _ixs_su_txt = new GString("");
      // With an empty or whitespace ixs_su no query is run and the name stays an empty string.
      if (!ixs_su.IsNullOrEmptyOrWhiteSpaceValue())
      {
        Sql.DbSelect(21300404,
          $@"SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su",
          new GInput<GString>(sslvrsu.ixs_su),
          new GOutput<GString>(_ixs_su_txt)
          );
      }
      return _ixs_su_txt;
    }

    /// <summary>Záznam tabulky sslvrsu. </summary>
    private GSslvrsuDto sslvrsu { get { return (GSslvrsuDto)_dto; } }
    /// <summary>Původní záznam tabulky sslvrsu. </summary>
    private GSslvrsuDto sslvrsu_orig { get { return (GSslvrsuDto)_dto_orig; } }

    /// <summary>
    /// Název tabulky.
    /// </summary>
    public string TableName { get { return _TableName; } }
    /// <summary>
    /// Název sloupců PK.
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }
    /// <summary>
    /// Sloupce tabulky.
    /// </summary>
    public string[] Columns { get { return _Column; } }
    /// <summary>
    /// Databázové typy sloupců.
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }
    /// <summary>
    /// Typy sloupců.
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }
    /// <summary>
    /// Velikosti sloupců.
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }
    /// <summary>
    /// Povinnost sloupců.
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    /// <summary>
    /// UIN
    /// </summary>
    public GString ixs_su { get { return sslvrsu.ixs_su; } set { sslvrsu.ixs_su = value; } }
    /// <summary>
    /// Číslo podací
    /// </summary>
    public GString sslden { get { return sslvrsu.sslden; } set { sslvrsu.sslden = value; } }
    /// <summary>
    /// ID subjektu, na kterého je odkaz v této tabulce (ginspod.subrada u VK nebo ginszam.kdjs_zam u KRK).
    /// </summary>
    public GInt32 subrada { get { return sslvrsu.subrada; } set { sslvrsu.subrada = value; } }
    /// <summary>
    /// Aktivita (z ciselníku)
    /// </summary>
    public GInt16 aktivita { get { return sslvrsu.aktivita; } set { sslvrsu.aktivita = value; } }
    /// <summary>
    /// Datum od
    /// </summary>
    public GDate dat_od { get { return sslvrsu.dat_od; } set { sslvrsu.dat_od = value; } }
    /// <summary>
    /// Datum do
    /// </summary>
    public GDate dat_do { get { return sslvrsu.dat_do; } set { sslvrsu.dat_do = value; } }
    /// <summary>
    /// Datum poslední změny
    /// </summary>
    public GDateTime dat_zmena { get { return sslvrsu.dat_zmena; } set { sslvrsu.dat_zmena = value; } }
    /// <summary>
    /// Zkratka provedené změny/pracovník
    /// </summary>
    public GString zmenu_prov { get { return sslvrsu.zmenu_prov; } set { sslvrsu.zmenu_prov = value; } }

    /// <summary>
    /// Nastaví hodnoty PK ze sxs.
    /// </summary>
    /// <param name="a_sxs">Sxs záznamu.</param>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Sestaví sxs z hodnot PK.
    /// </summary>
    /// <returns>Sxs záznamu.</returns>
    protected override string GetSxsBase()
    {
      string sxs = "";
      // IXS-type objects use only the first key column, ixs_su, as sxs; other types join every key
      // column, each followed by "#", for example "A#B#3#".
      if (typ_obj.IsIxsType)
      {
        sxs += Sql.ToUnlString(base.GetValue(PkColumns[0]));
      }
      else
      {
        foreach (string column in PkColumns)
        {
          sxs = sxs + Sql.ToUnlString(base.GetValue(column)) + "#";
        }
      }
      return sxs;
    }

    /// <summary>
    /// Ořízne textové hodnoty.
    /// </summary>
    public override void TrimValues()
    {
      sslvrsu.ixs_su.DbTrim();
      sslvrsu.sslden.DbTrim();
      sslvrsu.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// Zkrátí textové hodnoty na velikost sloupců.
    /// </summary>
    /// <param name="a_values">Hodnoty.</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        // Only text columns that are present in the dictionary are shortened; other types and
        // missing keys are left as they are.
        if (_ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i]))
          continue;
        IGDbType value = a_values[_Column[i]];
        if (value == null || value.IsNull || value.GetType() != typeof(GString))
          continue;
        GString text = (GString)value;
        // The GString is shortened in place, so the caller's dictionary holds the shortened value
        // afterwards.
        if (_ColumnSize[i] < text.Value.Length)
          text.Value = text.Value.Substring(0, _ColumnSize[i]);
      }
    }

    /// <summary>
    /// Nastaví hodnoty DTO objektu.
    /// </summary>
    /// <param name="a_dto">DTO objekt.</param>
    /// <param name="v_hodnoty">Hodnoty.</param>
    /// <param name="a_not_null_object">Vynechat hodnoty null.</param>
    /// <param name="a_truncate">Zkrátit texty na velikost sloupců.</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string key in v_hodnoty.Keys)
      {
        // When a_not_null_object is set, only C# null entries are skipped; a GDbTypeNull value is
        // still passed on and clears the field.
        if (v_hodnoty[key] == null && a_not_null_object)
          continue;
        SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    /// <summary>
    /// Načte hodnoty DTO objektu.
    /// </summary>
    /// <param name="a_dto">DTO objekt.</param>
    /// <param name="a_not_null_object">Vynechat hodnoty null.</param>
    /// <returns>Hodnoty sloupců.</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary values = new GDbTypeDictionary();
      foreach (string column in Columns)
      {
        IGDbType value = GetValue(a_dto, column);
        if (value == null && a_not_null_object)
          continue;
        values.Add(column, value);
      }
      return values;
    }

    /// <summary>
    /// Nastaví hodnotu DTO objektu.
    /// </summary>
    /// <param name="a_dto">DTO objekt.</param>
    /// <param name="a_val_name">Název proměnné.</param>
    /// <param name="a_value">Nastavovaná hodnota.</param>
    /// <param name="a_truncate">Zkrátit text na velikost sloupce.</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool done = false;
      // Extra values such as ixs_su_txt are accepted only for this object's own DTO; for any other
      // DTO, or when the name is not an extra value, normal column handling follows.
      if (ReferenceEquals(a_dto, _dto))
      {
        done = SetValueExt(a_val_name, a_value);
      }
      if (done)
        return;

      if (a_dto.GetType() != typeof(GSslvrsuDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslvrsu", typeof(GSslvrsuDto).ToString()));
      }

      // Truncation edits the passed GString instance, so the caller's value is shortened too.
      if (a_truncate && a_value != null && !a_value.IsNull && a_value.GetType() == typeof(GString))
      {
        GString text = (GString)a_value;
        for (int i = 0; i < Columns.Length; i++)
        {
          if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && _ColumnSize[i] < text.Value.Length)
            text.Value = text.Value.Substring(0, _ColumnSize[i]);
        }
      }

      GSslvrsuDto dto = (GSslvrsuDto)a_dto;
      try
      {
        switch (a_val_name)
        {
          case "ixs_su":
            dto.ixs_su = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
            break;
          case "sslden":
            dto.sslden = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
            break;
          case "subrada":
            if (a_value is GDbTypeNull)
            {
              dto.subrada = GDbType.GetNull<GInt32>();
            }
            else
            {
              // A value that is already GInt32 is stored directly; anything else goes through the
              // converter, and a failed conversion ends as an InvalidCastException.
              GInt32 number = a_value as GInt32;
              dto.subrada = number != null ? number : (GInt32)new GInt32Converter().ConvertFrom(a_value);
            }
            break;
          case "aktivita":
            if (a_value is GDbTypeNull)
            {
              dto.aktivita = GDbType.GetNull<GInt16>();
            }
            else
            {
              GInt16 number = a_value as GInt16;
              dto.aktivita = number != null ? number : (GInt16)new GInt16Converter().ConvertFrom(a_value);
            }
            break;
          case "dat_od":
            if (a_value is GDbTypeNull)
              dto.dat_od = GDbType.GetNull<GDate>();
            else if (a_value is GDateTime)
              dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
            else
              dto.dat_od = (GDate)a_value;
            break;
          case "dat_do":
            if (a_value is GDbTypeNull)
              dto.dat_do = GDbType.GetNull<GDate>();
            else if (a_value is GDateTime)
              dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
            else
              dto.dat_do = (GDate)a_value;
            break;
          case "dat_zmena":
            if (a_value is GDbTypeNull)
              dto.dat_zmena = GDbType.GetNull<GDateTime>();
            else if (a_value is GDate)
              dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
            else
              dto.dat_zmena = (GDateTime)a_value;
            break;
          case "zmenu_prov":
            dto.zmenu_prov = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
            break;
          default:
            // An unknown column name also comes out as an InvalidCastException, because the catch
            // below wraps every exception.
            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslvrsuDto"));
        }
      }
      catch (Exception ex)
      {
        throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslvrsuDto"), ex);
      }
    }

    /// <summary>
    /// Načte hodnotu DTO objektu.
    /// </summary>
    /// <param name="a_dto">DTO objekt.</param>
    /// <param name="a_val_name">Název proměnné.</param>
    /// <returns>Hodnota proměnné.</returns>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GSslvrsuDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslvrsu", typeof(GSslvrsuDto).ToString()));
      }
      GSslvrsuDto dto = (GSslvrsuDto)a_dto;
      switch (a_val_name)
      {
        case "ixs_su": return dto.ixs_su;
        case "sslden": return dto.sslden;
        case "subrada": return dto.subrada;
        case "aktivita": return dto.aktivita;
        case "dat_od": return dto.dat_od;
        case "dat_do": return dto.dat_do;
        case "dat_zmena": return dto.dat_zmena;
        case "zmenu_prov": return dto.zmenu_prov;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
    }

    private static readonly string _TableName = "sslvrsu";
    /// <summary>
    /// Key order matters: the sxs is built in this order and the update error lists these names.
    /// </summary>
    private static readonly string[] _PkColumn = new string[] { "ixs_su", "sslden", "subrada" };
    /// <summary>
    /// All the parallel arrays below follow this column order and must match the Column enum
    /// indexes.
    /// </summary>
    private static readonly string[] _Column = new string[] { "ixs_su", "sslden", "subrada", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };
    private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(7)", "INTEGER", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
    private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt32", "GInt16", "GDate", "GDate", "GDateTime", "GString" };
    /// <summary>
    /// Only the GString sizes are character limits used for truncation; the numeric and date
    /// entries are not used as lengths.
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] { 12, 7, 4, 2, 0, 0, 3, 12 };
    private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, false, false, true, true };

    /// <summary>
    /// Velikosti sloupců.
    /// </summary>
    public static class ColumnSize
    {
      public static ushort ixs_su = 12;
      public static ushort sslden = 7;
      public static ushort subrada = 4;
      public static ushort aktivita = 2;
      public static ushort dat_od = 0;
      public static ushort dat_do = 0;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
    }

    /// <summary>
    /// Pořadí sloupců.
    /// </summary>
    public enum Column
    {
      ixs_su = 0,
      sslden = 1,
      subrada = 2,
      aktivita = 3,
      dat_od = 4,
      dat_do = 5,
      dat_zmena = 6,
      zmenu_prov = 7,
    }
  }
}
