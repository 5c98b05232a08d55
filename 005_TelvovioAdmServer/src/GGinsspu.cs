/*
 * Server-side business object for one record of the ginsspu table. The record is held in a DTO
 * (_dto), with a second DTO (_dto_orig) for the stored original, and each column is exposed
 * through typed accessors. Constructors register per-column validation rules. DbSave decides
 * between insert and update, fills defaults and audit fields, validates, and writes the row. On
 * update it also renames dependent ginsskr rows when the name changed, then writes the ginhobj
 * record and a transaction-protocol entry. Generic column access by name (SetValue, GetValue,
 * SetValues, GetValues, TruncateValues) is driven by parallel static arrays that describe each
 * column's name, type and size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using SB = Telvovio.General.ApplicationServer.GSelectBuilder;
using WB = Telvovio.General.ApplicationServer.GWhereBuilder;
using operatorEnum = Telvovio.General.OperatorEnum;
//using AppDao = Telvovio.General.ApplicationServer.GDao; // type declared by no part
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
//using static Telvovio.General.GDbTypeInterface; // type declared by no part
//using static Telvovio.General.GDtoInterface; // type declared by no part
//using static Telvovio.General.ApplicationInterface.GDtoControlerInterface; // type declared by no part

namespace Telvovio.Adm.Server
{
  ///<summary>
  /// Tøída: Spoleèenské události<br/>
  /// Cílový adresáø pro server side: APP/DIENGINE/ADMAPP/SERVER_ADM/GGinsspu.cs<br/>
  ///</summary>
  /// 
  public class GGinsspu : GAdmAppLogicDtoGen<GGinsspuDto>, IGDtoControler
  {
    /// <summary>
    /// Decides whether GGinsspuInit registers the access-rights rule. Only the parameterless
    /// constructor can set it to false; the other two constructors leave the initializer value
    /// true.
    /// </summary>
    bool check_permission = true;

    // konstruktory
    public GGinsspu(bool checkPermission = true)
    {
      // Must be assigned before GGinsspuInit runs, because GGinsspuInit reads the flag to decide
      // whether to add the access rule.
      this.check_permission = checkPermission;
      GGinsspuInit();
    }
    public GGinsspu(GDatabase database) : base(database) { GGinsspuInit(); }
    public GGinsspu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinsspuInit(); }

    /// <summary>
    /// Sets typ_obj first, because the access rule's argument array captures typ_obj when the rule
    /// is registered. Each rule is keyed by the column it validates, and a column can carry several
    /// rules that CheckValue later runs together.
    /// </summary>
    private void GGinsspuInit()
    {
      typ_obj = GGincobjEnumShort.Ginsspu;
      if (check_permission)
      {
        ValidationRules.Add("ixs_spu", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), new object[] { typ_obj });
      }
      ValidationRules.Add("ixs_spu", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsNotSystemProtected), new object[] { GGincobjEnumShort.Ginsspu.IxsNeurceno });
      ValidationRules.Add("ixs_spu", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), new object[] { GGincobjEnumShort.Ginsspu.STabName, "ixs_spu" });
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(GGincaktEnumShort) });
      ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      // Two-column rule that receives both dat_od and dat_do, so the two dates are validated as a
      // pair rather than separately.
      ValidationRules.Add("dat_od", "dat_do", new GAdmDataValidationRule.ValidacniFunkce2(ValidatorLowerHigher));
      ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));
      ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
      // These multi-argument rules get a table name and a column name, so aktivita and zmenu_prov
      // are checked against values stored in other tables.
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincakt", "aktivita" });
      ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginszmp", "ixs_zmp" });
    }

    /// <summary>
    /// On update, DbLoadOrig must run before DbUpdateSkartacniRezimySpousteciUdalosti,
    /// DbSave_ginhobj and DbSave_transakcniProtokol, because all of them read ginsspu_orig. On
    /// insert the new key is assigned only after CheckValue, so validation sees an empty ixs_spu.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
      TrimValues();
      if (Rezim == GRezimObjEnum.save)
      {
        // Resolves the generic save mode from the key. A null or empty ixs_spu means a new row, so
        // the mode becomes insert; any other key means update.
        if (ixs_spu == (GString)null || ixs_spu.IsNullOrEmpty)
          Rezim = GRezimObjEnum.insert;
        else
          Rezim = GRezimObjEnum.update;
      }
      bool insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        insert = true;
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);
        ixs_spu = DbGetNewIxs();
        DbInsert();
      }
      else
      {
        // Updating a key with no stored row fails here, with the key and its column name passed as
        // message arguments.
        if (!DbTestExists())
          throw new GAppDataException(33000929, 21300029, new string[] { (string)ixs_spu, "ixs_spu" });
        DbLoadOrig();
        SetComputeValue(insert);
        CheckValue(insert);
        DbUpdate();
        DbUpdateSkartacniRezimySpousteciUdalosti();
      }
      DbSave_ginhobj(insert);
      DbSave_transakcniProtokol();
    }

    /// <summary>
    /// Fills only columns that have no value, so caller-supplied values are kept. dat_do defaults
    /// to the server date plus 100 years: a server date in year N gives N+100. poznamka and zkratka
    /// default to a single space.
    /// </summary>
    public override void SetDefaultValue()
    {
      GGinscas cas = new GGinscas();
      if (!aktivita.HasValue())
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      if (!poznamka.HasValue())
        poznamka = (GString)" ";
      if (!dat_od.HasValue())
        dat_od = (GDate)cas.GetServerDateTime(false);
      if (!dat_do.HasValue())
        dat_do = (GDate)cas.GetServerDateTime(false).BaseValue.AddYears(100);
      if (!zkratka.HasValue())
        zkratka = (GString)" ";
    }

    /// <summary>
    /// Runs for both insert and update and does not read a_insert. dat_zmena takes the local clock
    /// from DateTime.Now, not the server time that SetDefaultValue uses, and zmenu_prov takes the
    /// session's IxsZmp.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      dat_zmena = new GDateTime(DateTime.Now);
      zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Runs the registered rules over the DTO's values, then requires ktg_spu to equal 4 and throws
    /// a non-fatal exception otherwise. Finally it enforces name uniqueness among rows with
    /// aktivita 100.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ginsspu.ToGDbTypeDictionary(), null);
      if (ktg_spu != (GInt16)4)
        throw new GNonFatalException(33000940, 33000307);

      // kontrola jedinečnosti názvu
      WB where = new WB();
      where.Add(new GWhere("ginsspu.aktivita", operatorEnum.Equals, new GInt16(100)));
      // Leaves this row out of the uniqueness check on update, so saving an unchanged name does
      // not collide with itself. On insert no exclusion is needed.
      if (Rezim == GRezimObjEnum.update)
        where.Add(new GWhere("ginsspu.ixs_spu", operatorEnum.Different, ixs_spu));
      // The query fetches the names of every matching row, and the comparison runs in memory on
      // trimmed, lower-cased text. For example, " Ples " and "ples" count as the same name, and
      // any match throws.
      IEnumerable<GGinsspuDto> stejnyNazev = FillDto<GGinsspuDto>(new SB().Add("ginsspu.nazev").From("vas.ginsspu ginsspu").Where(where))
        .Where(item => item.nazev.Trim().Lower() == nazev.Trim().Lower());
      if (stejnyNazev.Count() > 0)
        throw new GNonFatalException(33001077, 33000353);
    }

    /// <summary>
    /// Stores the link between this record's key and the external id, tagged with the segment id of
    /// typ_obj.
    /// </summary>
    public override void DbSaveExtIntVazba(GString idExterni)
    {
      DbSaveExtIntVazba(ixs_spu, idExterni, (GString)typ_obj.IdSeg);
    }

    /// <summary>
    /// Writes the ginhobj record only when ExistIdObjektu(null) is true. Name and aktivita fall
    /// back to the original DTO when the current DTO holds null for them.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      if ((bool)ExistIdObjektu(null))
      {
        GString nazevObj = ginsspu.nazev ?? ginsspu_orig.nazev;
        GInt16 aktivitaObj = ginsspu.aktivita ?? ginsspu_orig.aktivita;
        DbSave_ginhobj(a_insert, (short)aktivitaObj, (string)nazevObj, "");
      }
    }

    /// <summary>
    /// Builds the new-value dictionary, plus ktg_spu_txt resolved from the category. On update it
    /// also builds the same for the original values. On insert puvodni stays empty.
    /// </summary>
    private void DbSave_transakcniProtokol()
    {
      GDbTypeDictionary nove = ginsspu.ToGDbTypeDictionary();
      nove.Add("ktg_spu_txt", (string)GetKtgSpuTxt(ktg_spu));
      GDbTypeDictionary puvodni = new GDbTypeDictionary();
      if (Rezim == GRezimObjEnum.update)
      {
        puvodni = ginsspu_orig.ToGDbTypeDictionary();
        puvodni.Add("ktg_spu_txt", (string)GetKtgSpuTxt(ginsspu_orig.ktg_spu));
      }
      SaveToTransakcniProtokol(nove, puvodni, (GInt32)13510, new string[] { "nazev" });
    }

    /// <summary>
    /// Returns GString.Null when ktg_spu is null, empty or whitespace. Otherwise it reads the
    /// matching text from vas.ginckts.
    /// </summary>
    private GString GetKtgSpuTxt(GInt16 ktg_spu)
    {
      GString vysledek = GString.Null;
      if (!ktg_spu.IsNullOrEmptyOrWhiteSpaceValue())
        return this.Database.DbSelectGString(33000931, "SELECT ktg_spu_txt FROM vas.ginckts WHERE ktg_spu = :ktg_spu", new { ktg_spu });
      return vysledek;
    }

    /// <summary>
    /// Runs only when the trimmed name changed. Every ginsskr row that references this ixs_spu then
    /// gets its nazev rebuilt. For example, skar_znak "A", skar_lhuta 5 and name "X" give "A / 5 /
    /// X". Each row is written with its own UPDATE keyed by ixs_skr.
    /// </summary>
    private void DbUpdateSkartacniRezimySpousteciUdalosti()
    {
      if (ginsspu_orig.nazev.Trim() != nazev.Trim())
      {
        SB select = ((SB)new GSelectBuilder<GGinsskrDto>()
          .Add("ginsskr.ixs_skr")
          .Add("ginsskr.ixs_spu")
          .Add("ginsskr.skar_znak")
          .Add("ginsskr.skar_lhuta")
          .From("vas.ginsskr ginsskr"))
          .Where(new WB { new GWhere("ixs_spu", operatorEnum.Equals, ixs_spu) });
        foreach (GGinsskrDto skr in FillDto<GGinsskrDto>(select))
        {
          skr.nazev = (GString)string.Format("{0} / {1} / {2}", skr.skar_znak, skr.skar_lhuta, nazev);
          this.Database.DbCommand(33001190, "UPDATE vas.ginsskr SET nazev = :nazev WHERE ixs_skr = :ixs_skr", new { skr.nazev, skr.ixs_skr });
        }
      }
    }

    #region Generated properties
    /// <summary>
    /// Typed views of the base class's current and original DTOs. Every accessor below reads and
    /// writes through ginsspu.
    /// </summary>
    private GGinsspuDto ginsspu { get { return (GGinsspuDto)_dto; } }
    private GGinsspuDto ginsspu_orig { get { return (GGinsspuDto)_dto_orig; } }

    // Generated properties (source from GinDoc)
    public string TableName { get { return _TableName; } }
    /// <summary>
    /// These properties expose the static arrays, which are parallel and indexed by column
    /// position, so index 2 is nazev in each of them.
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return _Column; } }
    public string[] DbColumnsType { get { return _DbColumnType; } }
    public string[] ColumnsType { get { return _ColumnType; } }
    public int[] ColumnsSize { get { return _ColumnSize; } }
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    // Generated accessors (source from GinDoc)

    public GString ixs_spu { get { return ginsspu.ixs_spu; } set { ginsspu.ixs_spu = value; } }
    public GString zkratka { get { return ginsspu.zkratka; } set { ginsspu.zkratka = value; } }
    public GString nazev { get { return ginsspu.nazev; } set { ginsspu.nazev = value; } }
    public GString poznamka { get { return ginsspu.poznamka; } set { ginsspu.poznamka = value; } }
    public GDate dat_od { get { return ginsspu.dat_od; } set { ginsspu.dat_od = value; } }
    public GDate dat_do { get { return ginsspu.dat_do; } set { ginsspu.dat_do = value; } }
    public GInt16 aktivita { get { return ginsspu.aktivita; } set { ginsspu.aktivita = value; } }
    public GDateTime dat_zmena { get { return ginsspu.dat_zmena; } set { ginsspu.dat_zmena = value; } }
    public GString zmenu_prov { get { return ginsspu.zmenu_prov; } set { ginsspu.zmenu_prov = value; } }
    public GInt16 ktg_spu { get { return ginsspu.ktg_spu; } set { ginsspu.ktg_spu = value; } }

    // Column size constants
    public static class ColumnSize
    {
      /// <summary>
      /// Mirrors _ColumnSize for each column. TruncateValues and SetValue read _ColumnSize.
      /// </summary>
      public static UInt16 ixs_spu = 12;
      public static UInt16 zkratka = 16;
      public static UInt16 nazev = 100;
      public static UInt16 poznamka = 254;
      public static UInt16 dat_od = 0;
      public static UInt16 dat_do = 0;
      public static UInt16 aktivita = 2;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 ktg_spu = 2;
    }

    /// <summary>
    /// Member order matches _Column, so (int)Column.nazev is 2 and indexes the nazev entry of each
    /// parallel array.
    /// </summary>
    public enum Column
    {
      ixs_spu,
      zkratka,
      nazev,
      poznamka,
      dat_od,
      dat_do,
      aktivita,
      dat_zmena,
      zmenu_prov,
      ktg_spu,
    }

    #endregion Generated properties

    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// For an ixs-type object, the single key value is returned without a separator. Otherwise
    /// every key value is followed by '#', so keys "a" and "b" give "a#b#".
    /// </summary>
    protected override string GetSxsBase()
    {
      string vysledekSxs = "";
      if (typ_obj.IsIxsType)
      {
        // u ixsového objektu můžu provést vytažení bez #
        string sloupecPk = PkColumns[0];
        IGDbType val = GetValue(sloupecPk);
        vysledekSxs += this.Sql.ToUnlString(val);
      }
      else
      {
        // ve všech ostatních případech se i v sxs formátu nastavují postupně prvky oddělené #
        foreach (string sloupecPk in PkColumns)
        {
          IGDbType val = GetValue(sloupecPk);
          vysledekSxs += this.Sql.ToUnlString(val) + "#";
        }
      }
      return vysledekSxs;
    }

    /// <summary>
    /// Trims only the text columns, and runs at the start of DbSave before defaults and validation.
    /// </summary>
    public override void TrimValues()
    {
      GGinsspuDto dto = (GGinsspuDto)_dto;
      dto.ixs_spu.DbTrim();
      dto.zkratka.DbTrim();
      dto.nazev.DbTrim();
      dto.poznamka.DbTrim();
      dto.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// For each GString column present with a non-null GString value, the text is cut to the column
    /// size in place. For example, a 120-character nazev keeps its first 100 characters. The
    /// dictionary's own value objects are changed.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        if (_ColumnType[i] == "GString")
        {
          if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null &&
            !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString))
          {
            if (!((GString)a_values[_Column[i]]).IsNull)
            {
              if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }
      }
    }

    /// <summary>
    /// A null entry is skipped only when a_not_null_object is true. Otherwise the null is passed to
    /// SetValue.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string key in v_hodnoty.Keys)
      {
        if (v_hodnoty[key] == null && a_not_null_object) continue;
        SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    /// <summary>
    /// Returns values in _Column order. Null values are dropped only when a_not_null_object is
    /// true.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary vraceni = new GDbTypeDictionary();
      foreach (string colName in this.Columns)
      {
        IGDbType value = GetValue(a_dto, colName);
        if (value == null && a_not_null_object) continue;
        vraceni.Add(colName, value);
      }
      return vraceni;
    }

    /// <summary>
    /// When a_dto is this object's own _dto, SetValueExt is tried first. If it reports success,
    /// nothing below runs, including truncation. Any other DTO must be exactly GGinsspuDto.
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      // malá optimalizace - u objektu, kde se pracuje s polem _dto se použije nejrychlejší varianta s explicitním generováním switche
      bool isSetValueExt = ((object)a_dto == (object)_dto) ? SetValueExt(a_val_name, a_value) : false;
      if (!isSetValueExt)
      {
        if (a_dto.GetType() != typeof(GGinsspuDto))
          throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GGinsspu).ToString()} je očekáván DTO objekt typu {typeof(GGinsspuDto).ToString()} ");

        // Truncation cuts the caller's GString object in place, and only for text columns whose
        // value is longer than the column size.
        if ((a_value != null) && !a_value.IsNull && a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
            if (a_val_name == _Column[i]) // pokud jde o zadávaný sloupec
              if (_ColumnType[i] == "GString") // jde o sloupec typu GString
                if (((object)a_value).GetType() == typeof(GString))  // chci zkraceni pouze u  typu GString
                  if (!a_value.IsNull) // hodnota není null
                    if (_ColumnSize[i] < ((GString)a_value).Value.Length) // je větší než povolená délka?
                      ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]); // ořežu
        }
        GGinsspuDto dto = (GGinsspuDto)a_dto;
        try
        {
          switch (a_val_name)
          {
            case "ixs_spu":
              // A GDbTypeNull marker is replaced by a typed null of the column's own type.
              if (a_value is GDbTypeNull) { dto.ixs_spu = GDbType.GetNull<GString>(); break; }
              else { dto.ixs_spu = (GString)a_value; break; }
            case "zkratka":
              if (a_value is GDbTypeNull) { dto.zkratka = GDbType.GetNull<GString>(); break; }
              else { dto.zkratka = (GString)a_value; break; }
            case "nazev":
              if (a_value is GDbTypeNull) { dto.nazev = GDbType.GetNull<GString>(); break; }
              else { dto.nazev = (GString)a_value; break; }
            case "poznamka":
              if (a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); break; }
              else { dto.poznamka = (GString)a_value; break; }
            case "dat_od":
              // The date columns accept a GDateTime and convert it to GDate, while dat_zmena below
              // converts a GDate the other way.
              if (a_value is GDbTypeNull) { dto.dat_od = GDbType.GetNull<GDate>(); break; }
              else if (a_value is GDateTime) { dto.dat_od = new GDate((GDateTime)a_value); break; }
              else { dto.dat_od = (GDate)a_value; break; }
            case "dat_do":
              if (a_value is GDbTypeNull) { dto.dat_do = GDbType.GetNull<GDate>(); break; }
              else if (a_value is GDateTime) { dto.dat_do = new GDate((GDateTime)a_value); break; }
              else { dto.dat_do = (GDate)a_value; break; }
            case "aktivita":
              if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); break; }
              else
              {
                // GInt16 columns accept a GInt16 directly. Any other type goes through
                // GInt16Converter, and a conversion failure is wrapped by the catch below.
                if (a_value as GInt16 != null) dto.aktivita = (GInt16)a_value;
                else
                {
                  GInt16Converter c = new GInt16Converter();
                  dto.aktivita = (GInt16)c.ConvertFrom(a_value);
                }
                break;
              }
            case "dat_zmena":
              if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); break; }
              else if (a_value is GDate) { dto.dat_zmena = new GDateTime((GDate)a_value); break; }
              else { dto.dat_zmena = (GDateTime)a_value; break; }
            case "zmenu_prov":
              if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); break; }
              else { dto.zmenu_prov = (GString)a_value; break; }
            case "ktg_spu":
              if (a_value is GDbTypeNull) { dto.ktg_spu = GDbType.GetNull<GInt16>(); break; }
              else
              {
                if (a_value as GInt16 != null) dto.ktg_spu = (GInt16)a_value;
                else
                {
                  GInt16Converter c = new GInt16Converter();
                  dto.ktg_spu = (GInt16)c.ConvertFrom(a_value);
                }
                break;
              }
            default:
              // An unknown column name also ends up wrapped, because the catch turns every
              // exception into an InvalidCastException with the original as inner exception.
              throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGinsspuDto)}] funcí [SetValue]");
          }
        }
        catch (Exception ex)
        {
          throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGinsspuDto)}] funcí [SetValue]", ex);
        }
      }
    }

    /// <summary>
    /// Requires exactly GGinsspuDto, so a derived type is rejected. An unknown column name throws
    /// InvalidOperationException without wrapping.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GGinsspuDto))
        throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GGinsspu).ToString()} je očekáván DTO objekt typu {typeof(GGinsspuDto).ToString()} ");

      GGinsspuDto dto = (GGinsspuDto)a_dto;
      IGDbType vraceni = null;
      switch (a_val_name)
      {
        case "ixs_spu": vraceni = dto.ixs_spu; break;
        case "zkratka": vraceni = dto.zkratka; break;
        case "nazev": vraceni = dto.nazev; break;
        case "poznamka": vraceni = dto.poznamka; break;
        case "dat_od": vraceni = dto.dat_od; break;
        case "dat_do": vraceni = dto.dat_do; break;
        case "aktivita": vraceni = dto.aktivita; break;
        case "dat_zmena": vraceni = dto.dat_zmena; break;
        case "zmenu_prov": vraceni = dto.zmenu_prov; break;
        case "ktg_spu": vraceni = dto.ktg_spu; break;
        default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return vraceni;
    }

    static readonly string _TableName = "ginsspu";
    static readonly string[] _PkColumn = { "ixs_spu" };
    static readonly string[] _Column = { "ixs_spu", "zkratka", "nazev", "poznamka", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov", "ktg_spu" };
    /// <summary>
    /// The parallel arrays all have ten entries in _Column order. Text sizes in _ColumnSize match
    /// the CHAR and VARCHAR lengths here, for example CHAR(100) and 100 for nazev.
    /// </summary>
    static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(16)", "CHAR(100)", "VARCHAR(254)", "DATE", "DATE", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT" };
    static readonly string[] _ColumnType = { "GString", "GString", "GString", "GString", "GDate", "GDate", "GInt16", "GDateTime", "GString", "GInt16" };
    static readonly int[] _ColumnSize = { 12, 16, 100, 254, 0, 0, 2, 3, 12, 2 };
    /// <summary>
    /// Marks which columns are mandatory, in _Column order. In the shown code it is read only
    /// through the ColumnMandatory property.
    /// </summary>
    static readonly bool[] _ColumnMandatory = { true, false, true, false, true, true, true, true, true, true };
  }
}
