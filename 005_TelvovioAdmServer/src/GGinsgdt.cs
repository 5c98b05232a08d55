/*
 * Maps rows of the ginsgdt table onto a typed DTO and back, and drives saving one row. Column
 * metadata is kept in parallel arrays that share one index, the same index as the Column enum, so
 * TruncateValues and SetValue find a column's type and size by its position. SetValue and GetValue
 * switch on the column name to write or read DTO fields, converting GDate to GDateTime and GInt32
 * to GInt16 on the way in. DbSave turns the save mode into insert or update, then runs defaults,
 * computed values, validation and the write in a fixed order, and ends with DbSave_ginhobj. The
 * public properties read and write the DTO held by the base class.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;


namespace Telvovio.Adm.Server {
  //
  // Třída pro přístup k datům pro tabulku [ginsgdt]
  //

  public class GGinsgdt : GAdmAppLogicDto, IGDtoControler {
    /// <summary>
    /// The _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory arrays are read by
    /// the same index, so adding or reordering a column must be done in all of them, in the Column
    /// enum and in both switch statements.
    /// </summary>
    private static readonly string _TableName = "ginsgdt";
    /// <summary>
    /// A single key column; GetSxsBase walks this array to build the string id.
    /// </summary>
    private static readonly string[] _PkColumn = new String[] { "ixs_gdt" };       // zde budou ixsCol i dalsi pk
    private static readonly string[] _Column = new String[] { "ixs_gdt", "nazev", "popis", "orj", "dat_od", "dat_do", "aktivita", "dat_zmena", "zmenu_prov" };
    private static readonly string[] _DbColumnType = new String[] { "CHAR(12)", "VARCHAR(254)", "VARCHAR(254)", "CHAR(4)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
    private static readonly string[] _ColumnType = new String[] { "GString", "GString", "GString", "GString", "GDateTime", "GDateTime", "GInt16", "GDateTime", "GString" };
    /// <summary>
    /// For GString columns this is the maximum character count used for truncation; the values on
    /// date and number columns are never used for truncation, because truncation only acts on
    /// GString columns.
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] { 12, 254, 254, 4, 3, 3, 2, 3, 12 };
    /// <summary>
    /// Only popis, at index 2, is optional.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, true, true, true, true, true, true };


    #region DTO, upravit zde TypeSegment
    /// <summary>
    /// Casts the DTO held by the base class; the constructor always passes a GGinsgdtDto, so the
    /// cast holds for objects built here.
    /// </summary>
    private GGinsgdtDto ginsgdt { get { return (GGinsgdtDto)_dto; } }
    private GGinsgdtDto ginsgdt_orig { get { return (GGinsgdtDto)_dto_orig; } }
    #endregion

    #region pro IGDtoControler, u truncate metod je reference na _column, *_columnByte atd
    public string TableName { get { return _TableName; } }
    public string[] PkColumns { get { return _PkColumn; } }
    public string[] Columns { get { return _Column; } }
    public string[] DbColumnsType { get { return _DbColumnType; } }
    public string[] ColumnsType { get { return _ColumnType; } }
    public int[] ColumnsSize { get { return _ColumnSize; } }
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
    #endregion


    #region hodnotové proměnné - lokální jména proměnných s logikou

    /// <summary>
    /// Each property forwards to the DTO field, so a setter replaces the field's object reference
    /// and does not copy the value.
    /// </summary>
    public GString ixs_gdt { get { return ginsgdt.ixs_gdt; } set { this.ginsgdt.ixs_gdt = value; } }
    public GString nazev { get { return ginsgdt.nazev; } set { this.ginsgdt.nazev = value; } }
    public GString popis { get { return ginsgdt.popis; } set { this.ginsgdt.popis = value; } }
    public GString orj { get { return ginsgdt.orj; } set { this.ginsgdt.orj = value; } }
    public GDateTime dat_od { get { return ginsgdt.dat_od; } set { this.ginsgdt.dat_od = value; } }
    public GDateTime dat_do { get { return ginsgdt.dat_do; } set { this.ginsgdt.dat_do = value; } }
    public GInt16 aktivita { get { return ginsgdt.aktivita; } set { this.ginsgdt.aktivita = value; } }
    public GDateTime dat_zmena { get { return ginsgdt.dat_zmena; } set { this.ginsgdt.dat_zmena = value; } }
    public GString zmenu_prov { get { return ginsgdt.zmenu_prov; } set { this.ginsgdt.zmenu_prov = value; } }

    #endregion


    #region StringId a iyd fukce, ColumnSize dle [ginscol].[delka] 
    protected override void SetSxsBase(String a_sxs) {
      this.SetPkValuesFromSxs(a_sxs);
    }
    /// <summary>
    /// Builds the string id from the key columns. With an ixs-type object only the first key column
    /// is used and no separator is added; otherwise every key column is followed by '#'. Example:
    /// ixs_gdt "A1" gives "A1" in the first case and "A1#" in the second.
    /// </summary>
    protected override String GetSxsBase() {
      String str = "";

      if (this.typ_obj.IsIxsType) {
        String col;
        col = this.PkColumns[0];
        IGDbType val = this.GetValue(col);
        str = str + Sql.ToUnlString(val);
      } else {
        foreach (String col in this.PkColumns) {
          IGDbType val = this.GetValue(col);
          str = str + Sql.ToUnlString(val) + "#";
        }
      }

      return str;
    }

    /// <summary>
    /// Mirrors the values of _ColumnSize for callers; TruncateValues and SetValue read the array,
    /// not these fields.
    /// </summary>
    public static class ColumnSize {
      public static UInt16 ixs_gdt = 12;
      public static UInt16 nazev = 254;
      public static UInt16 popis = 254;
      public static UInt16 orj = 4;
      public static UInt16 dat_od = 3;
      public static UInt16 dat_do = 3;
      public static UInt16 aktivita = 2;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
    }

    /// <summary>
    /// Each member's value is the index of that column in the parallel metadata arrays.
    /// </summary>
    public enum Column {
      ixs_gdt = 0,
      nazev = 1,
      popis = 2,
      orj = 3,
      dat_od = 4,
      dat_do = 5,
      aktivita = 6,
      dat_zmena = 7,
      zmenu_prov = 8
    }
    #endregion

    #region práce s dictionary
    /// <summary>
    /// Only the five string columns are trimmed; DbSave calls this before it checks ixs_gdt to
    /// choose insert or update.
    /// </summary>
    public override void TrimValues() {
      GGinsgdtDto dto = (GGinsgdtDto)_dto;
      dto.ixs_gdt.DbTrim();
      dto.nazev.DbTrim();
      dto.popis.DbTrim();
      dto.orj.DbTrim();
      dto.zmenu_prov.DbTrim();
    }

    /// <summary>
    /// Shortens over-long strings in the dictionary in place, by column position. Only values whose
    /// runtime type is exactly GString are cut, and keys that are absent are skipped. Example: a
    /// 300-character nazev keeps its first 254 characters.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values) {
      for (int i = 0; i < this.Columns.Length; i++) {
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i])) {
          GString val = a_values[_Column[i]] as GString;
          if (val != null && val.GetType() == typeof(GString) && _ColumnSize[i] < val.Value.Length) {
            val.Value = val.Value.Substring(0, _ColumnSize[i]);
          }
        }
      }
    }



    /// <summary>
    /// With a_not_null_object set, null entries are skipped, so those DTO fields keep their current
    /// values. Otherwise a C# null reaches SetValue, where it is not a GDbTypeNull and is stored as
    /// is.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate) {
      foreach (String d in v_hodnoty.Keys) {
        if (v_hodnoty[d] != null || !a_not_null_object) {
          this.SetValue(a_dto, d, v_hodnoty[d], a_truncate);
        }
      }
    }

    /// <summary>
    /// Returns the columns in _Column order; with a_not_null_object set, columns whose field is
    /// null are left out rather than added as null.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object) {
      GDbTypeDictionary hodnoty = new GDbTypeDictionary();

      foreach (String val_name in this.Columns) {
        IGDbType val = this.GetValue(a_dto, val_name);

        if (val != null || !a_not_null_object) {
          hodnoty.Add(val_name, val);
        }
      }

      return hodnoty;
    }

    #endregion

    #region práce s polozkami

    /// <summary>
    /// Nastavení hodnoty do  jednotlivých polí DTO  podle val_name
    /// </summary>
    /// <param name="a_val_name"></param>
    /// <param name="a_value"></param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, Boolean a_truncate) {
      // The SetValueExt hook is only tried for this object's own DTO; here it returns false, so
      // the switch below always runs.
      bool vysledek = false;
      if (a_dto == this._dto) {
        vysledek = SetValueExt(a_val_name, a_value);
      }

      if (!vysledek) {

        // The check compares exact types, so a DTO derived from GGinsgdtDto is rejected as well.
        if (a_dto.GetType() != typeof(GGinsgdtDto)) {
          throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsgdt", typeof(GGinsgdtDto).ToString()));
        }

        GGinsgdtDto dto;

        // Truncation changes the Value of the caller's GString object itself, because val1 is the
        // same reference as a_value.
        if (a_value != null && a_truncate == true) {
          for (int i = 0; i < this.Columns.Length; i++) {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString") {
              if (a_value.GetType() == typeof(GString)) {
                GString val1 = (GString)a_value;
                if (_ColumnSize[i] < val1.Value.Length) {
                  val1.Value = val1.Value.Substring(0, _ColumnSize[i]);
                }
              }
            }
          }
        }

        dto = (GGinsgdtDto)a_dto;

        // This try also catches the NotImplementedException from the default case and the
        // InvalidCastException from a value of the wrong type, so every failure leaves this method
        // as an InvalidCastException with the cause as its inner exception.
        try {
          switch (a_val_name) {

            case "ixs_gdt":
              // GDbTypeNull is turned into a null of the field's own type, so the field's type is
              // kept even when it holds a null value.
              if (a_value is GDbTypeNull) {
                dto.ixs_gdt = GDbType.GetNull<GString>();
              } else {
                dto.ixs_gdt = (GString)a_value;
              }
              break;


            case "nazev":
              if (a_value is GDbTypeNull) {
                dto.nazev = GDbType.GetNull<GString>();
              } else {
                dto.nazev = (GString)a_value;
              }
              break;


            case "popis":
              if (a_value is GDbTypeNull) {
                dto.popis = GDbType.GetNull<GString>();
              } else {
                dto.popis = (GString)a_value;
              }
              break;


            case "orj":
              if (a_value is GDbTypeNull) {
                dto.orj = GDbType.GetNull<GString>();
              } else {
                dto.orj = (GString)a_value;
              }
              break;


            case "dat_od":
              if (a_value is GDbTypeNull) {
                dto.dat_od = GDbType.GetNull<GDateTime>();
              } else if (a_value is GDate) {
                dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
              } else {
                dto.dat_od = (GDateTime)a_value;
              }
              break;


            case "dat_do":
              if (a_value is GDbTypeNull) {
                dto.dat_do = GDbType.GetNull<GDateTime>();
              } else if (a_value is GDate) {
                dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
              } else {
                dto.dat_do = (GDateTime)a_value;
              }
              break;


            case "aktivita":
              if (a_value is GDbTypeNull) {
                dto.aktivita = GDbType.GetNull<GInt16>();
              } else if (a_value is GInt32) {
                dto.aktivita = GInt16.Parse((GInt32)a_value);
              } else {
                dto.aktivita = (GInt16)a_value;
              }
              break;


            case "dat_zmena":
              if (a_value is GDbTypeNull) {
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
              } else if (a_value is GDate) {
                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
              } else {
                dto.dat_zmena = (GDateTime)a_value;
              }
              break;


            case "zmenu_prov":
              if (a_value is GDbTypeNull) {
                dto.zmenu_prov = GDbType.GetNull<GString>();
              } else {
                dto.zmenu_prov = (GString)a_value;
              }
              break;

            default:
              throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsgdtDto"));
          }
        } catch (Exception e) {
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsgdtDto"), e);
        }
      }
    }

    /// <summary>
    /// Ziskani hodnoty do  jednotlivých polí DTO  podle a_val_name
    /// </summary>
    /// <param name="a_val_name"></param>
    /// <returns></returns>
    public override IGDbType GetValue(IGDto a_dto, String a_val_name) {
      IGDbType value = null;

      // Unlike SetValue, an unknown column name here throws InvalidOperationException directly,
      // without wrapping.
      if (a_dto.GetType() != typeof(GGinsgdtDto)) {
        throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsgdt", typeof(GGinsgdtDto).ToString()));
      }

      GGinsgdtDto dto = (GGinsgdtDto)a_dto;

      switch (a_val_name) {
        case "ixs_gdt":
          value = (IGDbType)dto.ixs_gdt;
          break;

        case "nazev":
          value = (IGDbType)dto.nazev;
          break;

        case "popis":
          value = (IGDbType)dto.popis;
          break;

        case "orj":
          value = (IGDbType)dto.orj;
          break;

        case "dat_od":
          value = (IGDbType)dto.dat_od;
          break;

        case "dat_do":
          value = (IGDbType)dto.dat_do;
          break;

        case "aktivita":
          value = (IGDbType)dto.aktivita;
          break;

        case "dat_zmena":
          value = (IGDbType)dto.dat_zmena;
          break;

        case "zmenu_prov":
          value = (IGDbType)dto.zmenu_prov;
          break;

        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return value;
    }

    #endregion


    public GGinsgdt(GGincobjEnumShort a_typ_obj)
      : base((IGDto)new GGinsgdtDto()) {
      // typ_obj is set to Ginsgdt, which GetSxsBase and DbSaveExtIntVazba read.
      this.typ_obj = GGincobjEnumShort.Ginsgdt;
    }

    #region DbSave DbLoad DbLoadOrig

    public override void DbLoad() {
      base.DbLoad();
    }

    public override void DbSave(GRezimObjEnum a_rezim) {
      this.Rezim = a_rezim;
      TrimValues();

      // Save mode is resolved by the key: a null or empty ixs_gdt means a new row, anything else
      // means an update.
      if (this.Rezim == GRezimObjEnum.save) {

        if (ixs_gdt == null || ixs_gdt.IsNullOrEmpty) {
          this.Rezim = GRezimObjEnum.insert;
        } else {
          this.Rezim = GRezimObjEnum.update;
        }
      }

      bool insert = false;

      // For an insert, SetDefaultValue clears the key first, and a fresh key from DbGetNewIxs is
      // assigned only after CheckValue, so validation runs with an empty ixs_gdt.
      if (this.Rezim == GRezimObjEnum.insert) {
        insert = true;
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);

        this.ixs_gdt = DbGetNewIxs();
        DbInsert();
      } else {

        // An update requires the row to exist; otherwise a GAppDataException is thrown with the
        // key value and the key column name.
        if (!DbTestExists()) {
          throw new GAppDataException(21300546, 21300029, new string[] { (string)this.ixs_gdt, "ixs_gdt" });
        }

        // The stored values are loaded before computing and checking, so that DbSave_ginhobj can
        // fall back to them through ginsgdt_orig.
        this.DbLoadOrig();
        SetComputeValue(insert);
        CheckValue(insert);
        DbUpdate();
      }

      // Runs for both insert and update.
      this.DbSave_ginhobj(insert);
    }

    public override bool SetValueExt(string a_var_name, IGDbType a_value) {
      return false;
    }

    public override GDbTypeDictionary GetValues() {
      return base.GetValues();
    }


    #region DbSave funkce

    /// <summary>
    /// Nastaveni prázdných hodnot defaultníma hodnotama
    /// </summary>
    public override void SetDefaultValue() {
      // Clearing the key means an insert never keeps a ixs_gdt supplied by the caller.
      ClearValues(this.PkColumns);// nejdříve vymazu hodnoty

      new GGinscas();

      // aktivita is set to Aktivni only when no value was given.
      if (this.aktivita.HasValue() == false) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
    }

    /// <summary>
    /// Nastavení hodnot vypočtenýma hodnotama
    /// </summary>
    public override void SetComputeValue(bool a_insert) {
      // Both audit columns are overwritten on every save, insert or update, with the current time
      // and the session's IxsZmp.
      this.dat_zmena = new GDateTimeCurrent();
      this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;   
     }

    /// <summary>
    /// Test logiky hodnot následně po nastavení hodnot defaultníma a 
    /// vypočtenýma a po ověření hodnot podle ukládacího rezimu 
    /// </summary>
    public override void CheckValue(bool a_insert) {
      // Two checks run in turn: TryValidate, then the validation rules over a dictionary built
      // from the DTO's current values.
      this.TryValidate(a_insert);
      this.ValidationRules.Validate(a_insert, this._dto.ToGDbTypeDictionary(), null);
    }

    #endregion

    #region DbSaveExtIntVazba funkce


    public override void DbSaveExtIntVazba(GString idExterni) {
      // Links the external id to this row by its key and the segment id of the object type.
      DbSaveExtIntVazba(ixs_gdt, idExterni, (GString)this.typ_obj.IdSeg);
    }

    #endregion


    #region [DbSave_ginhobj]

    /// <summary>
    /// Ulozeni zaznamu objektu 
    /// </summary>
    public override void DbSave_ginhobj(Boolean a_insert) {

      new GGinhobj();
      // When a field on the current DTO is null, the value from the loaded original row is used
      // instead; the local variables hide the properties of the same names.
      GString nazev = this.ginsgdt.nazev ?? ginsgdt_orig.nazev;
      GInt16 aktivita = this.ginsgdt.aktivita ?? ginsgdt_orig.aktivita;
      DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
    }
    #endregion

    #endregion
  }
}
