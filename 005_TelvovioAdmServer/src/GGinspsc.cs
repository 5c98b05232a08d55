using System;
using Telvovio.General;
using Telvovio.Adm.Interface;
using System.Text.RegularExpressions;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using JetBrains.Annotations;

namespace Telvovio.Adm.Server {
  /// <summary>
  /// 
  /// Tabulka je číselníkem smluvních PSČ a údaje o plnících.
  /// 
  /// [Strukturu popisuje DTO: Telvovio.Adm.Interface.GGinspscDto]
  /// </summary>
  public class GGinspsc : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinspscDto>, IGDtoControler   {
    
    #region Meta data  

    private static readonly string   _TableName  = "ginspsc";
    public         string   TableName  {get {return _TableName;     }}
    private static readonly string[] _PkColumn   = { "stat", "psc"};
    public         string[] PkColumns            {get {return _PkColumn;      }} 
    /// <summary>
    /// The column, type, size and mandatory arrays are read in parallel by index in TruncateValues
    /// and SetValue, so they must keep the same order and length as Columns.
    /// </summary>
    private static readonly string[] _Column     = { "stat", "psc", "posta", "aktivita", "dat_zmena", "zmenu_prov", "dat_mpd", "ixs_lpc", "ofic_nazev", "priz_indiv_prir", };
    public         string[] Columns              {get {return _Column;      }} 
    private static readonly string[] _DbColumnType  = { "SMALLINT", "CHAR(12)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(254)", "SMALLINT", };
    public         string[] DbColumnsType  { get {return _DbColumnType; } }
    private static readonly string[] _ColumnType  = { "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString", "GDateTime", "GString", "GString", "GInt16", };
    public         string[] ColumnsType  { get {return _ColumnType; } }   // Datový typ na straně aplikace rozšířenný o název konkrétní třídy, kterou se hodnota deklaruje
    private static readonly  int[] _ColumnSize  = { 2, 12, 50, 2, 3, 12, 3, 12, 254, 2, };
    public         int[] ColumnsSize  { get {return _ColumnSize; } }
    private static readonly bool[] _ColumnMandatory  = { true, true, false, true, true, true, true, true, false, true, };
    public  bool[] ColumnMandatory { get {return _ColumnMandatory;}}
    public static class ColumnSize {
      			  [UsedImplicitly] public static ushort stat = 2;
			  [UsedImplicitly] public static ushort psc = 12;
			  [UsedImplicitly] public static ushort posta = 50;
			  [UsedImplicitly] public static ushort aktivita = 2;
			  [UsedImplicitly] public static ushort dat_zmena = 3;
			  [UsedImplicitly] public static ushort zmenu_prov = 12;
			  [UsedImplicitly] public static ushort dat_mpd = 3;
			  [UsedImplicitly] public static ushort ixs_lpc = 12;
			  [UsedImplicitly] public static ushort ofic_nazev = 254;
			  [UsedImplicitly] public static ushort priz_indiv_prir = 2;
    }
    			  [UsedImplicitly] public enum Column {
				  	                  stat,
                  psc,
                  posta,
                  aktivita,
                  dat_zmena,
                  zmenu_prov,
                  dat_mpd,
                  ixs_lpc,
                  ofic_nazev,
                  priz_indiv_prir,
			  	} 
  #endregion

    #region Konstruktor  
    public GGinspsc() {
      GGinspscInit();
    }

    public GGinspsc(GDatabase database) : base(database) {
      GGinspscInit();
    }

    public GGinspsc(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) {
      GGinspscInit();
    }

    private void GGinspscInit() {
      typ_obj = GGincobjEnumShort.Ginspsc;

      #region Kontrolovaná pravidla pro zaznam 
      // aktivita is checked both against the enum and against the gincakt table below; a value
      // must pass both checks.
      ValidationRules.Add("aktivita",           this.ValidatorIsInIGDbEnumShort,     typeof(GGincaktEnumShort));
      ValidationRules.Add("psc",                this.ValidatorActionAccess,          typ_obj);

      ValidationRules.Add("aktivita", this.ValidatorNotNull);
      ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);
      ValidationRules.Add("dat_mpd", this.ValidatorNotNull);
      ValidationRules.Add("ixs_lpc", this.ValidatorNotNull);
      ValidationRules.Add("priz_indiv_prir", this.ValidatorNotNull);
      #endregion
      #region Ostatní FOREIGN pravidla
      
      ValidationRules.Add("stat", this.ValidatorIsInDb, "gincsta", "stat");
      ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
      ValidationRules.Add("ixs_lpc", this.ValidatorIsInDb, "ginllog", "ixs_lpc");
 
      #endregion
      #region Ostatní UNIQUE pravidla
      
      // stat and psc together form the primary key, so this rule rejects a second row with the
      // same pair.
      ValidationRules.Add("stat,psc", ValidatorNotExistsInDbMulti, "ginspsc");
 
      #endregion
    }
    #endregion

    #region základní rozhraní  

    /// <summary>
    /// Uloží data záznamu do databáze.
    /// </summary>
    /// <param name="a_rezim">Insert, je to záznam nový; Update, záznam se aktualizuje;</param>
    public override void DbSave(GRezimObjEnum a_rezim) {
      Rezim = a_rezim;
      // Trimming comes before the existence test and validation so that a key padded with spaces
      // matches the stored CHAR(12) value and the unique check on stat,psc compares trimmed text.
      TrimValues();
      // SelectInsertUpdate is resolved to a plain Insert or Update here, so every later step sees
      // only those two modes.
      if (Rezim == GRezimObjEnum.save) {
        if (!DbTestExists())
          Rezim = GRezimObjEnum.insert;
        else
          Rezim = GRezimObjEnum.update;
      }
      bool a_insert = false;
      if (Rezim == GRezimObjEnum.insert) {
        a_insert = true;
        // Defaults are applied only on insert; an update keeps aktivita and dat_mpd as supplied or
        // as loaded.
        SetDefaultValue();
        SetComputeValue(a_insert);
        CheckValue(a_insert);
        DbInsert();
      } else {
        // An update needs an existing row; this check also covers SelectInsertUpdate, which tested
        // existence a moment earlier, so a row removed between the two checks still fails here
        // instead of being silently re-inserted.
        if (!DbTestExists())
          throw new GAppDataException(33000007, 21300029, GetSxs(), string.Join(",", PkColumns));
        // The original row must be loaded before the computed values overwrite the audit fields,
        // so that the history step can still read the stored posta and aktivita.
        DbLoadOrig(); 
        SetComputeValue(a_insert);
        CheckValue(a_insert);
        DbUpdate();
      }
      // History is written after the insert or update has succeeded; a validation failure throws
      // before this point and leaves no history row.
      DbSave_ginhobj(a_insert); 
    }

    #endregion
    #region další

    public override void SetDefaultValue() {
      // Jen pokud hodnota není Null a současně ani neobsahuje hodnotu je nastavena defaultní hodnota.
      if (!aktivita.HasValue()) 
          aktivita = (short)GGincaktEnumShort.Aktivni; 
      // dat_mpd is reset to the current time on every insert, even when the caller supplied a
      // value; only aktivita keeps a caller value.
      dat_mpd = new GDateTimeCurrent(); 
    }
    
    /// <summary>
    /// The audit fields are overwritten on every save from the session, so values sent by a client
    /// for dat_zmena, zmenu_prov and ixs_lpc are never kept.
    /// </summary>
    public override void SetComputeValue(bool a_insert) {
      dat_zmena = new GDateTimeCurrent(); 
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp; 
      ixs_lpc = ServerContext.GetSessionInfo().IxsLpc; 
    }
    public override void CheckValue(bool a_insert) {
      // TryValidate runs before the rule list; both take a_insert, so insert and update can be
      // validated differently, for example by the uniqueness rule on stat,psc.
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, this.ginspsc.ToGDbTypeDictionary());
      // The five-digit rule applies only when stat is 42; other states accept any psc that passes
      // the shared validators. The check runs after ValidationRules, so a null or unknown stat is
      // reported there first, and the cast expects psc to hold a string.
      if (this.ginspsc.stat == 42 && !new Regex(@"^[0-9]{5}$").Match((string)this.ginspsc.psc).Success) //42 stat RP
        throw new GNonFatalException(33000005, 33000001);
    }

    /// <summary>
    /// Uloží do gintoryhodnoty hodnoty Dto.
    /// </summary>
    /// 
    public override void DbSave_ginhobj(bool a_insert) {
      GGinhobj ginhobj = new GGinhobj();
      // On update the incoming DTO may leave posta or aktivita unset, so the history record falls
      // back to the values loaded by DbLoadOrig. On insert ginspsc_orig is not loaded, so both
      // values must be present on the new record; SetDefaultValue guarantees this for aktivita but
      // not for posta.
      GString posta = this.ginspsc.posta ?? this.ginspsc_orig.posta;
      // The cast to short needs a non-null result; aktivita is mandatory and validated as not
      // null, so one side of the fallback is expected to hold a value.
      short aktivita = (short)(this.ginspsc.aktivita ?? this.ginspsc_orig.aktivita);
      DbSave_ginhobj(a_insert, aktivita, (string)posta, "");
    }

    #endregion

    #region Properties
    #region Nastavení klíčů 

    protected override void SetSxsBase(string a_sxs) {
      this.SetPkValuesFromSxs(a_sxs);
    }
    protected override string GetSxsBase() {
      string sxs = "";
      // Types with a single ixs key use only the first key column with no separator; otherwise
      // every key column is followed by '#'. For example, stat 42 and psc "11000" give
      // "42#11000#", assuming ToUnlString returns the plain text of each value.
      if (typ_obj.IsIxsType) {
        //speciální klíč
        string ixsColumn = this.PkColumns[0]; //ixs_[typ_obj], ixs_[nazev_table]
        IGDbType ixsValue = this.GetValue(ixsColumn);
        sxs += this.Sql.ToUnlString(ixsValue);
      } else {
        foreach (string pkColumn in this.PkColumns) {
          IGDbType pkValue = this.GetValue(pkColumn);
          sxs += this.Sql.ToUnlString(pkValue) + "#";
        }
      }
      return sxs;
    }
    #endregion
    #region Konverze/nastaveni datového stejnotného DTO

    #region DTO položky

    private Telvovio.Adm.Interface.GGinspscDto ginspsc  {get {return (Telvovio.Adm.Interface.GGinspscDto) _dto; }}
    private Telvovio.Adm.Interface.GGinspscDto ginspsc_orig {get {return (Telvovio.Adm.Interface.GGinspscDto) _dto_orig;}}

    #endregion
    #region DB položky

    /// <summary>                        HODNOTA stav (číslo státu) v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: stat; Typ v bázi: SMALLINT; Typ v DTO: GInt16; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GInt16    stat     {
      get {return ginspsc.stat;     }
      set {ginspsc.stat = value;    }
    }
    /// <summary>                        HODNOTA psč v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: psc; Typ v bázi: CHAR(12); Typ v DTO: GString; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GString    psc     {
      get {return ginspsc.psc;     }
      set {ginspsc.psc = value;    }
    }
    /// <summary>                        HODNOTA poštovní označeni obce v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: posta; Typ v bázi: CHAR(50); Typ v DTO: GString; Povinné pole NULL: FALSE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GString    posta     {
      get {return ginspsc.posta;     }
      set {ginspsc.posta = value;    }
    }
    /// <summary>                        HODNOTA příznak aktivity v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: aktivita; Typ v bázi: SMALLINT; Typ v DTO: GInt16; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GInt16    aktivita     {
      get {return ginspsc.aktivita;     }
      set {ginspsc.aktivita = value;    }
    }
    /// <summary>                        HODNOTA Datum a čas poslední změny v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: dat_zmena; Typ v bázi: DATETIME YEAR TO FRACTION(3); Typ v DTO: GDateTime; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GDateTime    dat_zmena     {
      get {return ginspsc.dat_zmena;     }
      set {ginspsc.dat_zmena = value;    }
    }
    /// <summary>                        HODNOTA converter pracovní skupiny v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: zmenu_prov; Typ v bázi: CHAR(12); Typ v DTO: GString; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GString    zmenu_prov     {
      get {return ginspsc.zmenu_prov;     }
      set {ginspsc.zmenu_prov = value;    }
    }
    /// <summary>                        HODNOTA datum expirace údajů v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: dat_mpd; Typ v bázi: DATETIME YEAR TO FRACTION(3); Typ v DTO: GDateTime; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GDateTime    dat_mpd     {
      get {return ginspsc.dat_mpd;     }
      set {ginspsc.dat_mpd = value;    }
    }
    /// <summary>                        HODNOTA uživatel v/na logickém počítači, který pořídil záznam v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: ixs_lpc; Typ v bázi: CHAR(12); Typ v DTO: GString; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GString    ixs_lpc     {
      get {return ginspsc.ixs_lpc;     }
      set {ginspsc.ixs_lpc = value;    }
    }
    /// <summary>                        HODNOTA Tato hodnota zůstane v tabulce pro potřeby historie v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: ofic_nazev; Typ v bázi: VARCHAR(254); Typ v DTO: GString; Povinné pole NULL: FALSE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GString    ofic_nazev     {
      get {return ginspsc.ofic_nazev;     }
      set {ginspsc.ofic_nazev = value;    }
    }
    /// <summary>                        HODNOTA Příznak, že může nastat individuální navýšení prémie  v bázi i DTO DATOVÝ TYP je {0} %TYP_DAT.ToString() %DTO_CS_VLASTNOST
    /// Jméno pole: priz_indiv_prir; Typ v bázi: SMALLINT; Typ v DTO: GInt16; Povinné pole NULL: TRUE % PoleObj.JMENO_PROM %DB_TYP_PRVKU %DTO_POVINNA
    /// </summary>
    public    GInt16    priz_indiv_prir     {
      get {return ginspsc.priz_indiv_prir;     }
      set {ginspsc.priz_indiv_prir = value;    }
    }
    #endregion
    #endregion
    #region Data magikcý  

    public override void TrimValues()
    {
      var dto = (Telvovio.Adm.Interface.GGinspscDto) _dto;
      dto.psc.DbTrim();
      dto.posta.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.ixs_lpc.DbTrim();
      dto.ofic_nazev.DbTrim();
    }

    /// <summary>                                         Rezervováno pro TB
    /// Oseká nastavované hodnoty na jejich maximální šířku 
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values) { 
      // Ořezává , jen pokud se jedná o datový typ GString 
      for (int i = 0; i < this.Columns.Length; i++) {                    //.. projdi seznam polí
        // Only GString values longer than the column size are cut. For example, a 60 character
        // posta becomes its first 50 characters. Null entries and values of other types are left
        // as they are.
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) &&
            a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull &&
            a_values[_Column[i]].GetType() == typeof(GString) &&
            !((GString)a_values[_Column[i]]).IsNull &&
            _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
               ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
      }
    }

    /// <summary>
    /// Nastaví hodnoty ze slovníku do DTO.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
      foreach (string key in v_hodnoty.Keys) {
        // O nastavení rozhodni jen dle objektu
        if (!(v_hodnoty[key] == null && a_not_null_object))
          // nastav hodnotu
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    /// <summary>
    /// Vrátí hodnoty DTO jako slovník.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
      GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
      // The output follows the order of Columns. When a_not_null_object is set, only C# nulls are
      // omitted; database null values are still included.
      foreach (String key in this.Columns) {
        IGDbType o = GetValue(a_dto, key);
        if (!(o == null && a_not_null_object)) {
          v_hodnoty.Add(key, o);
        }
      }
      return v_hodnoty;
    }

    /// <summary>                                         Rezervováno pro TB
    /// Nastaví konstantní hodnoty na DTO, bez Vazby na konkrétní DTO. Z objektu.
    /// a_val_name =   "stat" ,  bude [][] v interní proměnné a_dto: ginspsc.stat =  hodnota
    /// a_val_name =   "psc" ,  bude [][] v interní proměnné a_dto: ginspsc.psc =  hodnota
    /// a_val_name =   "posta" ,  bude [][] v interní proměnné a_dto: ginspsc.posta =  hodnota
    /// a_val_name =   "aktivita" ,  bude [][] v interní proměnné a_dto: ginspsc.aktivita =  hodnota
    /// a_val_name =   "dat_zmena" ,  bude [][] v interní proměnné a_dto: ginspsc.dat_zmena =  hodnota
    /// a_val_name =   "zmenu_prov" ,  bude [][] v interní proměnné a_dto: ginspsc.zmenu_prov =  hodnota
    /// a_val_name =   "dat_mpd" ,  bude [][] v interní proměnné a_dto: ginspsc.dat_mpd =  hodnota
    /// a_val_name =   "ixs_lpc" ,  bude [][] v interní proměnné a_dto: ginspsc.ixs_lpc =  hodnota
    /// a_val_name =   "ofic_nazev" ,  bude [][] v interní proměnné a_dto: ginspsc.ofic_nazev =  hodnota
    /// a_val_name =   "priz_indiv_prir" ,  bude [][] v interní proměnné a_dto: ginspsc.priz_indiv_prir =  hodnota
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
      bool bylo;
      // When the DTO is this object's own DTO, SetValueExt may handle the field first; the generic
      // conversion below runs only if it reports that it did not.
      if (a_dto == this._dto) // jednodušší, ale zrychlující verze pokud je dtoc samo na sebe
        bylo = SetValueExt (a_val_name, a_value);
      else
        bylo = false;
      if (!bylo) {
        if (a_dto.GetType() != typeof(GGinspscDto))
         throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinspsc), typeof(GGinspscDto).ToString()));
        // Ořezává , jen pokud se jedná o datový typ GString 
        if (a_value != null && !a_value.IsNull && a_truncate) {
          for (int i = 0; i < Columns.Length; i++) {                    //.. projdi seznam polí
            if (a_val_name == _Column[i] && 
                _ColumnType[i] == "GString" && 
                a_value.GetType() == typeof(GString) &&
                !a_value.IsNull &&
                _ColumnSize[i] < ((GString)a_value).Value.Length)
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
          }
        }
        var dto = (Telvovio.Adm.Interface.GGinspscDto) a_dto;
        try {
          switch (a_val_name) {
          case "stat":
            // Integer fields accept 64-bit and 32-bit values and narrow them through GInt16.Parse;
            // any other type must already be GInt16, or the cast fails.
            if      (a_value is GDbTypeNull)  dto.stat     = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64)      dto.stat     =   GInt16.Parse((GInt64)a_value);
            else if (a_value is GInt32)      dto.stat     =   GInt16.Parse((GInt32)a_value);
            else                              dto.stat     =  (GInt16) a_value; 
          break;
          case "psc":
            if      (a_value is GDbTypeNull)  dto.psc     = GDbType.GetNull<GString>();
            else                              dto.psc     =  (GString) a_value; 
          break;
          case "posta":
            if      (a_value is GDbTypeNull)  dto.posta     = GDbType.GetNull<GString>();
            else                              dto.posta     =  (GString) a_value; 
          break;
          case "aktivita":
            if      (a_value is GDbTypeNull)  dto.aktivita     = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64)      dto.aktivita     =   GInt16.Parse((GInt64)a_value);
            else if (a_value is GInt32)      dto.aktivita     =   GInt16.Parse((GInt32)a_value);
            else                              dto.aktivita     =  (GInt16) a_value; 
          break;
          case "dat_zmena":
            if      (a_value is GDbTypeNull)  dto.dat_zmena     = GDbType.GetNull<GDateTime>();
            else if (a_value is GDate)       dto.dat_zmena     =   new GDateTime((GDate)a_value);
            else                              dto.dat_zmena     =  (GDateTime) a_value; 
          break;
          case "zmenu_prov":
            if      (a_value is GDbTypeNull)  dto.zmenu_prov     = GDbType.GetNull<GString>();
            else                              dto.zmenu_prov     =  (GString) a_value; 
          break;
          case "dat_mpd":
            if      (a_value is GDbTypeNull)  dto.dat_mpd     = GDbType.GetNull<GDateTime>();
            else if (a_value is GDate)       dto.dat_mpd     =   new GDateTime((GDate)a_value);
            else                              dto.dat_mpd     =  (GDateTime) a_value; 
          break;
          case "ixs_lpc":
            if      (a_value is GDbTypeNull)  dto.ixs_lpc     = GDbType.GetNull<GString>();
            else                              dto.ixs_lpc     =  (GString) a_value; 
          break;
          case "ofic_nazev":
            if      (a_value is GDbTypeNull)  dto.ofic_nazev     = GDbType.GetNull<GString>();
            else                              dto.ofic_nazev     =  (GString) a_value; 
          break;
          case "priz_indiv_prir":
            if      (a_value is GDbTypeNull)  dto.priz_indiv_prir     = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64)      dto.priz_indiv_prir     =   GInt16.Parse((GInt64)a_value);
            else if (a_value is GInt32)      dto.priz_indiv_prir     =   GInt16.Parse((GInt32)a_value);
            else                              dto.priz_indiv_prir     =  (GInt16) a_value; 
          break;
              default:
                // An unknown column name is thrown here, but the catch below rewraps it as an
                // InvalidCastException with the original as the inner exception.
                throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}]" +
                  " DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinspscDto)));
          }
        } catch (Exception exc) {
          // Every failure in the switch, including a failed cast or an overflow from Parse,
          // surfaces as InvalidCastException naming the column.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", 
            a_val_name, nameof(GGinspscDto)), exc);
        }
      }
    }

    public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
      if (a_dto.GetType() != typeof(GGinspscDto))
       throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinspsc), typeof(GGinspscDto).ToString()));
      var dto = (Telvovio.Adm.Interface.GGinspscDto) a_dto;
      IGDbType ret = default;
      switch (a_val_name) {
        case "stat": ret = dto.stat;    break;
        case "psc": ret = dto.psc;    break;
        case "posta": ret = dto.posta;    break;
        case "aktivita": ret = dto.aktivita;    break;
        case "dat_zmena": ret = dto.dat_zmena;    break;
        case "zmenu_prov": ret = dto.zmenu_prov;    break;
        case "dat_mpd": ret = dto.dat_mpd;    break;
        case "ixs_lpc": ret = dto.ixs_lpc;    break;
        case "ofic_nazev": ret = dto.ofic_nazev;    break;
        case "priz_indiv_prir": ret = dto.priz_indiv_prir;    break;
      default:
        // Unlike SetValue, an unknown column name here is thrown as InvalidOperationException
        // without being wrapped.
        throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return ret;
    }
    #endregion
    #endregion
  }  
}
