#pragma warning disable 108
using System;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída reprezentující tabulku "ssldden".
  /// </summary>
  public class GSsldden : GAdmAppLogicDtoGen<GSslddenDto>, IGDtoControler
  {
    private GInt32 _por_cislo_od;
    private GInt32 _por_cislo_do;
    private GInt32 _por_cislo_max;
    private GInt16 _stav_uzav;

    /// <summary>
    /// Inicializace DataItem
    /// </summary>
    public GSsldden() : base()
    {
      GSslddenInit();
    }

    /// <see cref="GSsldden" />
    public GSsldden(GDatabase database) : base(database)
    {
      GSslddenInit();
    }

    /// <see cref="GSsldden" />
    public GSsldden(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
    {
      GSslddenInit();
    }

    #region Definice properties tabulky

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "por_cislo_od"
    /// v Dto objektu <see cref="GSslddenDto" />
    /// </summary>
    /// Zaporne pro nastavení mimo rozpis
    /// Přednastavuje se od posledního uzavření
    public GInt32 por_cislo_od
    {
      get { return _por_cislo_od; }
      set { SetValue("por_cislo_od", value); }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "por_cislo_do"
    /// v Dto objektu <see cref="GSslddenDto" />
    /// </summary>
    /// Zaporne pro nastavení mimo rozpis
    public GInt32 por_cislo_do
    {
      get { return _por_cislo_do; }
      set { SetValue("por_cislo_do", value); }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "por_cislo_max"
    /// v Dto objektu <see cref="GSslddenDto" />
    /// </summary>
    public GInt32 por_cislo_max
    {
      get { return _por_cislo_max; }
      set { SetValue("por_cislo_max", value); }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "stav_uzav"
    /// v Dto objektu <see cref="GSslddenDto" />
    /// </summary>
    public GInt16 stav_uzav
    {
      get { return _stav_uzav; }
      set { SetValue("stav_uzav", value); }
    }

    #endregion //Definice properties tabulky




    /// <summary>
    /// Standardní výchozí nastavení
    /// </summary>
    private void GSslddenInit()
    {
      typ_obj = GGincobjEnumShort.Ssldden;

      // The access check is keyed on the register code and this object type. It runs together with
      // the other rules in CheckValue.
      ValidationRules.Add("sslden", ValidatorActionAccess, typ_obj);

      // Kontrola not null na sloupce s not null v DDL
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);

      // The register code must exist in sslsden, and the editor must exist in ginszmp.
      ValidationRules.Add(
        "sslden", ValidatorIsInDb, "sslsden", "sslden"
      );
      ValidationRules.Add(
        "zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp"
      );
    }

    /// <summary>
    /// Volá funkci načítající jednu položku z datábáze, následně může vykonat další akce.
    /// </summary>
    /// <exception cref="GApplicationException"><see cref="GApplicationException" /></exception>
    /// <exception cref="GAppDataException"><see cref="GAppDataException" /></exception>
    public override void DbLoad()
    {
      base.DbLoad();
      // The four register fields live outside the ssldden DTO. They are cleared first so that a
      // load for a year with no register row does not keep values from an earlier load.
      _por_cislo_od = GInt32.Null;
      _por_cislo_do = GInt32.Null;
      _por_cislo_max = GInt32.Null;
      _stav_uzav = GInt16.Null;
      // Only subrada 1 is read and written by this class.
      var rdd = GetRokDeniku();
      if (rdd.Count > 0)
      {
        // The register row stores start and highest used one below the values shown here, so both
        // get +1 on load. A stored start of 0 loads as 1. por_cislo_do is stored as is, so the end
        // number is never shifted.
        _por_cislo_od = rdd[0].por_cislo_od + 1;
        _por_cislo_do = rdd[0].por_cislo_do;
        // Highest used is shown +1, so a stored 0 loads as 1. DbSave_sslrdcj never writes this
        // field back, so changing it here does not persist.
        _por_cislo_max = rdd[0].por_cislo_max + 1; 
        _stav_uzav = rdd[0].stav_uzav; 
      }
      

    }

    /// <summary>
    /// Zápis nového nebo uložení stávajícího DTO objektu do DB.
    /// <para />
    /// Zapisuje do DB. <br/>
    /// Prázdné a neplatné hodnoty doplněné konstruktorem jsou dle potřeby dále doplněny defaultními hodnotami.<br/>
    /// Následně nastaví další dopočtenou hodnoty, např kdo a kdy uložil záznam.<br/>
    /// Následně kontroluje zda jsou všechny povinné slopce vyplněny. Jinak vrací uživateli chybovou hlášku.<br/>
    /// Následně kontroluje zda jsou vložená data v pořadku (typ atd). Jinak vrací uživateli chybovou hlášku.<br/>
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;

      TrimValues();

      if (Rezim == GRezimObjEnum.save) 
      {
        // Auto turns into Update when the ssldden row exists and into Insert when it does not.
        // This choice also decides how DbSave_sslrdcj writes the register row.
        Rezim = DbTestExists() ? GRezimObjEnum.update : GRezimObjEnum.insert;
      }

      bool insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        insert = true;

        //Doplnit defaultní hodnoty
        SetDefaultValue();
        //Doplnit dopočtené hodnoty
        SetComputeValue(insert);

        // Základní kontroly správnosti dat.
        CheckValue(insert);
        
        DbInsert();
      }
      else
      {
        if (!DbTestExists())
        {
          throw new GAppDataException(33000271, 21300029, new[] { GetSxs(), string.Join(",", PkColumns) });
        }

        // Loading the original row before the update keeps the previous values available to the
        // history record and the base class.
        DbLoadOrig();
        //Doplnit dopočtené hodnoty
        SetComputeValue(insert);

        // Základní kontroly správnosti dat.
        CheckValue(insert);
        DbUpdate(); 
      }

      // The ssldden row is written before the register row and before history. The register row is
      // keyed by sslden and rok from this object, so those must be final by now.
      DbSave_sslrdcj();

      DbSave_ginhobj(insert);

    }
    
    /// <summary>
    /// Metoda GetValuesExt načítá dodatečné vlastnosti daného Dto objektu 
    /// do <see cref="GDbTypeDictionary" /> pro předání mimo server.
    /// </summary>
    /// <param name="values">Primární instance <see cref="GDbTypeDictionary" /> pro výplň hodnot. Musí obsahovat standardní "Columns".</param>
    /// <returns><see cref="GDbTypeDictionary" /></returns>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType value;
      GetValueExt("por_cislo_od", out value);
      values.Set("por_cislo_od", value);
      GetValueExt("por_cislo_do", out value);
      values.Set("por_cislo_do", value);
      GetValueExt("por_cislo_max", out value);
      values.Set("por_cislo_max", value);
      GetValueExt("stav_uzav", out value);
      values.Set("stav_uzav", value);
      return values;
    }
    /// <summary>
    /// Metoda GetValueExt načítá dodatečné vlastnosti daného Dto objektu 
    /// do <see cref="IGDbType" /> a ten může být použit mimo server.
    /// <para />
    /// Metoda musí zajisti převod <see cref="GDbType" /> hodnoty Dto objektu
    /// na <see cref="IGDbType" /> pro předání mimo server.
    /// </summary>
    /// <param name="a_var_name"></param>
    /// <param name="a_value"></param>
    /// <returns></returns>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == "por_cislo_od")
      {
        a_value = por_cislo_od;
        return true;
      }
      if (a_var_name == "por_cislo_do")
      {
        a_value = por_cislo_do;
        return true;
      }
      if (a_var_name == "por_cislo_max")
      {
        a_value = por_cislo_max;
        return true;
      }
      if (a_var_name == "stav_uzav")
      {
        a_value = stav_uzav;
        return true;
      }

      // Returning false means the name is not an extended field and must be read from the DTO.
      a_value = null;
      return false;
    }

    /// <summary>
    /// Metoda SetValueExt nastavuje dodatečné vlastnosti daného Dto objektu.
    /// </summary>
    /// <param name="a_var_name"></param>
    /// <param name="a_value"></param>
    /// <returns></returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool hit_var_name = false;
      if (a_var_name == "por_cislo_od")
      {
        // GDbTypeNull clears the field. Any other type than GInt32 throws, and the wrong type is
        // shown in the message.
        if (a_value is GDbTypeNull)
        {
          _por_cislo_od = GInt32.Null;
        }
        else if (a_value is GInt32)
        {
          _por_cislo_od = (GInt32)a_value;
        }
        else
        {
          throw new GNonFatalException(33000266, 21300152, new object[] {a_value.GetType().ToString() });
        }
        hit_var_name = true;
      }
      if (a_var_name == "por_cislo_do")
      {
        if (a_value is GDbTypeNull)
        {
          _por_cislo_do = GInt32.Null;
        }
        else if (a_value is GInt32)
        {
          _por_cislo_do = (GInt32)a_value;
        }
        else
        {
          throw new GNonFatalException(33000267, 21300152, new object[] {a_value.GetType().ToString() });
        }
        hit_var_name = true;
      }
      if (a_var_name == "por_cislo_max")
      {
        if (a_value is GDbTypeNull)
        {
          _por_cislo_max = GInt32.Null;
        }
        else if (a_value is GInt32)
        {
          _por_cislo_max = (GInt32)a_value;
        }
        else
        {
          throw new GNonFatalException(33000268, 21300152, new object[] {a_value.GetType().ToString() });
        }
        hit_var_name = true;
      }
      if (a_var_name == "stav_uzav")
      {
        if (a_value is GDbTypeNull)
        {
          _stav_uzav = GInt16.Null;
        }
        else if (a_value is GInt16)
        {
          _stav_uzav = (GInt16)a_value;
        }
        else
        {
          throw new GNonFatalException(33000269, 21300152, new object[] {a_value.GetType().ToString() });
        }
        hit_var_name = true;
      }
      // Returning false tells SetValue to treat the name as an ordinary DTO column.
      return hit_var_name;
    }

    /// <summary>
    /// Doplní do Dto objektu defaultní hodnoty, např datum a před.ref.
    /// </summary>
    public override void SetDefaultValue()
    {
      if (!rok.HasValue())
      {
        rok = new GInt16(DateTime.Now.Year);
      }
      if (!por_cislo_od.HasValue())
      {
        // The default start 1 is stored as 0 in sslrdcj.
        por_cislo_od = 1;
      }
      if (!por_cislo_max.HasValue())
      {
        por_cislo_max = 1;
      }
      if (!por_cislo_do.HasValue())
      {
        // This default end is a fixed upper bound for a new register. Like the start, it can be
        // overridden by the caller before save.
        por_cislo_do = new GInt32(999999998);
      }

    }

    /// <summary>
    /// Nastaví hodnoty, které se nastavují až ve funkci Save tj. po nastavení DefaultValue a před SaveValue.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      dat_zmena = new GDateTimeCurrent();
      // The editor is taken from the session, so a value set by the caller is overwritten on every
      // save.
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Metoda CheckValue kontroluje vlastnosti daného Dto objektu.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);

      // Validation runs on the ssldden DTO columns only. The register fields por_cislo_* and
      // stav_uzav are not covered by these rules.
      ValidationRules.Validate(a_insert, ssldden.ToGDbTypeDictionary());

      if (Rezim == GRezimObjEnum.insert)
      {
        int rokNyni = DateTime.Now.Year;
        // Je povolen ročník plusmínus 100 let oproti aktuálnímu roku. 
        if ((int)rok < rokNyni - 100 || (int)rok > rokNyni + 100)
        {
          throw new GNonFatalException(33000274, 33000092, new object[] { rokNyni - 100, rokNyni + 100 });
        }
      }
    }

    /// <summary>
    /// Metoda GetRokDeniku načítá DTO objekt Rok deníku <see cref="GSslrdcjDto" />
    /// </summary>
    private List<GSslrdcjDto> GetRokDeniku()
    {
      GSelectBuilder sqlBuilder = new GSelectBuilder<GSslrdcjDto>()
        .AddAll()
        .From("vas.sslrdcj sslrdcj");

      sqlBuilder
        .Where("sslrdcj.sslden", OperatorEnum.Equals, sslden)
        .Where("sslrdcj.rok", OperatorEnum.Equals, rok)
        .Where("sslrdcj.subrada", OperatorEnum.Equals, new GInt16(1))
      ;

      return FillDto<GSslrdcjDto>(sqlBuilder).ToList();
    }

      /// <summary>
      /// Metoda DbSave_sslrdcj
      /// </summary>
      private void DbSave_sslrdcj()
    {
      GInsertUpdateBuilder ub = new GInsertUpdateBuilder()
        .AddKey("sslden", sslden)
        .AddKey("rok", rok)
        .AddKey("subrada", new GInt16(1));

      if (Rezim != GRezimObjEnum.update && GetRokDeniku().Count == 0)
      {
        // On insert without a register row the stored row keeps the value one below the first
        // number to hand out, so por_cislo_od 1 is stored as 0. Highest used is seeded to the same
        // value, so a new register counts as unused. DbLoad adds the 1 back on read.
        ub.Add("por_cislo_od", new GInt32((int)por_cislo_od - 1))
        .Add("por_cislo_do", por_cislo_do)
        .Add("por_cislo_max", new GInt32((int)por_cislo_od - 1))
        .Add("stav_uzav", new GInt16(0));
       
      }
      else
      {
        // An insert reaches this branch only when the register row exists. On update, indexing
        // [0] assumes the register row exists for this sslden, rok and subrada 1. If the row is
        // missing, this throws before anything is written.
        var rd = GetRokDeniku()[0];
        // Once any record exists in either wflsdcj or sslsdcj for this register and year, the
        // start and highest used must be kept. Otherwise numbers already handed out could be
        // issued again.
        var nelzeNastavMin = !CheckDenikNebylPouzit();
        // A refused start change is only logged. The save goes on and keeps the stored start, so
        // the caller gets no error.
        if (nelzeNastavMin && new GInt32((int)por_cislo_od - 1) != rd.por_cislo_od)
        {
          Log.Info($"Deník {sslden} ({rok}) již byl použit, proto nelze pořáteční hodnotu měnit.");
        }
        // On update the closed state is always taken from the stored row, so a stav_uzav set by
        // the caller is ignored. por_cislo_do is always written from the caller.
        ub
        .Add("por_cislo_od", nelzeNastavMin ? rd.por_cislo_od : new GInt32((int)por_cislo_od - 1))
        .Add("por_cislo_do", por_cislo_do)
        .Add("por_cislo_max", nelzeNastavMin ? rd.por_cislo_max : new GInt32((int)por_cislo_od - 1))
        .Add("stav_uzav", rd.stav_uzav);
      }
  
      ub.Add("zmenu_prov", SessionInfo.IxsZmp)
        .Add("dat_zmena", new GDateTime(DateTime.Now));
      // Insert-or-update on the key (sslden, rok, subrada) lets an ssldden insert reuse an
      // existing register row.
      ub.RunInsertOrUpdate(Database, "vas.sslrdcj", true);
      
    }

    
    /// <summary>
    /// Metoda DbSave_ginhobj resp. jejich přetížená forma ukládá data do číselníků historie.
    /// </summary>
    /// <param name="a_insert"> Při hodnotě true je brána v úvahu cílová hodnota </param>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();
      
      // The history id is the sslden alone, without rok, so history entries for all years of one
      // register share the id.
      GString id = ssldden.sslden;

      DbSave_ginhobj(a_insert, 100, (string)id, "");
    }


    /// <summary>
    /// Kontroluje zda značka nebyla použita
    /// </summary>
    /// <returns></returns>
    public bool CheckDenikNebylPouzit()
    {
      // A register counts as used when at least one record exists in either table for this sslden
      // and year.
      int cntPol = Database.DbSelectCount
        (33000564, "SELECT COUNT(*) FROM vas.wflsdcj WHERE sslden = :sslden AND rok = :rok", new { sslden, rok });

      // Kontroluje existenci v archivu
      int cntArch = Database.DbSelectCount(33000565, "SELECT COUNT(*) FROM vas.sslsdcj WHERE sslden = :sslden AND rok = :rok", new { sslden, rok });

      return (cntPol == 0 && cntArch == 0);
    }

    #region KOD GENEROVANÝ KONSTRUKTOREM - nemodifikujte prosím ručně 

    # region Dto objekt pro akce s tabulkou

    /// <summary>
    /// Samotné Dto. Používá se pro uložení do DB, načtení z DB. Není možné primo při databázových operací modifikovat data => pro to jsou metody jako toDto atd.
    /// </summary>
    private GSslddenDto ssldden
    {
      get
      {
        return (GSslddenDto)_dto;
      }
    } 

    /// <summary>
    /// Nepřímý přístup k původnímu Dto objektu
    /// </summary>
    private GSslddenDto ssldden_orig
    {
      get
      {
        return (GSslddenDto)_dto_orig;
      }
    } 

    #endregion Dto objekt pro akce s tabulkou


    #region Definice pole pro definice databázové struktury

    /// <summary>
    /// Konstanta s názvem databázové tabulky. "vas.ssldden".
    /// </summary>
    private static readonly string _TableName = "ssldden"; 

    /// <summary>
    /// Pole sloupců DB tabulky tvořících PK.
    /// </summary>
    private static readonly string[] _PkColumn = {
       "sslden",
       "rok"
    }; 

    /// <summary>
    /// Pole sloupců DB tabulky.
    /// </summary>
    private static readonly string[] _Column = {
       "sslden",
       "rok",
       "dat_zmena",
       "zmenu_prov"
    }; 

    /// <summary>
    /// Pole databázových datových typů sloupců DB tabulky.
    /// </summary>
    private static readonly string[] _DbColumnType = {
       "CHAR(7)",
       "SMALLINT",
       "DATETIME YEAR TO FRACTION(3)",
       "CHAR(12)"
    }; 

    /// <summary>
    /// Pole .NET datových typů sloupců DB tabulky.
    /// </summary>
    private static readonly string[] _ColumnType = {
       "GString",
       "GInt16",
       "GDateTime",
       "GString"
    }; 

    /// <summary>
    /// Pole velikostí sloupců DB tabulky.
    /// </summary>
    private static readonly int[] _ColumnSize = {
       7,
       2,
       3,
       12
    }; 

    /// <summary>
    /// Pole reprezentující mandatory sloupce DB tabulky.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = {
       true,
       true,
       true,
       true
    }; 

    /// <summary>
    /// Název databázové tabulky. "vas.ssldden".
    /// </summary>
    public string TableName
    {
      get {
        return _TableName;
      }
    }

    /// <summary>
    /// Pole sloupců DB tabulky tvořících PK.
    /// </summary>
    public string[] PkColumns
    {
      get {
        return _PkColumn;
      }
    }

    /// <summary>
    /// Pole sloupců DB tabulky.
    /// </summary>
    public string[] Columns
    {
      get {
        return _Column;
      }
    }

    /// <summary>
    /// Pole databázových typů dat sloupců DB tabulky.
    /// </summary>
    public string[] DbColumnsType
    {
      get {
        return _DbColumnType;
      }
    }

    /// <summary>
    /// Pole reprezentací .NET Typu dat sloupců DB tabulky.
    /// </summary>
    public string[] ColumnsType
    {
      get {
        return _ColumnType;
      }
    }

    /// <summary>
    /// Pole od velikostí sloupců DB tabulky.
    /// </summary>
    public int[] ColumnsSize
    {
      get {
        return _ColumnSize;
      }
    }

    /// <summary>
    /// Pole reprezentující mandatory sloupce DB tabulky.
    /// </summary>
    public bool[] ColumnMandatory
    {
      get {
        return _ColumnMandatory;
      }
    }

    #endregion Definice pole pro definice databázové struktury


    #region Definice properties sloupců tabulky

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "sslden".
    /// </summary>
    public GString sslden
    {
      get { return ssldden.sslden; }
      set { ssldden.sslden = value; }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "rok".
    /// </summary>
    public GInt16 rok
    {
      get { return ssldden.rok; }
      set { ssldden.rok = value; }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "dat_zmena".
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return ssldden.dat_zmena; }
      set { ssldden.dat_zmena = value; }
    }

    /// <summary>
    /// Property reprezentující hodnotu v DB sloupci "zmenu_prov".
    /// </summary>
    public GString zmenu_prov
    {
      get { return ssldden.zmenu_prov; }
      set { ssldden.zmenu_prov = value; }
    }

    #endregion Definice properties sloupců tabulky


    #region Definice enumerací s pořadím sloupců

    /// <summary>
    /// Enum jméno sloupce z DB tabulky. sslden:0 rok:1 dat_zmena:2 zmenu_prov:3
    /// </summary>
    public enum Column
    {
      sslden,
      rok,
      dat_zmena,
      zmenu_prov
    } 

    #endregion Definice enumerací s pořadím sloupců


    #region Definice velikostí sloupců reprezentující jejich velikost v DB

    /// <summary>
    /// Statická třída s definicí velikostí, v jakých jsou sloupce z DB tabulky - inicializována konstruktorem.
    /// </summary>
    public static class ColumnSize
    {
      
      /// <summary>
      /// Konstanta z sloupce "sslden".
      /// </summary>
      public static ushort sslden = 7;
      
      /// <summary>
      /// Konstanta z sloupce "rok".
      /// </summary>
      public static ushort rok = 2;
      
      /// <summary>
      /// Konstanta z sloupce "dat_zmena".
      /// </summary>
      public static ushort dat_zmena = 3;
      
      /// <summary>
      /// Konstanta z sloupce "zmenu_prov".
      /// </summary>
      public static ushort zmenu_prov = 12;
      
    } 

    #endregion Definice velikostí sloupců reprezentující jejich velikost v DB


    #region Obecné funkce nezbytné pro práci s Dto objekty 

    /// <summary>
    /// Metoda TrimValues odstraňuje přebytečné niceční znaky systému bázových typu GINIS z načtených dat v Dto.
    /// </summary>
    public override void TrimValues()
    {
      GSslddenDto ssldden = (GSslddenDto)_dto;
      ssldden.sslden.DbTrim();
      ssldden.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// Metoda TruncateValues kontroluje velikosti načtených dat v Dto a nesedící data je zkrátí.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// Metoda SetValues nastaví hodnoty z dictionary do daného Dto objektu
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string key in v_hodnoty.Keys)
      {
        if (!(v_hodnoty[key] == null && a_not_null_object))
        {
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
        }
      }
    }

    /// <summary>
    /// Metoda GetValues načítá hodnoty z daného Dto objektu do dictionary
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary values = new GDbTypeDictionary();
      foreach (var name in Columns)
      {
        var ids = GetValue(a_dto, name);
        if (!(ids == null && a_not_null_object))
        {
          values.Add(name, ids);
        }
      }
      return values;
    }

    /// <summary>
    /// Metoda SetValue nastaví hodnotu do daného sloupce v dtu
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      Boolean hitValName = false;
      // Extended fields are handled only for this object's own DTO. For any other DTO the call
      // goes to the column switch.
      if (a_dto == _dto)
      {
        hitValName = SetValueExt(a_val_name, a_value);
      }
      if (!hitValName)
      {
        // Only a GSslddenDto is accepted. Any other DTO type throws before casting.
        if (a_dto.GetType() != typeof(GSslddenDto))
        {
          throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSsldden", typeof(GSslddenDto).ToString()));
        }

        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GSslddenDto ds = a_dto as GSslddenDto;

        try
        {
          switch (a_val_name)
          {
            case "sslden":
              if (a_value is GDbTypeNull) { ds.sslden = GDbType.GetNull<GString>(); }
              else ds.sslden = (GString)a_value;
            break;
            case "rok":
              if (a_value is GDbTypeNull) { ds.rok = GDbType.GetNull<GInt16>(); }
              else
              {
                if (a_value is GInt16) ds.rok = a_value as GInt16;
                else ds.rok = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
            break;
            case "dat_zmena":
              if (a_value is GDbTypeNull) { ds.dat_zmena = GDbType.GetNull<GDateTime>(); }
              else
              {
                // A date-only GDate is widened to GDateTime so the column type stays consistent.
                if (a_value is GDate) ds.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                else ds.dat_zmena = (GDateTime)a_value;
              }
            break;
            case "zmenu_prov":
              if (a_value is GDbTypeNull) { ds.zmenu_prov = GDbType.GetNull<GString>(); }
              else ds.zmenu_prov = (GString)a_value;
            break;
            default:
              throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GSslddenDto", "SetValue"));
          }
        }
        catch (Exception e)
        {
          // Every failure in the switch, including the NotImplementedException for unknown names,
          // comes out as InvalidCastException with the original attached as inner exception.
          throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GSslddenDto", "SetValue"), e);
        }
      }

    }

    /// <summary>
    /// Metoda GetValue vrací hodnoty z daného sloupce z daného Dto objektu
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GSslddenDto))
      {
        throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSsldden", typeof(GSslddenDto).ToString()));
      }

      GSslddenDto ds = a_dto as GSslddenDto;
      IGDbType value=null;

      switch (a_val_name)
      { 
        case "sslden":
          value = ds.sslden;
          break;
        case "rok":
          value = ds.rok;
          break;
        case "dat_zmena":
          value = ds.dat_zmena;
          break;
        case "zmenu_prov":
          value = ds.zmenu_prov;
          break;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }

    #endregion Obecné funkce nezbytné pro práci s Dto objekty 


    #region Metody ovlivňující obsah Dto objektu a doplňující obsah o cizí klíče

    /// <summary>
    /// Nastaví objekt podle sxs, zadaný řetězec dekomponuje nastaví PK.
    /// </summary>
    /// <param name="a_sxs"></param>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Složí řetězec podle pevných pravidel.
    /// </summary>
    /// <returns></returns>
    protected override string GetSxsBase()
    {
      string hashSxs = "";
      // For IXS object types the key is only the first PK column without a separator. Otherwise
      // each PK column is followed by '#', for example "abc#2024#".
      if (typ_obj.IsIxsType)
      {
        string name = PkColumns[0];
        IGDbType val = GetValue(name);
        hashSxs += Sql.ToUnlString(val);
      }
      else
      {
        foreach (var name in PkColumns)
        {
          IGDbType val = GetValue(name);
          hashSxs += Sql.ToUnlString(val) + "#";
        }
      }
      return hashSxs;
    }

    #endregion Metody ovlivňující obsah Dto objektu a doplňující obsah o cizí klíče

    #endregion KOD GENEROVANÝ KONSTRUKTOREM - nemodifikujte prosím ručně
  }
}
