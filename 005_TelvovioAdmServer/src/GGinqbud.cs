namespace Telvovio.Adm.Server
  {
  //using static Telvovio.General.GDataTypeHelper; // type declared by no part
  using System;
  using Telvovio.Adm.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Ginis.DbModel;
  using Telvovio.Support.Database;

  /// <summary>
  /// Application server dto for object: ginqbud
  /// </summary>
  public class GGinqbud : GAdmAppLogicDtoGen<GGinqbudDto>, IGDtoControler
    {
    private static readonly string _TableName = "ginqbud";

    /// <summary>
    /// The primary key is the three columns acckey, ico and budova_kod together. GetSxsBase builds
    /// the external key from these columns in this order, so changing the order changes every
    /// external key.
    /// </summary>
    private static readonly string[] _PkColumn = new[] { "acckey", "ico", "budova_kod", };

    private static readonly string[] _Column = new[] { "acckey", "ico", "budova_kod", "aktivita", "dat_zmena", "zmenu_prov", };

    private static readonly string[] _DbColumnType = new[] {
      "CHAR(12)",
      "CHAR(10)",
      "CHAR(8)",
      "SMALLINT",
      "DATETIME YEAR TO FRACTION(3)",
      "CHAR(12)",
      };

    private static readonly string[] _ColumnType = new[] {
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GDateTime",
      "GString",
      };

    private static readonly int[] _ColumnSize = new[] { 12, 10, 8, 2, 3, 12, };

    private static readonly bool[] _ColumnMandatory = new[] { true, true, true, true, true, true, };

    /// <summary>
    /// Columns names.
    /// </summary>
    public enum Column
      {
      /// <summary>
      /// Column name
      /// </summary>
      acckey,

      /// <summary>
      /// Column name
      /// </summary>
      ico,

      /// <summary>
      /// Column name
      /// </summary>
      budova_kod,

      /// <summary>
      /// Column name
      /// </summary>
      aktivita,

      /// <summary>
      /// Column name
      /// </summary>
      dat_zmena,

      /// <summary>
      /// Column name
      /// </summary>
      zmenu_prov,
      }

    /// <summary>
    /// Exténdal column size.
    /// </summary>
    public static class ColumnSize
      {
      /// <summary>
      /// This is Column [acckey] from table [ginqbud]
      /// </summary>
      public static ushort acckey = 12;

      /// <summary>
      /// This is Column [ico] from table [ginqbud]
      /// </summary>
      public static ushort ico = 10;

      /// <summary>
      /// This is Column [budova_kod] from table [ginqbud]
      /// </summary>
      public static ushort budova_kod = 8;

      /// <summary>
      /// This is Column [aktivita] from table [ginqbud]
      /// </summary>
      public static ushort aktivita = 2;

      /// <summary>
      /// This is Column [dat_zmena] from table [ginqbud]
      /// </summary>
      public static ushort dat_zmena = 3;

      /// <summary>
      /// This is Column [zmenu_prov] from table [ginqbud]
      /// </summary>
      public static ushort zmenu_prov = 12;
      }

    private GString _acckey_txt;

    private GString _budova_nazev;

    /// <summary>
    /// Ginskey name of column acckey
    /// </summary>
    public GString acckey_txt
      {
      get
        {
        return _acckey_txt;
        }

      set
        {
        SetValue("acckey_txt", value);
        }
      }

    /// <summary>
    /// Ginsbud name of column budova_kod
    /// </summary>
    public GString budova_nazev
      {
      get
        {
        return _budova_nazev;
        }

      set
        {
        SetValue("budova_nazev", value);
        }
      }

    /// <summary>
    /// Constructor of the object
    /// </summary>
    public GGinqbud()
        : base()
      {
      GGinqbudInit();
      }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="database">database</param>
    public GGinqbud(GDatabase database)
        : base(database)
      {
      GGinqbudInit();
      }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="serverContext">Server context</param>
    /// <param name="database">database</param>
    public GGinqbud(GServerContext serverContext, GDatabase? database = null)
        : base(serverContext, database)
      {
      GGinqbudInit();
      }

    /// <summary>
    /// Every constructor calls this, so the object type and the validation rules are always set
    /// before use.
    /// </summary>
    private void GGinqbudInit()
      {
      typ_obj = GGincobjEnumShort.Ginqbud;

      // Validation rules setting

      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      // aktivita must be a GGincaktEnumShort member, must not be null, and must exist in gincakt.
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);

      ValidationRules.Add("acckey", ValidatorIsInDb, "ginskey", "acckey");
      // ico and budova_kod are checked together as one pair against ginsbud. A valid ico with a
      // building code from another organisation fails here.
      ValidationRules.Add("ico,budova_kod", ValidatorIsInDb, "ginsbud", "ico,budova_kod");
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      // The session user code must exist in ginszmp under the column ixs_zmp.
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
      ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
      }

    /// <summary>
    /// Save object to database without transaction scope.
    /// </summary>
    /// <param name="a_rezim">Save mode</param>
    public override void DbSave(GRezimObjEnum a_rezim)
      {
      // Read mode is not a real save mode. It is resolved below into Insert or Update, depending
      // on whether the row already exists.
      Rezim = a_rezim;
      // Trimming runs before the existence test, so values padded to CHAR width still match the
      // stored key.
      TrimValues();

      // Operation mode setting
      if (Rezim == GRezimObjEnum.save)
        {
        // Rezim : read
        if (!DbTestExists())
          {
          // Operation mode : Insert
          Rezim = GRezimObjEnum.insert;
          }
        else
          {
          Rezim = GRezimObjEnum.update;
          }
        }

      var v_insert = false;
      if (Rezim == GRezimObjEnum.insert)
        {
        v_insert = true;

        // Set property default values.
        SetDefaultValue();

        // Set computed values.
        SetComputeValue(v_insert);

        // Check object properties.
        CheckValue(v_insert);

        DbInsert();
        }
      else
        {
        // Operation mode : Update

        // Test if data are in the database.
        if (!DbTestExists())
          {
          // An explicit Update on a row that does not exist fails here instead of inserting it.
          throw new GAppDataException(33000691, 21300029, GetSxs(), string.Join(",", PkColumns));
          }

        // Load orginal database values
        DbLoadOrig();

        // Set computed values.
        SetComputeValue(v_insert);

        // Check object properties.
        CheckValue(v_insert);

        DbUpdate();
        }

      // History is written on every save, after the insert or update, using the resolved mode.
      DbSave_ginhobj(v_insert);
      }

    /// <summary>
    /// Load dto object for server aplication from database.
    /// </summary>
    public override void DbLoad()
      {
      base.DbLoad();

      // The display names are looked up only after the base load, because the lookups need the
      // loaded key values.
      _acckey_txt = GetGinskeyTxt();
      _budova_nazev = GetGinsbudTxt();
      }

    /// <summary>
    /// Get non core data to GDbTypeDictionary
    /// </summary>
    /// <param name="values">GDbTypeDictionary object</param>
    /// <returns>GDbTypeDictionary</returns>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
      {
      GetValueExt("budova_nazev", out var v_budova_nazev);
      values.Set("budova_nazev", v_budova_nazev);
      GetValueExt("acckey_txt", out var v_acckey_txt);
      values.Set("acckey_txt", v_acckey_txt);
      return values;
      }

    /// <summary>
    /// Set value of a non core variable
    /// </summary>
    /// <param name="a_var_name">Name of variable</param>
    /// <param name="a_value">Value</param>
    /// <returns>true if value is changed</returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
      {
      var v_value = false;
      // The two display names are accepted only as GString. A value of any other type returns
      // false, so SetValue then treats the name as a column.
      if (a_var_name == "budova_nazev" && a_value is GString)
        {
        _budova_nazev = (GString)a_value;
        v_value = true;
        }

      if (a_var_name == "acckey_txt" && a_value is GString)
        {
        _acckey_txt = (GString)a_value;
        v_value = true;
        }

      return v_value;
      }

    /// <summary>
    /// Get value of a non core variable
    /// </summary>
    /// <param name="a_var_name">Name of variable</param>
    /// <param name="a_value">Value</param>
    /// <returns>true if value is found</returns>
    public override bool GetValueExt(string a_var_name, out IGDbType? a_value)
      {
      if (a_var_name == "acckey_txt")
        {
        a_value = acckey_txt;
        return true;
        }

      if (a_var_name == "budova_nazev")
        {
        a_value = budova_nazev;
        return true;
        }

      a_value = null;
      return false;
      }

    /// <summary>
    /// Set default values for mandatory columns.
    /// </summary>
    public override void SetDefaultValue()
      {
      // This runs only on insert. An update keeps whatever aktivita the caller set, including
      // null, and validation then rejects null.
      if (!aktivita.HasValue())
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }

    /// <summary>
    /// Set computed values.
    /// </summary>
    /// <param name="a_insert">Values for insert</param>
    public override void SetComputeValue(bool a_insert)
      {
      // Every save overwrites the change time and the user, so any value the caller sets for these
      // two columns is discarded.
      dat_zmena = new GDateTimeCurrent();
      // The user is taken from the current session, so a save needs a ServerContext with session
      // info.
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      }

    /// <summary>
    /// Check business rules.
    /// </summary>
    /// <param name="a_insert">Values for insert</param>
    public override void CheckValue(bool a_insert)
      {
      // Check object properties.
      TryValidate(a_insert);
      // The rules are checked against the DTO values, after the defaults and computed values have
      // been applied.
      ValidationRules.Validate(a_insert, ginqbud.ToGDbTypeDictionary());
      }

    /// <summary>
    /// Save data to ginhobj table.
    /// </summary>
    /// <param name="a_insert">true-insert, false-update.</param>
    public override void DbSave_ginhobj(bool a_insert)
      {
      var v_ginhobj = new GGinhobj();
      // The history description has the shape "ico - budova_kod - key name".
      var v_popis = $"{ico} - {budova_kod} - {GetGinskeyTxt()}";
      // The current aktivita is used when present, otherwise the original one. The value is then
      // cast to short for the history record.
      var v_aktivita = ginqbud.aktivita ?? ginqbud_orig!.aktivita;
      DbSave_ginhobj(a_insert, (short)v_aktivita, v_popis, "");
      }

    private GString? GetGinskeyTxt()
      {
      // When acckey is blank, no query is run and an empty string is returned.
      if (!acckey.IsNullOrEmptyOrWhiteSpaceValue())
        {
        return Database.DbSelectGString(33000687, "SELECT nazev FROM vas.ginskey WHERE acckey = :acckey", new { acckey });
        }

      return "";
      }

    private GString? GetGinsbudTxt()
      {
      // A building name needs both ico and budova_kod. If either is blank, the result is an empty
      // string.
      if (!ico.IsNullOrEmptyOrWhiteSpaceValue() && !budova_kod.IsNullOrEmptyOrWhiteSpaceValue())
        {
        return Database.DbSelectGString(33000688, "SELECT budova_naz FROM vas.ginsbud WHERE ico = :ico AND budova_kod = :budova_kod", new { ico, budova_kod });
        }

      return "";
      }

    /// <summary>
    /// This assumes _dto is already set and is a GGinqbudDto. Otherwise the column properties
    /// throw.
    /// </summary>
    private GGinqbudDto ginqbud => (GGinqbudDto)_dto!;

    /// <summary>
    /// This is null until the original values have been loaded.
    /// </summary>
    private GGinqbudDto? ginqbud_orig => (GGinqbudDto?)_dto_orig;

    /// <summary>
    /// Database table name
    /// </summary>
    public string TableName => _TableName;

    /// <summary>
    /// Columns of primary key
    /// </summary>
    public string[] PkColumns => _PkColumn;

    /// <summary>
    /// Columns
    /// </summary>
    public string[] Columns => _Column;

    /// <summary>
    /// Database columns type
    /// </summary>
    public string[] DbColumnsType => _DbColumnType;

    /// <summary>
    /// Columns type
    /// </summary>
    public string[] ColumnsType => _ColumnType;

    /// <summary>
    /// Columns size
    /// </summary>
    public int[] ColumnsSize => _ColumnSize;

    /// <summary>
    /// true - mandatory, false - ! mandatory
    /// </summary>
    public bool[] ColumnMandatory => _ColumnMandatory;

    /// <summary>
    /// This is Column [acckey] from table [ginqbud]
    /// </summary>
    public GString? acckey
      {
      get => ginqbud.acckey;
      set => ginqbud.acckey = value;
      }

    /// <summary>
    /// This is Column [ico] from table [ginqbud]
    /// </summary>
    public GString? ico
      {
      get => ginqbud.ico;
      set => ginqbud.ico = value;
      }

    /// <summary>
    /// This is Column [budova_kod] from table [ginqbud]
    /// </summary>
    public GString? budova_kod
      {
      get => ginqbud.budova_kod;
      set => ginqbud.budova_kod = value;
      }

    /// <summary>
    /// This is Column [aktivita] from table [ginqbud]
    /// </summary>
    public GInt16? aktivita
      {
      get => ginqbud.aktivita;
      set => ginqbud.aktivita = value;
      }

    /// <summary>
    /// This is Column [dat_zmena] from table [ginqbud]
    /// </summary>
    public GDateTime? dat_zmena
      {
      get => ginqbud.dat_zmena;
      set => ginqbud.dat_zmena = value;
      }

    /// <summary>
    /// This is Column [zmenu_prov] from table [ginqbud]
    /// </summary>
    public GString? zmenu_prov
      {
      get => ginqbud.zmenu_prov;
      set => ginqbud.zmenu_prov = value;
      }

    /// <summary>
    /// Set value from sxs
    /// </summary>
    /// <param name="a_sxs">String external format</param>
    protected override void SetSxsBase(string a_sxs)
      {
      ((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
      }

    /// <summary>
    /// Get object short external format
    /// </summary>
    /// <returns>String external format</returns>
    protected override string GetSxsBase()
      {
      var v_result = "";
      // For an Ixs-type object the external key is only the first key column, with no separator.
      // For any other type, each key column is followed by "#", giving the shape
      // "acckey#ico#budova_kod#" with a trailing "#".
      if (typ_obj.IsIxsType)
        {
        var v_column = PkColumns[0];
        var v_iface_val = GetValue(v_column);
        v_result += Sql.ToUnlString(v_iface_val);
        }
      else
        {
        foreach (var v_column in PkColumns)
          {
          var v_iface_val = GetValue(v_column);
          v_result += Sql.ToUnlString(v_iface_val) + "#";
          }
        }

      return v_result;
      }

    /// <summary>
    /// Trim object values
    /// </summary>
    public override void TrimValues()
      {
      var dto = (GGinqbudDto)_dto!;

      dto.acckey?.DbTrim();
      dto.ico?.DbTrim();
      dto.budova_kod?.DbTrim();
      dto.zmenu_prov?.DbTrim();
      }

    /// <summary>
    /// Truncate values after sizes for insert or update
    /// </summary>
    /// <param name="a_values">Values</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
      {
      for (int i = 0; i < Columns.Length; ++i)
        {
        // This shortens the GString objects inside the dictionary in place, so the caller's
        // dictionary entries are changed too.
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
            && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
          {
          if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
            {
            ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value[.._ColumnSize[i]];
            }
          }
        }
      }

    /// <summary>
    /// Set object values from GDbTypeDictionary
    /// </summary>
    /// <param name="a_dto">Object a_dto</param>
    /// <param name="v_hodnoty">Values</param>
    /// <param name="a_not_null_object">true - not insert value when is null in GDbTypeDictionary, false - insert null value when is null in GDbTypeDictionary</param>
    /// <param name="a_truncate">true - truncate value to column size</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
      {
      foreach (var v_key in v_hodnoty.Keys)
        {
        // With a_not_null_object, keys whose value is null are skipped, leaving those fields
        // unchanged. Without it, null is passed on to SetValue.
        if (v_hodnoty[v_key] == null && a_not_null_object)
          continue;

        SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
        }
      }

    /// <summary>
    /// Get GDbTypeDictionary from object
    /// </summary>
    /// <param name="a_dto">Object dto</param>
    /// <param name="a_not_null_object">true - not insert value when is null in dto, false - insert null value when is null in dto</returns>
    /// <returns>GDBTypeDictionary</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
      {
      var v_result = new GDbTypeDictionary();

      foreach (var v_column in Columns)
        {
        var v_value = GetValue(a_dto, v_column);
        // With a_not_null_object, null columns are left out of the result entirely instead of
        // being added as null.
        if (v_value == null && a_not_null_object)
          continue;

        v_result.Add(v_column, v_value);
        }

      return v_result;
      }

    /// <summary>
    /// Set value
    /// </summary>
    /// <param name="a_dto">Object dto</param>
    /// <param name="a_val_name">Value name</param>
    /// <param name="a_value">Value</param>
    /// <param name="a_truncate">true - truncate value to column size</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
      {
      var v_non_column = false;

      // Display names are handled only for this object's own DTO. For any other DTO, the name must
      // be a real column.
      if (a_dto == _dto)
        v_non_column = SetValueExt(a_val_name, a_value);

      if (!v_non_column)
        {
        if (a_dto.GetType() != typeof(GGinqbudDto))
          {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqbud", typeof(GGinqbudDto).ToString()));
          }

        // Truncation applies only to GString values of string columns. The sizes given for the
        // numeric and date columns are never used here. For example, a 15-character acckey keeps
        // its first 12 characters.
        if (a_value != null && !a_value.IsNull && a_truncate)
          {
          for (int i = 0; i < Columns.Length; ++i)
            {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
              {
              if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                {
                ((GString)a_value).Value = ((GString)a_value).Value[.._ColumnSize[i]];
                }
              }
            }
          }

        var dto = (GGinqbudDto)a_dto;
        try
          {
          switch (a_val_name)
            {
            case "acckey":
              // A GDbTypeNull is replaced by the typed null of the column, so the DTO never holds
              // the untyped null marker.
              if (a_value is GDbTypeNull)
                dto.acckey = GDbType.GetNull<GString>();
              else
                dto.acckey = (GString)a_value;
              break;
            case "ico":
              if (a_value is GDbTypeNull)
                dto.ico = GDbType.GetNull<GString>();
              else
                dto.ico = (GString)a_value;
              break;
            case "budova_kod":
              if (a_value is GDbTypeNull)
                dto.budova_kod = GDbType.GetNull<GString>();
              else
                dto.budova_kod = (GString)a_value;
              break;
            case "aktivita":
              if (a_value is GDbTypeNull)
                dto.aktivita = GDbType.GetNull<GInt16>();
              else if (a_value is GInt16)
                {
                dto.aktivita = (GInt16)a_value;
                }
              else
                {
                // Any value that is neither null nor GInt16 goes through GInt16Converter. A
                // conversion failure is caught below.
                var v_convertor = new GInt16Converter();
                dto.aktivita = (GInt16)v_convertor.ConvertFrom(a_value)!;
                }

              break;
            case "dat_zmena":
              if (a_value is GDbTypeNull)
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
              else if (a_value is GDate)
                {
                // A plain GDate is widened to GDateTime so that it fits the DATETIME column.
                dto.dat_zmena = new GDateTime((GDate)a_value);
                }
              else
                {
                dto.dat_zmena = (GDateTime)a_value;
                }

              break;
            case "zmenu_prov":
              if (a_value is GDbTypeNull)
                dto.zmenu_prov = GDbType.GetNull<GString>();
              else
                dto.zmenu_prov = (GString)a_value;
              break;
            default:
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqbudDto"));
            }
          }
        catch (Exception exception)
          {
          // Every failure in the switch, including an unknown name, leaves as an
          // InvalidCastException with the original as the inner exception.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinqbudDto"), exception);
          }
        }
      }

    /// <summary>
    /// Get value
    /// </summary>
    /// <param name="a_dto">Object dto</param>
    /// <param name="a_val_name">Value name</param>
    /// <returns>Value</returns>
    public override IGDbType? GetValue(IGDto a_dto, string a_val_name)
      {
      if (a_dto.GetType() != typeof(GGinqbudDto))
        {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinqbud", typeof(GGinqbudDto).ToString()));
        }

      var dto = (GGinqbudDto)a_dto;

      IGDbType? v_value = null;
      switch (a_val_name)
        {
        case "acckey":
          v_value = dto.acckey;
          break;
        case "ico":
          v_value = dto.ico;
          break;
        case "budova_kod":
          v_value = dto.budova_kod;
          break;
        case "aktivita":
          v_value = dto.aktivita;
          break;
        case "dat_zmena":
          v_value = dto.dat_zmena;
          break;
        case "zmenu_prov":
          v_value = dto.zmenu_prov;
          break;
        default:
          // Unlike SetValue, an unknown name here is not wrapped and leaves as
          // InvalidOperationException.
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
        }

      return v_value;
      }
    }
  }
