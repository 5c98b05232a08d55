/*
 * Maps one row of the gincfaz table onto a GGincfazDto and carries it through loading, named
 * get/set access and saving. Parallel static arrays give each column's name, database type,
 * wrapper type, size and mandatory flag, and the Column enum indexes them by position. DbSave
 * trims values and turns a save request into an insert or an update. It then applies defaults and
 * computed values, validates, and writes a companion row into vas.ginctfa. Only then does it
 * insert or update the main row and record a ginhobj entry. An extra faze_typ_txt text is read
 * from vas.gincfat on load and travels beside the columns without being stored.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Text.RegularExpressions;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Every column property reads and writes through the DTO handed to the base constructor, exposed
  /// below as gincfaz. The row as loaded before changes is reached through gincfaz_orig. Validation
  /// rules are registered once in the constructor and only run when CheckValue is called during a
  /// save.
  /// </summary>
  public class GGincfaz : GAdmAppLogicDtoGen<GGincfazDto>, IGDtoControler
  {
    //---------------------
    // AppLogic properties
    //---------------------

    private readonly static string _TableName = "gincfaz";
    /// <summary>
    /// Single primary key column. GetSxsBase builds the object key string from it, SetSxsBase fills
    /// it back, and the update path of DbSave reports it when no row exists.
    /// </summary>
    private readonly static string[] _PkColumn =
    {
      "faze"
    };
    /// <summary>
    /// Column names in table order. Position i here must match position i in _DbColumnType,
    /// _ColumnType, _ColumnSize and _ColumnMandatory, and the ordinal of the Column enum. For
    /// example, Column.aktivita is 17, so _Column[17] is aktivita, with database type SMALLINT,
    /// wrapper GInt16, size 2 and mandatory true. Inserting a column into only one array shifts
    /// every later mapping.
    /// </summary>
    private readonly static string[] _Column =
    {
      "faze",
      "faze_txt",
      "faze_typ",
      "verze",
      "sub_verze",
      "k_v",
      "k_s",
      "akt_faze",
      "vzkaz",
      "dat_zmena",
      "zmenu_prov",
      "typ_ag",
      "dat_avi",
      "dat_do",
      "tavi",
      "tstop",
      "pocet",
      "aktivita",
      "uee",
      "uei",
      "submodel",
      "priz_adm",
      "priz_ext",
      "exp_tic",
      "priz_gentag",
      "rpp_w_x",
      "rpp_w_y",
      "priz_f",
      "faze_adr",
      "faze_exe",
      "priz_uninstall",
      "agt",
      "subsyst",
      "priz_exu",
      "priz_arch",
      "pocet_lic",
      "pocet_adm",
      "pocet_prihl",
      "priz_zobr_lic",
      "priz_bsl",
      "pocet_lic_srv",
      "pocet_skut_srv",
      "pozn_srv"
    };
    /// <summary>
    /// Database type per column, in _Column order. CHAR and VARCHAR lengths reappear as the string
    /// sizes in _ColumnSize, which the truncation code reads.
    /// </summary>
    private readonly static string[] _DbColumnType =
    {
      "CHAR(8)",
      "CHAR(50)",
      "SMALLINT",
      "SMALLINT",
      "SMALLINT",
      "SMALLINT",
      "CHAR(15)",
      "SMALLINT",
      "CHAR(254)",
      "DATETIME YEAR TO FRACTION(3)",
      "CHAR(12)",
      "SMALLINT",
      "DATE",
      "DATE",
      "CHAR(254)",
      "CHAR(254)",
      "SMALLINT",
      "SMALLINT",
      "CHAR(12)",
      "CHAR(4)",
      "CHAR(3)",
      "SMALLINT",
      "SMALLINT",
      "INTEGER",
      "SMALLINT",
      "SMALLINT",
      "SMALLINT",
      "SMALLINT",
      "VARCHAR(254)",
      "VARCHAR(254)",
      "SMALLINT",
      "CHAR(3)",
      "CHAR(4)",
      "SMALLINT",
      "SMALLINT",
      "INTEGER",
      "INTEGER",
      "INTEGER",
      "SMALLINT",
      "SMALLINT",
      "INTEGER",
      "INTEGER",
      "VARCHAR(254)"
    };
    /// <summary>
    /// Wrapper type name per column, in _Column order. TruncateValues and SetValue compare these
    /// strings to the literal GString, so only entries spelled exactly that way are shortened to
    /// their size.
    /// </summary>
    private readonly static string[] _ColumnType =
    {
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GInt16",
      "GInt16",
      "GString",
      "GInt16",
      "GString",
      "GDateTime",
      "GString",
      "GInt16",
      "GDate",
      "GDate",
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GInt32",
      "GInt16",
      "GInt16",
      "GInt16",
      "GInt16",
      "GString",
      "GString",
      "GInt16",
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GInt32",
      "GInt32",
      "GInt32",
      "GInt16",
      "GInt16",
      "GInt32",
      "GInt32",
      "GString"
    };
    /// <summary>
    /// Size per column, in _Column order. For string columns it is the character limit used when
    /// truncating: faze_txt at index 1 is 50, so a 60-character text keeps its first 50 characters.
    /// SMALLINT entries hold 2, INTEGER 4, DATE 0 and the DATETIME column 3. Truncation never reads
    /// these non-string sizes.
    /// </summary>
    private readonly static int[] _ColumnSize =
    {
      8,
      50,
      2,
      2,
      2,
      2,
      15,
      2,
      254,
      3,
      12,
      2,
      0,
      0,
      254,
      254,
      2,
      2,
      12,
      4,
      3,
      2,
      2,
      4,
      2,
      2,
      2,
      2,
      254,
      254,
      2,
      3,
      4,
      2,
      2,
      4,
      4,
      4,
      2,
      2,
      4,
      4,
      254
    };
    /// <summary>
    /// Mandatory flag per column, in _Column order, exposed through ColumnMandatory. Every true
    /// entry except faze also gets a ValidatorNotNull rule in the constructor. The rules are
    /// registered separately, so changing a flag here neither adds nor removes a rule.
    /// </summary>
    private readonly static bool[] _ColumnMandatory =
    {
      true,
      false,
      true,
      false,
      false,
      false,
      false,
      false,
      false,
      true,
      true,
      true,
      true,
      true,
      false,
      false,
      true,
      true,
      false,
      false,
      false,
      true,
      true,
      true,
      true,
      true,
      true,
      true,
      false,
      false,
      true,
      false,
      false,
      true,
      true,
      true,
      true,
      true,
      true,
      true,
      true,
      true,
      false
    };


    //Interface AppLogic
    public string TableName => _TableName;
    /// <summary>
    /// These properties hand out the static arrays themselves, so an element written by a caller
    /// changes it for every instance; callers must treat them as read-only.
    /// </summary>
    public string[] PkColumns => _PkColumn;
    public string[] Columns => _Column;
    public string[] DbColumnsType => _DbColumnType;
    public string[] ColumnsType => _ColumnType;
    public int[] ColumnsSize => _ColumnSize;
    public bool[] ColumnMandatory => _ColumnMandatory;

    /// <summary>
    /// Named copies of the string and numeric sizes in _ColumnSize. The truncation code reads the
    /// array, not these fields, so a size change must be made in both places to keep them equal.
    /// </summary>
    public static class ColumnSize
    {
      public static UInt16 faze = 8;
      public static UInt16 faze_txt = 50;
      public static UInt16 faze_typ = 2;
      public static UInt16 verze = 2;
      public static UInt16 sub_verze = 2;
      public static UInt16 k_v = 2;
      public static UInt16 k_s = 15;
      public static UInt16 akt_faze = 2;
      public static UInt16 vzkaz = 254;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 typ_ag = 2;
      public static UInt16 dat_avi = 0;
      public static UInt16 dat_do = 0;
      public static UInt16 tavi = 254;
      public static UInt16 tstop = 254;
      public static UInt16 pocet = 2;
      public static UInt16 aktivita = 2;
      public static UInt16 uee = 12;
      public static UInt16 uei = 4;
      public static UInt16 submodel = 3;
      public static UInt16 priz_adm = 2;
      public static UInt16 priz_ext = 2;
      public static UInt16 exp_tic = 4;
      public static UInt16 priz_gentag = 2;
      public static UInt16 rpp_w_x = 2;
      public static UInt16 rpp_w_y = 2;
      public static UInt16 priz_f = 2;
      public static UInt16 faze_adr = 254;
      public static UInt16 faze_exe = 254;
      public static UInt16 priz_uninstall = 2;
      public static UInt16 agt = 3;
      public static UInt16 subsyst = 4;
      public static UInt16 priz_exu = 2;
      public static UInt16 priz_arch = 2;
      public static UInt16 pocet_lic = 4;
      public static UInt16 pocet_adm = 4;
      public static UInt16 pocet_prihl = 4;
      public static UInt16 priz_zobr_lic = 2;
      public static UInt16 priz_bsl = 2;
      public static UInt16 pocet_lic_srv = 4;
      public static UInt16 pocet_skut_srv = 4;
      public static UInt16 pozn_srv = 254;
    }


    /// <summary>
    /// Ordinals index the parallel arrays, as in _Column[(int)Column.aktivita]. Member order must
    /// stay identical to _Column, or every rule registered in the constructor attaches to the wrong
    /// column.
    /// </summary>
    public enum Column
    {
      faze,
      faze_txt,
      faze_typ,
      verze,
      sub_verze,
      k_v,
      k_s,
      akt_faze,
      vzkaz,
      dat_zmena,
      zmenu_prov,
      typ_ag,
      dat_avi,
      dat_do,
      tavi,
      tstop,
      pocet,
      aktivita,
      uee,
      uei,
      submodel,
      priz_adm,
      priz_ext,
      exp_tic,
      priz_gentag,
      rpp_w_x,
      rpp_w_y,
      priz_f,
      faze_adr,
      faze_exe,
      priz_uninstall,
      agt,
      subsyst,
      priz_exu,
      priz_arch,
      pocet_lic,
      pocet_adm,
      pocet_prihl,
      priz_zobr_lic,
      priz_bsl,
      pocet_lic_srv,
      pocet_skut_srv,
      pozn_srv
    }




    /// <summary>
    /// Aplikační proměnné tabulky, nejsou v tabulce gincfaz, používají se
    /// pro zobrazení popisného údaje ohledně text pro ciselnik
    /// </summary>
    private GString _faze_typ_txt;
    /// <summary>
    /// The setter passes the value through the base SetValue by name instead of assigning
    /// _faze_typ_txt. The getter returns the field as DbLoad or SetValueExt last left it.
    /// </summary>
    public GString faze_typ_txt
    {
      get => _faze_typ_txt;
      set => SetValue(nameof(faze_typ_txt), value);
    }


    /// <summary>
    /// Starts from a fresh GGincfazDto and registers the validation rules that CheckValue runs
    /// through ValidationRules.Validate. A column may carry several rules. aktivita gets an
    /// enum-membership check, a not-null check and a lookup in gincakt. faze_typ gets a not-null
    /// check and a lookup in gincfat.
    /// </summary>
    public GGincfaz() : base(new GGincfazDto())
    {
      // GetSxsBase reads typ_obj through IsIxsType to choose the key string format, so it must be
      // set before any key is built.
      typ_obj = GGincobjEnumShort.Gincfaz;

      //------------------------------------------
      // Init data validation rules when value set
      //------------------------------------------

      ValidationRules.Add(_Column[(int)Column.aktivita],
                          ValidatorIsInIGDbEnumShort,
                          typeof(GGincaktEnumShort));
      // faze_typ is reset to 10 by SetDefaultValue, and dat_zmena and zmenu_prov are recomputed by
      // SetComputeValue on every save before validation. These rules therefore see those values,
      // not whatever the caller sent.
      ValidationRules.Add(_Column[(int)Column.faze_typ], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.dat_zmena], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.zmenu_prov], ValidatorNotNull);
    
      // typ_ag is reset to 29999 and pocet to 0 before validation. dat_avi, dat_do and aktivita
      // receive defaults there only when empty, so these rules normally pass after
      // SetDefaultValue.
      ValidationRules.Add(_Column[(int)Column.typ_ag], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.dat_avi], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.dat_do], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.aktivita], ValidatorNotNull);
    
      // All of these flag and counter columns are overwritten by SetDefaultValue, pocet_lic with
      // 999999 and the rest with 0, so on a save through DbSave these not-null rules check those
      // values.
      ValidationRules.Add(_Column[(int)Column.priz_adm], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_ext], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.exp_tic], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_gentag], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.rpp_w_x], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.rpp_w_y], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_f], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_uninstall], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_exu], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_arch], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet_lic], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet_adm], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet_prihl], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_zobr_lic], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.priz_bsl], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet_lic_srv], ValidatorNotNull);
      ValidationRules.Add(_Column[(int)Column.pocet_skut_srv], ValidatorNotNull);
      //-----------------------------------------
      // Init data validation rules
      // attributes for specific validation rules
      //-----------------------------------------

      // data validation Foreign Key -> check if value of key exists in the table
      ValidationRules.Add(_Column[(int)Column.akt_faze],
                          ValidatorIsInDb,
                          "gincafa", _Column[(int)Column.akt_faze]);
      // The value must exist in the named table's column. faze_typ is looked up in gincfat, the
      // same table DbLoad reads faze_typ_txt from. Because SetDefaultValue forces faze_typ to 10,
      // a row with 10 must exist there for any save to pass.
      ValidationRules.Add(_Column[(int)Column.faze_typ],
                          ValidatorIsInDb,
                          "gincfat", _Column[(int)Column.faze_typ]);
      // priz_gentag is forced to 0 before validation, so this lookup checks 0 against gincpgt on
      // every save.
      ValidationRules.Add(_Column[(int)Column.priz_gentag],
                          ValidatorIsInDb,
                          "gincpgt", _Column[(int)Column.priz_gentag]);
      ValidationRules.Add("faze_rsx",
                          ValidatorIsInDb,
                          "ginsrsx", "rsx");
      // submodel is forced to GIN and subsyst to Null before validation. How a Null value is
      // treated by ValidatorIsInDb is decided inside that validator.
      ValidationRules.Add(_Column[(int)Column.submodel],
                          ValidatorIsInDb,
                          "gincsmo", _Column[(int)Column.submodel]);
      ValidationRules.Add(_Column[(int)Column.subsyst],
                          ValidatorIsInDb,
                          "gincsub", _Column[(int)Column.subsyst]);
      ValidationRules.Add(_Column[(int)Column.aktivita],
                          ValidatorIsInDb,
                          "gincakt", _Column[(int)Column.aktivita]);
      // zmenu_prov holds the session's IxsZmp after SetComputeValue. It is checked against the
      // ixs_zmp column of ginszmp, whose name differs from the field name, which is why the column
      // is given explicitly.
      ValidationRules.Add(_Column[(int)Column.zmenu_prov],
                          ValidatorIsInDb,
                          "ginszmp", "ixs_zmp");
  
    }

    /// <summary>
    /// Runs the whole save for one row. Rezim is fixed first because DbInsertUpdate_ginctfa reads
    /// it later to choose insert or update. A save request becomes insert when DbTestExists finds
    /// no row and update otherwise. After that, any mode other than insert follows the update
    /// branch.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
 
      // Trimming comes before the existence test and validation. The key lookup and the 7-or-8
      // length rule in CheckValue then see faze without surrounding blanks.
      TrimValues();
      if (Rezim == GRezimObjEnum.save)
      {
        if (DbTestExists() == false)
        {
          Rezim = GRezimObjEnum.insert;
        }
        else
        {
          Rezim = GRezimObjEnum.update;
        }
      }

      // This flag is passed as the insert indicator to SetComputeValue, CheckValue and
      // DbSave_ginhobj. It is true only on the insert branch and stays false on update.
      bool isTesting = false;
      switch (Rezim)
      {
        case GRezimObjEnum.insert:
          //vse v poradku -> testovani se provede, vrati se skutecny rezim, insert, update... 
          isTesting = true;
          // The order is defaults, then computed values, then validation. The checks must see the
          // filled-in fields, and validation runs before either table is written. A row rejected
          // by CheckValue therefore reaches neither vas.ginctfa nor gincfaz through this method.
          SetDefaultValue();
          SetComputeValue(isTesting);

          CheckValue(isTesting);

          // The companion row in vas.ginctfa is written before the main row, from the same field
          // values after defaults, computation and validation.
          DbInsertUpdate_ginctfa();

          DbInsert();
          break;
        // Update requires an existing row. A missing faze raises GAppDataException carrying the
        // key value and the column name faze, including the case where the mode was resolved from
        // save.
        default: //gUiRezimUpdate:
                 //Test existence, if not exists then error
          if (DbTestExists() == false)
          {
            throw new GAppDataException(33000336, 21300029, (string)faze, "faze");
          }

          //hodnoty v DB nezmenene se pouziji jako default, orig hodnoty aktualni v DB
          DbLoadOrig();

          // SetDefaultValue also runs on update, so its unconditional assignments replace what the
          // caller set. A caller's pocet of 5 is stored as 0, and verze becomes Null. Only the
          // conditionally filled fields keep supplied values.
          SetDefaultValue();
          SetComputeValue(isTesting);
          CheckValue(isTesting);

          // Rezim is update here, so the companion row in vas.ginctfa is updated rather than
          // inserted.
          DbInsertUpdate_ginctfa();

          DbUpdate();
          break;
      }
      // The ginhobj entry is saved after both writes on every branch. isTesting tells it whether
      // the save was an insert.
      DbSave_ginhobj(isTesting);
    }
    /// <summary>
    /// Fixed values for most columns: faze_typ and akt_faze 10, typ_ag 29999, submodel GIN,
    /// pocet_lic 999999, the flag and counter columns 0. verze, sub_verze, k_s, k_v, vzkaz, tavi,
    /// tstop, uee, uei, agt, pozn_srv and subsyst are set to Null. Only faze_txt, faze_adr,
    /// faze_exe, aktivita, dat_do and dat_avi depend on what was already there.
    /// </summary>
    public override void SetDefaultValue()
    {
      // One constant serves as the default for both dat_do and dat_avi. It is wrapped in GDateTime
      // and cast to GDate for each.
      DateTime defaultDate2999 = new DateTime(2999,1, 1, 0, 0, 0);
      faze_typ = (GInt16)10;
      akt_faze = (GInt16)10;
      typ_ag = new GInt16(29999);
      submodel = new GString("GIN");
      pocet_lic = new GInt32(999999);
      pocet = 0;
      priz_adm = 0;
      priz_ext = 0;
      exp_tic = 0;
      priz_gentag = 0;
      rpp_w_x = 0;
      rpp_w_y = 0;
      priz_f = 0;
      priz_uninstall = 0;
      priz_exu = 0;
      priz_arch = 0;
      pocet_adm = 0;
      pocet_prihl = 0;
      priz_zobr_lic = 0;
      priz_bsl = 0;
      pocet_lic_srv = 0;
      pocet_skut_srv = 0;

      verze = GInt16.Null;
      sub_verze = GInt16.Null;
      k_s = GString.Null;
      k_v = GInt16.Null;
  
      vzkaz = GString.Null;
      tavi = GString.Null;
      tstop = GString.Null;
      uee = GString.Null;
      uei = GString.Null;
      agt = GString.Null;
      pozn_srv = GString.Null;
      subsyst = GString.Null;
      // Empty texts are normalized to Null rather than kept as empty strings, so a blank faze_txt,
      // faze_adr or faze_exe is stored as Null.
      if (faze_txt.HasNullOrEmptyValue())
      {
        faze_txt = GString.Null;
      }
      if (faze_adr.HasNullOrEmptyValue())
      {
        faze_adr = GString.Null;
      }
      if (faze_exe.HasNullOrEmptyValue())
      {
        faze_exe = GString.Null;
      }
      // An unset aktivita becomes Aktivni, which also satisfies the enum-membership rule
      // registered for it.
      if (aktivita.HasNullOrEmptyValue())
      {
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }
      if (dat_do.HasNullOrEmptyValue())
      {
        dat_do = (GDate)new GDateTime(defaultDate2999);
      }
      // dat_avi is tested with HasValue, while dat_do above uses HasNullOrEmptyValue. Either way,
      // an unset date ends with the same default.
      if (dat_avi.HasValue() == false)
      {
        dat_avi = (GDate)new GDateTime(defaultDate2999);
      }
    }

    /// <summary>
    /// Stamps the change time and the session's change author. Both are set the same way on insert
    /// and update and run after SetDefaultValue, so the caller cannot choose them.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      //vypocitane hodnoty
      dat_zmena = new GDateTimeCurrent();
      // Read from the current session through ServerContext. DbInsertUpdate_ginctfa fetches IxsZmp
      // again for the ginctfa row rather than using this field.
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Validates in a fixed order and stops at the first failure. TryValidate checks types and
    /// mandatory values first. The registered rules then run over the DTO's values as a dictionary.
    /// Last come three checks on faze, each throwing GNonFatalException with its own pair of codes.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      //--------------------------------------
      // TryValidate()
      // Check type and mandatory of all values
      //---------------------------------------
      TryValidate(a_insert);

      //----------------------------------------
      // Check all values with data validation rules
      //-----------------------------------------
      ValidationRules.Validate(a_insert, gincfaz.ToGDbTypeDictionary());

      // faze must begin with USR. The comparison is ordinal, so case matters: usr1234 fails here.
      if(faze.ToString().StartsWith("USR", StringComparison.Ordinal) == false)
      {
        throw new GNonFatalException(33000332, 33000104);
      }

      // Length must be 7 or 8 including the USR prefix, leaving 4 or 5 characters after it.
      // USR1234 (7) passes, while USR12 (5) and USR123456 (9) fail.
      if(faze.ToString().Length != 7 && faze.ToString().Length != 8)
      {
        throw new GNonFatalException(33000334, 33000106);
      }
    
      // Only uppercase ASCII letters and digits are allowed. USR-123 has length 7 and passes the
      // earlier checks but fails here. The pattern alone would accept an empty string, but the
      // length check has already excluded it.
      if(Regex.IsMatch(faze.ToString(), "^[A-Z0-9]*$") == false)
      {
        throw new GNonFatalException(33000333, 33000105);  
      }  
    }

    /// <summary>
    /// Loads the row through the base, then reads the describing text for the loaded faze_typ from
    /// vas.gincfat. The field is cleared before the query, so if the query throws, no text from an
    /// earlier load remains.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();
      _faze_typ_txt = GString.Null;
      //priradi datove promene popisnym promenym 
      _faze_typ_txt = Database.DbSelectGString(33000313, "SELECT faze_typ_txt FROM vas.gincfat WHERE faze_typ = :faze_typ",
                                     new { faze_typ });
    }

    /// <summary>
    /// Vraci dictionary hodnot daneho existujiciho DTO objektu, slouzi pro hledani a zobrazeni ciselniku, linkovani z jine obrazovky
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      // Adds faze_typ_txt to the caller's dictionary and returns that same instance. GetValueExt
      // always handles this name, so its result flag needs no check.
      GetValueExt("faze_typ_txt", out var faze_typ_txt);
      values.Set("faze_typ_txt", faze_typ_txt);
      return values;
    }

    /// <summary>
    /// Pokud je promení aplikační, vrátí hodnotu promenné DTO
    /// </summary>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      // Only faze_typ_txt is served here. For any other name the out value is null and the result
      // is false, meaning the name is not an application variable.
      if (a_var_name == "faze_typ_txt")
      {
        a_value = faze_typ_txt;
      }
      else
      {
        a_value = null;
        return false;
      }
      return true;
    }

    /// <summary>
    /// Pokud je promení aplikační, nastaví hodnotu promenné DTO
    /// </summary>
    /// <returns>true, pokud byla proměnná nastavena</returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      // Returns true only for faze_typ_txt. A GDbTypeNull becomes GString.Null, and a GString is
      // stored as given. Any other value type throws GNonFatalException carrying the type name.
      bool processed = false;

      if (a_var_name == "faze_typ_txt")
      {

        if (a_value is GDbTypeNull)
        {
          _faze_typ_txt = GString.Null;
        }
        else if (a_value is GString)
        {
          _faze_typ_txt = (GString)a_value;
        }
        else
        {
          throw new GNonFatalException(33000314, 21300152, a_value.GetType().ToString());
        }
        processed = true;
      }
      return processed;
    }

    /// <summary>
    /// Builds the ginhobj entry from faze_txt and aktivita. Each is taken from the current DTO,
    /// falling back to the row as loaded when the current field is a null reference. aktivita is
    /// passed as its short value and faze_txt as a string, with an empty last argument.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();
      GString isx = gincfaz.faze_txt ?? gincfaz_orig.faze_txt;
      GInt16 isx_typ_zm = gincfaz.aktivita ?? gincfaz_orig.aktivita;
      DbSave_ginhobj(a_insert, (short)isx_typ_zm, (string)isx, "");
    }


    /// <summary>
    /// The object key is the faze text alone, for example USR1234.
    /// </summary>
    public override string GetSxs()
    {
      return (string)this.faze;
    }


    /// <summary>
    /// Copies every column of the row, keyed by faze, into vas.ginctfa. The choice between insert
    /// and update comes from Rezim, so this must run only after DbSave has resolved the mode.
    /// </summary>
    void DbInsertUpdate_ginctfa()
    {
      GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
      builder.AddKey("faze", faze);
      builder.Add("faze_txt", faze_txt);
      builder.Add("faze_typ", faze_typ);
      builder.Add("verze", verze);
      builder.Add("sub_verze", sub_verze);
      builder.Add("k_v", k_v);
      builder.Add("k_s", k_s);
      builder.Add("akt_faze", akt_faze);
      builder.Add("vzkaz", vzkaz);
      builder.Add("dat_zmena", dat_zmena);
      // zmenu_prov is taken from a new GServerContext's session rather than from the zmenu_prov
      // field. Both are read from IxsZmp.
      builder.Add("zmenu_prov", new GServerContext().GetSessionInfo().IxsZmp);
      builder.Add("typ_ag", typ_ag);
      builder.Add("dat_avi", dat_avi);
      builder.Add("dat_do", dat_do);
      builder.Add("tavi", tavi);
      builder.Add("tstop", tstop);
      builder.Add("pocet", pocet);
      builder.Add("aktivita", aktivita);
      builder.Add("uee", uee);
      builder.Add("uei", uei);
      builder.Add("submodel", submodel);
      builder.Add("priz_adm", priz_adm);
      builder.Add("priz_ext", priz_ext);
      builder.Add("exp_tic", exp_tic);
      builder.Add("priz_gentag", priz_gentag);
      builder.Add("rpp_w_x", rpp_w_x);
      builder.Add("rpp_w_y", rpp_w_y);
      builder.Add("priz_f", priz_f);
      builder.Add("faze_adr", faze_adr);
      builder.Add("faze_exe", faze_exe);
      builder.Add("priz_uninstall", priz_uninstall);
      builder.Add("agt", agt);
      builder.Add("subsyst", subsyst);
      builder.Add("priz_exu", priz_exu);
      builder.Add("priz_arch", priz_arch);
      builder.Add("pocet_lic", pocet_lic);
      builder.Add("pocet_adm", pocet_adm);
      builder.Add("pocet_prihl", pocet_prihl);
      builder.Add("priz_zobr_lic", priz_zobr_lic);
      builder.Add("priz_bsl", priz_bsl);
      builder.Add("pocet_lic_srv", pocet_lic_srv);
      builder.Add("pocet_skut_srv", pocet_skut_srv);
      builder.Add("pozn_srv", pozn_srv);
      // Any mode other than insert runs an update of the companion row.
      if (Rezim == GRezimObjEnum.insert)
      {
        builder.RunInsert(Database, "vas.ginctfa", true);
      }
      else
      {
        builder.RunUpdate(Database, "vas.ginctfa", true, false);
      }
    }


    //----------------------------------------
    // USERUPDATESTART - namespace's addition
    // this space below won't be over-written
    //----------------------------------------

    /****************************************************************************
    * get object attributes
    ****************************************************************************/

    #region get_attr

    GGincfazDto gincfaz
    {
      // Typed view of the base object's current DTO. Every column property below reads and writes
      // through it.
      get { return (GGincfazDto)_dto; }
    }


    /// <summary>
    /// Typed view of the DTO holding the row as loaded. DbSave_ginhobj uses it as the fallback when
    /// a current field is a null reference.
    /// </summary>
    GGincfazDto gincfaz_orig
    {
      get { return (GGincfazDto)_dto_orig; }
    }

    /// <summary>
    /// Primary key. A save requires USR followed by 4 or 5 uppercase letters or digits, checked
    /// after trimming.
    /// </summary>
    public GString faze
    {
      get { return gincfaz.faze; }
      set { gincfaz.faze = value; }
    }

    /// <summary>
    /// At most 50 characters. An empty text is stored as Null. It is also the text passed to the
    /// ginhobj entry.
    /// </summary>
    public GString faze_txt
    {
      get { return gincfaz.faze_txt; }
      set { gincfaz.faze_txt = value; }
    }

    /// <summary>
    /// Forced to 10 by SetDefaultValue on every save. It also selects the row DbLoad reads
    /// faze_typ_txt from.
    /// </summary>
    public GInt16 faze_typ
    {
      get { return gincfaz.faze_typ; }
      set { gincfaz.faze_typ = value; }
    }

    public GInt16 verze
    {
      get { return gincfaz.verze; }
      set { gincfaz.verze = value; }
    }

    public GInt16 sub_verze
    {
      get { return gincfaz.sub_verze; }
      set { gincfaz.sub_verze = value; }
    }

    public GInt16 k_v
    {
      get { return gincfaz.k_v; }
      set { gincfaz.k_v = value; }
    }

    public GString k_s
    {
      get { return gincfaz.k_s; }
      set { gincfaz.k_s = value; }
    }

    /// <summary>
    /// Forced to 10 on every save and then looked up in gincafa.
    /// </summary>
    public GInt16 akt_faze
    {
      get { return gincfaz.akt_faze; }
      set { gincfaz.akt_faze = value; }
    }

    public GString vzkaz
    {
      get { return gincfaz.vzkaz; }
      set { gincfaz.vzkaz = value; }
    }

    /// <summary>
    /// Replaced by the current time on every save by SetComputeValue.
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return gincfaz.dat_zmena; }
      set { gincfaz.dat_zmena = value; }
    }

    /// <summary>
    /// Replaced by the session's IxsZmp on every save and looked up in ginszmp.
    /// </summary>
    public GString zmenu_prov
    {
      get { return gincfaz.zmenu_prov; }
      set { gincfaz.zmenu_prov = value; }
    }

    /// <summary>
    /// Forced to 29999 by SetDefaultValue on every save.
    /// </summary>
    public GInt16 typ_ag
    {
      get { return gincfaz.typ_ag; }
      set { gincfaz.typ_ag = value; }
    }

    /// <summary>
    /// Filled with the default date only when it has no value.
    /// </summary>
    public GDate dat_avi
    {
      get { return gincfaz.dat_avi; }
      set { gincfaz.dat_avi = value; }
    }

    /// <summary>
    /// Filled with the default date only when null or empty.
    /// </summary>
    public GDate dat_do
    {
      get { return gincfaz.dat_do; }
      set { gincfaz.dat_do = value; }
    }

    public GString tavi
    {
      get { return gincfaz.tavi; }
      set { gincfaz.tavi = value; }
    }

    public GString tstop
    {
      get { return gincfaz.tstop; }
      set { gincfaz.tstop = value; }
    }

    public GInt16 pocet
    {
      get { return gincfaz.pocet; }
      set { gincfaz.pocet = value; }
    }

    /// <summary>
    /// Must be a GGincaktEnumShort value that also exists in gincakt. It defaults to Aktivni when
    /// unset and is passed to DbSave_ginhobj as a short.
    /// </summary>
    public GInt16 aktivita
    {
      get { return gincfaz.aktivita; }
      set { gincfaz.aktivita = value; }
    }

    public GString uee
    {
      get { return gincfaz.uee; }
      set { gincfaz.uee = value; }
    }

    public GString uei
    {
      get { return gincfaz.uei; }
      set { gincfaz.uei = value; }
    }

    /// <summary>
    /// Forced to GIN on every save and looked up in gincsmo.
    /// </summary>
    public GString submodel
    {
      get { return gincfaz.submodel; }
      set { gincfaz.submodel = value; }
    }

    public GInt16 priz_adm
    {
      get { return gincfaz.priz_adm; }
      set { gincfaz.priz_adm = value; }
    }

    public GInt16 priz_ext
    {
      get { return gincfaz.priz_ext; }
      set { gincfaz.priz_ext = value; }
    }

    /// <summary>
    /// GInt32, unlike its GInt16 neighbours. SetValue widens GInt16 input for it through
    /// GInt32.Parse.
    /// </summary>
    public GInt32 exp_tic
    {
      get { return gincfaz.exp_tic; }
      set { gincfaz.exp_tic = value; }
    }

    public GInt16 priz_gentag
    {
      get { return gincfaz.priz_gentag; }
      set { gincfaz.priz_gentag = value; }
    }

    public GInt16 rpp_w_x
    {
      get { return gincfaz.rpp_w_x; }
      set { gincfaz.rpp_w_x = value; }
    }

    public GInt16 rpp_w_y
    {
      get { return gincfaz.rpp_w_y; }
      set { gincfaz.rpp_w_y = value; }
    }

    public GInt16 priz_f
    {
      get { return gincfaz.priz_f; }
      set { gincfaz.priz_f = value; }
    }

    public GString faze_adr
    {
      get { return gincfaz.faze_adr; }
      set { gincfaz.faze_adr = value; }
    }

    public GString faze_exe
    {
      get { return gincfaz.faze_exe; }
      set { gincfaz.faze_exe = value; }
    }

    public GInt16 priz_uninstall
    {
      get { return gincfaz.priz_uninstall; }
      set { gincfaz.priz_uninstall = value; }
    }

    public GString agt
    {
      get { return gincfaz.agt; }
      set { gincfaz.agt = value; }
    }

    public GString subsyst
    {
      get { return gincfaz.subsyst; }
      set { gincfaz.subsyst = value; }
    }

    public GInt16 priz_exu
    {
      get { return gincfaz.priz_exu; }
      set { gincfaz.priz_exu = value; }
    }

    public GInt16 priz_arch
    {
      get { return gincfaz.priz_arch; }
      set { gincfaz.priz_arch = value; }
    }

    /// <summary>
    /// Forced to 999999 by SetDefaultValue on every save.
    /// </summary>
    public GInt32 pocet_lic
    {
      get { return gincfaz.pocet_lic; }
      set { gincfaz.pocet_lic = value; }
    }

    public GInt32 pocet_adm
    {
      get { return gincfaz.pocet_adm; }
      set { gincfaz.pocet_adm = value; }
    }

    public GInt32 pocet_prihl
    {
      get { return gincfaz.pocet_prihl; }
      set { gincfaz.pocet_prihl = value; }
    }

    public GInt16 priz_zobr_lic
    {
      get { return gincfaz.priz_zobr_lic; }
      set { gincfaz.priz_zobr_lic = value; }
    }

    public GInt16 priz_bsl
    {
      get { return gincfaz.priz_bsl; }
      set { gincfaz.priz_bsl = value; }
    }

    public GInt32 pocet_lic_srv
    {
      get { return gincfaz.pocet_lic_srv; }
      set { gincfaz.pocet_lic_srv = value; }
    }

    public GInt32 pocet_skut_srv
    {
      get { return gincfaz.pocet_skut_srv; }
      set { gincfaz.pocet_skut_srv = value; }
    }

    /// <summary>
    /// VARCHAR(254) text, forced to Null by SetDefaultValue on every save.
    /// </summary>
    public GString pozn_srv
    {
      get { return gincfaz.pozn_srv; }
      set { gincfaz.pozn_srv = value; }
    }

    #endregion





    #region SXS0_SXS_SXS2_SXS_SXS3_SXS_SXS4

    /// <summary>
    /// Inverse of GetSxsBase. SetPkValuesFromSxs fills the primary key field from a key string.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }


    /// <summary>
    /// Builds the key string from primary key values rendered by Sql.ToUnlString. When
    /// typ_obj.IsIxsType is set, only the first key column is used, with no separator. Otherwise
    /// each key column is followed by '#'. With the single key faze, both forms give the rendered
    /// faze, the second with a trailing '#'.
    /// </summary>
    protected override string GetSxsBase()
    {
      string pksxs = "";
      if (typ_obj.IsIxsType)
      {
        string pk_column = PkColumns[0];
        IGDbType v_value_pk = GetValue(pk_column);
        // Only PkColumns[0] contributes in this branch. That is enough here, since faze is the
        // only key column.
        pksxs += Sql.ToUnlString(v_value_pk);
      }
      else
      {
        // Each value is followed by '#', including the last, so one key column yields a single
        // trailing '#'.
        foreach (string pk_column in PkColumns)
        {
          IGDbType v_value_pk = GetValue(pk_column);
          pksxs = pksxs + Sql.ToUnlString(v_value_pk) + "#";
        }
      }
      return pksxs;
    }

    #endregion


    #region set_default_and_typ_value

    /// <summary>
    /// oreze hodnoty o prvni a posledni mezeru
    /// </summary>
    public override void TrimValues()
    {
      // Trims each string column of the current DTO in place through DbTrim, leaving numeric and
      // date columns untouched. The local variable shadows the gincfaz property but refers to the
      // same _dto.
      GGincfazDto gincfaz = (GGincfazDto)_dto;
      gincfaz.faze.DbTrim();
      gincfaz.faze_txt.DbTrim();
      gincfaz.k_s.DbTrim();
      gincfaz.vzkaz.DbTrim();
      gincfaz.zmenu_prov.DbTrim();
      gincfaz.tavi.DbTrim();
      gincfaz.tstop.DbTrim();
      gincfaz.uee.DbTrim();
      gincfaz.uei.DbTrim();
      gincfaz.submodel.DbTrim();
      gincfaz.faze_adr.DbTrim();
      gincfaz.faze_exe.DbTrim();
      gincfaz.agt.DbTrim();
      gincfaz.subsyst.DbTrim();
      gincfaz.pozn_srv.DbTrim();
    }


    /// <summary>
    /// Shortens string values in a dictionary to their column size. It changes the GString objects
    /// inside the dictionary instead of replacing entries, so any other holder of those objects
    /// sees the shorter text. For example, a 300-character vzkaz becomes its first 254 characters.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < Columns.Length; i++)
      {
        // The conditions are ordered so each guards the next. ContainsKey comes before indexing,
        // and the null check before GetType. Entries that are missing, null references, Null
        // values, or not exactly GString are skipped.
        if (_ColumnType[i] == "GString" &&
            a_values.ContainsKey(_Column[i]) &&
            a_values[_Column[i]] != null &&
            a_values[_Column[i]].GetType() == typeof(GString) &&
            ((GString)a_values[_Column[i]]).IsNull == false &&
            _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
        {
          ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }


    // jmeno promene hodnoty musi starovat s nazvem atributu na ktery se nastavuje
    public override void SetValues(IGDto a_dto,
                                   GDbTypeDictionary v_hodnoty,
                                   bool a_not_null_object,
                                   bool a_truncate)
    {
      // Applies each dictionary entry through SetValue. With a_not_null_object true, null
      // references are skipped and the field keeps its value. An unknown key makes SetValue throw,
      // which stops the loop with the earlier keys already applied.
      foreach (string key in v_hodnoty.Keys)
      {
        if ((v_hodnoty[key] == null) && (a_not_null_object == true))
        {
          continue;
        }
        SetValue(a_dto, key, v_hodnoty[key], a_truncate);

      }
    }


    /// <summary>
    /// Returns a new dictionary of the table columns read through GetValue, in _Column order.
    /// faze_typ_txt is not included; GetValuesExt adds it. With a_not_null_object true, fields
    /// holding a null reference are left out.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto,
                                                bool a_not_null_object)
    {

      GDbTypeDictionary values = new GDbTypeDictionary();

      foreach (string key in Columns)
      {
        IGDbType new_value = GetValue(a_dto, key);
        if ((new_value == null) && (a_not_null_object == true))
        {
          continue;
        }
        values.Add(key, new_value);
      }
      return values;
    }





    /// <summary>
    /// Writes one named value into a DTO. Integer fields accept wider or narrower integer wrappers
    /// and convert them, and date fields convert between GDate and GDateTime. Any failure,
    /// including an unknown name, is rethrown as InvalidCastException with the original exception
    /// inside.
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool processed = false;
      // This is a reference comparison. Another DTO instance, even of the same type, skips
      // SetValueExt, so faze_typ_txt can only be set on this object's own DTO.
      if (a_dto == _dto)
      {
        processed = SetValueExt(a_val_name, a_value);
      }
      if (processed == false)
      {
        // Requires an exact type match, so a subclass of GGincfazDto is rejected as well.
        if (a_dto.GetType() != typeof(GGincfazDto))
        {
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                                                    nameof(GGincfaz),
                                                    typeof(GGincfazDto).ToString()));
        }
        // With a_truncate, an over-long GString is shortened in place before assignment. For
        // example, 20 characters sent to k_s keep the first 15. A null reference skips this step.
        if (a_value != null && a_truncate == true)
        {
          //text bude oriznut na max. velikost pole v db
          for (int i = 0; i < Columns.Length; i++)
          {
            // The name is matched against _Column to find its size. The loop keeps scanning the
            // remaining columns after the match without effect.
            if (a_val_name == _Column[i] &&
                _ColumnType[i] == "GString" &&
                a_value.GetType() == typeof(GString) &&
                a_value.IsNull == false &&
                _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        GGincfazDto gincfaz = (GGincfazDto)a_dto;
        try
        {
          switch (a_val_name)
          {
            // Primary key. Its format is only checked later, by CheckValue during a save.
            case "faze":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.faze = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.faze = (GString)a_value;

                }
                //PK promena
              }
              break;
            case "faze_txt":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.faze_txt = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.faze_txt = (GString)a_value;

                }
              }
              break;
            // Integer input other than GInt16 is narrowed through GInt16.Parse. Any exception from
            // that call is wrapped by the catch below. The same pattern repeats for every GInt16
            // column.
            case "faze_typ":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.faze_typ = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.faze_typ = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.faze_typ = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.faze_typ = (GInt16)a_value;

                }
              }
              break;
            case "verze":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.verze = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.verze = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.verze = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.verze = (GInt16)a_value;

                }
              }
              break;
            case "sub_verze":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.sub_verze = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.sub_verze = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.sub_verze = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.sub_verze = (GInt16)a_value;

                }
              }
              break;
            case "k_v":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.k_v = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.k_v = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.k_v = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.k_v = (GInt16)a_value;

                }
              }
              break;
            case "k_s":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.k_s = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.k_s = (GString)a_value;

                }
              }
              break;
            case "akt_faze":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.akt_faze = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.akt_faze = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.akt_faze = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.akt_faze = (GInt16)a_value;

                }
              }
              break;
            case "vzkaz":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.vzkaz = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.vzkaz = (GString)a_value;

                }
              }
              break;
            // A GDate is widened to GDateTime. Any other type must already be GDateTime, or the
            // cast fails and is wrapped below.
            case "dat_zmena":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.dat_zmena = GDbType.GetNull<GDateTime>();
                }
                else if (a_value is GDate)
                {
                  gincfaz.dat_zmena = new GDateTime((GDate)a_value);
                }
                else
                {
                  gincfaz.dat_zmena = (GDateTime)a_value;

                }
              }
              break;
            case "zmenu_prov":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.zmenu_prov = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.zmenu_prov = (GString)a_value;

                }
              }
              break;
            case "typ_ag":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.typ_ag = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.typ_ag = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.typ_ag = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.typ_ag = (GInt16)a_value;

                }
              }
              break;
            // A GDateTime is narrowed to GDate. dat_do below follows the same rule.
            case "dat_avi":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.dat_avi = GDbType.GetNull<GDate>();
                }
                else if (a_value is GDateTime)
                {
                  gincfaz.dat_avi = new GDate((GDateTime)a_value);
                }
                else
                {
                  gincfaz.dat_avi = (GDate)a_value;

                }
              }
              break;
            case "dat_do":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.dat_do = GDbType.GetNull<GDate>();
                }
                else if (a_value is GDateTime)
                {
                  gincfaz.dat_do = new GDate((GDateTime)a_value);
                }
                else
                {
                  gincfaz.dat_do = (GDate)a_value;

                }
              }
              break;
            case "tavi":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.tavi = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.tavi = (GString)a_value;

                }
              }
              break;
            case "tstop":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.tstop = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.tstop = (GString)a_value;

                }
              }
              break;
            case "pocet":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.pocet = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.pocet = (GInt16)a_value;

                }
              }
              break;
            case "aktivita":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.aktivita = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.aktivita = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.aktivita = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.aktivita = (GInt16)a_value;

                }
              }
              break;
            case "uee":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.uee = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.uee = (GString)a_value;

                }
              }
              break;
            case "uei":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.uei = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.uei = (GString)a_value;

                }
              }
              break;
            case "submodel":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.submodel = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.submodel = (GString)a_value;

                }
              }
              break;
            case "priz_adm":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_adm = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_adm = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_adm = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_adm = (GInt16)a_value;

                }
              }
              break;
            case "priz_ext":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_ext = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_ext = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_ext = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_ext = (GInt16)a_value;

                }
              }
              break;
            // GInt32 column. Here GInt64 and GInt16 inputs go through GInt32.Parse, the pattern
            // used by all GInt32 columns.
            case "exp_tic":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.exp_tic = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.exp_tic = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.exp_tic = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.exp_tic = (GInt32)a_value;

                }
              }
              break;
            case "priz_gentag":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_gentag = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_gentag = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_gentag = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_gentag = (GInt16)a_value;

                }
              }
              break;
            case "rpp_w_x":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.rpp_w_x = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.rpp_w_x = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.rpp_w_x = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.rpp_w_x = (GInt16)a_value;

                }
              }
              break;
            case "rpp_w_y":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.rpp_w_y = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.rpp_w_y = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.rpp_w_y = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.rpp_w_y = (GInt16)a_value;

                }
              }
              break;
            case "priz_f":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_f = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_f = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_f = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_f = (GInt16)a_value;

                }
              }
              break;
            case "faze_adr":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.faze_adr = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.faze_adr = (GString)a_value;

                }
              }
              break;
            case "faze_exe":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.faze_exe = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.faze_exe = (GString)a_value;

                }
              }
              break;
            case "priz_uninstall":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_uninstall = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_uninstall = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_uninstall = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_uninstall = (GInt16)a_value;

                }
              }
              break;
            case "agt":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.agt = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.agt = (GString)a_value;

                }
              }
              break;
            case "subsyst":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.subsyst = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.subsyst = (GString)a_value;

                }
              }
              break;
            case "priz_exu":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_exu = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_exu = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_exu = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_exu = (GInt16)a_value;

                }
              }
              break;
            case "priz_arch":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_arch = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_arch = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_arch = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_arch = (GInt16)a_value;

                }
              }
              break;
            case "pocet_lic":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet_lic = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet_lic = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.pocet_lic = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.pocet_lic = (GInt32)a_value;

                }
              }
              break;
            case "pocet_adm":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet_adm = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet_adm = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.pocet_adm = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.pocet_adm = (GInt32)a_value;

                }
              }
              break;
            case "pocet_prihl":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet_prihl = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet_prihl = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.pocet_prihl = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.pocet_prihl = (GInt32)a_value;

                }
              }
              break;
            case "priz_zobr_lic":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_zobr_lic = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_zobr_lic = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_zobr_lic = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_zobr_lic = (GInt16)a_value;

                }
              }
              break;
            case "priz_bsl":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.priz_bsl = GDbType.GetNull<GInt16>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.priz_bsl = GInt16.Parse((GInt64)a_value);
                }
                else if (a_value is GInt32)
                {
                  gincfaz.priz_bsl = GInt16.Parse((GInt32)a_value);
                }
                else
                {
                  gincfaz.priz_bsl = (GInt16)a_value;

                }
              }
              break;
            case "pocet_lic_srv":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet_lic_srv = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet_lic_srv = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.pocet_lic_srv = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.pocet_lic_srv = (GInt32)a_value;

                }
              }
              break;
            case "pocet_skut_srv":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pocet_skut_srv = GDbType.GetNull<GInt32>();
                }
                else if (a_value is GInt64)
                {
                  //stejne jmenne promenne maji shodny DB typ bud vsechny GInt16 nebo GInt32
                  gincfaz.pocet_skut_srv = GInt32.Parse((GInt64)a_value);
                }
                else if (a_value is GInt16)
                {
                  gincfaz.pocet_skut_srv = GInt32.Parse((GInt16)a_value);
                }
                else
                {
                  gincfaz.pocet_skut_srv = (GInt32)a_value;

                }
              }
              break;
            case "pozn_srv":
              {
                if (a_value is GDbTypeNull)
                {
                  gincfaz.pozn_srv = GDbType.GetNull<GString>();
                }
                else
                {
                  gincfaz.pozn_srv = (GString)a_value;

                }
              }
              break;
            // An unknown name throws here. The catch below turns it into an InvalidCastException
            // as well.
            default:
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                                              a_val_name,
                                                              nameof(GGincfazDto)));
          }
        }
        catch (Exception e)
        {
          // Every exception from the switch leaves as InvalidCastException naming the field, with
          // the cause as inner exception. This covers a failed cast, a Parse failure and the
          // default branch.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                                                       a_val_name,
                                                       nameof(GGincfazDto)),
                                         e);
        }
      }
    }

    /// <summary>
    /// Reads one column by name from a DTO of exactly type GGincfazDto. Names outside the table
    /// columns, faze_typ_txt included, throw InvalidOperationException; GetValueExt serves that
    /// name.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GGincfazDto))
      {
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                                                  nameof(GGincfaz),
                                                  typeof(GGincfazDto).ToString()));
      }

      GGincfazDto gincfaz = (GGincfazDto)a_dto;
      // Every case below assigns this before returning, so a null result can only come from a DTO
      // field that itself holds a null reference.
      IGDbType v_value = null;
      switch (a_val_name)
      {
        case "faze":
          v_value = gincfaz.faze;
          break;
        case "faze_txt":
          v_value = gincfaz.faze_txt;
          break;
        case "faze_typ":
          v_value = gincfaz.faze_typ;
          break;
        case "verze":
          v_value = gincfaz.verze;
          break;
        case "sub_verze":
          v_value = gincfaz.sub_verze;
          break;
        case "k_v":
          v_value = gincfaz.k_v;
          break;
        case "k_s":
          v_value = gincfaz.k_s;
          break;
        case "akt_faze":
          v_value = gincfaz.akt_faze;
          break;
        case "vzkaz":
          v_value = gincfaz.vzkaz;
          break;
        case "dat_zmena":
          v_value = gincfaz.dat_zmena;
          break;
        case "zmenu_prov":
          v_value = gincfaz.zmenu_prov;
          break;
        case "typ_ag":
          v_value = gincfaz.typ_ag;
          break;
        case "dat_avi":
          v_value = gincfaz.dat_avi;
          break;
        case "dat_do":
          v_value = gincfaz.dat_do;
          break;
        case "tavi":
          v_value = gincfaz.tavi;
          break;
        case "tstop":
          v_value = gincfaz.tstop;
          break;
        case "pocet":
          v_value = gincfaz.pocet;
          break;
        case "aktivita":
          v_value = gincfaz.aktivita;
          break;
        case "uee":
          v_value = gincfaz.uee;
          break;
        case "uei":
          v_value = gincfaz.uei;
          break;
        case "submodel":
          v_value = gincfaz.submodel;
          break;
        case "priz_adm":
          v_value = gincfaz.priz_adm;
          break;
        case "priz_ext":
          v_value = gincfaz.priz_ext;
          break;
        case "exp_tic":
          v_value = gincfaz.exp_tic;
          break;
        case "priz_gentag":
          v_value = gincfaz.priz_gentag;
          break;
        case "rpp_w_x":
          v_value = gincfaz.rpp_w_x;
          break;
        case "rpp_w_y":
          v_value = gincfaz.rpp_w_y;
          break;
        case "priz_f":
          v_value = gincfaz.priz_f;
          break;
        case "faze_adr":
          v_value = gincfaz.faze_adr;
          break;
        case "faze_exe":
          v_value = gincfaz.faze_exe;
          break;
        case "priz_uninstall":
          v_value = gincfaz.priz_uninstall;
          break;
        case "agt":
          v_value = gincfaz.agt;
          break;
        case "subsyst":
          v_value = gincfaz.subsyst;
          break;
        case "priz_exu":
          v_value = gincfaz.priz_exu;
          break;
        case "priz_arch":
          v_value = gincfaz.priz_arch;
          break;
        case "pocet_lic":
          v_value = gincfaz.pocet_lic;
          break;
        case "pocet_adm":
          v_value = gincfaz.pocet_adm;
          break;
        case "pocet_prihl":
          v_value = gincfaz.pocet_prihl;
          break;
        case "priz_zobr_lic":
          v_value = gincfaz.priz_zobr_lic;
          break;
        case "priz_bsl":
          v_value = gincfaz.priz_bsl;
          break;
        case "pocet_lic_srv":
          v_value = gincfaz.pocet_lic_srv;
          break;
        case "pocet_skut_srv":
          v_value = gincfaz.pocet_skut_srv;
          break;
        case "pozn_srv":
          v_value = gincfaz.pozn_srv;
          break;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return v_value;
    }


    #endregion // set_default_and_typ_value

    //--------------------------------
    // USEREND - end of the namespace's addition
    //--------------------------------
  }
}
