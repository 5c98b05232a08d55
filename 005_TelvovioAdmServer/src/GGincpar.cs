namespace Telvovio.Adm.Server
{
  using System;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Ginis.DbModel;
  using CltInterface = Telvovio.Adm.Interface;

  /// <summary>  Popis parametru, ktery se da nastavit
  ///
  /// </summary>
  public class GGincpar : GAdmAppLogicDtoGen<CltInterface.GGincparDto>, IGDtoControler
  {
    ///<summary> Constructor </summary>
    public GGincpar() : base(new Telvovio.Adm.Interface.GGincparDto())
    {
      // typ_obj decides which key format GetSxsBase produces for this object.
      typ_obj = GGincobjEnumShort.Gincpar;
    }

    /// <summary>
    /// Typed view of the base class's current DTO. The cast assumes _dto was created as
    /// GGincparDto, as the constructor does.
    /// </summary>
    private CltInterface.GGincparDto gincpar
    {
      get { return (CltInterface.GGincparDto) _dto; }
    }

    /// <summary>
    /// Typed view of the base class's original DTO. It would only fail if _dto_orig held another
    /// DTO type.
    /// </summary>
    private CltInterface.GGincparDto gincpar_orig
    {
      get { return (CltInterface.GGincparDto) _dto_orig; }
    }

    #region Column variables

    /// <summary>
    /// Table name returned by TableName. It must match the table whose columns the arrays below
    /// describe.
    /// </summary>
    private static readonly String _TableName = "gincpar";

    ///<summary> Column names of primary key  </summary>
    private static readonly String[] _PkColumn =
    {
      "param"
    };

    ///<summary> Column names  </summary>
    private static readonly String[] _Column =
    {
      "param", "param_txt", "k_v", "priz_num", "priz_zobr", "popis", "aktivita", "priz_cen", "priz_tem", "k_s", "submodel", 
      "dat_zmena", "login_uziv", "priz_rp", "typ_par", "ixs_cis", "priz_glob", "dat_mpd", "form_pop", "param_sgrp", "spl_1", "spl_2", 
      "spl_3", "priz_hrom", "config", "config_txt", "priz_multi", "priz_passwd", "povol_null", "priz_crypt", "priz_hash"
    };

    ///<summary> DB column types  </summary>
    private static readonly String[] _DbColumnType =
    {
      "CHAR(15)", "CHAR(100)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(254)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(15)", 
      "CHAR(3)", "DATETIME YEAR TO FRACTION(3)", "CHAR(60)", "SMALLINT", "SMALLINT", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "CHAR(15)", "VARCHAR(254)", 
      "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "VARCHAR(200)", "VARCHAR(200)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT"
    };

    ///<summary> .NET column type  </summary>
    private static readonly String[] _ColumnType =
    {
      "GString", "GString", "GInt16", "GInt16", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GString", 
      "GString", "GDateTime", "GString", "GInt16", "GInt16", "GString", "GInt16", "GDateTime", "GInt16", "GString", "GString", 
      "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16"
    };

    /// <summary>
    /// Sizes in the same order as _Column. Text columns use their character length, which is the
    /// only case TruncateValues and SetValue act on. SMALLINT columns carry 2 and DATETIME columns
    /// carry 3, and neither is used for shortening. All parallel arrays must keep 31 entries in the
    /// order of _Column.
    /// </summary>
    private static readonly Int32[] _ColumnSize =
    {
      15, 100, 2, 2, 2, 254, 2, 2, 2, 15, 3, 3, 60, 2, 2, 12, 2, 3, 
      2, 15, 254, 254, 254, 2, 200, 200, 2, 2, 2, 2, 2
    };

    /// <summary>
    /// Mandatory flags in _Column order. They match the enum and the other arrays by index only, so
    /// inserting a column means updating every array at the same position.
    /// </summary>
    private static readonly Boolean[] _ColumnMandatory =
    {
      true, false, false, true, true, false, true, true, true, false, false, true, false, true, true, false, true, true, true, false, false, false, false, true, false, false, true, true, true, true, true
    };

    #endregion Column variables

    #region Public interface

    #region Column definitions

    /// <summary>
    /// Column name: param - Typ: CHAR(15) - ".NET type: GString
    /// Table column name: param 
    /// </summary>
    public enum Column
    {
      /// <summary>
      /// Each enum value is the index of that column in _Column, _DbColumnType, _ColumnType,
      /// _ColumnSize and _ColumnMandatory. Renumbering or reordering breaks that lookup.
      /// </summary>
      param = 0,
      param_txt = 1,
      k_v = 2,
      priz_num = 3,
      priz_zobr = 4,
      popis = 5,
      aktivita = 6,
      priz_cen = 7,
      priz_tem = 8,
      k_s = 9,
      submodel = 10,
      dat_zmena = 11,
      login_uziv = 12,
      priz_rp = 13,
      typ_par = 14,
      ixs_cis = 15,
      priz_glob = 16,
      dat_mpd = 17,
      form_pop = 18,
      param_sgrp = 19,
      spl_1 = 20,
      spl_2 = 21,
      spl_3 = 22,
      priz_hrom = 23,
      config = 24,
      config_txt = 25,
      priz_multi = 26,
      priz_passwd = 27,
      povol_null = 28,
      priz_crypt = 29,
      priz_hash = 30,
    }

    ///<summary> Column size </summary>
    public static class ColumnSize
    {
      /// <summary>
      /// These public sizes repeat _ColumnSize and are not derived from it. A size change has to be
      /// made in both places. The fields are static but not readonly, so any code can reassign
      /// them.
      /// </summary>
      public static UInt16 param = 15;
      public static UInt16 param_txt = 100;
      public static UInt16 k_v = 2;
      public static UInt16 priz_num = 2;
      public static UInt16 priz_zobr = 2;
      public static UInt16 popis = 254;
      public static UInt16 aktivita = 2;
      public static UInt16 priz_cen = 2;
      public static UInt16 priz_tem = 2;
      public static UInt16 k_s = 15;
      public static UInt16 submodel = 3;
      public static UInt16 dat_zmena = 3;
      public static UInt16 login_uziv = 60;
      public static UInt16 priz_rp = 2;
      public static UInt16 typ_par = 2;
      public static UInt16 ixs_cis = 12;
      public static UInt16 priz_glob = 2;
      public static UInt16 dat_mpd = 3;
      public static UInt16 form_pop = 2;
      public static UInt16 param_sgrp = 15;
      public static UInt16 spl_1 = 254;
      public static UInt16 spl_2 = 254;
      public static UInt16 spl_3 = 254;
      public static UInt16 priz_hrom = 2;
      public static UInt16 config = 200;
      public static UInt16 config_txt = 200;
      public static UInt16 priz_multi = 2;
      public static UInt16 priz_passwd = 2;
      public static UInt16 povol_null = 2;
      public static UInt16 priz_crypt = 2;
      public static UInt16 priz_hash = 2;
    }

    #endregion Column definitions

    /// <summary>  Column name: param - Typ: CHAR(15) - ".NET type: GString
    /// Table column name: param - Parametr 
    /// </summary>
    public GString param
    {
      // Every column property reads and writes the current DTO directly. No trimming, truncation
      // or conversion happens here, unlike in SetValue.
      get { return gincpar.param; }
      set { gincpar.param = value; }
    }

    /// <summary>  Column name: param_txt - Typ: CHAR(100) - ".NET type: GString
    /// Table column name: param_txt - Defaultni hodnota parametru 
    /// </summary>
    public GString param_txt
    {
      get { return gincpar.param_txt; }
      set { gincpar.param_txt = value; }
    }

    /// <summary>  Column name: k_v - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: k_v - Kriterium hodnoty-0=pco exist,!0=1.mf.=spl_p=,2.mf.=od k_v,3.mf=do k_v 
    /// </summary>
    public GInt16 k_v
    {
      get { return gincpar.k_v; }
      set { gincpar.k_v = value; }
    }

    /// <summary>  Column name: priz_num - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_num - Priznak ciselne hodnoty parametru 
    /// </summary>
    public GInt16 priz_num
    {
      get { return gincpar.priz_num; }
      set { gincpar.priz_num = value; }
    }

    /// <summary>  Column name: priz_zobr - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_zobr - 0-ne,else ano 
    /// </summary>
    public GInt16 priz_zobr
    {
      get { return gincpar.priz_zobr; }
      set { gincpar.priz_zobr = value; }
    }

    /// <summary>  Column name: popis - Typ: CHAR(254) - ".NET type: GString
    /// Table column name: popis 
    /// </summary>
    public GString popis
    {
      get { return gincpar.popis; }
      set { gincpar.popis = value; }
    }

    /// <summary>  Column name: aktivita - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: aktivita - 0=neaktivni,else je,nesmaznat param !!!!! 
    /// </summary>
    public GInt16 aktivita
    {
      get { return gincpar.aktivita; }
      set { gincpar.aktivita = value; }
    }

    /// <summary>  Column name: priz_cen - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_cen - 0 neni, 1 cena za ks
    /// a kontrola kompletace dat pro nabidku 
    /// </summary>
    public GInt16 priz_cen
    {
      get { return gincpar.priz_cen; }
      set { gincpar.priz_cen = value; }
    }

    /// <summary>  Column name: priz_tem - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_tem - zda je polozka do tematu (0-ne) 
    /// </summary>
    public GInt16 priz_tem
    {
      get { return gincpar.priz_tem; }
      set { gincpar.priz_tem = value; }
    }

    /// <summary>  Column name: k_s - Typ: CHAR(15) - ".NET type: GString
    /// Table column name: k_s - Kriterium podminky - vazba na gksu 
    /// </summary>
    public GString k_s
    {
      get { return gincpar.k_s; }
      set { gincpar.k_s = value; }
    }

    /// <summary>  Column name: submodel - Typ: CHAR(3) - ".NET type: GString
    /// Table column name: submodel - Stavebni blok - kod objektu, na  kterem je parametr 
    /// </summary>
    public GString submodel
    {
      get { return gincpar.submodel; }
      set { gincpar.submodel = value; }
    }

    /// <summary>  Column name: dat_zmena - Typ: DATETIME YEAR TO FRACTION(3) - ".NET type: GDateTime
    /// Table column name: dat_zmena - Datum zmeny na tabulce GINCPAR datum + cas 
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return gincpar.dat_zmena; }
      set { gincpar.dat_zmena = value; }
    }

    /// <summary>  Column name: login_uziv - Typ: CHAR(60) - ".NET type: GString
    /// Table column name: login_uziv - Login uziv. na GLOGIN,zmenivsi tabulku GINCPAR 
    /// </summary>
    public GString login_uziv
    {
      get { return gincpar.login_uziv; }
      set { gincpar.login_uziv = value; }
    }

    /// <summary>  Column name: priz_rp - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_rp - Prizn.rozsirene params. v MS WIN 
    /// </summary>
    public GInt16 priz_rp
    {
      get { return gincpar.priz_rp; }
      set { gincpar.priz_rp = value; }
    }

    /// <summary>  Column name: typ_par - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: typ_par - 0 - Popis parametru
    /// 1 - Sada parametru
    /// 2 - zamenna parametru
    /// 3 - Objekt 
    /// </summary>
    public GInt16 typ_par
    {
      get { return gincpar.typ_par; }
      set { gincpar.typ_par = value; }
    }

    /// <summary>  Column name: ixs_cis - Typ: CHAR(12) - ".NET type: GString
    /// Table column name: ixs_cis - Ciselnik, ktery je soucast parametru (objektu) 
    /// </summary>
    public GString ixs_cis
    {
      get { return gincpar.ixs_cis; }
      set { gincpar.ixs_cis = value; }
    }

    /// <summary>  Column name: priz_glob - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_glob - 0 standardni objekt
    /// 1 globalni 
    /// </summary>
    public GInt16 priz_glob
    {
      get { return gincpar.priz_glob; }
      set { gincpar.priz_glob = value; }
    }

    /// <summary>  Column name: dat_mpd - Typ: DATETIME YEAR TO FRACTION(3) - ".NET type: GDateTime
    /// Table column name: dat_mpd - Datum a cas aktualizace MPD u globalnich objektu 
    /// </summary>
    public GDateTime dat_mpd
    {
      get { return gincpar.dat_mpd; }
      set { gincpar.dat_mpd = value; }
    }

    /// <summary>  Column name: form_pop - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: form_pop - 0 - priznak, ze dany objekt macha popup okno
    /// 1 - priznak, ze dany objekt id 1=priz_ciselnik nezobrazuje list ciselniku 
    /// a macha Popup okno
    /// 2 - priznak, ze dany param je posilatko a starnika,ktera jej oddeluje 
    /// </summary>
    public GInt16 form_pop
    {
      get { return gincpar.form_pop; }
      set { gincpar.form_pop = value; }
    }

    /// <summary>  Column name: param_sgrp - Typ: CHAR(15) - ".NET type: GString
    /// Table column name: param_sgrp - Aparatni konfigurace na kterou objekt patri 
    /// </summary>
    public GString param_sgrp
    {
      get { return gincpar.param_sgrp; }
      set { gincpar.param_sgrp = value; }
    }

    /// <summary>  Column name: spl_1 - Typ: VARCHAR(254) - ".NET type: GString
    /// Table column name: spl_1 - Splnovaci podminka 
    /// </summary>
    public GString spl_1
    {
      get { return gincpar.spl_1; }
      set { gincpar.spl_1 = value; }
    }

    /// <summary>  Column name: spl_2 - Typ: VARCHAR(254) - ".NET type: GString
    /// Table column name: spl_2 - Splnovaci podminka 
    /// </summary>
    public GString spl_2
    {
      get { return gincpar.spl_2; }
      set { gincpar.spl_2 = value; }
    }

    /// <summary>  Column name: spl_3 - Typ: VARCHAR(254) - ".NET type: GString
    /// Table column name: spl_3 - Splnovaci podminka 
    /// </summary>
    public GString spl_3
    {
      get { return gincpar.spl_3; }
      set { gincpar.spl_3 = value; }
    }

    /// <summary>  Column name: priz_hrom - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_hrom - 0 - grafika u objektu se vyjimeèně nesdíli 
    /// </summary>
    public GInt16 priz_hrom
    {
      get { return gincpar.priz_hrom; }
      set { gincpar.priz_hrom = value; }
    }

    /// <summary>  Column name: config - Typ: VARCHAR(200) - ".NET type: GString
    /// Table column name: config 
    /// </summary>
    public GString config
    {
      get { return gincpar.config; }
      set { gincpar.config = value; }
    }

    /// <summary>  Column name: config_txt - Typ: VARCHAR(200) - ".NET type: GString
    /// Table column name: config_txt 
    /// </summary>
    public GString config_txt
    {
      get { return gincpar.config_txt; }
      set { gincpar.config_txt = value; }
    }

    /// <summary>  Column name: priz_multi - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_multi 
    /// </summary>
    public GInt16 priz_multi
    {
      get { return gincpar.priz_multi; }
      set { gincpar.priz_multi = value; }
    }

    /// <summary>  Column name: priz_passwd - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_passwd - Ciselnik kteri je vazany na typ poloziky Passwd OUT 
    /// </summary>
    public GInt16 priz_passwd
    {
      get { return gincpar.priz_passwd; }
      set { gincpar.priz_passwd = value; }
    }

    /// <summary>  Column name: povol_null - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: povol_null - 0 povoleno null
    /// 1 - neni povoleno null 
    /// </summary>
    public GInt16 povol_null
    {
      get { return gincpar.povol_null; }
      set { gincpar.povol_null = value; }
    }

    /// <summary>  Column name: priz_crypt - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_crypt - 0 - neni sifrovani AES
    /// 1 - jedna se o cislo AES, ktere se ma desifrovat 
    /// </summary>
    public GInt16 priz_crypt
    {
      get { return gincpar.priz_crypt; }
      set { gincpar.priz_crypt = value; }
    }

    /// <summary>  Column name: priz_hash - Typ: SMALLINT - ".NET type: GInt16
    /// Table column name: priz_hash - 0 - neni hash sifrovani
    /// 1 - jedna se o cislo hash, ktere se ma vygenerovat 
    /// </summary>
    public GInt16 priz_hash
    {
      get { return gincpar.priz_hash; }
      set { gincpar.priz_hash = value; }
    }

    #endregion Public interface

    #region GDtoControlerOraImp members

    /// <summary>
    /// Parses a key string back into the primary key values. It is the counterpart of GetSxsBase,
    /// so the two formats must stay matched.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Builds the record's key string from the primary key values. For an IXS-type object only the
    /// first key column is used, with no separator. Otherwise each key value is followed by "#", so
    /// the single key "param" yields its text plus a trailing "#". typ_obj, set in the constructor,
    /// decides which branch runs.
    /// </summary>
    protected override string GetSxsBase()
    {
      string l_ret = "";

      if (typ_obj.IsIxsType)
      {
        string l_pk_column = PkColumns[0];
        IGDbType l_pk_val = GetValue(l_pk_column);
        l_ret += Sql.ToUnlString(l_pk_val);
      }
      else
      {
        foreach (String l_pk_column in PkColumns)
        {
          IGDbType l_pk_val = GetValue( l_pk_column);
          l_ret += Sql.ToUnlString(l_pk_val) + "#";
        }
      }
      return l_ret;
    }

    /// <summary>
    /// Trims only the thirteen text columns of this controller's own DTO. Numeric and date fields
    /// are untouched, and so are other DTO instances passed to SetValue.
    /// </summary>
    public override void TrimValues()
    {
      CltInterface.GGincparDto l_dto = (CltInterface.GGincparDto) _dto;

      l_dto.param.DbTrim();
      l_dto.param_txt.DbTrim();
      l_dto.popis.DbTrim();
      l_dto.k_s.DbTrim();
      l_dto.submodel.DbTrim();
      l_dto.login_uziv.DbTrim();
      l_dto.ixs_cis.DbTrim();
      l_dto.param_sgrp.DbTrim();
      l_dto.spl_1.DbTrim();
      l_dto.spl_2.DbTrim();
      l_dto.spl_3.DbTrim();
      l_dto.config.DbTrim();
      l_dto.config_txt.DbTrim();
    }

    /// <summary>
    /// Shortens every text entry in a_values that is longer than its column size, and changes those
    /// GString objects in place, so the caller's dictionary sees the shorter text. Keys that are
    /// not column names are ignored. Null entries, SQL-null strings and non-text columns are left
    /// alone. Example: a 20-character "param" keeps its first 15 characters, because CHAR(15) gives
    /// _ColumnSize 15.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (int i = 0; i < _Column.Length; i++)
      {
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null
            && a_values[_Column[i]].GetType() == typeof (GString) && !((GString) a_values[_Column[i]]).IsNull
            && _ColumnSize[i] < ((GString) a_values[_Column[i]]).Value.Length)
        {
          ((GString) a_values[_Column[i]]).Value = ((GString) a_values[_Column[i]]).Value.Substring(0,
            _ColumnSize[i]);
        }
      }
    }

    /// <summary>
    /// Copies each dictionary entry into a_dto through SetValue. When a_not_null_object is true,
    /// entries whose value is a null reference are skipped, which leaves the existing DTO field
    /// unchanged. A GDbTypeNull entry is still applied and sets the column to SQL null.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (String val_name in v_hodnoty.Keys)
      {
        if ( ! ( v_hodnoty[val_name] == null && a_not_null_object ) )
        {
          SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
        }
      }
    }

    /// <summary>
    /// Returns every column in _Column order. When a_not_null_object is true, columns whose getter
    /// returns a null reference are left out of the result. SQL-null values are kept.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary l_dict_ret = new GDbTypeDictionary();

      foreach (String l_col in Columns)
      {
        IGDbType l_val = GetValue(a_dto, l_col);
        if ( ! ( l_val == null && a_not_null_object ) )
        {
          l_dict_ret.Add( l_col, l_val );
        }
      }

      return l_dict_ret;
    }

    /// <summary>
    /// Sets one column of a_dto by name. When a_dto is this controller's own DTO, SetValueExt gets
    /// the first chance to handle the value. If it returns true, the type check, the truncation and
    /// the switch below are all skipped for that value.
    /// </summary>
    public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, Boolean a_truncate)
    {
      Boolean l_special = false;

      if (ReferenceEquals(a_dto, _dto))
      {
        l_special = SetValueExt(a_val_name, a_value);
      }

      if ( ! l_special )
      {
        // The test compares the exact runtime type, so a DTO derived from GGincparDto is rejected
        // here as well.
        if (a_dto.GetType() != typeof(CltInterface.GGincparDto))
        {
          throw new GArgumentException(string.Format(
            "Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGincpar", typeof(CltInterface.GGincparDto).ToString()));
        }

        // Truncation writes a shortened Value back into the incoming GString object, so the
        // caller's instance changes too. The test compares the exact runtime type, so a subclass
        // of GString is never shortened. A null a_value skips this step and goes straight to the
        // switch.
        if (a_value != null && a_truncate)
        {
          // Each column name appears only once in _Column, so at most one entry can match. The
          // loop still walks all 31 columns.
          for (int i = 0; i < Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString)
                   && !(a_value.IsNull) && _ColumnSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
            }
          }
        }

        CltInterface.GGincparDto l_dto = (CltInterface.GGincparDto)a_dto;
        // Any exception thrown inside the switch is rethrown as InvalidCastException, with the
        // column name in the message and the original exception as the inner one. This includes a
        // failed cast, a failed GInt16.Parse and the NotImplementedException for an unknown name.
        // Callers therefore see only InvalidCastException from this block.
        try
        {
          switch (a_val_name)
          {
          case "param":
            // GDbTypeNull is turned into the null value of the column's own type, so the DTO field
            // never holds the generic null marker.
            if (a_value is GDbTypeNull)
            {
              l_dto.param = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.param = (GString)a_value;
            }
            break;
          case "param_txt":
            if (a_value is GDbTypeNull)
            {
              l_dto.param_txt = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.param_txt = (GString)a_value;
            }
            break;
          case "k_v":
            if (a_value is GDbTypeNull)
            {
              l_dto.k_v = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.k_v = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.k_v = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.k_v = (GInt16)a_value;
            }
            break;
          case "priz_num":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_num = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_num = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_num = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_num = (GInt16)a_value;
            }
            break;
          case "priz_zobr":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_zobr = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_zobr = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_zobr = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_zobr = (GInt16)a_value;
            }
            break;
          case "popis":
            if (a_value is GDbTypeNull)
            {
              l_dto.popis = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.popis = (GString)a_value;
            }
            break;
          case "aktivita":
            if (a_value is GDbTypeNull)
            {
              l_dto.aktivita = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.aktivita = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.aktivita = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.aktivita = (GInt16)a_value;
            }
            break;
          case "priz_cen":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_cen = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_cen = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_cen = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_cen = (GInt16)a_value;
            }
            break;
          case "priz_tem":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_tem = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_tem = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_tem = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_tem = (GInt16)a_value;
            }
            break;
          case "k_s":
            if (a_value is GDbTypeNull)
            {
              l_dto.k_s = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.k_s = (GString)a_value;
            }
            break;
          case "submodel":
            if (a_value is GDbTypeNull)
            {
              l_dto.submodel = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.submodel = (GString)a_value;
            }
            break;
          case "dat_zmena":
            if (a_value is GDbTypeNull)
            {
              l_dto.dat_zmena = GDbType.GetNull<GDateTime>();
            }
            else if (a_value is GDate)
            {
              l_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
            }
            else
            {
              l_dto.dat_zmena = (GDateTime)a_value;
            }
            break;
          case "login_uziv":
            if (a_value is GDbTypeNull)
            {
              l_dto.login_uziv = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.login_uziv = (GString)a_value;
            }
            break;
          case "priz_rp":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_rp = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_rp = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_rp = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_rp = (GInt16)a_value;
            }
            break;
          case "typ_par":
            if (a_value is GDbTypeNull)
            {
              l_dto.typ_par = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.typ_par = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.typ_par = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.typ_par = (GInt16)a_value;
            }
            break;
          case "ixs_cis":
            if (a_value is GDbTypeNull)
            {
              l_dto.ixs_cis = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.ixs_cis = (GString)a_value;
            }
            break;
          case "priz_glob":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_glob = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_glob = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_glob = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_glob = (GInt16)a_value;
            }
            break;
          case "dat_mpd":
            if (a_value is GDbTypeNull)
            {
              l_dto.dat_mpd = GDbType.GetNull<GDateTime>();
            }
            else if (a_value is GDate)
            {
              l_dto.dat_mpd = new GDateTime((DateTime)(GDate)a_value);
            }
            else
            {
              l_dto.dat_mpd = (GDateTime)a_value;
            }
            break;
          case "form_pop":
            if (a_value is GDbTypeNull)
            {
              l_dto.form_pop = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.form_pop = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.form_pop = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.form_pop = (GInt16)a_value;
            }
            break;
          case "param_sgrp":
            if (a_value is GDbTypeNull)
            {
              l_dto.param_sgrp = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.param_sgrp = (GString)a_value;
            }
            break;
          case "spl_1":
            if (a_value is GDbTypeNull)
            {
              l_dto.spl_1 = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.spl_1 = (GString)a_value;
            }
            break;
          case "spl_2":
            if (a_value is GDbTypeNull)
            {
              l_dto.spl_2 = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.spl_2 = (GString)a_value;
            }
            break;
          case "spl_3":
            if (a_value is GDbTypeNull)
            {
              l_dto.spl_3 = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.spl_3 = (GString)a_value;
            }
            break;
          case "priz_hrom":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_hrom = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_hrom = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_hrom = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_hrom = (GInt16)a_value;
            }
            break;
          case "config":
            if (a_value is GDbTypeNull)
            {
              l_dto.config = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.config = (GString)a_value;
            }
            break;
          case "config_txt":
            if (a_value is GDbTypeNull)
            {
              l_dto.config_txt = GDbType.GetNull<GString>();
            }
            else
            {
              l_dto.config_txt = (GString)a_value;
            }
            break;
          case "priz_multi":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_multi = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_multi = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_multi = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_multi = (GInt16)a_value;
            }
            break;
          case "priz_passwd":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_passwd = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_passwd = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_passwd = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_passwd = (GInt16)a_value;
            }
            break;
          case "povol_null":
            if (a_value is GDbTypeNull)
            {
              l_dto.povol_null = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.povol_null = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.povol_null = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.povol_null = (GInt16)a_value;
            }
            break;
          case "priz_crypt":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_crypt = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_crypt = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_crypt = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_crypt = (GInt16)a_value;
            }
            break;
          case "priz_hash":
            if (a_value is GDbTypeNull)
            {
              l_dto.priz_hash = GDbType.GetNull<GInt16>();
            }
            else if (a_value is GInt64)
            {
              l_dto.priz_hash = GInt16.Parse((GInt64)a_value);
            }
            else if (a_value is GInt32)
            {
              l_dto.priz_hash = GInt16.Parse((GInt32)a_value);
            }
            else
            {
              l_dto.priz_hash = (GInt16)a_value;
            }
            break;
          // An unknown column name throws here, and the catch below turns it into
          // InvalidCastException.
          default:
            throw new NotImplementedException(string.Format(
              "Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincparDto"));
          }
        }
        catch (Exception ex)
        {
          throw new InvalidCastException(string.Format(
            "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincparDto"), ex);
        }
      }
    }

    

  /// <summary>
  /// Reads one column by name. Unlike SetValue, an unknown name throws InvalidOperationException
  /// directly, and nothing wraps it. The exact DTO type is required here too.
  /// </summary>
  public override IGDbType GetValue(IGDto a_dto, String a_val_name)
  {
    if (a_dto.GetType() != typeof(CltInterface.GGincparDto))
    {
      throw new GArgumentException(string.Format(
            "Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGincpar", typeof(CltInterface.GGincparDto).ToString()));
    }

    CltInterface.GGincparDto l_dto = (CltInterface.GGincparDto)a_dto;
    // Every listed case assigns l_ret_val, and the default throws. So null is returned only when
    // the DTO field itself holds a null reference.
    IGDbType l_ret_val = null;

    switch (a_val_name)
    {
    case "param":
      l_ret_val = l_dto.param;
      break;
    case "param_txt":
      l_ret_val = l_dto.param_txt;
      break;
    case "k_v":
      l_ret_val = l_dto.k_v;
      break;
    case "priz_num":
      l_ret_val = l_dto.priz_num;
      break;
    case "priz_zobr":
      l_ret_val = l_dto.priz_zobr;
      break;
    case "popis":
      l_ret_val = l_dto.popis;
      break;
    case "aktivita":
      l_ret_val = l_dto.aktivita;
      break;
    case "priz_cen":
      l_ret_val = l_dto.priz_cen;
      break;
    case "priz_tem":
      l_ret_val = l_dto.priz_tem;
      break;
    case "k_s":
      l_ret_val = l_dto.k_s;
      break;
    case "submodel":
      l_ret_val = l_dto.submodel;
      break;
    case "dat_zmena":
      l_ret_val = l_dto.dat_zmena;
      break;
    case "login_uziv":
      l_ret_val = l_dto.login_uziv;
      break;
    case "priz_rp":
      l_ret_val = l_dto.priz_rp;
      break;
    case "typ_par":
      l_ret_val = l_dto.typ_par;
      break;
    case "ixs_cis":
      l_ret_val = l_dto.ixs_cis;
      break;
    case "priz_glob":
      l_ret_val = l_dto.priz_glob;
      break;
    case "dat_mpd":
      l_ret_val = l_dto.dat_mpd;
      break;
    case "form_pop":
      l_ret_val = l_dto.form_pop;
      break;
    case "param_sgrp":
      l_ret_val = l_dto.param_sgrp;
      break;
    case "spl_1":
      l_ret_val = l_dto.spl_1;
      break;
    case "spl_2":
      l_ret_val = l_dto.spl_2;
      break;
    case "spl_3":
      l_ret_val = l_dto.spl_3;
      break;
    case "priz_hrom":
      l_ret_val = l_dto.priz_hrom;
      break;
    case "config":
      l_ret_val = l_dto.config;
      break;
    case "config_txt":
      l_ret_val = l_dto.config_txt;
      break;
    case "priz_multi":
      l_ret_val = l_dto.priz_multi;
      break;
    case "priz_passwd":
      l_ret_val = l_dto.priz_passwd;
      break;
    case "povol_null":
      l_ret_val = l_dto.povol_null;
      break;
    case "priz_crypt":
      l_ret_val = l_dto.priz_crypt;
      break;
    case "priz_hash":
      l_ret_val = l_dto.priz_hash;
      break;
    default:
      throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
    }

    return l_ret_val;
    }

    public string TableName
    {
      get { return _TableName; }
    }

    /// <summary>
    /// Array of columns representing the primary key columns for the table
    /// </summary>
    public string[] PkColumns
    {
      // The single key column "param" is returned as the shared static array itself. Changing an
      // element would alter the key for every instance.
      get { return _PkColumn; }
    }

    /// <summary>
    /// Array of the all table columns  sorted by ORDIN.
    /// </summary>
    public string[] Columns
    {
      // The shared static array is returned itself, not a copy. Its order drives GetValues and the
      // index-based lookups into the other column arrays.
      get { return _Column; }
    }

    public string[] DbColumnsType
    {
      get { return _DbColumnType; }
    }

    public string[] ColumnsType
    {
      get { return _ColumnType; }
    }

    public Int32[] ColumnsSize
    {
      // The same shared static array that TruncateValues and SetValue read when shortening text.
      get { return _ColumnSize; }
    }

    public bool[] ColumnMandatory
    {
      get { return _ColumnMandatory; }
    }

    #endregion

  }
}
