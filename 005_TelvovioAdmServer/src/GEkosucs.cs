/*
 * Loads, checks and stores one ekosucs row, keyed by ico and ucs, and keeps the rows that hang off
 * it in step. DbSave is the entry point: it trims the strings and turns save into insert or update
 * by checking whether the key exists. It then fills defaults and computed values, validates, and
 * writes the row. Insert also rewrites ekovucl and creates ekosuus through their own controllers,
 * and every save rebuilds ekovago and ginhobj. The typed properties, the SetValue/GetValue
 * switches and the index-aligned column arrays all read and write the same DTO held in _dto.
 */
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server {

  /// <summary>
  ///    GEkosucs Controler.
  /// </summary>
  public class GEkosucs : GAdmAppLogicDtoGen<GEkosucsDto>, IGDtoControler {

    /// <summary>
    /// Extra value that is not a table column. It is filled only by SetValueExt, when a GString
    /// named "nks" is set on this controller's own DTO. DbSave_ekovucl copies it into nks_vl on
    /// each ekovucl row it writes, so it keeps the empty GString unless a caller sets it before an
    /// insert.
    /// </summary>
    GString nks = (GString)"";

    /// <summary>
    /// Constructor class GEkosucs.
    /// </summary>
    public GEkosucs()
      : base() {
      // Every constructor ends in the same init, so typ_obj and the validation rules are in place
      // whichever base constructor ran.
      GEkosucsInit();
    }
    /// <summary>
    /// Constructor class GEkosucs.
    /// </summary>
    /// <param name="database">Povolena/nepovolena praca s databazi</param>
    public GEkosucs(GDatabase database)
      : base(database) {
      GEkosucsInit();
    }
    /// <summary>
    /// Constructor class GEkosucs
    /// </summary>
    /// <param name="serverContext">Kontext serveru</param>
    /// <param name="database">Inicializace s connection na databazi. Default je null</param>
    public GEkosucs(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database) {
      GEkosucsInit();
    }
    private void GEkosucsInit() {
      // GetSxsBase tests typ_obj.IsIxsType to choose the key format, so this must be set before
      // any key string is built.
      typ_obj = GGincobjEnumShort.Ekosucs;

      // aktivita gets three rules in this list: membership in GGincaktEnumShort, not-null, and
      // existence in gincakt. A value must pass all of them.
      ValidationRules.Add<GInt16>(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add<GDate>(nameof(dat_od), ValidatorNotNull);
      ValidationRules.Add<GDate>(nameof(dat_do), ValidatorNotNull);
      // Pairs dat_od with dat_do so one rule sees both dates. The defaults from SetDefaultValue,
      // today and today plus 100 years, satisfy it when neither date is supplied.
      ValidationRules.Add<GDate, GDate>(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);
      ValidationRules.Add<GString>(nameof(nazev), ValidatorNotNullOrEmpty);
      // lic, dat_zmena and zmenu_prov are filled by SetDefaultValue and SetComputeValue before
      // CheckValue runs, so on insert a caller need not supply them. lic is filled on insert only.
      ValidationRules.Add<GString>(nameof(lic), ValidatorNotNull);
      ValidationRules.Add<GInt16>(nameof(aktivita), ValidatorNotNull);
      ValidationRules.Add<GDateTime>(nameof(dat_zmena), ValidatorNotNull);
      ValidationRules.Add<GString>(nameof(zmenu_prov), ValidatorNotNull);
      ValidationRules.Add<GString>(nameof(ixs_su), ValidatorNotNull);
      ValidationRules.Add<GString>(nameof(ixs_esu), ValidatorNotNull);
      ValidationRules.Add<GInt16>(nameof(akt_prohl), ValidatorNotNull);
      ValidationRules.Add<GInt16>(nameof(rezim_fin), ValidatorNotNull);
      ValidationRules.Add<GInt16>(nameof(blok_iissp), ValidatorNotNull);
      // Each string pair names the table and the column to look the value up in. Most reuse the
      // field name as the column; zmenu_prov is looked up in ginszmp under ixs_zmp.
      ValidationRules.Add<GInt16>(nameof(blok_iissp), ValidatorIsInDb, new string[] { "ekocbli", nameof(blok_iissp) });
      ValidationRules.Add<GString>(nameof(ixs_esu), ValidatorIsInDb, new string[] { "ginsesu", nameof(ixs_esu) });
      ValidationRules.Add<GString>(nameof(ico), ValidatorIsInDb, new string[] { "ekosico", nameof(ico) });
      ValidationRules.Add<GString>(nameof(ixs_su), ValidatorIsInDb, new string[] { "ginspod", nameof(ixs_su) });
      ValidationRules.Add<GInt16>(nameof(rezim_fin), ValidatorIsInDb, new string[] { "ekocref", nameof(rezim_fin) });
      ValidationRules.Add<GInt16>(nameof(aktivita), ValidatorIsInDb, new string[] { "gincakt", nameof(aktivita) });
      ValidationRules.Add<GString>(nameof(zmenu_prov), ValidatorIsInDb, new string[] { "ginszmp", "ixs_zmp" });
    }
    /// <summary>
    /// Kontrola třídy - uložení DTO do databáze
    /// </summary>
    /// <param name="a_rezim">Rezim funkce</param>
    public override void DbSave(GRezimObjEnum a_rezim) {
      // Rezim is kept on the instance. The save mode is resolved just below: for example, save
      // with a key already in ekosucs becomes update, and save with a new key becomes insert.
      Rezim = a_rezim;
      // Trimming comes first, so the existence test below and the stored values both use the
      // trimmed strings.
      TrimValues();

      if (Rezim == GRezimObjEnum.save) {
        if (!DbTestExists()) {
          Rezim = GRezimObjEnum.insert;
        }
        else {
          Rezim = GRezimObjEnum.update;
        }
      }

      // This one flag is passed on to SetComputeValue, CheckValue and DbSave_ginhobj, so all three
      // see the same insert/update decision.
      bool insert = false;
      if (Rezim == GRezimObjEnum.insert) {
        insert = true;

        // Defaults go in before computed values and validation, so fields left empty by the caller
        // already hold values when the not-null rules run. Defaults are applied on insert only.
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);

        // The ekosucs row is written before the ekovucl and ekosuus rows for the same ico and ucs.
        // Those two follow-up saves happen only on insert.
        DbInsert();
        DbSave_ekovucl();
        DbSave_ekosuus();
      }
      else {
        //Pro UPDATE a DELETE načtu původní hodnoty
        if (!DbTestExists()) {
          // Any mode other than insert needs an existing row. A missing one throws with the key
          // from GetSxs and the primary key column names joined by commas.
          throw new GAppDataException(33000215, 21300029, GetSxs(), string.Join(",", PkColumns));
        }
        // Fills _dto_orig. DbSave_ginhobj later falls back to it when nazev or aktivita is a null
        // reference in the incoming DTO.
        DbLoadOrig();

        SetComputeValue(insert);
        CheckValue(insert);

        DbUpdate();
      }

      // Both branches reach these two calls, so ekovago is rebuilt and ginhobj is saved on every
      // insert and update.
      DbSave_ekovago();
      DbSave_ginhobj(insert);
    }
    /// <summary>
    ///  Funkce nastavi rozsirujici hodnotu tridy (nks)
    /// </summary>
    /// <param name="a_var_name">Nazev objektu</param>
    /// <param name="a_value">Hodnota objektu.</param>
    /// <returns>Vraci informaci, jestli vyhledavany objekt je u teto tridy</returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value) {
      bool retval = false;

      // Only the exact name "nks" with a GString value is taken here. Anything else returns false,
      // and SetValue goes on to its column switch. "nks" with a GInt16, for instance, reaches the
      // switch default and ends as an InvalidCastException.
      if (a_var_name == "nks" && a_value is GString) {
        nks = (GString)a_value;
        retval = true;
      }

      return retval;
    }
    /// <summary>
    /// Nastavení screen defaultních hodnot
    /// </summary>
    public override void SetDefaultValue() {
      // Used only to read the server date for the dat_od and dat_do defaults.
      GGinscas cas = new GGinscas();

      // lic is always overwritten with the session's LicAdr, even when the caller supplied one.
      lic = ServerContext.GetSessionInfo().LicAdr;

      if (!aktivita.HasValue())
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;

      // arw is overwritten unconditionally, unlike the fields below, which are set only when
      // empty.
      arw = 111;

      // poznamka and zkratka default to a single space rather than staying null.
      if (!poznamka.HasValue())
        poznamka = (GString)" ";

      // dat_od defaults to the server's current date.
      if (!dat_od.HasValue())
        dat_od = (GDate)cas.GetServerDateTime(false);

      // This default is computed from the server date, not from dat_od. A caller who supplies
      // dat_od but leaves dat_do empty still gets the server date plus 100 years.
      if (!dat_do.HasValue())
        dat_do = (GDate)cas.GetServerDateTime(false).BaseValue.AddYears(100);

      if (!zkratka.HasValue())
        zkratka = (GString)" ";
    }
    /// <summary>
    /// Nastavení computed hodnot
    /// </summary>
    /// <param name="a_insert">Insert</param>
    public override void SetComputeValue(bool a_insert) {
      // Both values are set on every insert and update and replace anything the caller passed.
      // That is why their not-null rules never fail on a normal save.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }
    /// <summary>
    /// Generovaná funkce pro alidaci třídy
    /// </summary>
    /// <param name="a_insert">Insert</param>
    public override void CheckValue(bool a_insert) {
      // TryValidate runs first. The rules registered in GEkosucsInit then run against a dictionary
      // of all DTO columns, with the insert flag passed through.
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, ekosucs.ToGDbTypeDictionary());
    }
    public override void DbSave_ginhobj(bool a_insert) {
      GGinhobj ginhobj = new GGinhobj();



      // ?? replaces only a C# null reference. A GString that holds a database null is passed on as
      // it is, not replaced by the original value.
      GString nazev = ekosucs.nazev ?? ekosucs_orig.nazev;

      GInt16 aktivita = ekosucs.aktivita ?? ekosucs_orig.aktivita;
      // The fourth argument is passed as an empty string.
      DbSave_ginhobj(a_insert, aktivita, nazev, "");
    }

    public void DbSave_ekosuus() {
      // Builds one ekosuus row from this row's key, validity and subject fields. uus and arw get
      // fixed values, and nazev and zkratka are taken from resource texts.
      GEkosuusDto ekosuus = new GEkosuusDto() {
        ico = this.ico,
        ucs = this.ucs,
        uus = "HU",
        lic = this.ServerContext.GetSessionInfo().LicAdr,
        aktivita = this.aktivita,
        arw = 0,
        poznamka = this.poznamka,
        dat_od = this.dat_od,
        dat_do = this.dat_do,
        nazev = GResources.GetResourceText(33000073),
        zkratka = GResources.GetResourceText(33000074),
        ixs_su = this.ixs_su,
        ixs_esu = this.ixs_esu,
        rok_od = this.rok_od,
        rok_do = this.rok_do,
        akt_prohl = this.akt_prohl,
        rezim_fin = this.rezim_fin
      };

      // A separate GEkosuus controller saves the row in save mode, so it decides for itself
      // between insert and update against its own table.
      GEkosuus controler = new GEkosuus();
      controler.SetValues(ekosuus.ToGDbTypeDictionary());
      controler.DbSave(GRezimObjEnum.save);
    }

    /// <summary>
    /// First sets aktivita to Zrusen on every ekovucl row for this ico and ucs, then saves one row
    /// per active year between rok_od and rok_do. If ekosobd has three active years in that range,
    /// three rows are saved; rows for years outside it stay Zrusen.
    /// </summary>
    public void DbSave_ekovucl() {
      //Založím agendovou verzi UCS pro každý rok temer UCS
      Sql.DbCommand(33000217, $"UPDATE vas.ekovucl SET aktivita = :aktivita WHERE ico = :ico AND ucs = :ucs",
          new {
            aktivita = new GInt16(GGincaktEnumShort.Zrusen.Value),
            ico = ico,
            ucs = ucs
          });

      // Reads rok_od and rok_do from this DTO, so the set of years follows the values being saved.
      var years = LoadActiveYears();
      foreach (var year in years) {
        GEkovuclDto ekovucl = new GEkovuclDto() {
          ico = this.ico,
          rok = year.rok,
          ucs = this.ucs,
          lic = this.ServerContext.GetSessionInfo().LicAdr,
          aktivita = this.aktivita,
          nks_vl = nks
        };

        // Each year gets a fresh GEkovucl controller in save mode, so a row that already exists
        // for that year is updated, not duplicated.
        GEkovucl controler = new GEkovucl();
        controler.SetValues(ekovucl.ToGDbTypeDictionary());
        controler.DbSave(GRezimObjEnum.save);
      }
    }
    /// <summary>
    /// Založení záznamů v EKOVAGO
    /// </summary>
    public void DbSave_ekovago() {
      //Založím agendovou vazbu verzi UCS
      Sql.DbCommand(33000384, $"UPDATE vas.ekovago SET aktivita = :aktivita WHERE ico = :ico AND ucs = :ucs AND lic = :lic",
          new {
            aktivita = new GInt16(GGincaktEnumShort.Zrusen.Value),
            ico = ico,
            ucs = ucs,
            lic = ServerContext.GetSessionInfo().LicAdr
          });

      // The UPDATE above also filters on the session lic, so only that licence's ekovago rows are
      // marked Zrusen. Agends are loaded once here and reused for every year.
      var agends = LoadActiveAgends();

      // One row is saved for each year and agend pair. For example, 3 active years and 4 agend
      // types give 12 DbSave calls.
      var years = LoadActiveYears();
      foreach (var year in years) {

        foreach (var agend in agends) {
          GEkovagoDto ekovago = new GEkovagoDto() {
            rok = year.rok,
            ico = this.ico,
            ucs = this.ucs,
            lic = this.ServerContext.GetSessionInfo().LicAdr,
            typ_ag = agend.typ_ag,
            aktivita = this.aktivita
          };

          // Each pair uses its own GEkovago controller in save mode, which resolves insert or
          // update per row.
          GEkovago controler = new GEkovago();
          controler.SetValues(ekovago.ToGDbTypeDictionary());
          controler.DbSave(GRezimObjEnum.save);
        }
      }
    }

    /// <summary>
    /// Nacte nks pro ico, ucs a zadane roky
    /// </summary>
    public GString GetNks() {
      // Builds a key DTO with rok_od as the year and the session lic. DbSelect fills it from
      // ekovucl, and nks_vl is returned from the filled DTO.
      GEkovuclDto ekovucl = new GEkovuclDto() {
        rok = this.rok_od,
        ico = this.ico,
        ucs = this.ucs,
        lic = ServerContext.GetSessionInfo().LicAdr
      };

      Sql.DbSelect(ekovucl);
      return ekovucl.nks_vl;

    }

    /// <summary>
    /// Nacte atualni roky ze cisle oblast dat
    /// </summary>
    public List<GEkovagoDto> LoadActiveYears() {
      // The positional ? parameters bind in array order: the aktivita value, then rok_od, then
      // rok_do. Both year bounds are inclusive. Each row fills rok, dat_od, dat_do, zkratka and
      // nazev of a GEkovagoDto.
      return FillDto<GEkovagoDto>("SELECT rok, dat_od, dat_do, zkratka, nazev FROM vas.ekosobd ekosobd WHERE ekosobd.aktivita = ? AND ekosobd.rok >= ? AND ekosobd.rok <= ?", new IGDbType[] {
    new GInt16(100),
    rok_od,
    rok_do,
  });
    }
    /// <summary>
    /// The WHERE clause also tests gincsmo.aktivita, so only typ_ag values whose submodel has a
    /// matching gincsmo row are returned. DISTINCT keeps each typ_ag once.
    /// </summary>
    public List<GGincfazDto> LoadActiveAgends() {
      return FillDto<GGincfazDto>("SELECT DISTINCT gincfaz.typ_ag FROM vas.gincfaz gincfaz LEFT JOIN vas.gincsmo gincsmo ON gincfaz.submodel = gincsmo.submodel WHERE gincfaz.aktivita = ? AND gincsmo.aktivita = ?", new IGDbType[] { new GInt16(100), new GInt16(100) });
    }

    #region GENERATED CLASS
    //Sem se vkládá generovaný kód  ///START-GENERATED-CODE///
    static readonly string _TableName = @"ekosucs";
    /// <summary>
    /// Pole, tvořící primární klíč pro tabulku/služebnu
    /// </summary>
    static readonly string[] _PkColumn = new string[] { "ico", "ucs" };
    /// <summary>
    /// Pole prvků tabulky/služebny
    /// </summary>
    static readonly string[] _Column = new string[] { "ico", "ucs", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "nazev", "zkratka", "dat_zmena", "zmenu_prov", "ixs_su", "ixs_esu", "rok_od", "rok_do", "akt_prohl", "rezim_fin", "ixs_ose", "ico_ext", "ucs_ext", "fm_iissp", "blok_iissp" };

    /// <summary>
    /// The column arrays are parallel by index. Index 5, for example, is poznamka: CHAR(50),
    /// GString, size 50, not mandatory.
    /// </summary>
    static readonly string[] _DbColumnType = new string[] { "CHAR(10)", "CHAR(10)", "CHAR(4)", "SMALLINT", "SMALLINT", "CHAR(50)", "DATE", "DATE", "CHAR(50)", "CHAR(16)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(12)", "CHAR(10)", "CHAR(10)", "CHAR(20)", "SMALLINT" };
    /// <summary>
    /// Pole objektu pro tabulku/služebnu
    /// </summary>
    static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GString", "GString", "GDateTime", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GInt16" };
    /// <summary>
    /// For GString columns the size equals the CHAR length and drives the truncation in
    /// TruncateValues and SetValue. Both apply sizes only to GString values, so the entries for
    /// dates and numbers are not used there.
    /// </summary>
    static readonly int[] _ColumnSize = new int[] { 10, 10, 4, 2, 2, 50, 0, 0, 50, 16, 3, 12, 12, 12, 2, 2, 2, 2, 12, 10, 10, 20, 2 };
    /// <summary>
    /// One flag per column in _Column order; ico, ucs, lic and aktivita at indexes 0 to 3 are true.
    /// </summary>
    static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, false, false, false, false, false, false, true, true, true, true, false, false, true, true, false, false, false, false, true };

    /// <summary>
    /// Jméno tabulky GEkosucs
    /// </summary>
    public string TableName { get { return _TableName; } }
    /// <summary>
    /// Primární klíč tabulky GEkosucs
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }
    /// <summary>
    /// Pole atributů tabulky GEkosucs
    /// </summary>
    public string[] Columns { get { return _Column; } }
    /// <summary>
    /// Pole typů atributů z DB tabulky GEkosucs
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }
    /// <summary>
    /// Pole typů atributů tabulky GEkosucs
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }
    /// <summary>
    /// Pole velikostí sloupečků DB tabulky GEkosucs
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }
    /// <summary>
    /// Pole povinností GEkosucs
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
    /// <summary>
    /// Výčtová položka reprezentující všechny sloupce dané tabulky/služebny
    /// </summary>
    public enum Column {
      /// <summary>
      /// Each value matches an index in _Column. Column.nazev = 8 picks _Column[8] "nazev", with
      /// size 50 and type GString.
      /// </summary>
      ico = 0,
      ucs = 1,
      lic = 2,
      aktivita = 3,
      arw = 4,
      poznamka = 5,
      dat_od = 6,
      dat_do = 7,
      nazev = 8,
      zkratka = 9,
      dat_zmena = 10,
      zmenu_prov = 11,
      ixs_su = 12,
      ixs_esu = 13,
      rok_od = 14,
      rok_do = 15,
      akt_prohl = 16,
      rezim_fin = 17,
      ixs_ose = 18,
      ico_ext = 19,
      ucs_ext = 20,
      fm_iissp = 21,
      blok_iissp = 22,
    }
    /// <summary>
    /// Definice maximální velikosti položek v DTO dané tabulky/služebny
    /// </summary>
    public static class ColumnSize {
      /// <summary>
      /// Holds the same sizes as _ColumnSize, keyed by name instead of index.
      /// </summary>
      public static UInt16 ico = 10;
      public static UInt16 ucs = 10;
      public static UInt16 lic = 4;
      public static UInt16 aktivita = 2;
      public static UInt16 arw = 2;
      public static UInt16 poznamka = 50;
      public static UInt16 dat_od = 0;
      public static UInt16 dat_do = 0;
      public static UInt16 nazev = 50;
      public static UInt16 zkratka = 16;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 ixs_su = 12;
      public static UInt16 ixs_esu = 12;
      public static UInt16 rok_od = 2;
      public static UInt16 rok_do = 2;
      public static UInt16 akt_prohl = 2;
      public static UInt16 rezim_fin = 2;
      public static UInt16 ixs_ose = 12;
      public static UInt16 ico_ext = 10;
      public static UInt16 ucs_ext = 10;
      public static UInt16 fm_iissp = 20;
      public static UInt16 blok_iissp = 2;
    }

    private GEkosucsDto ekosucs {
      // Every typed property reads and writes through this cast of _dto, so setting a property
      // changes the DTO that DbSave stores.
      get { return (GEkosucsDto)_dto; }
    }

    private GEkosucsDto ekosucs_orig {
      // View of _dto_orig, the row as it was read before the save; it is filled by DbLoadOrig on
      // update.
      get { return (GEkosucsDto)_dto_orig; }
    }

    #region PROPERTIES GEkosucs

    /// <summary>
    /// Identifikační číslo organizace - primární klíč.
    /// </summary>
    public GString ico {
      // Each property here passes straight to the same field of the DTO, with no conversion or
      // check.
      get { return ekosucs.ico; }
      set { ekosucs.ico = value; }
    }
    /// <summary>
    /// Účetní jednotka subjektu - primární klíč.
    /// </summary>
    public GString ucs {
      get { return ekosucs.ucs; }
      set { ekosucs.ucs = value; }
    }
    /// <summary>
    /// Licence.
    /// </summary>
    public GString lic {
      get { return ekosucs.lic; }
      set { ekosucs.lic = value; }
    }
    /// <summary>
    /// Aktivita.
    /// </summary>
    public GInt16 aktivita {
      get { return ekosucs.aktivita; }
      set { ekosucs.aktivita = value; }
    }
    /// <summary>
    /// Příjemce rozdělovacího e-mailu vyhodnocení ÚJ.
    /// </summary>
    public GInt16 arw {
      get { return ekosucs.arw; }
      set { ekosucs.arw = value; }
    }
    /// <summary>
    /// Poznámka.
    /// </summary>
    public GString poznamka {
      get { return ekosucs.poznamka; }
      set { ekosucs.poznamka = value; }
    }
    /// <summary>
    /// Datum a čas od kdy je záznam platný.
    /// </summary>
    public GDate dat_od {
      get { return ekosucs.dat_od; }
      set { ekosucs.dat_od = value; }
    }
    /// <summary>
    /// Datum a čas do kdy je záznam platný.
    /// </summary>
    public GDate dat_do {
      get { return ekosucs.dat_do; }
      set { ekosucs.dat_do = value; }
    }
    /// <summary>
    /// Název účtu.
    /// </summary>
    public GString nazev {
      get { return ekosucs.nazev; }
      set { ekosucs.nazev = value; }
    }
    /// <summary>
    /// Zkratka účtu.
    /// </summary>
    public GString zkratka {
      get { return ekosucs.zkratka; }
      set { ekosucs.zkratka = value; }
    }
    /// <summary>
    /// Datum změny záznamu.
    /// </summary>
    public GDateTime dat_zmena {
      get { return ekosucs.dat_zmena; }
      set { ekosucs.dat_zmena = value; }
    }
    /// <summary>
    /// Zkratka programu, který změnil záznam.
    /// </summary>
    public GString zmenu_prov {
      get { return ekosucs.zmenu_prov; }
      set { ekosucs.zmenu_prov = value; }
    }
    /// <summary>
    /// Vstupní sekvenční speciální účet.
    /// </summary>
    public GString ixs_su {
      get { return ekosucs.ixs_su; }
      set { ekosucs.ixs_su = value; }
    }
    /// <summary>
    /// Sekvenční speciální účet.
    /// </summary>
    public GString ixs_esu {
      get { return ekosucs.ixs_esu; }
      set { ekosucs.ixs_esu = value; }
    }
    /// <summary>
    /// Rok od.
    /// </summary>
    public GInt16 rok_od {
      get { return ekosucs.rok_od; }
      set { ekosucs.rok_od = value; }
    }
    /// <summary>
    /// Rok do.
    /// </summary>
    public GInt16 rok_do {
      get { return ekosucs.rok_do; }
      set { ekosucs.rok_do = value; }
    }
    /// <summary>
    /// Aktivita prohlížení.
    /// </summary>
    public GInt16 akt_prohl {
      get { return ekosucs.akt_prohl; }
      set { ekosucs.akt_prohl = value; }
    }
    /// <summary>
    /// Režim finanční statistiky.
    /// </summary>
    public GInt16 rezim_fin {
      get { return ekosucs.rezim_fin; }
      set { ekosucs.rezim_fin = value; }
    }
    /// <summary>
    /// Vstupní sekvenční speciální účet rozpočtu.
    /// </summary>
    public GString ixs_ose {
      get { return ekosucs.ixs_ose; }
      set { ekosucs.ixs_ose = value; }
    }
    /// <summary>
    /// IČO externího speciálního účtu.
    /// </summary>
    public GString ico_ext {
      get { return ekosucs.ico_ext; }
      set { ekosucs.ico_ext = value; }
    }
    /// <summary>
    /// UCS externího speciálního účtu.
    /// </summary>
    public GString ucs_ext {
      get { return ekosucs.ucs_ext; }
      set { ekosucs.ucs_ext = value; }
    }
    /// <summary>
    /// Kód finanční mapy pro výkaz IISP.
    /// </summary>
    public GString fm_iissp {
      get { return ekosucs.fm_iissp; }
      set { ekosucs.fm_iissp = value; }
    }
    /// <summary>
    /// Blokování omezení IISP za rok - plánování.
    /// </summary>
    public GInt16 blok_iissp {
      get { return ekosucs.blok_iissp; }
      set { ekosucs.blok_iissp = value; }
    }
    #endregion
    /// <summary>
    /// Funkce sloužící k nastavení hodnot primárního klíče
    /// </summary>
    /// <param name="a_sxs">Primární klíč jako string</param>
    protected override void SetSxsBase(string a_sxs) {
      // The base helper parses the key string back into the primary key fields, the reverse of
      // GetSxsBase.
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Funkce k vytvoření primární klíče jako string z DTO
    /// </summary>
    /// <returns>Vraci primární klíč</returns>
    protected override string GetSxsBase() {
      // For an ixs type only the first key column is used. Otherwise each key value, as converted
      // by Sql.ToUnlString, is followed by '#', including a trailing one, giving the form
      // <ico>#<ucs>#.
      string retval = "";

      if (typ_obj.IsIxsType) {
        //Jen jedno pole
        string ixs_name = PkColumns[0];
        IGDbType value = GetValue(ixs_name);
        retval += Sql.ToUnlString(value);
      }
      else {
        //Pole je rozděleno oddělovačem #
        foreach (string name in PkColumns) {
          IGDbType value = GetValue(name);
          retval += Sql.ToUnlString(value) + "#";

        }
      }

      return retval;
    }

    /// <summary>
    /// Ořezaví dbref sloupců
    /// </summary>
    public override void TrimValues() {
      // Only GString columns are trimmed; dates and numbers are left as they are.
      GEkosucsDto dto = (GEkosucsDto)_dto;
      dto.ico.DbTrim();
      dto.ucs.DbTrim();
      dto.lic.DbTrim();
      dto.poznamka.DbTrim();
      dto.nazev.DbTrim();
      dto.zkratka.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.ixs_su.DbTrim();
      dto.ixs_esu.DbTrim();
      dto.ixs_ose.DbTrim();
      dto.ico_ext.DbTrim();
      dto.ucs_ext.DbTrim();
      dto.fm_iissp.DbTrim();
    }

    /// <summary>
    /// Zkracuje text podle jeho deklarace z DB
    /// </summary>
    /// <param name="a_values">Slovník hodnot - tato funkce change hodnoty na poli</param>
    public override void TruncateValues(GDbTypeDictionary a_values) {
      // for sloupce
      for (int i = 0; i < Columns.Length; i++) {
        //if Column je GString a je ve slovníku
        if (ColumnsType[i] == nameof(GString) && a_values.ContainsKey(Columns[i]))
          if (a_values[Columns[i]] != null && !a_values[Columns[i]].IsNull)
            if (a_values[Columns[i]].GetType() == typeof(GString)) {
              // The GString object inside the dictionary is shortened in place. A 60-character
              // nazev, for example, keeps its first 50 characters.
              GString value = (GString)a_values[Columns[i]];
              if (!value.IsNull)
                if (ColumnsSize[i] < value.Value.Length) {
                  value.Value = value.Value.Substring(0, ColumnsSize[i]);
                }
            }
      }
    }

    /// <summary>
    /// Přenesení hodnot dictionary do DTO
    /// </summary>
    /// <param name="a_dto">DTO</param>
    /// <param name="v_hodnoty">Slovník hodnot</param>
    /// <param name="a_not_null_object">Je nastaveno na true, modifikovat neni nikdy zakazano</param>
    /// <param name="a_truncate">Zkracuje text podle jeho deklarace z DB</param>
    public override void SetValues(IGDto a_dto
                                    , GDbTypeDictionary v_hodnoty
                                    , bool a_not_null_object
                                    , bool a_truncate) {
      // A null entry is skipped only when a_not_null_object is true; otherwise it is still passed
      // to SetValue.
      foreach (var key in v_hodnoty.Keys) {
        if (!(v_hodnoty[key] == null && a_not_null_object))
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    /// <summary>
    /// Keys follow _Column order. nks is never included, because it is not a column.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
      GDbTypeDictionary a_values = new GDbTypeDictionary();

      foreach (var column in Columns) {
        var value = GetValue(a_dto, column);
        if (!(value == null && a_not_null_object))
          a_values.Add(column, value);
      }

      return a_values;
    }

    /// <summary>
    /// Funkce nastavi hodnotu pro dany DTO a jeho zadany sloupec, pokud je zadan DTO jine typu dojde k chybe
    /// </summary>
    /// <param name="a_dto">Dto, z ktereho chci provest vyzadanou operaci</param>
    /// <param name="a_val_name">Nazev hodnoty ve DTO</param>
    /// <param name="a_value">hodnota v DTO</param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
      // SetValueExt is consulted only when the target is this controller's own DTO. Another
      // GEkosucsDto never picks up nks.
      bool funcValue = false;

      if (a_dto == _dto) {
        funcValue = SetValueExt(a_val_name, a_value);
      }
      if (!funcValue) {
        // The DTO type is checked before any truncation or assignment, so a wrong type changes
        // nothing.
        if (a_dto.GetType() != typeof(GEkosucsDto)) {
          throw new GArgumentException(String.Format(
            "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosucs", typeof(GEkosucsDto).ToString()));
        }
        else {
          // Truncation changes the passed GString object itself, which the caller may still hold
          // in its dictionary.
          if (a_value != null && !a_value.IsNull)
            if (a_truncate) {
              for (int i = 0; i < Columns.Length; i++) {
                if (a_val_name == Columns[i])
                  if (ColumnsType[i] == nameof(GString))
                    if (a_value.GetType() == typeof(GString))
                      if (!a_value.IsNull)
                        if (ColumnsSize[i] < ((GString)a_value).Value.Length) {
                          ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
                        }
              }
            }

          GEkosucsDto v_dto = (GEkosucsDto)a_dto;
          // Any failure in the switch, including a bad cast or the default case, is rethrown as
          // InvalidCastException naming the field, with the original exception as its inner
          // exception.
          try {
            switch (a_val_name) {
              case "ico":
                if (a_value is GDbTypeNull)
                  v_dto.ico = GDbType.GetNull<GString>();
                else
                  v_dto.ico = (GString)a_value;
                break;
              case "ucs":
                if (a_value is GDbTypeNull)
                  v_dto.ucs = GDbType.GetNull<GString>();
                else
                  v_dto.ucs = (GString)a_value;
                break;
              case "lic":
                if (a_value is GDbTypeNull)
                  v_dto.lic = GDbType.GetNull<GString>();
                else
                  v_dto.lic = (GString)a_value;
                break;
              // Small-integer columns also accept GInt64 and GInt32, which are converted through
              // GInt16.Parse. Other types go through a direct cast.
              case "aktivita":
                if (a_value is GDbTypeNull)
                  v_dto.aktivita = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.aktivita = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.aktivita = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.aktivita = (GInt16)a_value;
                break;
              case "arw":
                if (a_value is GDbTypeNull)
                  v_dto.arw = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.arw = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.arw = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.arw = (GInt16)a_value;
                break;
              case "poznamka":
                if (a_value is GDbTypeNull)
                  v_dto.poznamka = GDbType.GetNull<GString>();
                else
                  v_dto.poznamka = (GString)a_value;
                break;
              // Date columns also accept a GDateTime, which is converted through DateTime into a
              // new GDate.
              case "dat_od":
                if (a_value is GDbTypeNull)
                  v_dto.dat_od = GDbType.GetNull<GDate>();
                else if (a_value is GDateTime)
                  v_dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                else
                  v_dto.dat_od = (GDate)a_value;
                break;
              case "dat_do":
                if (a_value is GDbTypeNull)
                  v_dto.dat_do = GDbType.GetNull<GDate>();
                else if (a_value is GDateTime)
                  v_dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                else
                  v_dto.dat_do = (GDate)a_value;
                break;
              case "nazev":
                if (a_value is GDbTypeNull)
                  v_dto.nazev = GDbType.GetNull<GString>();
                else
                  v_dto.nazev = (GString)a_value;
                break;
              case "zkratka":
                if (a_value is GDbTypeNull)
                  v_dto.zkratka = GDbType.GetNull<GString>();
                else
                  v_dto.zkratka = (GString)a_value;
                break;
              // The reverse of the date case: a GDate is widened into a new GDateTime.
              case "dat_zmena":
                if (a_value is GDbTypeNull)
                  v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                else if (a_value is GDate)
                  v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                else
                  v_dto.dat_zmena = (GDateTime)a_value;
                break;
              case "zmenu_prov":
                if (a_value is GDbTypeNull)
                  v_dto.zmenu_prov = GDbType.GetNull<GString>();
                else
                  v_dto.zmenu_prov = (GString)a_value;
                break;
              case "ixs_su":
                if (a_value is GDbTypeNull)
                  v_dto.ixs_su = GDbType.GetNull<GString>();
                else
                  v_dto.ixs_su = (GString)a_value;
                break;
              case "ixs_esu":
                if (a_value is GDbTypeNull)
                  v_dto.ixs_esu = GDbType.GetNull<GString>();
                else
                  v_dto.ixs_esu = (GString)a_value;
                break;
              case "rok_od":
                if (a_value is GDbTypeNull)
                  v_dto.rok_od = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.rok_od = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.rok_od = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.rok_od = (GInt16)a_value;
                break;
              case "rok_do":
                if (a_value is GDbTypeNull)
                  v_dto.rok_do = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.rok_do = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.rok_do = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.rok_do = (GInt16)a_value;
                break;
              case "akt_prohl":
                if (a_value is GDbTypeNull)
                  v_dto.akt_prohl = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.akt_prohl = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.akt_prohl = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.akt_prohl = (GInt16)a_value;
                break;
              case "rezim_fin":
                if (a_value is GDbTypeNull)
                  v_dto.rezim_fin = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.rezim_fin = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.rezim_fin = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.rezim_fin = (GInt16)a_value;
                break;
              case "ixs_ose":
                if (a_value is GDbTypeNull)
                  v_dto.ixs_ose = GDbType.GetNull<GString>();
                else
                  v_dto.ixs_ose = (GString)a_value;
                break;
              case "ico_ext":
                if (a_value is GDbTypeNull)
                  v_dto.ico_ext = GDbType.GetNull<GString>();
                else
                  v_dto.ico_ext = (GString)a_value;
                break;
              case "ucs_ext":
                if (a_value is GDbTypeNull)
                  v_dto.ucs_ext = GDbType.GetNull<GString>();
                else
                  v_dto.ucs_ext = (GString)a_value;
                break;
              case "fm_iissp":
                if (a_value is GDbTypeNull)
                  v_dto.fm_iissp = GDbType.GetNull<GString>();
                else
                  v_dto.fm_iissp = (GString)a_value;
                break;
              case "blok_iissp":
                if (a_value is GDbTypeNull)
                  v_dto.blok_iissp = GDbType.GetNull<GInt16>();
                else if (a_value is GInt64)
                  v_dto.blok_iissp = GInt16.Parse((GInt64)a_value);
                else if (a_value is GInt32)
                  v_dto.blok_iissp = GInt16.Parse((GInt32)a_value);
                else
                  v_dto.blok_iissp = (GInt16)a_value;
                break;
              default:
                // This throw is caught by the handler below and rethrown as InvalidCastException.
                throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkosucsDto"));
            }
          } catch (Exception ex) {

            throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkosucsDto"), ex);
          }
        }
      }
    }

    /// <summary>
    /// Funkce nacte a vrati hodnotu pro dany DTO a jeho zadany sloupec, pokud je zadan DTO jine typu dojde k chybe
    /// </summary>
    /// <param name="a_dto">
    /// Dto, z ktereho chci provest vyžadovanou operaci
    /// </param>
    /// <param name="a_val_name">
    /// Nazev hodnoty ve DTO
    /// </param>
    /// <returns>
    /// hodnota v DTO
    /// </returns>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
      // Unlike SetValue, there is no nks case and no wrapping. An unknown name throws
      // InvalidOperationException directly from the default case.
      if (a_dto.GetType() != typeof(GEkosucsDto)) {
        throw new GArgumentException(String.Format(
          "Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosucs", typeof(GEkosucsDto).ToString()));
      }
      else {
        GEkosucsDto dto = (GEkosucsDto)a_dto;
        IGDbType value = null;
        switch (a_val_name) {
          case "ico":
            value = dto.ico;
            break;
          case "ucs":
            value = dto.ucs;
            break;
          case "lic":
            value = dto.lic;
            break;
          case "aktivita":
            value = dto.aktivita;
            break;
          case "arw":
            value = dto.arw;
            break;
          case "poznamka":
            value = dto.poznamka;
            break;
          case "dat_od":
            value = dto.dat_od;
            break;
          case "dat_do":
            value = dto.dat_do;
            break;
          case "nazev":
            value = dto.nazev;
            break;
          case "zkratka":
            value = dto.zkratka;
            break;
          case "dat_zmena":
            value = dto.dat_zmena;
            break;
          case "zmenu_prov":
            value = dto.zmenu_prov;
            break;
          case "ixs_su":
            value = dto.ixs_su;
            break;
          case "ixs_esu":
            value = dto.ixs_esu;
            break;
          case "rok_od":
            value = dto.rok_od;
            break;
          case "rok_do":
            value = dto.rok_do;
            break;
          case "akt_prohl":
            value = dto.akt_prohl;
            break;
          case "rezim_fin":
            value = dto.rezim_fin;
            break;
          case "ixs_ose":
            value = dto.ixs_ose;
            break;
          case "ico_ext":
            value = dto.ico_ext;
            break;
          case "ucs_ext":
            value = dto.ucs_ext;
            break;
          case "fm_iissp":
            value = dto.fm_iissp;
            break;
          case "blok_iissp":
            value = dto.blok_iissp;
            break;
          default:
            throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
        }
        return value;
      }
    }
    #endregion

    //Sem se vkládá generovaný kód  ////END-GENERATED-CODE////
  }
}
