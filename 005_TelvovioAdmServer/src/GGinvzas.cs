/*
 * Loads, validates and saves rows of the ginvzas table, keyed by ixs_fun, ixs_ref and faze, and
 * exposes three derived values that are not table columns: faze_ginisall, ico and nazev_fun.
 * DbLoad reads the row, then derives ico, trims faze, sets faze_ginisall and reads nazev_fun.
 * DbSave turns save mode into insert or update by testing whether the row exists. It then fills
 * defaults (insert only) and computed values, runs the rules registered in the constructor, and
 * writes both cases through one stored procedure call. Name-based access goes through SetValue and
 * GetValue, which dispatch by column name; SetValue first offers the derived names to SetValueExt
 * when the target is the object's own DTO. The parallel static arrays describe each column by
 * position, in the same order as the Column enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Acts both as the business object and as the name-based accessor for GGinvzasDto. The typed
  /// properties below reach DTO fields directly, while SetValue and GetValue reach the same fields
  /// by column name.
  /// </summary>
  public class GGinvzas : GAdmAppLogicDtoGen<Interface.GGinvzasDto>, IGDtoControler, IGDtoHasIco
  {

    #region Table definitions
    private static readonly string   _TableName = "ginvzas";
    /// <summary>
    /// GetSxsBase builds the string key from these columns in this order, and DbSave's existence
    /// tests depend on their values.
    /// </summary>
    private static readonly string[] _PkColumn           = new string[] { "ixs_fun", "ixs_ref", "faze" };
    /// <summary>
    /// The position in this array is the index shared by the four arrays below and by the Column
    /// enum. For example, index 11 is faze: CHAR(8), GString, size 8, mandatory.
    /// </summary>
    private static readonly string[] _Column             = new string[] { "ixs_fun", "ixs_ref", "nazev_ref", "ixs_zmp", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "nazev_rf", "poradi_log", "faze", "priz_adm", "ixs_lpc", "mimo_faze", "priz_avizas" };
    private static readonly string[] _DbColumnType       = new string[] { "CHAR(12)", "CHAR(12)", "VARCHAR(200)", "CHAR(12)", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(200)", "INTEGER", "CHAR(8)", "SMALLINT", "CHAR(12)", "VARCHAR(200)", "SMALLINT" };
    private static readonly string[] _ColumnType         = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GDate", "GDate", "GDateTime", "GString", "GString", "GInt32", "GString", "GInt16", "GString", "GString", "GInt16" };
    /// <summary>
    /// For GString columns the entry is the maximum length that TruncateValues and SetValue cut
    /// strings to. For example, index 2 (nazev_ref) allows 200 characters.
    /// </summary>
    private static readonly int[]    _ColumnSize         = new int[] { 12, 12, 200, 12, 2, 0, 0, 3, 12, 200, 4, 8, 2, 12, 200, 2 };
    /// <summary>
    /// The six false entries are nazev_ref, ixs_zmp, dat_od, dat_do, nazev_rf and mimo_faze. The
    /// constructor still adds NotNull rules for dat_od and dat_do.
    /// </summary>
    private static readonly bool[]    _ColumnMandatory    = new bool[] { true, true, false, false, true, false, false, true, true, false, true, true, true, true, false, true };
    
    /// <summary>
    /// These properties return the shared static arrays themselves, so writing into an element
    /// changes it for every instance.
    /// </summary>
    public  string TableName { get { return _TableName; } }
    public  string[] PkColumns { get { return _PkColumn; } }
    public  string[] Columns { get { return _Column; } }
    public  string[] DbColumnsType { get { return _DbColumnType; } }
    public  string[] ColumnsType { get { return _ColumnType; } }
    public  int[]    ColumnsSize { get { return _ColumnSize; } }
    public  bool[]    ColumnMandatory  { get { return _ColumnMandatory; } }
    #endregion 
    #region Enum for column size
    /// <summary>
    /// Repeats the _ColumnSize values under column names. The fields are public and not readonly,
    /// so code can reassign them.
    /// </summary>
    public static class ColumnSize
    {
      public static UInt16 ixs_fun = 12;
      public static UInt16 ixs_ref = 12;
      public static UInt16 nazev_ref = 200;
      public static UInt16 ixs_zmp = 12;
      public static UInt16 aktivita = 2;
      public static UInt16 dat_od = 0;
      public static UInt16 dat_do = 0;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 nazev_rf = 200;
      public static UInt16 poradi_log = 4;
      public static UInt16 faze = 8;
      public static UInt16 priz_adm = 2;
      public static UInt16 ixs_lpc = 12;
      public static UInt16 mimo_faze = 200;
      public static UInt16 priz_avizas = 2;
    }

    /// <summary>
    /// Each value equals the column's index in _Column and the parallel arrays.
    /// </summary>
    public enum Column
    {
      ixs_fun     = 0,
      ixs_ref     = 1,
      nazev_ref     = 2,
      ixs_zmp     = 3,
      aktivita     = 4,
      dat_od     = 5,
      dat_do     = 6,
      dat_zmena     = 7,
      zmenu_prov     = 8,
      nazev_rf     = 9,
      poradi_log     = 10,
      faze     = 11,
      priz_adm     = 12,
      ixs_lpc     = 13,
      mimo_faze     = 14,
      priz_avizas     = 15
    }
    #endregion

    #region Sloupce dtvin
    #region Pomocné sloupce

    /// <summary>
    /// Přepínač GInvisAll režim
    /// </summary>
    private GInt16 _faze_ginisall = null;
    /// <summary>
    /// IČO (IGDtoHasIco)
    /// </summary>
    private GString _ico = null;

    /// <summary>
    /// Název funkce (ginsfun.nazev)
    /// </summary>
    private GString _nazev_fun = null;



    /// <summary>
    /// Přepínač GInvisAll režim
    /// </summary>
    public GInt16 faze_ginisall
    {
      get { return _faze_ginisall; }
      set
      {
        // The setter does not assign _faze_ginisall itself. The field is written in SetValueExt,
        // which handles this name and accepts only GInt16.
        SetValue("faze_ginisall", value);
      }
    }

    /// <summary>
    /// Název funkce (ginsfun.nazev)
    /// </summary>
    public GString nazev_fun
    {
      get { return _nazev_fun; }
      set
      {
        // Assignment happens in SetValueExt, which also turns a GDbTypeNull marker into
        // GString.Null.
        SetValue("nazev_fun", value);
      }
    }

    /// <summary>
    /// Na tomto subjektu je možné vytvořit ico (IGDtoHasIco)
    /// </summary>
    public GString ico
    {
      // Loads lazily. When _ico holds no value, DbLoadIco runs. If ixs_fun is set but the lookup
      // finds nothing, the result still has no value, so the next read queries again.
      get
      {
        // načítání ico může být dlouhotrvající operace, proto už se nikdy nenačítá z db znovu
        if (!_ico.HasValue())
        {
          _ico = DbLoadIco();
        }
        return _ico;
      }
      set
      {
        // The field must be stored here, because SetValueExt accepts "ico" without storing
        // anything.
        _ico = value;
        SetValue("ico", _ico);
      }
    }
    #endregion
    #endregion

    private Interface.GGinvzasDto ginvzas
    {
      // Typed view of the current DTO that all column properties below read and write.
      get { return (Interface.GGinvzasDto)this._dto; }
    }

    private Interface.GGinvzasDto ginvzas_orig
    {
      // Typed view of the DTO that DbLoadOrig fills during an update.
      get { return (Interface.GGinvzasDto)this._dto_orig; }
    }

    #region Sloupce tabulky
    /// <summary>
    /// These column properties bypass SetValue, so no type conversion or length truncation happens
    /// on assignment.
    /// </summary>
    public GString ixs_fun
    {
      get { return ginvzas.ixs_fun; }
      set { ginvzas.ixs_fun = value; }
    }

    public GString ixs_ref
    {
      get { return ginvzas.ixs_ref; }
      set { ginvzas.ixs_ref = value; }
    }

    public GString nazev_ref
    {
      get { return ginvzas.nazev_ref; }
      set { ginvzas.nazev_ref = value; }
    }

    public GString ixs_zmp
    {
      get { return ginvzas.ixs_zmp; }
      set { ginvzas.ixs_zmp = value; }
    }

    public GInt16 aktivita
    {
      get { return ginvzas.aktivita; }
      set { ginvzas.aktivita = value; }
    }

    public GDate dat_od
    {
      get { return ginvzas.dat_od; }
      set { ginvzas.dat_od = value; }
    }

    public GDate dat_do
    {
      get { return ginvzas.dat_do; }
      set { ginvzas.dat_do = value; }
    }

    public GDateTime dat_zmena
    {
      get { return ginvzas.dat_zmena; }
      set { ginvzas.dat_zmena = value; }
    }

    public GString zmenu_prov
    {
      get { return ginvzas.zmenu_prov; }
      set { ginvzas.zmenu_prov = value; }
    }

    public GString nazev_rf
    {
      get { return ginvzas.nazev_rf; }
      set { ginvzas.nazev_rf = value; }
    }

    public GInt32 poradi_log
    {
      get { return ginvzas.poradi_log; }
      set { ginvzas.poradi_log = value; }
    }

    public GString faze
    {
      get { return ginvzas.faze; }
      set { ginvzas.faze = value; }
    }

    public GInt16 priz_adm
    {
      get { return ginvzas.priz_adm; }
      set { ginvzas.priz_adm = value; }
    }

    public GString ixs_lpc
    {
      get { return ginvzas.ixs_lpc; }
      set { ginvzas.ixs_lpc = value; }
    }

    public GString mimo_faze
    {
      get { return ginvzas.mimo_faze; }
      set { ginvzas.mimo_faze = value; }
    }

    public GInt16 priz_avizas
    {
      get { return ginvzas.priz_avizas; }
      set { ginvzas.priz_avizas = value; }
    }
    #endregion


    #region Konstruktory
    #region GGinvzas
    /// <summary>
    /// Konstruktor objektu GGinvzas
    /// </summary>
    public GGinvzas()
    {
      // Must be set before the rules, because the first rule takes this.typ_obj as its argument.
      typ_obj = GGincobjEnumShort.Ginvzas;

      // Several fields get more than one rule. ixs_fun, for example, gets an access check, a
      // not-empty check and a lookup in ginsfun.
      ValidationRules.Add("ixs_fun", new ValidacniFunkce(ValidatorActionAccess), this.typ_obj); // přístup k funkci podle práv
      ValidationRules.Add("aktivita", new ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
      ValidationRules.Add("dat_od", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_do", new ValidacniFunkce(ValidatorNotNull));
      // Two-field rule comparing dat_od with dat_do, registered after their separate NotNull
      // rules.
      ValidationRules.Add("dat_od", "dat_do", new ValidacniFunkce2(ValidatorLowerHigher)); // datum od musí být nižší/rovno než datum do
      ValidationRules.Add("aktivita", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("dat_zmena", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("zmenu_prov", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("priz_adm", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("priz_avizas", new ValidacniFunkce(ValidatorNotNull));
      ValidationRules.Add("faze", new ValidacniFunkce(ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_fun", new ValidacniFunkce(ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_ref", new ValidacniFunkce(ValidatorNotNullOrEmpty));
      // Each rule names a table and a column where the value is looked up.
      ValidationRules.Add("faze", new ValidacniFunkceMulti(ValidatorIsInDb), "gincfaz", "faze");
      ValidationRules.Add("ixs_fun", new ValidacniFunkceMulti(ValidatorIsInDb), "ginsfun", "ixs_fun");
      ValidationRules.Add("ixs_ref", new ValidacniFunkceMulti(ValidatorIsInDb), "ginsref", "ixs_ref");
      ValidationRules.Add("priz_avizas", new ValidacniFunkceMulti(ValidatorIsInDb), "gincpaz", "priz_avizas");
      // Checks ixs_ref against the derived ico. DbSave refreshes ico in SetComputeValue before
      // CheckValue runs these rules.
      ValidationRules.Add("ixs_ref", "ico", new ValidacniFunkce2(ValidatorIxsRefCorrespondsToIco));
      ValidationRules.Add(21300720, "ico", new ValidacniFunkce(ValidatorIcoAccess)); // přístup k IČO falze podle práv

    }
    #endregion

    #endregion
    #region DbLoad
    /// <summary>
    /// Načtení hodnot dat záznamu z databáze
    /// </summary>
    public override void DbLoad()
    {
      // select na db
      base.DbLoad();

      // dtin:
      ico = DbLoadIcoForIxsFun(Database, ixs_fun);
      // The setter routes the value through SetValue, and SetValueExt accepts "ico" without
      // further storage.
      if (ico.HasValue())
      {
        ico = (GString)ico.Trimmed;
      }

      // Reset to 0 first, so a row whose faze is empty or anything other than GINISALL loads as 0.
      // GetValueExt, however, derives its own value from faze and returns 1 for an empty faze.
      faze_ginisall = 0;
      if (faze.HasValue())
      {
        // Trimmed so the comparison and later use see the value without CHAR padding.
        faze = faze.Trim();
        if (faze == "GINISALL")
        {
          faze_ginisall = 1;
        }
      }

      // Assigned to the field directly, not through the nazev_fun setter.
      _nazev_fun = DbLoad_ginsfun();
    }
    #endregion
    #region DbSave
    /// <summary>
    /// Uložení hodnot dat záznamu z databáze
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // Stored first, because the mode checks below and the base class read Rezim.
      Rezim = a_rezim; // předej nového režimu dál
      // Trimming comes before the existence test, so the key lookup uses trimmed values.
      TrimValues(); // trim hodnot

      // Zjisti zda je nový
      if (Rezim == GRezimObjEnum.save)
      {
        // Trace: Rezim save with no matching row becomes insert. Rezim save with an existing row
        // becomes update. An explicit insert or update skips this test.
        if (!DbTestExists())
        {
          Rezim = GRezimObjEnum.insert;
        }
        else
        {
          Rezim = GRezimObjEnum.update;
        }
      }

      // Passed to SetComputeValue, CheckValue and DbSave_ginhobj so they can tell the two paths
      // apart.
      bool insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        // vkládání nového záznamu
        insert = true;

        // Defaults are applied only on insert. An update keeps whatever the DTO holds for
        // mimo_faze, priz_adm and the dates.
        SetDefaultValue();

        // Runs after the defaults, so computed values such as faze for GINISALL mode override any
        // default.
        SetComputeValue(insert);

        // Validation runs on the completed DTO, before anything is written.
        this.CheckValue(insert);

        // DbInsert and DbUpdate both end in DbInsertUpdate, which calls one procedure for either
        // case.
        DbInsert();
      }
      else
      {
        // opravu existujícího
        if (!DbTestExists())
        {
          // vyhoď chybu
          throw new GAppDataException((int)GLogMsg.Msg21300607, 21300029, new string[] { GetSxs(), String.Join(",", PkColumns) });
        }
        else
        {
          // The original row is loaded before computing and validating the new values.
          DbLoadOrig(); // naplnění _dto_orig podle klíče z _dto
          // Doplň hodnoty (příp. oprav hodnoty které do objektu vloženy byly)
          SetComputeValue(insert);

          //  Naplnění _dto a _dto_orig slouží pro validace
          this.CheckValue(insert);

          // Reached only after the row's existence is confirmed; a missing row throws with the key
          // string and primary key names above.
          DbUpdate();
        }
      }
      // Called on both paths, but its body is empty in this class.
      DbSave_ginhobj(insert);
    }
    #endregion

    #region SetValues
    /// <summary>
    /// Nastavuje hodnoty sloupců v dtin
    /// </summary>
    /// <param name="a_var_name">Název skutečné hodnoty v DTO nebo Model proměnné</param>
    /// <param name="a_value">Hodnota</param>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      // Returning true tells SetValue that the name is a derived value, and the DTO dispatch is
      // then skipped.
      bool bDone = false;
      if (a_var_name == "faze_ginisall")
      {
        if (a_value is GInt16)
        { _faze_ginisall = (GInt16)a_value; }
        else
        {
          // Any value that is not GInt16 throws, including a GDbTypeNull marker.
          throw new GNotImplementedException((int)GLogMsg.Msg21300610, 21300152, new Object[] { a_value.GetType().ToString() });
        }
        bDone = true;
      }
      else if (a_var_name == "nazev_fun")
        {
          if (a_value is GDbTypeNull)
          {
            // The null marker becomes GString.Null rather than a null reference.
            _nazev_fun = GString.Null;
          }
          else if (a_value is GString)
          {
          _nazev_fun = (GString)a_value;
          }
          else
          {
            throw new GNotImplementedException((int)GLogMsg.Msg33000323, 21300152, new Object[] { a_value.GetType().ToString() });
          }
          bDone = true;
      }
      else if (a_var_name == "ico")
      {
        // The value already sits in _ico via the ico setter, so this only reports the name as
        // handled.
        bDone = true; // ico se veden v databázi nenachází, proto není potřeba nic nastavovat
      }
      return bDone;
    }
    #endregion

    #region GetValues

    /// <summary>
    /// Získá hodnotu sloupce ze speciálních sloupců .
    /// </summary>
    /// <param name="values"></param>
    /// <returns></returns>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      // Adds the three derived values to the caller's dictionary and returns that same instance.
      IGDbType val;
      GetValueExt("faze_ginisall", out val);
      values.Set("faze_ginisall", val);
      IGDbType valIco;
      GetValueExt("ico", out valIco);
      values.Set("ico", valIco);
      IGDbType valNazevFun;
      GetValueExt("nazev_fun", out valNazevFun);
      values.Set("nazev_fun", valNazevFun);
      return values;
    }


    /// <summary>
    /// Získá hodnotu sloupce ze speciálních sloupců .
    /// </summary>
    /// <param name="a_var_name"></param>
    /// <param name="a_value"></param>
    /// <returns></returns>
    public override Boolean GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == "faze_ginisall")
      {
        int val = 0;
        // Computed from faze on each call, not read from _faze_ginisall. A null, null-valued or
        // blank faze, or "GINISALL", gives 1; any other non-blank faze gives 0.
        if (faze == null || faze.IsNull || faze.IsBlank(true) || faze == "GINISALL")
        {
          val = 1;
        }
        a_value = new GInt16(val);
        return true;
      }
      else if (a_var_name == "nazev_fun")
      {
        a_value = nazev_fun;
        return true;
      }
      else if (a_var_name == "ico")
      {
        // Goes through the ico getter, so this may trigger DbLoadIco.
        a_value = ico;
        return true;
      }
      else
      {
        // Unknown names return false and null, so callers fall back to the DTO columns.
        a_value = null;
        return false;
      }
    }
    #endregion

    #region SetDefaultValue
    /// <summary>
    /// Nastaví defaultní hodnoty do DTO
    /// </summary>
    public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
    {
      // Used only to read the server date for dat_od and dat_do.
      Gin.Server.GGinscas s = new GGinscas();
      // When a new window is about to open, ico comes from the current context, GINISALL mode is
      // off and mimo_faze is cleared. In every other case an empty mimo_faze becomes a single
      // space.
      if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
      {
        ico = this.GetCurrentIco();
        faze_ginisall = 0;
        mimo_faze = GString.Null;
      }
      else if (!mimo_faze.HasValue())
      {
        mimo_faze = " ";
      }

      // This fallback cannot override the 0 set above for a new window, because that value already
      // exists.
      if (!faze_ginisall.HasValue())
      {
        faze_ginisall = 1;
      }
      if (!poradi_log.HasValue())
      {
        poradi_log = 0;
      }

      if (!priz_adm.HasValue())
      {
        // priz_adm becomes Ano or Ne depending on IsAdmFaze; an existing value is kept.
        if (this.IsAdmFaze())
        {
          priz_adm = GGincpanEnum.Ano;
        }
        else
        {
          priz_adm = GGincpanEnum.Ne;
        }
      }

      if (!priz_avizas.HasValue())
      {
        priz_avizas = 0;
      }
      if (!aktivita.HasValue())
      {
        // Like every default here, this applies only when the field has no value.
        aktivita = (Int16)GGincaktEnumShort.Aktivni;
      }
      if (!dat_od.HasValue())
      {
        // dat_od starts on the server date rather than the local clock.
        dat_od = (GDate)s.GetServerDateTime(false);
      }
      if (!dat_do.HasValue())
      {
        // dat_do lies exactly 100 years after the server date, so a new record is effectively
        // open-ended.
        dat_do = s.GetServerDateTime(false).BaseValue.AddYears(100);
      }
    }
    #endregion

    #region SetComputeValue

    /// <summary>
    /// Doplnění hodnot spočítaných v metodách, zaplňují se již namapované hodnoty.
    /// </summary>
    /// <param name="a_insert">Příznak vkládání</param>
    public override void SetComputeValue(bool a_insert)
    {
      // In GINISALL mode, faze is overwritten with "GINISALL". Otherwise mimo_faze is forced to a
      // single space, whatever the caller set.
      if (faze_ginisall == 1)
      {
        faze = "GINISALL";
      }
      else
      {
        mimo_faze = " ";
      }

      // The change stamp and user data come from the session. DbInsertUpdate later replaces
      // dat_zmena with the procedure's output.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
      ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;

      // ico depends on ixs_fun. It is always reloaded on insert, and on update only when Changed
      // reports a new ixs_fun.
      if (a_insert)
      {
        ico = DbLoadIco();
      }
      else
      {
        if (Changed.ixs_fun != null)   // změnila se funkce
        {
          ico = DbLoadIco();
        }
      }
    }
    #endregion
    #region CheckValue

    /// <summary>
    ///351312 - Validace objektu
    /// </summary>
    /// <param name="a_insert"></param>
    public override void CheckValue(bool a_insert)
    {
      // TryValidate runs first. The registered rules then receive the current DTO converted to a
      // dictionary, so derived values like ico reach them only if that conversion includes them.
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ginvzas.ToGDbTypeDictionary(), null);
    }
    #endregion

    #region DbInsert
    /// <summary>
    /// Do databáze vloží nový záznam.
    /// </summary>
    protected override void DbInsert()
    {
      // ****************************************
      // insert je delegován do Insert/Update
      // ****************************************
      DbInsertUpdate();
    }
    #endregion
    #region DbUpdate
    /// <summary>
    /// Aktualizuje data v databázi.
    /// </summary>
    protected override void DbUpdate()
    {
      // ****************************************
      // update je delegován do Insert/Update
      // ****************************************
      DbInsertUpdate();
    }
    #endregion

    #region DbInsertUpdate
    /// <summary>
    /// Zapíše data do databáze.
    /// </summary>
    private void DbInsertUpdate()
    {
      // The values sent to the procedure come from the DTO that GetNewDto returns.
      Interface.GGinvzasDto v = (Interface.GGinvzasDto)this.GetNewDto();

      // Each input is wrapped with its procedure parameter name. Only 12 inputs are passed:
      // nazev_ref, nazev_rf, ixs_zmp, dat_zmena, poradi_log and ixs_lpc are not among them.
      GInt32 logPorCislo = new GInt32(SessionInfo.LogPorCislo, "a_log_por_cislo");
      GInt16 comMode = new GInt16(0, "a_com_mode");
      GString ixsFun = new GString(v.ixs_fun, "a_ixs_fun");
      GString ixsRef = new GString(v.ixs_ref, "a_ixs_ref");
      GInt16 aktivita = new GInt16(v.aktivita, "a_aktivita");
      GDate datOd = new GDate(v.dat_od, "a_dat_od");
      GDate datDo = new GDate(v.dat_do, "a_dat_do");
      GString zmenuProv = new GString(v.zmenu_prov, "a_zmenu_prov");
      GString faze = new GString(v.faze, "a_faze");
      GString mimoFaze = new GString(v.mimo_faze, "a_mimo_faze");
      GInt16 priz_adm = new GInt16(v.priz_adm, "a_priz_adm");
      GInt16 priz_avizas = new GInt16(v.priz_avizas, "a_priz_avizas");

      // Output holders filled by the call. Only o_dat_zmena and o_ixs_zmp are read afterwards.
      GInt32 o_gor_err = new GInt32(0, "o_gor_err");
      GInt32 o_v_sql_err = new GInt32(0, "o_v_sql_err");
      GInt32 o_v_isam_err = new GInt32(0, "o_v_isam_err");
      GString o_txt_err = new GString("", "o_txt_err");
      GString o_lok_err = new GString("", "o_lok_err");
      GDateTime o_dat_zmena = new GDateTime(DateTime.Now, "o_dat_zmena");
      GString o_ixs_zmp = new GString("", "o_ixs_zmp");



      // executeSpg
      // 351001 - Přidání/aktualizace/anulování záznamu BO
      Database.ExecuteSpg((int)GLogMsg.Msg21300871, "vas", "", "spg_gin_ginvzas03", // název SP v databázi
      // vstupní parametry
 new IGDbType[] { logPorCislo, comMode, ixsFun, ixsRef, aktivita, datOd, datDo, zmenuProv, faze, mimoFaze, priz_adm, priz_avizas }, // výstupní parametry
 new IGDbType[] { o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_ixs_zmp }
);
      // nastavení hodnot ss
      dat_zmena = o_dat_zmena;
      // Copies the stamp returned by the procedure into the DTO, so the object matches what was
      // stored.
      ixs_zmp = o_ixs_zmp;



    }
    #endregion

    #region DbLoadIco
    /// <summary>
    /// Načteni hotnoty Ico z databáze
    /// </summary>
    public GString DbLoadIco()
    {
      // Returns an empty GString without querying when ixs_fun has no value.
      GString ico = new GString();
      if (ixs_fun.HasValue())
      {
        ico = DbLoadIcoForIxsFun(Database, ixs_fun);
        if (ico.HasValue())
        {
          // The lookup result is trimmed here, just as DbLoad trims it.
          ico = ico.Trimmed;
        }
      }
      return ico;
    }
    #endregion

    #region DbLoad_ginsfun

    /// <summary>
    /// Načteni názvu funkce (ginsfun.nazev)
    /// </summary>
    private GString DbLoad_ginsfun()
    {
      // Starts as an empty string, so a missing function name comes back as "" rather than null.
      GString nazev_fun = new GString("");

      if (!ixs_ref.IsNullOrEmpty)
      {
        // :ixs_fun is bound from the ginvzas DTO, and the GOutput wrapper writes the selected
        // nazev into the local GString.
        Sql.DbSelect((int)GLogMsg.Msg33000322,
     "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
     ginvzas, new GOutput<GString>(nazev_fun)

         );
      }
      return (nazev_fun);
    }

    #endregion
    #region DbSave_ginhobj
    /// <summary>
    /// Uložení do logovací tabulky
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
    }
    #endregion
    #region SetSxsBase
    /// <summary>
    /// Naplní klíčové hodnoty z objektu typu String
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      // Inverse of GetSxsBase: fills the key columns from the string form.
      this.SetPkValuesFromSxs(a_sxs);
    }
    #endregion
    #region GetSxsBase
    /// <summary>
    /// Vrací objekt typu String protipólu metody SetSxs
    /// </summary>
    protected override string GetSxsBase()
    {
      string sxs = "";

      // For IXS-type objects the key is only the first column, ixs_fun, with no separator.
      // Otherwise every key column is followed by '#'.
      if (typ_obj.IsIxsType)
      {
        string pk = PkColumns[0];
        IGDbType gds = GetValue(pk);
        sxs += Sql.ToUnlString(gds);
      }
      else
      {
        foreach (string pk in PkColumns)
        {
          IGDbType gds = GetValue(pk);
          // For key values a, b, c this builds "a#b#c#", each formatted by Sql.ToUnlString; the
          // trailing '#' stays.
          sxs += Sql.ToUnlString(gds) + "#";
        }
      }
      return sxs;
    }
    #endregion


    #region TrimValues
    /// <summary>
    /// Provede trim jednotlivým hodnotám G*Type
    /// </summary>
    public override void TrimValues()
    {
      // Trims in place all nine GString columns of the current DTO; numeric and date columns are
      // left untouched.
      Interface.GGinvzasDto v = (Interface.GGinvzasDto)_dto;
      v.ixs_fun.DbTrim();
      v.ixs_ref.DbTrim();
      v.nazev_ref.DbTrim();
      v.ixs_zmp.DbTrim();
      v.zmenu_prov.DbTrim();
      v.nazev_rf.DbTrim();
      v.faze.DbTrim();
      v.ixs_lpc.DbTrim();
      v.mimo_faze.DbTrim();
    }
    #endregion

    #region TruncateValues

    /// <summary>
    /// Ořízne hodnoty v Dictionary dle délky sloupců databázové tabulky.
    /// </summary>
    /// <param name="a_values">Hodnoty</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Cuts each GString column value in the dictionary that is present, non-null, exactly of
      // type GString and longer than its size. For example, a 10-character faze becomes its first
      // 8 characters. The GString object is changed in place, not replaced.
      for (int i = 0; i < this.Columns.Length; i++)
      {
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }
    #endregion

    /// <summary>
    /// Nastaví dto objekt podle dictionary (Lze nastavovat jen známé proměnné, jinak vyhozena vyjímka)
    /// </summary>
    /// <param name="a_dto">odkaz na dto v objektu Gincsys...</param>
    /// <param name="v_hodnoty">hodnoty v dictionary</param>
    /// <param name="a_not_null_object">cti pouze hodnoty nenulove v objektu ... - jsou hodnoty, které nemají NULL stav ... GString atd</param>
    /// <param name="a_truncate">Příznak, zda hodnoty budou zkráceny na délku sloupce v tabulce při nastavování do GString</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string var_name in v_hodnoty.Keys)
      {
        // A null entry is skipped only when a_not_null_object is set; otherwise null is passed on
        // to SetValue.
        if ((!(v_hodnoty[var_name] == null && a_not_null_object)))
        {
          SetValue(a_dto, var_name, v_hodnoty[var_name], a_truncate);
        }
      }
    }

    /// <summary>
    /// Vrací dto objekt podle dictionary (Lze nastavovat jen známé proměnné, jinak vyhozena vyjímka)
    /// </summary>
    /// <param name="a_dto">odkaz na dto v objektu Gincsys...</param>
    /// <param name="a_not_null_object">nastav pouze hodnoty nenulove v objektu ... - jsou hodnoty, které nemají NULL stav ... GString atd</param>
    /// <returns>hodnoty v dictionary</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
      // Iterates only table columns, so faze_ginisall, ico and nazev_fun are never in the result.
      foreach (string var_name in Columns)
      {
        IGDbType val = GetValue(a_dto, var_name);
        if (!(val == null && a_not_null_object))
        {
          v_hodnoty.Add(var_name, val);
        }
      }
      return v_hodnoty;
    }

    /// <summary>
    /// Nastaví hodnotu sloupce podle názvu
    /// </summary>
    /// <param name="a_dto">odkaz na dto v objektu Gincsys...</param>
    /// <param name="a_val_name">název varibaly</param>
    /// <param name="a_value">hodnota</param>
    /// <param name="a_truncate">Příznak, zda hodnoty budou zkráceny na délku sloupce v tabulce při nastavování do GString</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool existVarName = false;
      // Derived names are handled only for this object's own DTO. For any other DTO they reach the
      // switch default and fail.
      if (a_dto == this._dto)
      {
        existVarName = SetValueExt(a_val_name, a_value);
      }

      if (!existVarName)
      {
        // Requires exactly GGinvzasDto; a subclass instance is rejected as well.
        if (a_dto.GetType() != typeof(Interface.GGinvzasDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvzas", typeof(Interface.GGinvzasDto).ToString()));
        }
        else
        {

          // Uses the same length rule as TruncateValues, and it also changes the passed GString in
          // place.
          if (a_value != null && a_truncate)
          {
            for (int i = 0; i < this.Columns.Length; i++)
            {
              if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
              {
                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
              }
            }
          }


          Interface.GGinvzasDto dto = (Interface.GGinvzasDto)a_dto;
          try
          {
            // Each case turns the GDbTypeNull marker into a typed null, and integer and date cases
            // also convert between widths or date kinds. Any other mismatched type fails the cast
            // and is rethrown below.
            switch (a_val_name)
            {
              case "ixs_fun":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.ixs_fun = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.ixs_fun = (GString)a_value;
                  }
                }; break;

              case "ixs_ref":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.ixs_ref = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.ixs_ref = (GString)a_value;
                  }
                }; break;

              case "nazev_ref":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.nazev_ref = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.nazev_ref = (GString)a_value;
                  }
                }; break;

              case "ixs_zmp":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.ixs_zmp = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.ixs_zmp = (GString)a_value;
                  }
                }; break;

              case "aktivita":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.aktivita = GDbType.GetNull<GInt16>();
                  }
                  else if (a_value is GInt64)
                  {
                    // aktivita accepts 64-bit and 32-bit integers and converts them to GInt16
                    // through Parse.
                    dto.aktivita = GInt16.Parse((GInt64)a_value);
                  }
                  else if (a_value is GInt32)
                  {
                    dto.aktivita = GInt16.Parse((GInt32)a_value);
                  }
                  else
                  {
                    dto.aktivita = (GInt16)a_value;
                  }
                }; break;

              case "dat_od":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.dat_od = GDbType.GetNull<GDate>();
                  }
                  else if (a_value is GDateTime)
                  {
                    // A GDateTime passed for a date column is converted to a GDate.
                    dto.dat_od = new GDate((GDateTime)a_value);
                  }
                  else
                  {
                    dto.dat_od = (GDate)a_value;
                  }
                }; break;

              case "dat_do":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.dat_do = GDbType.GetNull<GDate>();
                  }
                  else if (a_value is GDateTime)
                  {
                    dto.dat_do = new GDate((GDateTime)a_value);
                  }
                  else
                  {
                    dto.dat_do = (GDate)a_value;
                  }
                }; break;

              case "dat_zmena":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.dat_zmena = GDbType.GetNull<GDateTime>();
                  }
                  else if (a_value is GDate)
                  {
                    // The reverse direction: a GDate is widened to GDateTime for dat_zmena.
                    dto.dat_zmena = new GDateTime((GDate)a_value);
                  }
                  else
                  {
                    dto.dat_zmena = (GDateTime)a_value;
                  }
                }; break;

              case "zmenu_prov":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.zmenu_prov = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.zmenu_prov = (GString)a_value;
                  }
                }; break;

              case "nazev_rf":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.nazev_rf = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.nazev_rf = (GString)a_value;
                  }
                }; break;

              case "poradi_log":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.poradi_log = GDbType.GetNull<GInt32>();
                  }
                  else if (a_value is GInt64)
                  {
                    // poradi_log is the only GInt32 column, so it accepts both GInt64 and GInt16
                    // inputs.
                    dto.poradi_log = GInt32.Parse((GInt64)a_value);
                  }
                  else if (a_value is GInt16)
                  {
                    dto.poradi_log = GInt32.Parse((GInt16)a_value);
                  }
                  else
                  {
                    dto.poradi_log = (GInt32)a_value;
                  }
                }; break;

              case "faze":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.faze = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.faze = (GString)a_value;
                  }
                }; break;

              case "priz_adm":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.priz_adm = GDbType.GetNull<GInt16>();
                  }
                  else if (a_value is GInt64)
                  {
                    // priz_adm, like aktivita and priz_avizas, accepts GInt64 and GInt32 and
                    // converts them to GInt16.
                    dto.priz_adm = GInt16.Parse((GInt64)a_value);
                  }
                  else if (a_value is GInt32)
                  {
                    dto.priz_adm = GInt16.Parse((GInt32)a_value);
                  }
                  else
                  {
                    dto.priz_adm = (GInt16)a_value;
                  }
                }; break;

              case "ixs_lpc":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.ixs_lpc = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.ixs_lpc = (GString)a_value;
                  }
                }; break;

              case "mimo_faze":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.mimo_faze = GDbType.GetNull<GString>();
                  }
                  else
                  {
                    dto.mimo_faze = (GString)a_value;
                  }
                }; break;

              case "priz_avizas":
              {
                  if (a_value is GDbTypeNull)
                  {
                    dto.priz_avizas = GDbType.GetNull<GInt16>();
                  }
                  else if (a_value is GInt64)
                  {
                    dto.priz_avizas = GInt16.Parse((GInt64)a_value);
                  }
                  else if (a_value is GInt32)
                  {
                    dto.priz_avizas = GInt16.Parse((GInt32)a_value);
                  }
                  else
                  {
                    dto.priz_avizas = (GInt16)a_value;
                  }
                }; break;

              default:
              {
                  // An unknown name throws here, but the catch below turns it into
                  // InvalidCastException.
                  throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvzasDto"));
                }
            }
          }
          catch (System.Exception ex)
          {
            // Every failure in the switch, including the unknown-name case, leaves as
            // InvalidCastException with the original error inside.
            throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvzasDto"), ex);
          }
        }
      }
    }

    /// <summary>
    /// Vrací hodnotu sloupce podle názvu
    /// </summary>
    /// <param name="a_dto">odkaz na dto v objektu Gincsys...</param>
    /// <param name="a_val_name">název varibaly</param>
    /// <returns>a_value - hodnota</returns>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // Same exact-type check as SetValue.
      if (a_dto.GetType() != typeof(Interface.GGinvzasDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvzas", typeof(Interface.GGinvzasDto).ToString()));
      }
      else
      {
        Interface.GGinvzasDto dto = (Interface.GGinvzasDto)a_dto;

        IGDbType vysledek = null;
        // Returns the DTO member as it is, with no conversion, so the result may be null or a
        // null-valued G type.
        switch (a_val_name)
        {
          case "ixs_fun":
          {
              vysledek = dto.ixs_fun;
            }; break;

          case "ixs_ref":
          {
              vysledek = dto.ixs_ref;
            }; break;

          case "nazev_ref":
          {
              vysledek = dto.nazev_ref;
            }; break;

          case "ixs_zmp":
          {
              vysledek = dto.ixs_zmp;
            }; break;

          case "aktivita":
          {
              vysledek = dto.aktivita;
            }; break;

          case "dat_od":
          {
              vysledek = dto.dat_od;
            }; break;

          case "dat_do":
          {
              vysledek = dto.dat_do;
            }; break;

          case "dat_zmena":
          {
              vysledek = dto.dat_zmena;
            }; break;

          case "zmenu_prov":
          {
              vysledek = dto.zmenu_prov;
            }; break;

          case "nazev_rf":
          {
              vysledek = dto.nazev_rf;
            }; break;

          case "poradi_log":
          {
              vysledek = dto.poradi_log;
            }; break;

          case "faze":
          {
              vysledek = dto.faze;
            }; break;

          case "priz_adm":
          {
              vysledek = dto.priz_adm;
            }; break;

          case "ixs_lpc":
          {
              vysledek = dto.ixs_lpc;
            }; break;

          case "mimo_faze":
          {
              vysledek = dto.mimo_faze;
            }; break;

          case "priz_avizas":
          {
              vysledek = dto.priz_avizas;
            }; break;

          default:
          {
              // Derived names such as ico land here, because this method knows only table columns.
              throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        return vysledek;
      }
    }
  }
}
