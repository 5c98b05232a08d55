/*
 * Server-side business object for one row of table wfldssa, keyed by ixs_ssa plus radek_sab, whose
 * column values live in a GWfldssaDto held by the base class. The constructor registers per-column
 * validation rules, and a database version test decides whether the ixs_ssa_1 and ixs_ssa_2
 * columns are disabled or validated. DbSave trims strings, picks insert or update from radek_sab,
 * fills defaults and audit values, validates, writes the row, and then calls the base
 * DbSave_ginhobj with a name built from the parent wflsssa name and the row number. Name-based
 * access goes through the SetValue and GetValue switches, guided by parallel static metadata
 * arrays, while ixs_ssa_txt is handled as an extra value outside the table columns.
 */
using System;
using System.Data;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;

using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;


namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Binds the generic application-logic base to GWfldssaDto; the base holds the current DTO in
  /// _dto and a second one in _dto_orig, and the private wfldssa and wfldssa_orig properties cast
  /// them back to the concrete type.
  /// </summary>
  public class GWfldssa  : GAdmAppLogicDtoGen<GWfldssaDto>, IGDtoControler
  {
    #region properties
    /// <summary>
    /// Display name of the parent ixs_ssa record. It is not a table column, so it is in none of the
    /// metadata arrays and moves only through SetValueExt, GetValueExt and GetValuesExt.
    /// </summary>
    private GString _ixs_ssa_txt;
    public GString ixs_ssa_txt
    {
      get { return _ixs_ssa_txt; }
      set { _ixs_ssa_txt = value; }
    }
    #endregion

    #region konstruktory
    // konstruktor
    public GWfldssa() : base(new GWfldssaDto())
    {
      // typ_obj must be set before the rules below, because the first rule receives it as an
      // argument, and GetSxsBase later branches on its IsIxsType flag.
      this.typ_obj = GGincobjEnumShort.Wfldssa;
      // When the database version test fails, ixs_ssa_1 and ixs_ssa_2 are marked as disabled
      // columns. The same test at the end of the constructor adds their validators only when it
      // passes, so the two columns get either a disabled mark or validators, never both.
      if (!this.ServerContext.TestMinDbVersion(382, 5, 17, 384, 1, 7))
      {
        this.AddDisabledColumn("ixs_ssa_1");
        this.AddDisabledColumn("ixs_ssa_2");
      }

      //  validace
      this.ValidationRules.Add("ixs_ssa", this.ValidatorActionAccess, this.typ_obj);
      this.ValidationRules.Add("ixs_ssa", this.ValidatorNotNullOrEmpty); 
      // ixs_ssa must match an existing row of the table named by Wflsssa.STabName, compared on
      // that table's ixs_ssa column. ixs_ssa_1 and ixs_ssa_2 are checked against the same table
      // and column further down.
      this.ValidationRules.Add("ixs_ssa", this.ValidatorIxsIsInDb, GGincobjEnumShort.Wflsssa.STabName, "ixs_ssa");
      this.ValidationRules.Add("ixs_ssa", this.ValidatorValueNotChaged);
      this.ValidationRules.Add("radek_sab", this.ValidatorShortNotNull);
      this.ValidationRules.Add("radek_sab", this.ValidatorValueNotChaged);
      this.ValidationRules.Add("ixs_sro", this.ValidatorIxsIsInDb, GGincobjEnumShort.Wflssro.STabName, "ixs_sro");
      // Code columns are checked against the code table given as the third argument, matched on
      // the column given as the fourth, for example priz_opak_role against wflcpor.
      this.ValidationRules.Add("priz_opak_role", this.ValidatorEnumShortIsInDb, "wflcpor", "priz_opak_role");
      this.ValidationRules.Add("sch_pov", this.ValidatorEnumShortIsInDb, "wflcspu", "sch_pov");
      // The numeric limit rules for sch_uroven and dnu_pozad both use the range 0 to 32000.
      this.ValidationRules.Add("sch_uroven", this.ValidatorShortBetween, 0, 32000);  
      this.ValidationRules.Add("typ_pozad_pod", this.ValidatorNotNull); 
      this.ValidationRules.Add("typ_pozad_pod", this.ValidatorEnumShortIsInDb, "wflctpp", "typ_pozad_pod");
      this.ValidationRules.Add("dnu_pozad", this.ValidatorNotNull); 
      this.ValidationRules.Add("dnu_pozad", this.ValidatorShortBetween, 0, 32000);
      // aktivita is checked against the members of GGincaktEnumShort, not against a table.
      // SetDefaultValue fills in Aktivni when the value is empty on insert.
      this.ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      this.ValidationRules.Add("priz_den_poz_prac", this.ValidatorNotNull); 
      // priz_den_poz_prac acts as a flag, limited to 0 or 1.
      this.ValidationRules.Add("priz_den_poz_prac", this.ValidatorShortBetween, 0, 1);
      this.ValidationRules.Add("priz_edit_termin", this.ValidatorNotNull); 
      this.ValidationRules.Add("priz_edit_termin", this.ValidatorEnumShortIsInDb, "wflcpet", "priz_edit_termin");
      this.ValidationRules.Add("priz_opak", this.ValidatorShortNotNull);
      this.ValidationRules.Add("priz_opak", this.ValidatorEnumShortIsInDb, "wflcpok", "priz_opak");
      this.ValidationRules.Add("priz_opa", this.ValidatorEnumShortIsInDb, "wflcopa", "priz_opa");
      this.ValidationRules.Add("ixs_dpo", this.ValidatorNotNullOrEmpty);
      this.ValidationRules.Add("ixs_dpo", this.ValidatorIxsIsInDb, "wflsdpo", "ixs_dpo");
      this.ValidationRules.Add("stav_schvproc", this.ValidatorNotNull);
      this.ValidationRules.Add("stav_schvproc", this.ValidatorEnumShortIsInDb, "wflsstp", "stav_schvproc");

      // This is the same version test as above; here it adds the lookups for the two columns when
      // they are present.
      if (this.ServerContext.TestMinDbVersion(382, 5, 17, 384, 1, 7))
      {
        this.ValidationRules.Add("ixs_ssa_1", this.ValidatorIxsIsInDb, GGincobjEnumShort.Wflsssa.STabName, "ixs_ssa");
        this.ValidationRules.Add("ixs_ssa_2", this.ValidatorIxsIsInDb, GGincobjEnumShort.Wflsssa.STabName, "ixs_ssa");
      }
    }
    #endregion

    #region nacteni z databaze
    /// <summary>
    /// The base call loads the DTO columns first. ixs_ssa_txt is read afterwards with its own
    /// query, because that query binds the ixs_ssa value loaded just before.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();
      this._ixs_ssa_txt = this.DbLoadIxsSsaTxt();
    }
    #endregion

    #region ulozeni do databaze
    /// <summary>
    /// toto je nadrazena db save metoda, 
    /// zde se zaradi obecna managment logika pro ukladani do db
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // The requested mode is stored before anything else, so the save-mode decision below can
      // overwrite it with insert or update.
      this.Rezim = a_rezim;
      // TrimValues applies DbTrim to every string column before the mode decision, so the checks
      // and queries that follow use the trimmed values.
      this.TrimValues();
      // specificky pro sasu - rozhodnuti o insertu/updatu 
      if (this.Rezim == GRezimObjEnum.save)
      {
        // Under the generic save mode the row number picks the path: a present, non-zero radek_sab
        // (for example 30) means update, while a missing value or 0 means insert. Any other mode
        // passed in is kept as given.
        if (!this.radek_sab.IsNullOrEmptyOrWhiteSpaceValue() && this.radek_sab != 0)
          { this.Rezim = GRezimObjEnum.update; }
        else
          { this.Rezim = GRezimObjEnum.insert; }   
      }
      // The flag is handed to SetComputeValue, CheckValue and DbSave_ginhobj, so all of them see
      // the same branch.
      bool a_insert = false;
      if (this.Rezim == GRezimObjEnum.insert)
      {
        a_insert = true;
        // The order matters on insert. Defaults come first, then the new row number, which the
        // query takes from the already set ixs_ssa. Computed values and validation follow, so the
        // new radek_sab also passes ValidatorShortNotNull before DbInsert.
        this.SetDefaultValue();
        this.radek_sab = this.DbGetNew_radek_sab();
        this.SetComputeValue(a_insert);
        this.CheckValue(a_insert);
        this.DbInsert();                              // co se po zkontrolovani dat zapise do DB
      }
      else
      {
        // On update, DbLoadOrig runs before computation and validation. DbSave_ginhobj later falls
        // back to wfldssa_orig.aktivita when the current aktivita is null.
        this.DbLoadOrig();
        this.SetComputeValue(a_insert);
        this.CheckValue(a_insert);
        this.DbUpdate();                              // co se po zkontrolovani dat zapise do DB
      }
      // Runs after both DbInsert and DbUpdate, so the ginhobj record is written only after the row
      // itself.
      this.DbSave_ginhobj(a_insert);
    }
    #endregion

    #region GetValuesExt - zjednoceni z a bez radku
    /// <summary>
    /// Puts ixs_ssa_txt into the dictionary it is given and returns that same instance. GetValueExt
    /// always accepts this name, so the stored field, possibly null, is what gets set.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType txt;
      this.GetValueExt("ixs_ssa_txt", out txt);
      values.Set("ixs_ssa_txt", txt);
      return values;
    }
    #endregion

    #region Validace
    /// <summary>
    /// doplni pred DB insertem pripadne dalsi vyplnene hodnoty
    /// </summary>
    public override void SetDefaultValue()
    {
      GGinscas v_cas = new GGinscas();          //  aktualni cas na WIN serveru

      // Defaults fill only values that are missing, so anything the caller supplied is kept.
      // ixs_dpo falls back to a fixed index code.
      if (!ixs_dpo.HasValue())
      {
        ixs_dpo    = (GString) "0000AW40000I"; 
      }

      if (!aktivita.HasValue())
      {
        aktivita    = (GInt16) GGincaktEnumShort.Aktivni;
      }

      // DbSave calls SetComputeValue right after this on insert, and that method overwrites
      // dat_zmena and zmenu_prov again.
      this.dat_zmena     = System.DateTime.Now;
      this.zmenu_prov    = this.ServerContext.GetSessionInfo().IxsZmp;
      // When ixs_ssa_1 or ixs_ssa_2 has no value, it is replaced by a GString that wraps a null
      // string, so the DTO always holds a GString object for these columns.
      if (!ixs_ssa_1.HasValue())
      {
        ixs_ssa_1 = new GString((string) null);
      }
      if (!ixs_ssa_2.HasValue())
      {
        ixs_ssa_2 = new GString((string) null);
      }
    }

    /// <summary>
    /// doplni pred DB insertem/updatem vypoctene hodnoty
    /// </summary>
    /// <param name="a_insert"></param>
    public override void SetComputeValue(Boolean a_insert)
    {
      // Runs on both insert and update, so every save stamps the current time and the session's
      // IxsZmp as the author of the change.
      this.dat_zmena = new GDateTimeCurrent();
      this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// provede kontrolu datoveho objektu na povinne hodnoty a zda jsou dodrzeny intervaly
    /// </summary>
    public override void CheckValue(Boolean a_insert)
    {
      // TryValidate runs first, then the rule set built in the constructor is checked against all
      // current column values from GetValues.
      this.TryValidate(a_insert);
      this.ValidationRules.Validate(a_insert, this.GetValues(), null);
      // When typ_pozad_pod is not 20, 40 or 50, a nonzero priz_fikce_vyrizen is forced to 0 and a
      // resource message is logged. For example, typ 30 with priz_fikce_vyrizen 1 becomes 0, while
      // typ 40 keeps the 1. The reset happens after the rules ran, so the new value is not checked
      // by them.
      if (this.typ_pozad_pod != 20  &&  this.typ_pozad_pod != 40  &&  this.typ_pozad_pod != 50)
      {
        if (this.priz_fikce_vyrizen != 0)
        {
          this.priz_fikce_vyrizen = 0;
          base.Log.Info(GResources.GetResourceText(33000350));
        }
      }
    }
    #endregion Validace
    #region SetValue, GetValue (externí hodnoty)
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool v_ext = false;
      // Only ixs_ssa_txt carrying a GString is taken here. Any other name or type returns false,
      // so SetValue sends it on to the DTO switch, where an ixs_ssa_txt that is not a GString
      // lands in the default case and throws.
      if (a_var_name == "ixs_ssa_txt"  &&  a_value is GString)  { this.ixs_ssa_txt = (GString)a_value;  v_ext = true; }
      return v_ext;
    }

    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      // Answers only ixs_ssa_txt. For any other name it returns false with a null value, which
      // lets callers fall back to the DTO columns.
      if (a_var_name == "ixs_ssa_txt") { a_value = this.ixs_ssa_txt; return true; }
      
      a_value = null;
      return false;
    }
    #endregion
    #region DB metody
    /// <summary>
    /// Builds the ginhobj name as "{name} x {radek_sab}", for example parent name ABC and radek_sab
    /// 20 give "ABC x 20". The name is read again from the database here, not taken from the cached
    /// ixs_ssa_txt.
    /// </summary>
    public override void DbSave_ginhobj(Boolean a_insert)
    {
      // z nazvu ssa vytvori index hinhobj
      // format je: {ssa.nazev} x {ssa.radek_sab}
      GString v_radek_sab = new GString(this.radek_sab.ToString());
      GString v_nazev = new GString(GWflsssa.ColumnSize.nazev);
      v_nazev = this.DbLoadIxsSsaTxt();
      string v_hinhobj_nazev = string.Format("{0} x {1}", v_nazev, v_radek_sab);
      // The current aktivita is used when it is present; otherwise the value from the original DTO
      // is passed to the base overload.
      GInt16 v_ixs_slo = this.wfldssa.aktivita ?? this.wfldssa_orig.aktivita;
      
      this.DbSave_ginhobj(a_insert, v_ixs_slo, v_hinhobj_nazev, "");
    }

    /// <summary>
    /// vrati nazev ssa
    /// </summary>
    private GString DbLoadIxsSsaTxt()
    {
      GString v_txt = new GString("");
      // Without ixs_ssa the name is not read and an empty string is returned. The index name then
      // begins with " x ".
      if (!this.ixs_ssa.IsNullOrEmptyOrWhiteSpaceValue())
      {
        // The query binds :ixs_ssa from the current DTO passed as input, and GOutput writes the
        // nazev column into v_txt.
        this.Sql.DbSelect(
          21300586,
          "SELECT nazev FROM vas.wflsssa WHERE ixs_ssa = :ixs_ssa",
          this.wfldssa, new GOutput<GString>(v_txt));
      }
      return v_txt;
    }
    /// <summary>
    /// vrati dalsi poradove cislo v db
    /// </summary>
    public short DbGetNew_radek_sab()
    {
      // Returns the next row number as the highest radek_sab for the same ixs_ssa plus 10.
      // Existing rows 10, 20 and 30 give 40, and the first row of a new ixs_ssa gets 10.
      GInt16 ret = new GInt16();
      string sel = "SELECT Max(radek_sab) por_cislo FROM vas.wfldssa WHERE ixs_ssa = :ixs_ssa";
      this.Sql.DbSelect(21300587,
                                 sel,
                                 new GInput<GString>(this.ixs_ssa),
                                 new GOutput<GInt16>(ret));
      // MAX over no matching rows returns SQL NULL, which leaves ret without a value, and that
      // case starts the numbering at 10.
      if (!ret.HasValue())
      {
        ret = new GInt16(10);
      }
      else
      {
        ret = (GInt16)(ret + 10);
      }
      return (short)ret;
    }
    #endregion
    #region  get/set internich hodnot
    /// <summary>
    /// Casts the base _dto to the concrete DTO. All the column properties below read and write
    /// through it, so this object keeps no column values of its own.
    /// </summary>
    private GWfldssaDto wfldssa
    {
      get { return (GWfldssaDto)this._dto; }
    }

    private GWfldssaDto wfldssa_orig
    {
      get { return (GWfldssaDto)this._dto_orig; }
    }

    #region metadata
    /// <summary>
    /// Operační nebo Referenční databázová tabulka jejíž záznam je reprezentován v datovém objektu
    /// </summary>
    private static readonly string _TableName = "wfldssa";
    /// <summary>
    /// These static arrays are shared by every instance and are exposed as the array objects
    /// themselves.
    /// </summary>
    public string TableName { get { return _TableName; } }

    /// <summary>
    /// Jména primárních klíčových sloupců
    /// </summary>
    private static readonly string[] _PkColumn = new string[] 
    {
      "ixs_ssa", 
      "radek_sab"    
    };
    /// <summary>
    /// Key order is significant: GetSxsBase joins the key values in this order, and in the ixs-type
    /// case it uses only the first entry, ixs_ssa.
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }

    /// <summary>
    /// Jména sloupců
    /// </summary>
    private static readonly string[] _Column = new string[] 
    {
      "ixs_ssa", 
      "radek_sab", 
      "ixs_sro", 
      "priz_opak_role", 
      "sch_pov", 
      "sch_uroven", 
      "typ_pozad_pod", 
      "typ_pozad_pod_pozn", 
      "dnu_pozad", 
      "ktg_typ", 
      "radek_ktg", 
      "aktivita", 
      "dat_zmena", 
      "zmenu_prov", 
      "hodin_poz_abs", 
      "priz_den_poz_prac", 
      "priz_edit_termin", 
      "priz_opak", 
      "var_proc", 
      "id_alg", 
      "priz_opa", 
      "ixs_dpo", 
      "stav_schvproc", 
      "ixs_ssa_1", 
      "ixs_ssa_2", 
      "priz_fikce_vyrizen", 
      "akce_epk", 
      "priz_konv"    
    };
    /// <summary>
    /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel arrays.
    /// Index n in each describes the same column, and the Column enum uses the same indexes.
    /// TruncateValues and SetValue read them together by index, so adding a column means updating
    /// all five arrays, the enum, ColumnSize and both switches.
    /// </summary>
    public string[] Columns { get { return _Column; } }

    /// <summary>
    /// Databázpvé typy sloupců
    /// </summary>
    private static readonly string[] _DbColumnType = new string[] 
    {
      "CHAR(12)", 
      "SMALLINT", 
      "CHAR(12)", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "VARCHAR(254)", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "DATETIME YEAR TO FRACTION(3)", 
      "CHAR(12)", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT", 
      "CHAR(15)", 
      "SMALLINT", 
      "CHAR(12)", 
      "SMALLINT", 
      "CHAR(12)", 
      "CHAR(12)", 
      "SMALLINT", 
      "SMALLINT", 
      "SMALLINT"    
    };
    /// <summary>
    /// These are the column types as declared in the database, for example dat_zmena is DATETIME
    /// YEAR TO FRACTION(3).
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }

    /// <summary>
    /// Typy sloupců
    /// </summary>
    private static readonly string[] _ColumnType = new string[] 
    {
      "GString", 
      "GInt16", 
      "GString", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GString", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GDateTime", 
      "GString", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GInt16", 
      "GString", 
      "GInt16", 
      "GString", 
      "GInt16", 
      "GString", 
      "GString", 
      "GInt16", 
      "GInt16", 
      "GInt16"    
    };
    /// <summary>
    /// Only the "GString" entries here have an effect in the code: they mark the columns whose
    /// values TruncateValues and SetValue may shorten.
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }

    /// <summary>
    /// Velikosti sloupců, u datových typů bez velikosti je 0
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] 
    {
      12, 
      2, 
      12, 
      2, 
      2, 
      2, 
      2, 
      254, 
      2, 
      2, 
      2, 
      2, 
      3, 
      12, 
      2, 
      2, 
      2, 
      2, 
      2, 
      15, 
      2, 
      12, 
      2, 
      12, 
      12, 
      2, 
      2, 
      2    
    };
    /// <summary>
    /// Only the sizes of GString columns are used, as truncation limits (12, 15 or 254). SMALLINT
    /// entries list 2 and dat_zmena lists 3.
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }

    /// <summary>
    /// Povinnost sloupců
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[] 
    {
      true, 
      true, 
      false, 
      true, 
      true, 
      true, 
      true, 
      false, 
      true, 
      false, 
      false, 
      true, 
      true, 
      true, 
      false, 
      true, 
      true, 
      true, 
      false, 
      false, 
      true, 
      true, 
      true, 
      false, 
      false, 
      true, 
      true, 
      true    
    };
    /// <summary>
    /// These flags line up by index with _Column, so for example ixs_sro (index 2) is optional and
    /// priz_opak_role (index 3) is mandatory.
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
    #endregion

    #region properties (Db values)
    public GString ixs_ssa
    {
      get { return this.wfldssa.ixs_ssa; }
      set { this.wfldssa.ixs_ssa = value; }
    }

    public GInt16 radek_sab
    {
      get { return this.wfldssa.radek_sab; }
      set { this.wfldssa.radek_sab = value; }
    }

    public GString ixs_sro
    {
      get { return this.wfldssa.ixs_sro; }
      set { this.wfldssa.ixs_sro = value; }
    }

    public GInt16 priz_opak_role
    {
      get { return this.wfldssa.priz_opak_role; }
      set { this.wfldssa.priz_opak_role = value; }
    }

    public GInt16 sch_pov
    {
      get { return this.wfldssa.sch_pov; }
      set { this.wfldssa.sch_pov = value; }
    }

    public GInt16 sch_uroven
    {
      get { return this.wfldssa.sch_uroven; }
      set { this.wfldssa.sch_uroven = value; }
    }

    public GInt16 typ_pozad_pod
    {
      get { return this.wfldssa.typ_pozad_pod; }
      set { this.wfldssa.typ_pozad_pod = value; }
    }

    public GString typ_pozad_pod_pozn
    {
      get { return this.wfldssa.typ_pozad_pod_pozn; }
      set { this.wfldssa.typ_pozad_pod_pozn = value; }
    }

    public GInt16 dnu_pozad
    {
      get { return this.wfldssa.dnu_pozad; }
      set { this.wfldssa.dnu_pozad = value; }
    }

    public GInt16 ktg_typ
    {
      get { return this.wfldssa.ktg_typ; }
      set { this.wfldssa.ktg_typ = value; }
    }

    public GInt16 radek_ktg
    {
      get { return this.wfldssa.radek_ktg; }
      set { this.wfldssa.radek_ktg = value; }
    }

    public GInt16 aktivita
    {
      get { return this.wfldssa.aktivita; }
      set { this.wfldssa.aktivita = value; }
    }

    public GDateTime dat_zmena
    {
      get { return this.wfldssa.dat_zmena; }
      set { this.wfldssa.dat_zmena = value; }
    }

    public GString zmenu_prov
    {
      get { return this.wfldssa.zmenu_prov; }
      set { this.wfldssa.zmenu_prov = value; }
    }

    public GInt16 hodin_poz_abs
    {
      get { return this.wfldssa.hodin_poz_abs; }
      set { this.wfldssa.hodin_poz_abs = value; }
    }

    public GInt16 priz_den_poz_prac
    {
      get { return this.wfldssa.priz_den_poz_prac; }
      set { this.wfldssa.priz_den_poz_prac = value; }
    }

    public GInt16 priz_edit_termin
    {
      get { return this.wfldssa.priz_edit_termin; }
      set { this.wfldssa.priz_edit_termin = value; }
    }

    public GInt16 priz_opak
    {
      get { return this.wfldssa.priz_opak; }
      set { this.wfldssa.priz_opak = value; }
    }

    public GInt16 var_proc
    {
      get { return this.wfldssa.var_proc; }
      set { this.wfldssa.var_proc = value; }
    }

    public GString id_alg
    {
      get { return this.wfldssa.id_alg; }
      set { this.wfldssa.id_alg = value; }
    }

    public GInt16 priz_opa
    {
      get { return this.wfldssa.priz_opa; }
      set { this.wfldssa.priz_opa = value; }
    }

    public GString ixs_dpo
    {
      get { return this.wfldssa.ixs_dpo; }
      set { this.wfldssa.ixs_dpo = value; }
    }

    public GInt16 stav_schvproc
    {
      get { return this.wfldssa.stav_schvproc; }
      set { this.wfldssa.stav_schvproc = value; }
    }

    public GString ixs_ssa_1
    {
      get { return this.wfldssa.ixs_ssa_1; }
      set { this.wfldssa.ixs_ssa_1 = value; }
    }

    public GString ixs_ssa_2
    {
      get { return this.wfldssa.ixs_ssa_2; }
      set { this.wfldssa.ixs_ssa_2 = value; }
    }

    public GInt16 priz_fikce_vyrizen
    {
      get { return this.wfldssa.priz_fikce_vyrizen; }
      set { this.wfldssa.priz_fikce_vyrizen = value; }
    }

    public GInt16 akce_epk
    {
      get { return this.wfldssa.akce_epk; }
      set { this.wfldssa.akce_epk = value; }
    }

    public GInt16 priz_konv
    {
      get { return this.wfldssa.priz_konv; }
      set { this.wfldssa.priz_konv = value; }
    }
    #endregion

    /// <summary>
    /// Parsing of the key string is left to the base SetPkValuesFromSxs.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// For an ixs-type object the result is just the first key value as rendered by ToUnlString.
    /// Otherwise each key value is followed by '#', so the two keys give value1#value2# with a
    /// trailing separator.
    /// </summary>
    protected override string GetSxsBase()
    {
      string a_sxs = "";
      if (this.typ_obj.IsIxsType == true)
      {
        string columnName = this.PkColumns[0];
        IGDbType columnValue = this.GetValue(columnName);
        a_sxs += this.Sql.ToUnlString(columnValue);
      }
      else
      {
        foreach (string columnName in this.PkColumns)
        {
          IGDbType columnValue = this.GetValue(columnName);
          a_sxs += this.Sql.ToUnlString(columnValue) + '#';
        }
      }
      return a_sxs;
    }

    #region copy inner values

    /// <summary>
    /// ořízne databázové string hodnoty na maximální délku
    /// </summary>
    /// <param name="a_values"></param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Shortens over-long strings in place inside the dictionary, for example a 300-character
      // typ_pozad_pod_pozn is cut to 254. Keys that are absent, null, not exactly GString, or
      // holding a null value are skipped.
      for (int n = 0; n < Columns.Length; n++)
      {
        // orez je zde
        if (_ColumnType[n] == "GString" && 
            a_values.ContainsKey(_Column[n]) && 
            a_values[_Column[n]] != null && 
            !a_values[_Column[n]].IsNull && 
            a_values[_Column[n]].GetType() == typeof(GString) &&
            !((GString)a_values[_Column[n]]).IsNull &&
            _ColumnSize[n] < ((GString)a_values[_Column[n]]).Value.Length)
        {
          ((GString)a_values[_Column[n]]).Value = ((GString)a_values[_Column[n]]).Value.Substring(0, _ColumnSize[n]);
        }
      } 
    }

    /// <summary>
    /// With a_not_null_object set, entries that are C# null are skipped, but GDbTypeNull entries
    /// still go through and clear the column. Every other key goes to SetValue, so an unknown key
    /// throws there.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach(string key in v_hodnoty.Keys)
      {
        if (v_hodnoty[key] == null && a_not_null_object) { continue; }
        this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    /// <summary>
    /// Walks Columns in metadata order, so the result never contains ixs_ssa_txt. With
    /// a_not_null_object set, columns whose DTO value is C# null are left out.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary a_values = new GDbTypeDictionary();
      foreach (string colname in Columns)
      {
        IGDbType value = this.GetValue(a_dto, colname);
        if (value == null && a_not_null_object) { continue; }
        a_values.Add(colname, value);
      }
      return a_values;
    }


    /// <summary>
    /// Routes one named value into a DTO. The extra ixs_ssa_txt is handled only when the target is
    /// this object's own _dto; for any other DTO the name reaches the switch and throws.
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      Boolean v_ext = false;
      if (a_dto == this._dto) { v_ext = this.SetValueExt(a_val_name, a_value); } // jen u externiho SetValue
      if (!v_ext)
      {
        // The check compares the exact runtime type, so a class derived from GWfldssaDto is also
        // rejected.
        if (a_dto.GetType() != typeof(GWfldssaDto))
          { throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWfldssa), typeof(GWfldssaDto).ToString())); }

        // orez velikosti string hodnot je tady
        if (a_value != null &&
            !a_value.IsNull &&
            a_truncate == true)
        {
          // With a_truncate set, a GString for a string column is cut to that column's size before
          // it is stored, for example a 20-character id_alg keeps its first 15 characters.
          for (int n = 0; n < Columns.Length; n++)
          {
            if (a_val_name == _Column[n] &&
                _ColumnType[n] == "GString" &&
                a_value.GetType() == typeof(GString) &&
                !a_value.IsNull &&
                _ColumnSize[n] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[n]);
            }
          }
        }
        // orez velikosti string hodnot je tady

        GWfldssaDto v_dto = (GWfldssaDto) a_dto;
        // Every failure in the switch is rethrown as an InvalidCastException with the original as
        // inner exception. This includes a bad cast, a converter error, and the
        // NotImplementedException from the default case.
        try
        {
          switch(a_val_name)
          {
            case "ixs_ssa":
              // GDbTypeNull becomes a typed null of the column's type. String columns are cast
              // directly, so a value of another type throws here.
              if (a_value is GDbTypeNull) { v_dto.ixs_ssa = GDbType.GetNull<GString>(); }
              else { v_dto.ixs_ssa = (GString)a_value; }
              break;
            case "radek_sab":
              // Int16 columns take a GInt16 as it is and pass any other type through
              // GInt16Converter.ConvertFrom.
              if (a_value is GDbTypeNull) { v_dto.radek_sab = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.radek_sab = (GInt16)a_value; }
              else { v_dto.radek_sab = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "ixs_sro":
              if (a_value is GDbTypeNull) { v_dto.ixs_sro = GDbType.GetNull<GString>(); }
              else { v_dto.ixs_sro = (GString)a_value; }
              break;
            case "priz_opak_role":
              if (a_value is GDbTypeNull) { v_dto.priz_opak_role = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_opak_role = (GInt16)a_value; }
              else { v_dto.priz_opak_role = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "sch_pov":
              if (a_value is GDbTypeNull) { v_dto.sch_pov = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.sch_pov = (GInt16)a_value; }
              else { v_dto.sch_pov = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "sch_uroven":
              if (a_value is GDbTypeNull) { v_dto.sch_uroven = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.sch_uroven = (GInt16)a_value; }
              else { v_dto.sch_uroven = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "typ_pozad_pod":
              if (a_value is GDbTypeNull) { v_dto.typ_pozad_pod = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.typ_pozad_pod = (GInt16)a_value; }
              else { v_dto.typ_pozad_pod = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "typ_pozad_pod_pozn":
              if (a_value is GDbTypeNull) { v_dto.typ_pozad_pod_pozn = GDbType.GetNull<GString>(); }
              else { v_dto.typ_pozad_pod_pozn = (GString)a_value; }
              break;
            case "dnu_pozad":
              if (a_value is GDbTypeNull) { v_dto.dnu_pozad = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.dnu_pozad = (GInt16)a_value; }
              else { v_dto.dnu_pozad = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "ktg_typ":
              if (a_value is GDbTypeNull) { v_dto.ktg_typ = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.ktg_typ = (GInt16)a_value; }
              else { v_dto.ktg_typ = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "radek_ktg":
              if (a_value is GDbTypeNull) { v_dto.radek_ktg = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.radek_ktg = (GInt16)a_value; }
              else { v_dto.radek_ktg = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "aktivita":
              if (a_value is GDbTypeNull) { v_dto.aktivita = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.aktivita = (GInt16)a_value; }
              else { v_dto.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "dat_zmena":
              // A GDate is wrapped into a new GDateTime; any other value must already be a
              // GDateTime.
              if (a_value is GDbTypeNull) { v_dto.dat_zmena = GDbType.GetNull<GDateTime>(); }
              else if (a_value is GDate) { v_dto.dat_zmena = new GDateTime((GDate)a_value); }
              else { v_dto.dat_zmena = (GDateTime)a_value; }
              break;
            case "zmenu_prov":
              if (a_value is GDbTypeNull) { v_dto.zmenu_prov = GDbType.GetNull<GString>(); }
              else { v_dto.zmenu_prov = (GString)a_value; }
              break;
            case "hodin_poz_abs":
              if (a_value is GDbTypeNull) { v_dto.hodin_poz_abs = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.hodin_poz_abs = (GInt16)a_value; }
              else { v_dto.hodin_poz_abs = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "priz_den_poz_prac":
              if (a_value is GDbTypeNull) { v_dto.priz_den_poz_prac = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_den_poz_prac = (GInt16)a_value; }
              else { v_dto.priz_den_poz_prac = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "priz_edit_termin":
              if (a_value is GDbTypeNull) { v_dto.priz_edit_termin = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_edit_termin = (GInt16)a_value; }
              else { v_dto.priz_edit_termin = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "priz_opak":
              if (a_value is GDbTypeNull) { v_dto.priz_opak = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_opak = (GInt16)a_value; }
              else { v_dto.priz_opak = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "var_proc":
              if (a_value is GDbTypeNull) { v_dto.var_proc = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.var_proc = (GInt16)a_value; }
              else { v_dto.var_proc = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "id_alg":
              if (a_value is GDbTypeNull) { v_dto.id_alg = GDbType.GetNull<GString>(); }
              else { v_dto.id_alg = (GString)a_value; }
              break;
            case "priz_opa":
              if (a_value is GDbTypeNull) { v_dto.priz_opa = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_opa = (GInt16)a_value; }
              else { v_dto.priz_opa = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "ixs_dpo":
              if (a_value is GDbTypeNull) { v_dto.ixs_dpo = GDbType.GetNull<GString>(); }
              else { v_dto.ixs_dpo = (GString)a_value; }
              break;
            case "stav_schvproc":
              if (a_value is GDbTypeNull) { v_dto.stav_schvproc = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.stav_schvproc = (GInt16)a_value; }
              else { v_dto.stav_schvproc = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "ixs_ssa_1":
              if (a_value is GDbTypeNull) { v_dto.ixs_ssa_1 = GDbType.GetNull<GString>(); }
              else { v_dto.ixs_ssa_1 = (GString)a_value; }
              break;
            case "ixs_ssa_2":
              if (a_value is GDbTypeNull) { v_dto.ixs_ssa_2 = GDbType.GetNull<GString>(); }
              else { v_dto.ixs_ssa_2 = (GString)a_value; }
              break;
            case "priz_fikce_vyrizen":
              if (a_value is GDbTypeNull) { v_dto.priz_fikce_vyrizen = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_fikce_vyrizen = (GInt16)a_value; }
              else { v_dto.priz_fikce_vyrizen = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "akce_epk":
              if (a_value is GDbTypeNull) { v_dto.akce_epk = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.akce_epk = (GInt16)a_value; }
              else { v_dto.akce_epk = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            case "priz_konv":
              if (a_value is GDbTypeNull) { v_dto.priz_konv = GDbType.GetNull<GInt16>(); }
              else if (a_value is GInt16) { v_dto.priz_konv = (GInt16)a_value; }
              else { v_dto.priz_konv = (GInt16)new GInt16Converter().ConvertFrom(a_value); }
              break;
            // Names outside the 28 table columns end up here, including ixs_ssa_txt when it was
            // not handled as an extra value.
            default:
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWfldssaDto).Name));
          }
        }
        catch (Exception ex)
        {
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWfldssaDto).Name), ex);
        }
      }
    }

    /// <summary>
    /// Reads straight from the DTO without the extra-value lookup, so asking for ixs_ssa_txt
    /// reaches the default case and throws an InvalidOperationException.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GWfldssaDto))
        { throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWfldssa), typeof(GWfldssaDto).ToString())); }

      GWfldssaDto v_dto = (GWfldssaDto) a_dto;
      IGDbType v_value = null;

      switch(a_val_name)
      {
        case "ixs_ssa":
          v_value = v_dto.ixs_ssa;
          break;
        case "radek_sab":
          v_value = v_dto.radek_sab;
          break;
        case "ixs_sro":
          v_value = v_dto.ixs_sro;
          break;
        case "priz_opak_role":
          v_value = v_dto.priz_opak_role;
          break;
        case "sch_pov":
          v_value = v_dto.sch_pov;
          break;
        case "sch_uroven":
          v_value = v_dto.sch_uroven;
          break;
        case "typ_pozad_pod":
          v_value = v_dto.typ_pozad_pod;
          break;
        case "typ_pozad_pod_pozn":
          v_value = v_dto.typ_pozad_pod_pozn;
          break;
        case "dnu_pozad":
          v_value = v_dto.dnu_pozad;
          break;
        case "ktg_typ":
          v_value = v_dto.ktg_typ;
          break;
        case "radek_ktg":
          v_value = v_dto.radek_ktg;
          break;
        case "aktivita":
          v_value = v_dto.aktivita;
          break;
        case "dat_zmena":
          v_value = v_dto.dat_zmena;
          break;
        case "zmenu_prov":
          v_value = v_dto.zmenu_prov;
          break;
        case "hodin_poz_abs":
          v_value = v_dto.hodin_poz_abs;
          break;
        case "priz_den_poz_prac":
          v_value = v_dto.priz_den_poz_prac;
          break;
        case "priz_edit_termin":
          v_value = v_dto.priz_edit_termin;
          break;
        case "priz_opak":
          v_value = v_dto.priz_opak;
          break;
        case "var_proc":
          v_value = v_dto.var_proc;
          break;
        case "id_alg":
          v_value = v_dto.id_alg;
          break;
        case "priz_opa":
          v_value = v_dto.priz_opa;
          break;
        case "ixs_dpo":
          v_value = v_dto.ixs_dpo;
          break;
        case "stav_schvproc":
          v_value = v_dto.stav_schvproc;
          break;
        case "ixs_ssa_1":
          v_value = v_dto.ixs_ssa_1;
          break;
        case "ixs_ssa_2":
          v_value = v_dto.ixs_ssa_2;
          break;
        case "priz_fikce_vyrizen":
          v_value = v_dto.priz_fikce_vyrizen;
          break;
        case "akce_epk":
          v_value = v_dto.akce_epk;
          break;
        case "priz_konv":
          v_value = v_dto.priz_konv;
          break;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return v_value;
    }
    #endregion copy innter values
    #endregion

    #region TrimString
    public override void TrimValues()
    {
      // Trims exactly the eight columns typed GString in _ColumnType, and only on the current
      // _dto.
      GWfldssaDto v_dto = ((GWfldssaDto)_dto);
      v_dto.ixs_ssa.DbTrim();
      v_dto.ixs_sro.DbTrim();
      v_dto.typ_pozad_pod_pozn.DbTrim();
      v_dto.zmenu_prov.DbTrim();
      v_dto.id_alg.DbTrim();
      v_dto.ixs_dpo.DbTrim();
      v_dto.ixs_ssa_1.DbTrim();
      v_dto.ixs_ssa_2.DbTrim();
    }
    #endregion TrimString
    #region column consts
    /// <summary>
    /// Poskytuje velikost sloupců jako konstanty
    /// </summary>
    public static class ColumnSize
    {
      /// <summary>
      /// These values repeat _ColumnSize entry by entry. They are static fields rather than const,
      /// so they are read at runtime and can be reassigned.
      /// </summary>
      public static ushort ixs_ssa = 12;
      public static ushort radek_sab = 2;
      public static ushort ixs_sro = 12;
      public static ushort priz_opak_role = 2;
      public static ushort sch_pov = 2;
      public static ushort sch_uroven = 2;
      public static ushort typ_pozad_pod = 2;
      public static ushort typ_pozad_pod_pozn = 254;
      public static ushort dnu_pozad = 2;
      public static ushort ktg_typ = 2;
      public static ushort radek_ktg = 2;
      public static ushort aktivita = 2;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort hodin_poz_abs = 2;
      public static ushort priz_den_poz_prac = 2;
      public static ushort priz_edit_termin = 2;
      public static ushort priz_opak = 2;
      public static ushort var_proc = 2;
      public static ushort id_alg = 15;
      public static ushort priz_opa = 2;
      public static ushort ixs_dpo = 12;
      public static ushort stav_schvproc = 2;
      public static ushort ixs_ssa_1 = 12;
      public static ushort ixs_ssa_2 = 12;
      public static ushort priz_fikce_vyrizen = 2;
      public static ushort akce_epk = 2;
      public static ushort priz_konv = 2;
    }

    /// <summary>
    /// Poskytuje pole sloupců jako indexy
    /// </summary>
    public enum Column : int
    {
      /// <summary>
      /// Each value equals the column's index in the parallel arrays, for example
      /// _Column[(int)Column.id_alg] is "id_alg" at index 19.
      /// </summary>
      ixs_ssa = 0,
      radek_sab = 1,
      ixs_sro = 2,
      priz_opak_role = 3,
      sch_pov = 4,
      sch_uroven = 5,
      typ_pozad_pod = 6,
      typ_pozad_pod_pozn = 7,
      dnu_pozad = 8,
      ktg_typ = 9,
      radek_ktg = 10,
      aktivita = 11,
      dat_zmena = 12,
      zmenu_prov = 13,
      hodin_poz_abs = 14,
      priz_den_poz_prac = 15,
      priz_edit_termin = 16,
      priz_opak = 17,
      var_proc = 18,
      id_alg = 19,
      priz_opa = 20,
      ixs_dpo = 21,
      stav_schvproc = 22,
      ixs_ssa_1 = 23,
      ixs_ssa_2 = 24,
      priz_fikce_vyrizen = 25,
      akce_epk = 26,
      priz_konv = 27
    }
    #endregion
  } //GWfldssa
} //Telvovio.Adm
