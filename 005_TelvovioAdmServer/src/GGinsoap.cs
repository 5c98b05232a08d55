/*
 * Maps rows of the ginsoap table onto a server-side business object. A GGinsoapDto holds the
 * column values, and this class defaults, trims, validates and saves them, and reads or writes
 * them by column name. cl_sec and csas_api_key are stored with a three-character prefix that marks
 * their storage mode. DbLoad strips that prefix into zpusob_ulozeni_hesla and
 * csas_api_key_zpusob_ulozeni, and SetComputeValue puts it back on save, or rewrites the stored
 * column value when the matching update flag is 0. Column metadata is kept in parallel static
 * arrays indexed by the Column enum.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Support.Database;

using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Business object for one ginsoap row; the DTO in _dto carries the column values, while the
  /// storage-mode fields and update flags below live only on this object and reach it through
  /// SetValueExt.
  /// </summary>
  public class GGinsoap : GAdmAppLogicDtoGen<GGinsoapDto>, IGDtoControler
  {
    #region  Atributy speciální serverové




    /// <summary>
    /// Storage mode of cl_sec. The setter hands the value to SetValue by name instead of writing
    /// the field; the getter reads _zpusob_ulozeni_hesla, which DbLoad and SetValueExt fill.
    /// </summary>
    public GInt16 zpusob_ulozeni_hesla
    {
      set
      {
        SetValue("zpusob_ulozeni_hesla", (IGDbType)value);
      }
      get
      {
        return _zpusob_ulozeni_hesla;
      }

    }

    /// <summary>
    /// Holds a zpusob_ulozeni_hesla_enum value cast to GInt16, or GInt16.Null before DbLoad has
    /// run.
    /// </summary>
    GInt16 _zpusob_ulozeni_hesla;

    /// <summary>
    /// Storage mode of csas_api_key, handled the same way as zpusob_ulozeni_hesla.
    /// </summary>
    public GInt16 csas_api_key_zpusob_ulozeni
    {
      set
      {
        SetValue("csas_api_key_zpusob_ulozeni", (IGDbType)value);
      }
      get
      {
        return _csas_api_key_zpusob_ulozeni;
      }

    }

    /// <summary>
    /// Stays GInt16.Null after DbLoad when IsPovolCsasAdmin is false, because that branch is
    /// skipped.
    /// </summary>
    GInt16 _csas_api_key_zpusob_ulozeni;
    #endregion

    /// <summary>
    /// True when either of the two TestMinDbVersion range checks passes. This one gate decides
    /// whether csas_api_key and csas_type are disabled columns, get validated, are decoded in
    /// DbLoad and are queried in GetCSASApiKey, so those call sites must stay in step.
    /// </summary>
    public bool IsPovolCsasAdmin()
    {
      return (ServerContext.TestMinDbVersion(390, 4, 48, 390, 5, 12) || ServerContext.TestMinDbVersion(524, 1, 12, 524, 2, 10));
    }

    #region  Atributy: 

    /// <summary>
    /// 0 means keep the stored cl_sec as it is; any other value makes SetComputeValue rebuild
    /// cl_sec from the current value and zpusob_ulozeni_hesla. It is set only through SetValueExt.
    /// </summary>
    GInt16 update_password = (GInt16)0;
    /// <summary>
    /// Same switch as update_password, but for csas_api_key.
    /// </summary>
    GInt16 csas_api_key_update = (GInt16)0;
    /// <summary>
    /// Scratch value used by SetComputeValue; it ends up copied into cl_sec.
    /// </summary>
    GString password = (GString)"";
    /// <summary>
    /// Scratch value used by SetComputeValue; it ends up copied into csas_api_key.
    /// </summary>
    GString csas_api_key_tmp = (GString)"";

    #endregion  Atributy
    #region  Konstruktory + Init

    public GGinsoap() : base() { GGinsoapInit(); }
    public GGinsoap(GDatabase database) : base(database) { GGinsoapInit(); }
    public GGinsoap(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinsoapInit(); }


    /// <summary>
    /// typ_obj is set first because the ixs_oap rules below read it. Columns the database version
    /// does not support are disabled, and their rules are added only under the same version test,
    /// so that no rule points at a disabled column.
    /// </summary>
    private void GGinsoapInit()
    {
      typ_obj = GGincobjEnumShort.Ginsoap;
      #region Nastavení DbVersion
      if (!ServerContext.TestMinDbVersion(390, 2, 37))
      {
        AddDisabledColumn("prompt");
      }
      if (!IsPovolCsasAdmin())
      {
        AddDisabledColumn("csas_api_key");
        AddDisabledColumn("csas_type");
      }
      #endregion
      #region Pravidla
      #region IXS
      ValidationRules.Add("ixs_oap", ValidatorActionAccess, typ_obj);
      ValidationRules.Add("ixs_oap", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsoap.IxsNeurceno);
      // The three ixs_oap rules check action access for typ_obj, block system-protected keys, and
      // require that the key exists in the table.
      ValidationRules.Add("ixs_oap", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsoap.STabName, "ixs_oap");
      
      #endregion IXS
      #region Enum
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));

      
      #endregion Enum

      ValidationRules.Add("dat_od", ValidatorNotNull);
      ValidationRules.Add("dat_do", ValidatorNotNull);

      // Requires dat_od to be lower than dat_do; SetDefaultValue sets dat_do to 100 years after
      // dat_od's default, so inserts that omit both pass.
      ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
      // nazev gets both the NotNullOrEmpty rule and the NotNull rule.
      ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
      ValidationRules.Add("nazev", ValidatorNotNull);
      ValidationRules.Add("typ_cloudu", ValidatorNotNull);
      ValidationRules.Add("typ_aut_oauth", ValidatorNotNull);
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);

      // aktivita must also exist in gincakt, and zmenu_prov in ginszmp.ixs_zmp, which
      // SetComputeValue fills from the session.
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");

      if (ServerContext.TestMinDbVersion(390, 2, 37))
      {
        ValidationRules.Add("prompt", ValidatorIsInDb, "gincoap", "prompt");
      }

      if (IsPovolCsasAdmin())
      {
        ValidationRules.Add("csas_type", ValidatorIsInDb, "ginccst", "csas_type");
      }

      #endregion Pravidla
    }

    /// <summary>
    /// After the base load, the stored prefix is moved out of cl_sec and csas_api_key into the two
    /// mode fields, so callers see the bare value. For example, "~V~abc" gives mode Plain and value
    /// "abc", "~D~anything" gives mode DontStore and an empty value, and a value with no prefix is
    /// kept as it is with mode EncryptedBlowfish.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();

      // Nastavení hesla
      _zpusob_ulozeni_hesla = GInt16.Null;
      _csas_api_key_zpusob_ulozeni = GInt16.Null;
      if (this.cl_sec.ToString().StartsWith("~D~"))
      {
        // DONTSTORE
        _zpusob_ulozeni_hesla = (GInt16)zpusob_ulozeni_hesla_enum.DontStore;
        cl_sec = (GString)"";
      }
      else if (this.cl_sec.ToString().StartsWith("~V~"))
      {
        // PLAIN
        _zpusob_ulozeni_hesla = (GInt16)zpusob_ulozeni_hesla_enum.Plain;
        // Remove(0, 3) drops exactly the three prefix characters.
        cl_sec = ((GString)cl_sec.ToString().Remove(0, 3));
      }
      else
      {
        _zpusob_ulozeni_hesla = (GInt16)zpusob_ulozeni_hesla_enum.EncryptedBlowfish;
      }
      // Nastavení csas_api_key
      if (IsPovolCsasAdmin())
      {
        if (this.csas_api_key.ToString().StartsWith("~D~"))
        {
          // DONTSTORE
          _csas_api_key_zpusob_ulozeni = (GInt16)zpusob_ulozeni_hesla_enum.DontStore;
          csas_api_key = (GString)"";
        }
        else if (this.csas_api_key.ToString().StartsWith("~V~"))
        {
          // PLAIN
          _csas_api_key_zpusob_ulozeni = (GInt16)zpusob_ulozeni_hesla_enum.Plain;
          csas_api_key = ((GString)this.csas_api_key.ToString().Remove(0, 3));
        }
        else
        {
          _csas_api_key_zpusob_ulozeni = (GInt16)zpusob_ulozeni_hesla_enum.EncryptedBlowfish;
        }
      }
    }

    /// <summary>
    /// Order of steps: trim, resolve save into insert or update, then compute, validate and write,
    /// then the ginhobj record. A save with an empty or null ixs_oap becomes an insert. Only
    /// inserts apply defaults, and they get their key from DbGetNewIxs after validation. Updates
    /// fail with GAppDataException when the row is missing, and they load the original row before
    /// computing values.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = (a_rezim);
      // Trimming happens before the ixs_oap emptiness check, so that check sees the trimmed key.
      TrimValues();
      if (this.Rezim == GRezimObjEnum.save)
      {
        if ((this.ixs_oap == null) || (this.ixs_oap.IsNullOrEmpty))
        {
          this.Rezim = GRezimObjEnum.insert;
        }
        else
        {
          this.Rezim = GRezimObjEnum.update;
        }
      }
      bool first = false;
      if ((Rezim == GRezimObjEnum.insert))
      {
        first = true;
        SetDefaultValue();
        SetComputeValue(first);
        CheckValue(first);
        ixs_oap = DbGetNewIxs();
        DbInsert();
      }
      else
      {
        if (!DbTestExists())
          throw (new GAppDataException(23400012, 21300029, (string)ixs_oap, "ixs_oap"));
        // DbLoadOrig fills _dto_orig, which DbSave_ginhobj uses as a fallback.
        DbLoadOrig();
        SetComputeValue(first);
        CheckValue(first);
        DbUpdate();
      }
      // first is true only on the insert path.
      DbSave_ginhobj(first);
    }

    /// <summary>
    /// Adds the two storage-mode values to the given dictionary, beside the column values.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType val_tmp;
      GetValueExt("zpusob_ulozeni_hesla", out val_tmp);
      values.Set("zpusob_ulozeni_hesla", val_tmp);
      GetValueExt("csas_api_key_zpusob_ulozeni", out val_tmp);
      values.Set("csas_api_key_zpusob_ulozeni", val_tmp);
      return (values);
    }

    /// <summary>
    /// Handles only the two storage-mode names; for any other name it returns false with a null
    /// value.
    /// </summary>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      switch (a_var_name)
      {
        case "zpusob_ulozeni_hesla":
          a_value = (IGDbType)zpusob_ulozeni_hesla;
          return (true);
        case "csas_api_key_zpusob_ulozeni":
          a_value = (IGDbType)csas_api_key_zpusob_ulozeni;
          return (true);
      }
      a_value = null;
      return (false);
    }

    /// <summary>
    /// Fills only the fields that have no value, so values from the caller win. dat_do defaults to
    /// 100 years after the server time, csas_type to 10, prompt to 0, aktivita to Aktivni, and
    /// poznamka to a single space. DbSave calls this only when inserting.
    /// </summary>
    public override void SetDefaultValue()
    {
      // The default dates come from the server time through scas, with false passed to
      // GetServerDateTime.
      GGinscas scas = new GGinscas();
      if (!GDbTypeInterfaceExtensions.HasValue(aktivita))
      {
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }
      if (!GDbTypeInterfaceExtensions.HasValue(poznamka))
      {
        poznamka = " ";
      }
      if (!GDbTypeInterfaceExtensions.HasValue(dat_od))
      {
        dat_od = scas.GetServerDateTime(false);
      }
      if (!GDbTypeInterfaceExtensions.HasValue(dat_do))
      {
        dat_do = (GDateTime)scas.GetServerDateTime(false).BaseValue.AddYears(100);

      }
      if (!GDbTypeInterfaceExtensions.HasValue(prompt))
      {
        prompt = (GInt16)0;
      }
      if (!GDbTypeInterfaceExtensions.HasValue(csas_type))
      {
        csas_type = (GInt16)10;
      }
    }

    /// <summary>
    /// Stamps the time of the change and the session's IxsZmp. It then builds the stored form of
    /// cl_sec and csas_api_key. With the update flag at 0, the column value is read back from the
    /// database for the current ixs_oap, which keeps the stored, prefixed value and undoes DbLoad's
    /// stripping. Otherwise the mode picks the result: DontStore gives "~D~", Plain turns "abc"
    /// into "~V~abc", and any other mode uses GWin32.Cover on the value.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = (GString)ServerContext.GetSessionInfo().IxsZmp;
      // zápis password
      if (update_password.BaseValue == 0)
      {
        password = GetClientSecret();
      }
      else
      {
        if (zpusob_ulozeni_hesla == (GInt16)zpusob_ulozeni_hesla_enum.DontStore)
        {
          // DONTSTORE
          password = "~D~";
        }
        else if (zpusob_ulozeni_hesla == (GInt16)zpusob_ulozeni_hesla_enum.Plain)
        {
          // PLAIN
          password = (GString)String.Format("~V~{0}", cl_sec);
        }
        else
        {
          password = new GWin32().Cover(cl_sec.Value);
        }
      }
      // cl_sec now holds the stored form, not the bare value, so reading it after a save returns
      // the prefixed or covered string.
      cl_sec = password;

      // zápis CSAS api key
      if (csas_api_key_update.BaseValue == 0)
      {
        // When IsPovolCsasAdmin is false, GetCSASApiKey returns an empty GString(254) without
        // querying.
        csas_api_key_tmp = GetCSASApiKey();
      }
      else
      {
        if (csas_api_key_zpusob_ulozeni == (GInt16)zpusob_ulozeni_hesla_enum.DontStore)
        {
          // DONTSTORE
          csas_api_key_tmp = "~D~";
        }
        else if (csas_api_key_zpusob_ulozeni == (GInt16)zpusob_ulozeni_hesla_enum.Plain)
        {
          // PLAIN
          csas_api_key_tmp = (GString)String.Format("~V~{0}", csas_api_key);
        }
        else
        {
          csas_api_key_tmp = new GWin32().Cover(csas_api_key.Value);
        }
      }
      csas_api_key = csas_api_key_tmp;
    }

    /// <summary>
    /// TryValidate runs first, then the rules from GGinsoapInit run on the current DTO's values.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      base.ValidationRules.Validate(a_insert, ginsoap.ToGDbTypeDictionary());
    }




    /// <summary>
    /// Accepts the update flags only as GInt16; any other type returns false, so SetValue passes
    /// the name on to the DTO switch, where it falls to the default case and throws. The mode names
    /// accept GDbTypeNull or GInt16 and throw GNonFatalException for any other type.
    /// </summary>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool set = false;
      switch (a_var_name)
      {
        case "update_password":
          if (a_value is GInt16)
          {
            update_password = (GInt16)a_value;
            set = true;
          }
          break;

        case "zpusob_ulozeni_hesla":
          if (a_value is GDbTypeNull)
            _zpusob_ulozeni_hesla = GInt16.Null;
          else if (a_value is GInt16)
            _zpusob_ulozeni_hesla = (GInt16)a_value;
          else
          {
            throw (new GNonFatalException(33000293, 21300152, a_value.GetType().ToString()));
          }
          set = true;
          break;
        case "csas_api_key_update":
          if (a_value is GInt16)
          {
            csas_api_key_update = (GInt16)a_value;
            set = true;
          }
          break;

        case "csas_api_key_zpusob_ulozeni":
          if (a_value is GDbTypeNull)
            _csas_api_key_zpusob_ulozeni = GInt16.Null;
          else if (a_value is GInt16)
            _csas_api_key_zpusob_ulozeni = (GInt16)a_value;
          else
          {
            throw (new GNonFatalException(33000640, 21300152, a_value.GetType().ToString()));
          }
          set = true;
          break;

      }

      return (set);

    }

    /// <summary>
    /// Passes this row's key and the IdSeg of typ_obj to the three-argument overload.
    /// </summary>
    public override void DbSaveExtIntVazba(GString idExterni)
    {
      DbSaveExtIntVazba(ixs_oap, idExterni, typ_obj.IdSeg);
    }
    /// <summary>
    /// For each of nazev and aktivita, the current value is used when it is not a C# null, and the
    /// one loaded by DbLoadOrig is used otherwise.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();
      GString nazev = ginsoap.nazev ?? ginsoap_orig.nazev;
      GInt16 aktivita = ginsoap.aktivita ?? ginsoap_orig.aktivita;
      DbSave_ginhobj(a_insert, aktivita, nazev);
    }

    /// <summary>
    /// Reads the raw stored cl_sec for the current ixs_oap, prefix included, so an unchanged secret
    /// can be written back as it is.
    /// </summary>
    GString GetClientSecret()
    {
      // pokusím se nacist data
      GString dataResult = new GString(254);
      dataResult = Database.SQL.SelectGString("SELECT cl_sec FROM vas.ginsoap WHERE ixs_oap = ?", ixs_oap);
      return dataResult;
    }

    /// <summary>
    /// Skips the query when the csas columns are disabled for this database version.
    /// </summary>
    GString GetCSASApiKey()
    {
      // pokusím se nacist data
      GString dataResult = new GString(254);
      if (IsPovolCsasAdmin())
      {
        dataResult = Database.SQL.SelectGString("SELECT csas_api_key FROM vas.ginsoap WHERE ixs_oap = ?", ixs_oap);
      }
      return dataResult;
    }

    #endregion  konstructory

    #region Vlastnosti

    /// <summary>
    /// Typed views of the base class's current and original DTOs.
    /// </summary>
    private GGinsoapDto ginsoap { get { return (GGinsoapDto)_dto; } }
    private GGinsoapDto ginsoap_orig { get { return (GGinsoapDto)_dto_orig; } }

    #region Dokumentace k atributům tabulky


    /// <summary>
    /// These properties expose the shared static metadata arrays themselves, so writing into a
    /// returned array changes it for every instance.
    /// </summary>
    public string TableName
    {
      get
      {
        return (_TableName);
      }
    }

    public string[] PkColumns
    {
      get
      {
        return (_PkColumn);
      }
    }
    public string[] Columns
    {
      get
      {
        return (_Column);
      }
    }
    public string[] DbColumnsType
    {
      get
      {
        return (_DbColumnType);
      }
    }
    public string[] ColumnsType
    {
      get
      {
        return (_ColumnType);
      }
    }
    public int[] ColumnsSize
    {
      get
      {
        return (_ColumnSize);
      }
    }
    public bool[] ColumnMandatory
    {
      get
      {
        return (_ColumnMandatory);
      }
    }

    /// <summary>
    /// Each column property reads and writes the current DTO field directly, with no validation or
    /// truncation.
    /// </summary>
    public GString ixs_oap
    {
      get { return ginsoap.ixs_oap; }
      set { ginsoap.ixs_oap = value; }
    }
    public GString nazev
    {
      get { return ginsoap.nazev; }
      set { ginsoap.nazev = value; }
    }
    public GDateTime dat_od
    {
      get { return ginsoap.dat_od; }
      set { ginsoap.dat_od = value; }
    }
    public GDateTime dat_do
    {
      get { return ginsoap.dat_do; }
      set { ginsoap.dat_do = value; }
    }
    public GString tenant_id
    {
      get { return ginsoap.tenant_id; }
      set { ginsoap.tenant_id = value; }
    }
    public GInt16 typ_cloudu
    {
      get { return ginsoap.typ_cloudu; }
      set { ginsoap.typ_cloudu = value; }
    }
    public GString clie_id
    {
      get { return ginsoap.clie_id; }
      set { ginsoap.clie_id = value; }
    }
    public GString cl_sec
    {
      get { return ginsoap.cl_sec; }
      set { ginsoap.cl_sec = value; }
    }
    public GString o365_url
    {
      get { return ginsoap.o365_url; }
      set { ginsoap.o365_url = value; }
    }
    public GInt16 typ_aut_oauth
    {
      get { return ginsoap.typ_aut_oauth; }
      set { ginsoap.typ_aut_oauth = value; }
    }
    public GInt16 aktivita
    {
      get { return ginsoap.aktivita; }
      set { ginsoap.aktivita = value; }
    }
    public GString poznamka
    {
      get { return ginsoap.poznamka; }
      set { ginsoap.poznamka = value; }
    }
    public GDateTime dat_zmena
    {
      get { return ginsoap.dat_zmena; }
      set { ginsoap.dat_zmena = value; }
    }
    public GString zmenu_prov
    {
      get { return ginsoap.zmenu_prov; }
      set { ginsoap.zmenu_prov = value; }
    }
    public GInt16 prompt
    {
      get { return ginsoap.prompt; }
      set { ginsoap.prompt = value; }
    }
    public GString csas_api_key
    {
      get { return ginsoap.csas_api_key; }
      set { ginsoap.csas_api_key = value; }
    }
    public GInt16 csas_type
    {
      get { return ginsoap.csas_type; }
      set { ginsoap.csas_type = value; }
    }
    #endregion Atributy

    #endregion Vlastnosti






    /// <summary>
    /// Sets the primary key values from an sxs string.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }
    /// <summary>
    /// For an IxsType object, the result is the Sql.ToUnlString form of the first PK column.
    /// Otherwise each PK column's form is followed by "#", so two keys "a" and "b" would give
    /// "a#b#", with a trailing separator.
    /// </summary>
    protected override string GetSxsBase()
    {
      string result = "";
      if (typ_obj.IsIxsType)
      {
        string nameColumn = PkColumns[0];
        IGDbType pk_colum_value = GetValue(nameColumn);
        result += Sql.ToUnlString(pk_colum_value);
      }
      else
      {
        foreach (string nameColumn in PkColumns)
        {
          IGDbType pk_colum_value = GetValue(nameColumn);
          result += Sql.ToUnlString(pk_colum_value) + "#";
        }
      }
      return result;
    }

    /// <summary>
    /// Calls DbTrim on every GString column of the current DTO; the date and GInt16 columns are not
    /// touched.
    /// </summary>
    public override void TrimValues()
    {
      GGinsoapDto dto = (GGinsoapDto)_dto;
      dto.ixs_oap.DbTrim();
      dto.nazev.DbTrim();
      dto.tenant_id.DbTrim();
      dto.clie_id.DbTrim();
      dto.cl_sec.DbTrim();
      dto.o365_url.DbTrim();
      dto.poznamka.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.csas_api_key.DbTrim();
    }

    /// <summary>
    /// Shortens string values that are longer than their column's _ColumnSize. For example, a nazev
    /// of 120 characters keeps its first 100. Entries that are null, not GString or not columns are
    /// skipped, and non-string sizes are never used because the column type must be "GString".
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {

      for (int i = 0; i < Columns.Length; i++)
      {
        if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
        {
          ((GString)a_values[_Column[i]]).Value = (((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]));
        }
      }
    }
    /// <summary>
    /// With a_not_null_object set, dictionary entries whose value is a C# null are skipped instead
    /// of being written as nulls.
    /// </summary>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string key in v_hodnoty.Keys)
      {
        if (!((v_hodnoty[key] == null) && (a_not_null_object)))
        {
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
        }
      }
    }
    /// <summary>
    /// Walks Columns in declared order, so only table columns are returned and the two storage-mode
    /// values are left out.
    /// </summary>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary result = new GDbTypeDictionary();
      foreach (string key in this.Columns)
      {
        IGDbType value = GetValue(a_dto, key);
        if (!((value == null) && (a_not_null_object)))
        {
          result.Add(key, value);
        }
      }
      return (result);
    }
    /// <summary>
    /// For the object's own DTO, SetValueExt gets the first chance, so the update flags and mode
    /// names never reach the DTO. Any other DTO must be exactly GGinsoapDto, or GArgumentException
    /// is thrown.
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool vazba = false;
      if (a_dto == _dto)
        vazba = SetValueExt(a_val_name, a_value);
      if (!vazba)
      {
        if (a_dto.GetType() == typeof(GGinsoapDto))
        {
          // Truncation here works like TruncateValues, but only for the named column, and it
          // changes the passed GString's Value.
          if ((a_value != null && !a_value.IsNull) && (a_truncate))
          {
            for (int i = 0; i < Columns.Length; i++)
            {
              if (((_Column[i] == a_val_name) && (_ColumnType[i] == "GString") && (a_value.GetType() == typeof(GString)) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length))
              {
                ((GString)a_value).Value = (((GString)a_value).Value.Substring(0, _ColumnSize[i]));
              }
            }
          }
          GGinsoapDto dto = (GGinsoapDto)a_dto;
          // Every exception in the switch, the unknown-name NotImplementedException included, is
          // rethrown as InvalidCastException with the original as inner exception.
          try
          {
            switch (a_val_name)
            {
              case "ixs_oap":
                if (a_value is GDbTypeNull)
                  dto.ixs_oap = GDbType.GetNull<GString>();
                else
                  dto.ixs_oap = (GString)a_value;
                break;
              case "nazev":
                if (a_value is GDbTypeNull)
                  dto.nazev = GDbType.GetNull<GString>();
                else
                  dto.nazev = (GString)a_value;
                break;
              case "dat_od":
                // Date columns also accept GDate, which is widened to a GDateTime.
                if (a_value is GDbTypeNull)
                  dto.dat_od = GDbType.GetNull<GDateTime>();
                else if (a_value is GDate)
                  dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
                else
                  dto.dat_od = (GDateTime)a_value;
                break;
              case "dat_do":
                if (a_value is GDbTypeNull)
                  dto.dat_do = GDbType.GetNull<GDateTime>();
                else if (a_value is GDate)
                  dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
                else
                  dto.dat_do = (GDateTime)a_value;
                break;
              case "tenant_id":
                if (a_value is GDbTypeNull)
                  dto.tenant_id = GDbType.GetNull<GString>();
                else
                  dto.tenant_id = (GString)a_value;
                break;
              case "typ_cloudu":
                if (a_value is GDbTypeNull)
                  dto.typ_cloudu = GDbType.GetNull<GInt16>();
                else if (a_value is GInt16)
                  dto.typ_cloudu = (GInt16)a_value;
                else
                {
                  // SMALLINT columns take values of other types through GInt16Converter; a value
                  // it cannot convert fails and ends up as InvalidCastException.
                  GInt16Converter converter = new GInt16Converter();
                  dto.typ_cloudu = (GInt16)converter.ConvertFrom(a_value);
                }

                break;
              case "clie_id":
                if (a_value is GDbTypeNull)
                  dto.clie_id = GDbType.GetNull<GString>();
                else
                  dto.clie_id = (GString)a_value;
                break;
              case "cl_sec":
                if (a_value is GDbTypeNull)
                  dto.cl_sec = GDbType.GetNull<GString>();
                else
                  dto.cl_sec = (GString)a_value;
                break;
              case "o365_url":
                if (a_value is GDbTypeNull)
                  dto.o365_url = GDbType.GetNull<GString>();
                else
                  dto.o365_url = (GString)a_value;
                break;
              case "typ_aut_oauth":
                if (a_value is GDbTypeNull)
                  dto.typ_aut_oauth = GDbType.GetNull<GInt16>();
                else if (a_value is GInt16)
                  dto.typ_aut_oauth = (GInt16)a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  dto.typ_aut_oauth = (GInt16)converter.ConvertFrom(a_value);
                }

                break;
              case "aktivita":
                if (a_value is GDbTypeNull)
                  dto.aktivita = GDbType.GetNull<GInt16>();
                else if (a_value is GInt16)
                  dto.aktivita = (GInt16)a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                }

                break;
              case "poznamka":
                if (a_value is GDbTypeNull)
                  dto.poznamka = GDbType.GetNull<GString>();
                else
                  dto.poznamka = (GString)a_value;
                break;
              case "dat_zmena":
                if (a_value is GDbTypeNull)
                  dto.dat_zmena = GDbType.GetNull<GDateTime>();
                else if (a_value is GDate)
                  dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                else
                  dto.dat_zmena = (GDateTime)a_value;
                break;
              case "zmenu_prov":
                if (a_value is GDbTypeNull)
                  dto.zmenu_prov = GDbType.GetNull<GString>();
                else
                  dto.zmenu_prov = (GString)a_value;
                break;
              case "prompt":
                if (a_value is GDbTypeNull)
                  dto.prompt = GDbType.GetNull<GInt16>();
                else if (a_value is GInt16)
                  dto.prompt = (GInt16)a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  dto.prompt = (GInt16)converter.ConvertFrom(a_value);
                }

                break;
              case "csas_api_key":
                if (a_value is GDbTypeNull)
                  dto.csas_api_key = GDbType.GetNull<GString>();
                else
                  dto.csas_api_key = (GString)a_value;
                break;
              case "csas_type":
                if (a_value is GDbTypeNull)
                  dto.csas_type = GDbType.GetNull<GInt16>();
                else if (a_value is GInt16)
                  dto.csas_type = (GInt16)a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  dto.csas_type = (GInt16)converter.ConvertFrom(a_value);
                }

                break;
              default:
                throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [GGinsoapDto] funcí [SetValue]");
            }
          }
          catch (Exception e)
          {
            throw new InvalidCastException("Chyba při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [GGinsoapDto] funcí [SetValue]", e);
          }
        }
        else
          throw (new GArgumentException("Interní chyba aplikace. Pro volání funkce SetValue() na objektu GGinsoap" + " je očekáván DTO objekt typu " + typeof(GGinsoapDto).ToString() + " "));
      }
    }

    /// <summary>
    /// The reverse of the DTO switch in SetValue. An unknown name throws InvalidOperationException
    /// and a DTO of another type throws GArgumentException, so the names must match the _Column
    /// list.
    /// </summary>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      IGDbType value;
      if (a_dto.GetType() == typeof(GGinsoapDto))
      {
        GGinsoapDto dto = (GGinsoapDto)a_dto;
        switch (a_val_name)
        {
          case "ixs_oap":
            value = dto.ixs_oap;
            break;
          case "nazev":
            value = dto.nazev;
            break;
          case "dat_od":
            value = dto.dat_od;
            break;
          case "dat_do":
            value = dto.dat_do;
            break;
          case "tenant_id":
            value = dto.tenant_id;
            break;
          case "typ_cloudu":
            value = dto.typ_cloudu;
            break;
          case "clie_id":
            value = dto.clie_id;
            break;
          case "cl_sec":
            value = dto.cl_sec;
            break;
          case "o365_url":
            value = dto.o365_url;
            break;
          case "typ_aut_oauth":
            value = dto.typ_aut_oauth;
            break;
          case "aktivita":
            value = dto.aktivita;
            break;
          case "poznamka":
            value = dto.poznamka;
            break;
          case "dat_zmena":
            value = dto.dat_zmena;
            break;
          case "zmenu_prov":
            value = dto.zmenu_prov;
            break;
          case "prompt":
            value = dto.prompt;
            break;
          case "csas_api_key":
            value = dto.csas_api_key;
            break;
          case "csas_type":
            value = dto.csas_type;
            break;
          default:
            throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
        }
      }
      else
      {
        throw (new GArgumentException("Interní chyba aplikace.Pro volání funkce GetValue() na objektu GGinsoap" + " je očekáván DTO objekt typu " + typeof(GGinsoapDto).ToString() + " "));
      }
      return (value);
    }


    private static readonly string _TableName = "ginsoap";
    private static readonly string[] _PkColumn = new string[] {"ixs_oap"};
    /// <summary>
    /// The six arrays below are parallel: index i describes the same column in each of them and
    /// equals the Column enum value, so adding or moving a column means editing every array,
    /// ColumnSize and Column together.
    /// </summary>
    private static readonly string[] _Column = new string[] {"ixs_oap", "nazev", "dat_od", "dat_do", "tenant_id", "typ_cloudu", "clie_id", "cl_sec", "o365_url", "typ_aut_oauth", "aktivita", "poznamka", "dat_zmena", "zmenu_prov", "prompt", "csas_api_key", "csas_type"};
    private static readonly string[] _DbColumnType = new string[] {"CHAR(12)", "VARCHAR(100)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "VARCHAR(254)", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "VARCHAR(254)", "SMALLINT"};
    private static readonly string[] _ColumnType = new string[] {"GString", "GString", "GDateTime", "GDateTime", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GDateTime", "GString", "GInt16", "GString", "GInt16"};
    /// <summary>
    /// String entries are the character lengths from _DbColumnType; the SMALLINT entries (2) and
    /// DATETIME entries (3) are never used for truncation.
    /// </summary>
    private static readonly int[] _ColumnSize = new int[] {12, 100, 3, 3, 254, 2, 254, 254, 254, 2, 2, 254, 3, 12, 2, 254, 2};
    /// <summary>
    /// True for the key, nazev, typ_cloudu, typ_aut_oauth, aktivita, dat_zmena, zmenu_prov and
    /// prompt.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[] {true, true, false, false, false, true, false, false, false, true, true, false, true, true, true, false, false};

    /// <summary>
    /// Obsahuje pole obsahující nejvìtší délky jednotlivých položek v databázi
    /// </summary>
    public static class ColumnSize
    {
      public static ushort ixs_oap = 12;
      public static ushort nazev = 100;
      public static ushort dat_od = 3;
      public static ushort dat_do = 3;
      public static ushort tenant_id = 254;
      public static ushort typ_cloudu = 2;
      public static ushort clie_id = 254;
      public static ushort cl_sec = 254;
      public static ushort o365_url = 254;
      public static ushort typ_aut_oauth = 2;
      public static ushort aktivita = 2;
      public static ushort poznamka = 254;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort prompt = 2;
      public static ushort csas_api_key = 254;
      public static ushort csas_type = 2;
    }

    /// <summary>
    /// Position of each column in the parallel metadata arrays; the values must follow _Column's
    /// order.
    /// </summary>
    public enum Column
    {
      ixs_oap = 0,
      nazev = 1,
      dat_od = 2,
      dat_do = 3,
      tenant_id = 4,
      typ_cloudu = 5,
      clie_id = 6,
      cl_sec = 7,
      o365_url = 8,
      typ_aut_oauth = 9,
      aktivita = 10,
      poznamka = 11,
      dat_zmena = 12,
      zmenu_prov = 13,
      prompt = 14,
      csas_api_key = 15,
      csas_type = 16
    }
  }
}
