using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// GGinvpod
  /// </summary>
  /// <remarks>
  /// -------------------------------------------------------------------------------------------
  /// CREATE TABLE vas.ginvpod (
  /// ixs_su CHAR(12) NOT NULL ,
  /// ixs_su_pre CHAR(12) NOT NULL ,
  /// nazev_su_pre CHAR(50) ,
  /// aktivita SMALLINT NOT NULL ,
  /// dat_zmena DATETIME YEAR TO FRACTION(3) NOT NULL ,
  /// zmenu_prov CHAR(12) NOT NULL ,
  /// ixs_lpc CHAR(12) NOT NULL
  /// )
  /// In dbspace pidbs3 
  /// ;
  /// 
  /// REVOKE ALL ON vas.ginvpod FROM PUBLIC AS informix;
  /// -------------------------------------------------------------------------------------------
  /// CREATE UNIQUE INDEX i1_ginvpod  ON vas.ginvpod (ixs_su, ixs_su_pre)
  /// USING BTREE ;
  /// CREATE INDEX i2_ginvpod  ON vas.ginvpod (ixs_su_pre)
  /// USING BTREE ;
  /// -------------------------------------------------------------------------------------------
  /// </remarks>
  public class GGinvpod: GAdmAppLogicDtoGen<GGinvpodDto>, IGDtoControler
  {
    #region Class constructor ---------------------------------------------------
    public GGinvpod(): base()
    {
        GGinvpodInit();
    }
    
    public GGinvpod(GDatabase database): base(database)
    {
        GGinvpodInit();
    }

    public GGinvpod(GServerContext serverContext, GDatabase database = null): base(serverContext, database)
    {
        GGinvpodInit();
    }

    private void GGinvpodInit()
    {
      typ_obj = GGincobjEnumShort.Ginvpod;
      // aktivita has three rules: it must be a member of GGincaktEnumShort, it must not be null,
      // and it must exist in gincakt.
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort)); 
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);
      ValidationRules.Add("ixs_lpc", ValidatorNotNull);
      // Both ends of the link must exist in ginspod. Nothing shown forbids ixs_su being equal to
      // ixs_su_pre.
      ValidationRules.Add("ixs_su", ValidatorIsInDb, "ginspod", "ixs_su");
      ValidationRules.Add("ixs_su_pre", ValidatorIsInDb, "ginspod", "ixs_su");
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
      ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
    }

    #endregion

    #region Zde definujte hodnoty/protected/public/private metody pracující u konkrétní třídou

    GString _ixs_su_txt = null;
    /// <summary>
    /// The setter assigns the backing field directly; SetValueExt routes ixs_su_txt to this setter.
    /// SetValue only recognises ixs_su_txt and the DTO columns.
    /// </summary>
    public GString ixs_su_txt { get { return _ixs_su_txt; } set { _ixs_su_txt = value; } }

    GString _ixs_su_pre_txt = null;
    public GString ixs_su_pre_txt { get { return _ixs_su_pre_txt; } set { _ixs_su_pre_txt = value; } }

    /// <summary>
    /// DbLoad()
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();

      // The *_txt fields are assigned directly rather than through their setters, so loading does
      // not go through SetValue for them.
      _ixs_su_txt = GinssuTxt(ixs_su);
      _ixs_su_pre_txt = GinssuTxt(ixs_su_pre);
    }

    /// <summary>
    /// Zápis nebo oprava dat v tabulce na základě rezimu (insert,update)
    /// </summary>
    /// <param name="a_rezim">Rezim</param>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // Save rezim
      Rezim = a_rezim;

      // Trim values
      TrimValues();

      // zjisti
      if (Rezim == GRezimObjEnum.save)
      {
        // In Zjisti mode the existence test on the primary key decides between insert and edit. A
        // caller can therefore save without knowing whether the link already exists.
        if (DbTestExists()) Rezim = GRezimObjEnum.update;
        else Rezim = GRezimObjEnum.insert;
      }

      
      bool v_insert = false;
      
      // insert
      if (Rezim == GRezimObjEnum.insert)
      {
        v_insert = true;

        // Set default Value
        SetDefaultValue();

        // ComputeValue
        SetComputeValue(v_insert);

        // Check Value
        CheckValue(v_insert);

        // Zápis do databáze 
        DbInsert();
      }
      else  // update
      {
        // An update of a missing record fails with the object's key and the names of the key
        // columns, instead of quietly inserting it.
        if (DbTestExists() == false)
        {
          throw new GAppDataException(33000532, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });
        }

        // Načti objekt z databáze
        DbLoadOrig();
        
        // ComputeValue
        SetComputeValue(v_insert);

        // Check Value
        CheckValue(v_insert);

        // Zápis do databáze
        DbUpdate();
      }
      // The history entry is written only after DbInsert or DbUpdate has finished without
      // throwing, so a failed save leaves no history row.
      DbSave_ginhobj(v_insert);
    }

    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType v_hodnota;

      GetValueExt("ixs_su_txt", out v_hodnota);
      values.Set("ixs_su_txt", v_hodnota);

      GetValueExt("ixs_su_pre_txt", out v_hodnota);
      values.Set("ixs_su_pre_txt", v_hodnota);
      return values;
    }

    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      // Sets the specified IGDbType value by object name
      
      bool v_jeok = false;
      
      if ((a_var_name == "ixs_su_txt") && (a_value is GString))
      {
        ixs_su_txt = (GString)a_value;
        v_jeok = true;
      }

      if ((a_var_name == "ixs_su_pre_txt") && (a_value is GString))
      {
        ixs_su_pre_txt = (GString)a_value;
        v_jeok = true;
      }
      
      return v_jeok;
    }

    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      // Vraci IGDbType hodnotu podle jména objektu
      
      if (a_var_name == "ixs_su_txt")
      {
        a_value = ixs_su_txt;
        return true;
      }
      
      if (a_var_name == "ixs_su_pre_txt")
      {
        a_value = ixs_su_pre_txt;
        return true;
      }
      
      a_value = null;
      return false;
    }

    /// <summary>
    /// SetDefaultValue()
    /// </summary>
    public override void SetDefaultValue()
    {
      // A new link is active by default unless the caller set aktivita.
      if (aktivita.HasValue() == false) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
    }

    /// <summary>
    /// SetComputeValue()
    /// </summary>
    /// <param name="a_insert"></param>
    public override void SetComputeValue(bool a_insert)
    {
      // These four values are always overwritten on every save, so any values the caller set for
      // them are discarded. zmenu_prov and ixs_lpc come from the current session, and dat_zmena
      // becomes the current time.
      nazev_su_pre = GinssuTxt(ixs_su_pre);
      dat_zmena = new GDateTimeCurrent();
      // This must run before CheckValue, because zmenu_prov and ixs_lpc are checked as not null
      // and as present in ginszmp and ginllog.
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
    }

    /// <summary>
    /// CheckValue()
    /// </summary>
    /// <param name="a_insert"></param>
    public override void CheckValue(bool a_insert)
    {
      // Check Value
      TryValidate(a_insert);
      // The rules run against the DTO's column values only, so the server-side *_txt fields are
      // never validated.
      ValidationRules.Validate(a_insert, ginvpod.ToGDbTypeDictionary(), null);
    }

    /// <summary>
    /// Vytvoreni a zapsani zaznamu do tabulky ginhobj.
    /// </summary>
    /// <param name="a_insert"></param>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj v_mgr = new GGinhobj();
      // The history text joins both unit names with " x ", for example "Unit A x Unit B". It
      // fetches both names again here rather than using nazev_su_pre.
      var v_su_txt = string.Format("{0} x {1}", GinssuTxt(ixs_su), GinssuTxt(ixs_su_pre));
      // When the DTO's aktivita is unset, the value loaded into the original copy by DbLoadOrig is
      // used instead. On insert no original is loaded, but SetDefaultValue has already filled
      // aktivita, so the fallback only matters on update.
      var v_aktivita = (short)(ginvpod.aktivita ?? ginvpod_orig.aktivita);
      DbSave_ginhobj(a_insert, v_aktivita, v_su_txt, "");
    }

    /// <summary>
    /// This returns an empty GString when no ginspod row matches. It runs one query per call, so
    /// loading and saving each issue several lookups.
    /// </summary>
    private GString GinssuTxt(GString ixs_su)
    {
      GString v_nazev_su = new GString();
      Sql.DbSelect(33000531, @"SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", new GInput<GString>(ixs_su), new GOutput<GString>(v_nazev_su));
      return v_nazev_su;
    }

    #endregion
    
    #region Interface IGObject
    private GGinvpodDto ginvpod { get { return (GGinvpodDto)_dto; } }
    private GGinvpodDto ginvpod_orig { get { return (GGinvpodDto)_dto_orig; } }

    #endregion

    #region Interface IGDtoControler
    /// <summary>
    /// Name of DB Table
    /// </summary>
    public string TableName { get { return _TableName; } }

    /// <summary>
    /// Names of PK columns in DB Table
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }

    /// <summary>
    /// Names of columns in DB Table
    /// </summary>
    public string[] Columns { get { return _Column; } }

    /// <summary>
    /// DB Types of columns in DB Table
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }

    /// <summary>
    /// Types of internal variables (as class names of itervals like GInt, GString, ... )
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }

    /// <summary>
    /// Lenght of user DB types
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }

    /// <summary>
    /// List of mandatory columns in DB Table
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    public GString ixs_su { get { return ginvpod.ixs_su; } set { ginvpod.ixs_su = value; } }
    public GString ixs_su_pre { get { return ginvpod.ixs_su_pre; } set { ginvpod.ixs_su_pre = value; } }
    public GString nazev_su_pre { get { return ginvpod.nazev_su_pre; } set { ginvpod.nazev_su_pre = value; } }
    public GInt16 aktivita { get { return ginvpod.aktivita; } set { ginvpod.aktivita = value; } }
    public GDateTime dat_zmena { get { return ginvpod.dat_zmena; } set { ginvpod.dat_zmena = value; } }
    public GString zmenu_prov { get { return ginvpod.zmenu_prov; } set { ginvpod.zmenu_prov = value; } }
    public GString ixs_lpc { get { return ginvpod.ixs_lpc; } set { ginvpod.ixs_lpc = value; } }

    /// <summary>
    /// Set Sxs
    /// </summary>
    /// <param name="a_sxs"></param>
    protected override void SetSxsBase(string a_sxs)
    {
      // Nastaví PK pole z dodaného SXS. Funkce je nezbytná pro umožnění inicializace objektu a následné nastavení hodnot PK. (načtení detailu )
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Get Sxs
    /// </summary>
    protected override string GetSxsBase()
    {
      // Vraci klíč konstruovaný z PK hodnot
      string v_sxs = "";
      // For an IXS-type object the key is the first key column alone. Otherwise every key column
      // is written with a trailing "#", for example "A#B#".
      if (typ_obj.IsIxsType)
      {
        string pk_col1 = this.PkColumns[0];
        IGDbType pk = this.GetValue(pk_col1);
        v_sxs = this.Sql.ToUnlString(pk);
      }
      else
      {
        // SQXS
        foreach (string col in this.PkColumns)
        {
          IGDbType pom = this.GetValue(col);
          v_sxs = v_sxs + this.Sql.ToUnlString(pom) + "#";
        }
      }
      return v_sxs;
    }

    /// <summary>
    /// Trim Values
    /// </summary>
    public override void TrimValues()
    {
      // Every GString column except the timestamp and aktivita is trimmed before the mode
      // decision, so the existence test compares trimmed keys.
      GGinvpodDto v = (GGinvpodDto)_dto;
      v.ixs_su.DbTrim();
      v.ixs_su_pre.DbTrim();
      v.nazev_su_pre.DbTrim();
      v.zmenu_prov.DbTrim();
      v.ixs_lpc.DbTrim();
    }

    /// <summary>
    /// Oseka texty na defaultni velikost, ktera je v DB
    /// </summary>
    /// <param name="a_values"></param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < this.Columns.Length; i++)
      {
        // osekám na max velikost
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// Set Values
    /// </summary>
    /// <param name="a_dto"></param>
    /// <param name="v_hodnoty"></param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string pom in v_hodnoty.Keys)
      {
        // With a_not_null_object set, null entries are skipped and leave the current value in
        // place. Otherwise a null is passed on to SetValue.
        if (v_hodnoty[pom] == null && a_not_null_object == true) continue;
        this.SetValue(a_dto, pom, v_hodnoty[pom], a_truncate);
      }
    }

    /// <summary>
    /// Get Values - vraci hodnoty v light formátu ve formátu GDbTypeDictionary, tak aby pak šlo vytvářet v objektech, které to umí (GGinnode.cs, ...)
    /// </summary>
    /// <param name="a_dto"></param>
    /// <returns></returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary pom = new GDbTypeDictionary();

      // načte hodnoty jako datové typy
      foreach (string col in this.Columns)
      {
        IGDbType tmp = GetValue(a_dto, col);
        if (tmp == null && a_not_null_object == true) continue;
        pom.Add(col, tmp);
      }

      return pom;
    }

    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      // Ma nejprve volat SetValueExt( )
      bool v_ok = false;
      // The server-only *_txt fields are tried first, and only when the target is this object's
      // own DTO. Anything else falls through to the typed DTO columns.
      if (a_dto == this._dto) v_ok = SetValueExt(a_val_name, a_value);

      if (v_ok == false)
      {
        // volani SetValue() z MGC - musí být implementace přímo nad objektem v DTO (pokud to není rozšiřující proměnná na serveru)
        if (a_dto.GetType() != typeof(GGinvpodDto)) throw new GArgumentException(
          string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvpod), typeof(GGinvpodDto).ToString()));

        // With truncation on, a GString that is longer than its column is cut to _ColumnSize. For
        // example, a 60-character nazev_su_pre is kept to its first 50 characters. This changes
        // the passed-in object in place.
        if (a_value != null && a_value.IsNull == false && a_truncate) {
          for (int i = 0; i < this.Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }        
        
        // Otypované nastavení proměnné
        GGinvpodDto v_dto = (GGinvpodDto)a_dto;
        try
        {
          switch (a_val_name)
          {
          case "ixs_su":
            if (a_value is GDbTypeNull) v_dto.ixs_su = GDbType.GetNull<GString>();
            else v_dto.ixs_su = (GString)a_value;
            break;
          case "ixs_su_pre":
            if (a_value is GDbTypeNull) v_dto.ixs_su_pre = GDbType.GetNull<GString>();
            else v_dto.ixs_su_pre = (GString)a_value;
            break;
          case "nazev_su_pre":
            if (a_value is GDbTypeNull) v_dto.nazev_su_pre = GDbType.GetNull<GString>();
            else v_dto.nazev_su_pre = (GString)a_value;
            break;
          case "aktivita":
            if (a_value is GDbTypeNull) v_dto.aktivita = GDbType.GetNull<GInt16>();
            else
            {
              // Any non-GInt16 value goes through GInt16Converter. If the conversion fails, the
              // catch below rethrows it as InvalidCastException.
              GInt16 i16v_dto_aktivita = a_value is GInt16 ? (GInt16)a_value : (GInt16)new GInt16Converter().ConvertFrom(a_value);
              v_dto.aktivita = i16v_dto_aktivita;
            }
            break;
          case "dat_zmena":
            if (a_value is GDbTypeNull) v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
            else
            {
              // A GDate is widened to GDateTime so that date-only values can be set on dat_zmena.
              if (a_value is GDate) v_dto.dat_zmena = new GDateTime((GDate)a_value);
              else v_dto.dat_zmena = (GDateTime)a_value;
            }
            break;
          case "zmenu_prov":
            if (a_value is GDbTypeNull) v_dto.zmenu_prov = GDbType.GetNull<GString>();
            else v_dto.zmenu_prov = (GString)a_value;
            break;
          case "ixs_lpc":
            if (a_value is GDbTypeNull) v_dto.ixs_lpc = GDbType.GetNull<GString>();
            else v_dto.ixs_lpc = (GString)a_value;
            break;

          default:
            // Unknown names are also rethrown by the catch below as InvalidCastException, with
            // this exception as the inner one.
            throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinvpodDto)));
          }
        }
        catch (System.Exception er)
        {
          throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinvpodDto)), er);
        }
      }
    }

    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // Volani z MGC - musí být implementace přímo nad objektem v DTO
      if (a_dto.GetType() != typeof(GGinvpodDto)) throw new GArgumentException(
        string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinvpod), typeof(GGinvpodDto).ToString()));

      GGinvpodDto v_dto = (GGinvpodDto)a_dto;
      IGDbType v_hod = null;

      // Volani GetValue nad defaultnim DTO objektem daneho objektu - načtení interní proměnné funkcí GetValue().
      switch (a_val_name)
      {
      case "ixs_su": v_hod = v_dto.ixs_su; break;
      case "ixs_su_pre": v_hod = v_dto.ixs_su_pre; break;
      case "nazev_su_pre": v_hod = v_dto.nazev_su_pre; break;
      case "aktivita": v_hod = v_dto.aktivita; break;
      case "dat_zmena": v_hod = v_dto.dat_zmena; break;
      case "zmenu_prov": v_hod = v_dto.zmenu_prov; break;
      case "ixs_lpc": v_hod = v_dto.ixs_lpc; break;
      default: throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return v_hod;
    }

    #endregion

    #region Private definition of DB table

    private static readonly string _TableName = "ginvpod";

    /// <summary>
    /// The order must match the unique index i1_ginvpod (ixs_su, ixs_su_pre). The first key column
    /// is also what GetSxsBase uses for IXS-type objects.
    /// </summary>
    private static readonly string[] _PkColumn =
    {
      "ixs_su",
      "ixs_su_pre",
    };
    
    /// <summary>
    /// All column arrays are parallel and indexed by position, and the Column enum below relies on
    /// the same order. Add or reorder entries in every array together.
    /// </summary>
    private static readonly string[] _Column =
    {
      "ixs_su",
      "ixs_su_pre",
      "nazev_su_pre",
      "aktivita",
      "dat_zmena",
      "zmenu_prov",
      "ixs_lpc",
    };
    
    private static readonly string[] _DbColumnType =
    {
      "CHAR(12)",
      "CHAR(12)",
      "CHAR(50)",
      "SMALLINT",
      "DATETIME YEAR TO FRACTION(3)",
      "CHAR(12)",
      "CHAR(12)",
    };

    private static readonly string[] _ColumnType =
    {
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GDateTime",
      "GString",
      "GString",
    };
    
    /// <summary>
    /// For aktivita and dat_zmena these numbers are not string lengths. Truncation only applies to
    /// GString columns.
    /// </summary>
    private static readonly int[] _ColumnSize =
    {
      12,
      12,
      50,
      2,
      3,
      12,
      12,
    };

    private static readonly bool[] _ColumnMandatory =
    {
      true,
      true,
      false,
      true,
      true,
      true,
      true,
    };

    /// <summary>
    /// Vetsina hodnot zde nize uvedenych je predpocitana pro rychlost. 
    /// </summary>
    public static class ColumnSize
    {
      public static ushort ixs_su = 12;
      public static ushort ixs_su_pre = 12;
      public static ushort nazev_su_pre = 50;
      public static ushort aktivita = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort ixs_lpc = 12;
    }

    public enum Column
    {
      ixs_su = 0,
      ixs_su_pre = 1,
      nazev_su_pre = 2,
      aktivita = 3,
      dat_zmena = 4,
      zmenu_prov = 5,
      ixs_lpc = 6,
    }
    #endregion

  }
}
