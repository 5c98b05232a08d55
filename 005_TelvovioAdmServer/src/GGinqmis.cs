/*
 * Represents one ginqmis row, which links an acckey to a room identified by ico, budova_kod,
 * segment_kod and mistnost_kod, plus two display texts read from ginskey and ginsmis. DbLoad fills
 * the DTO and then looks up both texts. DbSave trims the values and settles on insert or update.
 * It then fills defaults and computed columns, validates, writes the row and finally records a
 * ginhobj entry. Parallel static arrays describe the columns by index, and SetValue, GetValue and
 * TruncateValues use them for name-based access.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Core columns live in the GGinqmisDto behind _dto, while the two calculated texts are kept in
  /// private fields on this object.
  /// </summary>
  public class GGinqmis : GAdmAppLogicDtoGen<GGinqmisDto>, IGDtoControler
  {
    #region Calculated values
    /// <summary>
    /// Calculated values, not stored in ginqmis; only DbLoad and SetValueExt assign these fields
    /// directly.
    /// </summary>
    private GString _acckey_txt;
    private GString _mistnost_nazev;

    public GString acckey_txt
    {
      get { return _acckey_txt; }
      // The setter does not assign the field itself but passes the name to base.SetValue; the
      // SetValue override below sends this name to SetValueExt when the target is this object's
      // DTO.
      set { base.SetValue("acckey_txt", value); }
    }

    public GString mistnost_nazev
    {
      get { return _mistnost_nazev; }
      set { base.SetValue("mistnost_nazev", value); }
    }
    #endregion

    #region Constructors
    public GGinqmis()
    {
      GGinqmisInit();
    }

    public GGinqmis(GDatabase database) : base(database)
    {
      GGinqmisInit();
    }

    public GGinqmis(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
    {
      GGinqmisInit();
    }

    /// <summary>
    /// Shared by all constructors; rules registered here are run later by CheckValue. The
    /// ValidatorIsInDb arguments are a table name followed by the matching column list in that
    /// table.
    /// </summary>
    private void GGinqmisInit()
    {
      typ_obj = GGincobjEnumShort.Ginqmis;
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(GGincaktEnumShort) });
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), new object[0]);
      ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), new object[0]);
      ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull), new object[0]);
      ValidationRules.Add("acckey", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginskey", "acckey" });
      // One rule covers the whole four-column room key, so the combination must exist in ginsmis,
      // not just each part separately.
      ValidationRules.Add("ico,budova_kod,segment_kod,mistnost_kod", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginsmis", "ico,budova_kod,segment_kod,mistnost_kod" });
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincakt", "aktivita" });
      // The column names differ: zmenu_prov is checked against ixs_zmp in ginszmp.
      ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginszmp", "ixs_zmp" });
      ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ekosico", "ico" });
    }
    #endregion

    #region Business logic
    public override void DbLoad()
    {
      // The base load must run first, because both lookups read the key columns it has just
      // filled.
      base.DbLoad();
      _acckey_txt = GetGinskeyTxt();
      _mistnost_nazev = GetGinsmisTxt();
    }

    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
      // Trimming comes before the existence test, so the test and the write both use the trimmed
      // key values.
      TrimValues();

      // The generic save mode is settled here by whether the row already exists.
      if (Rezim == GRezimObjEnum.save)
      {
        if (!DbTestExists())
          Rezim = GRezimObjEnum.insert;
        else
          Rezim = GRezimObjEnum.update;
      }

      bool insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        insert = true;
        // Defaults apply only to new rows, and SetComputeValue runs before CheckValue so that
        // dat_zmena and zmenu_prov, which have NotNull rules, are filled before validation.
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);
        DbInsert();
      }
      else
      {
        // An explicit update of a missing row fails here; in save mode this test repeats the
        // earlier one.
        if (!DbTestExists())
          throw new GAppDataException(33000692, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });

        // This loads the stored row into the original DTO, which DbSave_ginhobj uses as a fallback
        // for aktivita.
        DbLoadOrig();
        SetComputeValue(insert);
        CheckValue(insert);
        DbUpdate();
      }

      // The history entry is written after either branch, with the insert flag passed through.
      DbSave_ginhobj(insert);
    }

    /// <summary>
    /// Adds both calculated texts to the given dictionary and returns that same instance; GetValues
    /// leaves them out, since it iterates only Columns.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType nazev;
      GetValueExt("mistnost_nazev", out nazev);
      values.Set("mistnost_nazev", nazev);

      IGDbType txt;
      GetValueExt("acckey_txt", out txt);
      values.Set("acckey_txt", txt);

      return values;
    }

    /// <summary>
    /// Returns true only for the two calculated names carrying a GString. For any other case it
    /// returns false, and SetValue then treats the name as a core column; a non-GString value for a
    /// calculated name therefore reaches the switch default and fails.
    /// </summary>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool isSet = false;

      if (a_var_name == "mistnost_nazev" && a_value is GString)
      {
        _mistnost_nazev = (GString) a_value;
        isSet = true;
      }

      if (a_var_name == "acckey_txt" && a_value is GString)
      {
        _acckey_txt = (GString) a_value;
        isSet = true;
      }

      return isSet;
    }

    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == "acckey_txt")
      {
        a_value = acckey_txt;
        return true;
      }

      if (a_var_name == "mistnost_nazev")
      {
        a_value = mistnost_nazev;
        return true;
      }

      a_value = null;
      return false;
    }

    /// <summary>
    /// Existing values are kept; only an aktivita without a value becomes Aktivni.
    /// </summary>
    public override void SetDefaultValue()
    {
      if (!((IGDbType) aktivita).HasValue())
        aktivita = (GInt16) GGincaktEnumShort.Aktivni;
    }

    public override void SetComputeValue(bool a_insert)
    {
      // Inserts and updates both stamp the current time and the session's IxsZmp.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      // The registered rules validate the DTO converted to a dictionary, so only core columns are
      // checked.
      ValidationRules.Validate(a_insert, ((IGDto) ginqmis).ToGDbTypeDictionary(), null);
    }

    public override void DbSave_ginhobj(bool a_insert)
    {
      new GGinhobj();
      // Example: ico "1", budova_kod "B", segment_kod "S", mistnost_kod "M" and a ginskey name "N"
      // give "1 - B - S - M - N". An empty acckey leaves the last part empty.
      string popis = string.Format("{0} - {1} - {2} - {3} - {4}", ico, budova_kod, segment_kod, mistnost_kod, GetGinskeyTxt());
      // If the current DTO has no aktivita, the value from the stored original row is used.
      GInt16 stav = ginqmis.aktivita ?? ginqmis_orig.aktivita;
      DbSave_ginhobj(a_insert, (short) stav, popis, "");
    }

    /// <summary>
    /// A null, empty or whitespace acckey skips the query and yields an empty text.
    /// </summary>
    private GString GetGinskeyTxt()
    {
      if (!((IGDbType) acckey).IsNullOrEmptyOrWhiteSpaceValue())
        return Database.DbSelectGString(33000683, "SELECT nazev FROM vas.ginskey WHERE acckey = :acckey", new { acckey });

      return (GString) "";
    }

    /// <summary>
    /// All four key parts must be present for the query to run; if any one is missing, an empty
    /// text is returned.
    /// </summary>
    private GString GetGinsmisTxt()
    {
      if (!((IGDbType) ico).IsNullOrEmptyOrWhiteSpaceValue()
        && !((IGDbType) budova_kod).IsNullOrEmptyOrWhiteSpaceValue()
        && !((IGDbType) segment_kod).IsNullOrEmptyOrWhiteSpaceValue()
        && !((IGDbType) mistnost_kod).IsNullOrEmptyOrWhiteSpaceValue())
        return Database.DbSelectGString(33000684, "SELECT mistnost_naz FROM vas.ginsmis WHERE ico = :ico AND budova_kod = :budova_kod AND segment_kod = :segment_kod AND mistnost_kod = :mistnost_kod", new { ico, budova_kod, segment_kod, mistnost_kod });

      return (GString) "";
    }
    #endregion

    #region Table name and columns definition
    /// <summary>
    /// The column arrays below are parallel: index i refers to the same column in each, so any
    /// change must keep their order aligned.
    /// </summary>
    private static readonly string _TableName = @"ginqmis";

    /// <summary>
    /// Primary key columns of an object.
    /// </summary>
    private static readonly string[] _PkColumn = { @"acckey", @"ico", @"budova_kod", @"segment_kod", @"mistnost_kod" };

    /// <summary>
    /// Column definition
    /// </summary>
    private static readonly string[] _Column = { @"acckey", @"ico", @"budova_kod", @"segment_kod", @"mistnost_kod", @"aktivita", @"dat_zmena", @"zmenu_prov" };

    /// <summary>
    /// Definition of column type for ANSI SQL.
    /// </summary>
    private static readonly string[] _DbColumnType = { @"CHAR(12)", @"CHAR(10)", @"CHAR(8)", @"CHAR(8)", @"CHAR(8)", @"SMALLINT", @"DATETIME YEAR TO FRACTION(3)", @"CHAR(12)" };

    /// <summary>
    /// Definition column C# datatype.
    /// </summary>
    private static readonly string[] _ColumnType = { @"GString", @"GString", @"GString", @"GString", @"GString", @"GInt16", @"GDateTime", @"GString" };

    /// <summary>
    /// Definition column maximal size.
    /// </summary>
    private static readonly int[] _ColumnSize = { 12, 10, 8, 8, 8, 2, 3, 12 };

    /// <summary>
    /// Definition column mandatory flag.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, true, true };

    public string TableName => _TableName;

    public string[] PkColumns => _PkColumn;

    public string[] Columns => _Column;

    public string[] DbColumnsType => _DbColumnType;

    public string[] ColumnsType => _ColumnType;

    public int[] ColumnsSize => _ColumnSize;

    public bool[] ColumnMandatory => _ColumnMandatory;

    /// <summary>
    /// These mirror _ColumnSize by name; truncation only applies the sizes of GString columns.
    /// </summary>
    public static class ColumnSize
    {
      public static ushort acckey = 12;
      public static ushort ico = 10;
      public static ushort budova_kod = 8;
      public static ushort segment_kod = 8;
      public static ushort mistnost_kod = 8;
      public static ushort aktivita = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
    }

    /// <summary>
    /// Member order matches _Column, so each member's numeric value is that column's index in the
    /// arrays.
    /// </summary>
    public enum Column
    {
      acckey,
      ico,
      budova_kod,
      segment_kod,
      mistnost_kod,
      aktivita,
      dat_zmena,
      zmenu_prov
    } 
    #endregion
    #region Properties for value access
    public GString acckey
    {
      get { return ginqmis.acckey; }
      set { ginqmis.acckey = value; }
    }

    public GString ico
    {
      get { return ginqmis.ico; }
      set { ginqmis.ico = value; }
    }

    public GString budova_kod
    {
      get { return ginqmis.budova_kod; }
      set { ginqmis.budova_kod = value; }
    }

    public GString segment_kod
    {
      get { return ginqmis.segment_kod; }
      set { ginqmis.segment_kod = value; }
    }

    public GString mistnost_kod
    {
      get { return ginqmis.mistnost_kod; }
      set { ginqmis.mistnost_kod = value; }
    }

    public GInt16 aktivita
    {
      get { return ginqmis.aktivita; }
      set { ginqmis.aktivita = value; }
    }

    public GDateTime dat_zmena
    {
      get { return ginqmis.dat_zmena; }
      set { ginqmis.dat_zmena = value; }
    }

    public GString zmenu_prov
    {
      get { return ginqmis.zmenu_prov; }
      set { ginqmis.zmenu_prov = value; }
    }

    /// <summary>
    /// Typed views of the base DTOs; the cast throws if the base holds a DTO of another type.
    /// </summary>
    private GGinqmisDto ginqmis
    {
      get
      {
        return (GGinqmisDto) _dto;
      }
    }  
    
    private GGinqmisDto ginqmis_orig
    {
      get
      {
        return (GGinqmisDto) _dto_orig;
      }
    } 
    #endregion
    #region DtoControler Interface

    protected override void SetSxsBase(string a_sxs)
    {
      // The counterpart of GetSxsBase: key values are parsed back out of the string by the base
      // helper.
      this.SetPkValuesFromSxs(a_sxs);
    }

    protected override string GetSxsBase()
    {
      string sxs = "";
      
      // For ixs-type objects, only the first key column, acckey, is used with no separator.
      // Otherwise every key value is followed by '#', so five keys give five separators, including
      // a trailing one.
      if (typ_obj.IsIxsType)
      {
        string icn = PkColumns[0];
        IGDbType val = GetValue(icn);
        sxs += Sql.ToUnlString(val);
      }
      else
        foreach (string pkn in PkColumns)
        {
          IGDbType val = GetValue(pkn);
          sxs += Sql.ToUnlString(val) + @"#";
        }

      return sxs;
    }
    #endregion

    /// <summary>
    /// Only string columns are trimmed, in place; aktivita and dat_zmena are left as they are.
    /// </summary>
    public override void TrimValues()
    {
      GGinqmisDto pdto = (GGinqmisDto)_dto;

      pdto.acckey.DbTrim();
      pdto.ico.DbTrim();
      pdto.budova_kod.DbTrim();
      pdto.segment_kod.DbTrim();
      pdto.mistnost_kod.DbTrim();
      pdto.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// Cuts over-long GString entries in place. For example, a 12-character ico becomes its first
    /// 10 characters, and every holder of that same GString instance sees the change.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
        if (_ColumnType[i] == "GString")
          if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
            if (a_values[_Column[i]].GetType() == typeof(GString))
              if (!((GString)a_values[_Column[i]]).IsNull)
                if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                  ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
    }
    #region SET and GET Values for reflection

    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string ss in v_hodnoty.Keys)
      {
        // The null check uses the non-short-circuit & operator; a null entry is skipped only when
        // a_not_null_object is true.
        if (!(v_hodnoty[ss] == null & a_not_null_object))
          SetValue(a_dto, ss, v_hodnoty[ss], a_truncate);
      }
    }

    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary hodnoty = new GDbTypeDictionary();
      foreach (string ss in Columns)
      {
        IGDbType val;
        val = GetValue(a_dto, ss);
        // A null column value is left out only when a_not_null_object is true.
        if (!(val == null & a_not_null_object))
          hodnoty.Add(ss, val);
      }
      return hodnoty;
    }

    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool isCalculatedValue = false;

      // Test if value is "calculated" - not core record colum
      if (a_dto == _dto)
      {
        isCalculatedValue = SetValueExt(a_val_name, a_value);
      }
     
      //if we process main object (core record) colums
      if (!isCalculatedValue)
      {
        // An exact type check: a subclass of GGinqmisDto is rejected as well.
        if (a_dto.GetType() != typeof(GGinqmisDto))
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqmis", typeof(GGinqmisDto).ToString()));

        // Truncate old data values (they may be too long).
        if ((a_value != null && !a_value.IsNull) & a_truncate)
        {
          for (int i = 0; i < Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
              if (a_value.GetType() == typeof(GString))
                if (!a_value.IsNull)
                  if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                  {
                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                  }
          }
        }

        GGinqmisDto pdto = (GGinqmisDto) a_dto;

        // Set proper value
        try
        {
          switch (a_val_name)
          {
            case "acckey": 
              // A GDbTypeNull becomes a typed null, so the DTO property keeps its declared type.
              if (a_value is GDbTypeNull)
                pdto.acckey = GDbType.GetNull<GString>();
              else
                pdto.acckey = (GString) a_value;
              break;
            case "ico": 
              if (a_value is GDbTypeNull)
                pdto.ico = GDbType.GetNull<GString>();
              else
                pdto.ico = (GString) a_value;
              break;
            case "budova_kod": 
              if (a_value is GDbTypeNull)
                pdto.budova_kod = GDbType.GetNull<GString>();
              else
                pdto.budova_kod = (GString) a_value;
              break;
            case "segment_kod": 
              if (a_value is GDbTypeNull)
                pdto.segment_kod = GDbType.GetNull<GString>();
              else
                pdto.segment_kod = (GString) a_value;
              break;
            case "mistnost_kod": 
              if (a_value is GDbTypeNull)
                pdto.mistnost_kod = GDbType.GetNull<GString>();
              else
                pdto.mistnost_kod = (GString) a_value;
              break;
            case "aktivita": 
              if (a_value is GDbTypeNull)
                pdto.aktivita = GDbType.GetNull<GInt16>();
              else
              {
                // A GInt16 is stored as is; any other value goes through GInt16Converter, which
                // throws if it cannot convert.
                GInt16 hodn = a_value as GInt16;
                if (hodn != null)
                  pdto.aktivita = hodn;
                else
                  {
                    GInt16Converter conv = new GInt16Converter();
                    pdto.aktivita = (GInt16)conv.ConvertFrom(a_value);
                  }
              }
              break;
            case "dat_zmena": 
              if (a_value is GDbTypeNull)
                pdto.dat_zmena = GDbType.GetNull<GDateTime>();
              else
                if (a_value is GDate)
                  pdto.dat_zmena = new GDateTime((GDate)a_value);
                else
                  pdto.dat_zmena = (GDateTime) a_value;
              break;
            case "zmenu_prov": 
              if (a_value is GDbTypeNull)
                pdto.zmenu_prov = GDbType.GetNull<GString>();
              else
                pdto.zmenu_prov = (GString) a_value;
              break;

            // Unknown names throw here, but the catch below rewraps this exception too.
            default:
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqmisDto"));
          }
        }
        catch (Exception e)
        {
          // Every failure in the switch, including bad casts and unknown names, leaves as an
          // InvalidCastException with the original as the inner exception.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqmisDto"), e);
        }
      }
    }

    /// <summary>
    /// Reads only the eight core columns; the calculated names fall into the default case and
    /// throw, so use GetValueExt for those.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GGinqmisDto))
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqmis", typeof(GGinqmisDto).ToString()));

      GGinqmisDto pdto = (GGinqmisDto)a_dto;
      IGDbType val = (IGDbType)null;

      switch (a_val_name)
      {
        case "acckey":
          val = pdto.acckey;
          break;
        case "ico":
          val = pdto.ico;
          break;
        case "budova_kod":
          val = pdto.budova_kod;
          break;
        case "segment_kod":
          val = pdto.segment_kod;
          break;
        case "mistnost_kod":
          val = pdto.mistnost_kod;
          break;
        case "aktivita":
          val = pdto.aktivita;
          break;
        case "dat_zmena":
          val = pdto.dat_zmena;
          break;
        case "zmenu_prov":
          val = pdto.zmenu_prov;
          break;
        default:
          throw new InvalidOperationException(@"Neošetřená hodnota: " + a_val_name);
      }

      return val;
    }
    #endregion
  }
}
