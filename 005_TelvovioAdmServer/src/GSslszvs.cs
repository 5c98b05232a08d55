/*
 * Server-side logic object for one row of the sslszvs table, holding its values in a GSslszvsDto
 * kept by the base class and reached through the sslszvs and sslszvs_orig casts. Construction
 * registers validation rules, some of them only when the database reaches a given version. DbSave
 * drives a save: it trims strings, picks insert or update from the key and its presence in the
 * database, then fills defaults, computed values and validation, writes the row, and finally
 * records name and activity through DbSave_ginhobj. Generic name-based access (GetValue, SetValue
 * and their plural forms) dispatches on column name and uses the parallel column metadata arrays
 * for truncation.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server {
    /*>umigen< DbtOmgGen.UmgClss                       +++*/
    public class GSslszvs:
      GAdmAppLogicDtoGen<GSslszvsDto>, // +++
      IGDtoControler {

        //>changeprotect> umigen: region custom [GSslszvs.class]
        #region custom

        public GSslszvs ()
          : base ()
        {
          // Every constructor ends in the same init call, so type, disabled columns and validation
          // rules are set however the object is built.
          GSslszvsInit ();
        }

        public GSslszvs (GDatabase database)
          : base (database)
        {
          GSslszvsInit ();
        }

        public GSslszvs (GServerContext serverContext, GDatabase database = null)
          : base (serverContext, database)
        {
          GSslszvsInit ();
        }

        private void GSslszvsInit ()
        {
          // typ_obj must be set before the rules below, because the access rule and GetSxsBase
          // read it.
          typ_obj = GGincobjEnumShort.Sslszvs;
          #region конфигурация системы
          //Добавление колонки ico было включено в db поставку начиная с 386.02.28 и 386.03.04, поэтому для более старых БД надо отключить колонку

          if (!ServerContext.TestMinDbVersion (386, 2, 28, 386, 3, 4)) {
            AddDisabledColumn ("ico");
          }
          #endregion конфигурация системы
          #region правила проверки
          // Rules are keyed by column name; several rules can share a column, as priz_cj_only has
          // a not-null rule followed by a lookup rule against another table.
          ValidationRules.Add ("zp_vyriz", ValidatorActionAccess, typ_obj);

          ValidationRules.Add ("zp_vyriz", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Sslszvs.IxsNeurceno);
          // Column.zp_vyriz.ToString() yields the enum member name "zp_vyriz", which matches the
          // entry in _Column, so renaming an enum member changes the column the rule checks.
          ValidationRules.Add ("zp_vyriz", ValidatorIxsIsInDb, GGincobjEnumShort.Sslszvs.STabName, Column.zp_vyriz.ToString());
          ValidationRules.Add ("aktivita", ValidatorIsInIGDbEnumShort, typeof (GGincaktEnumShort));
          ValidationRules.Add ("priz_cj_only", ValidatorShortNotNull);
          ValidationRules.Add ("priz_cj_only", ValidatorEnumShortIsInDb, GGincobjEnumShort.Sslcpco.STabName, Column.priz_cj_only.ToString());
          ValidationRules.Add ("zp_vyriz_txt", ValidatorNotNullOrEmpty);
          ValidationRules.Add ("priz_vycet", ValidatorShortNotNull);
          ValidationRules.Add ("priz_vycet", ValidatorEnumShortIsInDb, GGincobjEnumShort.Wflcprv.STabName, Column.priz_vycet.ToString());
          ValidationRules.Add ("aktivita", ValidatorIsInIGDbEnumShort, typeof (GGincaktEnumShort));
          if (ServerContext.TestMinDbVersion (386, 2, 28, 386, 3, 4))
            ValidationRules.Add (21300720, Column.ico.ToString(), ValidatorIcoAccess);
          #endregion правила проверки
        }//  private void GSslszvsInit ()

        /// <summary>
        /// Uloží dataový objekt do databáze.
        /// </summary>
        /// <param name="a_rezim">Režim uložení - Zda se jedná o INSERT a nebo UPDATE</param>
        public override void DbSave (GRezimObjEnum a_rezim)
        {
          // _insert records which path was taken and is passed on to the compute, validation and
          // ginhobj steps.
          bool _insert = false;
          this.Rezim = a_rezim;
          // Trimming runs first, so the empty-key test below and all validation see values without
          // surrounding padding.
          TrimValues();
          
          // Only the generic save mode is resolved here: an empty or null key means insert, a key
          // not found in the database means insert, and a found key means update. Explicit insert
          // or update modes skip this test.
          if(this.Rezim == GRezimObjEnum.save) {
            if(zp_vyriz == null || zp_vyriz.HasNullOrEmptyValue()) {
              this.Rezim = GRezimObjEnum.insert;
            } else if(!DbTestExists()) {
              this.Rezim = GRezimObjEnum.insert;
            } else { 
              this.Rezim = GRezimObjEnum.update;
            }
          }
          
          if(Rezim == GRezimObjEnum.insert) {
            _insert = true;
            SetDefaultValue();
            SetComputeValue(_insert);//+++ souhrnné nastavení dopočítávaných hodnot

            CheckValue(_insert);//+++ kontrola požadované hodnoty
            // The new key is taken only after CheckValue passes, so a failed validation throws
            // before any key is drawn or any row is written.
            zp_vyriz = DbGetNewIxs();
            DbInsert();
          } else {
            // An explicit update of a row that does not exist throws, with the key value and the
            // key column name as message arguments, instead of updating nothing.
            if(!DbTestExists()) {
              throw new GAppDataException(21300820, 21300029, new string[]{(string)zp_vyriz, "zp_vyriz"});
            }

            // The original row is loaded before the computed values are set, so sslszvs_orig holds
            // the stored values and DbSave_ginhobj can fall back on them.
            DbLoadOrig();
            SetComputeValue(_insert);//+++ souhrnné nastavení dopočítávaných hodnot

            CheckValue(_insert);
            DbUpdate();
          }
          // Runs on both paths, after the table row itself has been written.
          DbSave_ginhobj(_insert);
        }//  public override void DbSave (GRezimObjEnum a_rezim)

        /// <summary>
        /// Přednastavení výchozích hodnot
        /// </summary>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null) {
          // The key columns are cleared first, so defaults start from a record with no key and the
          // save treats it as an insert.
          ClearValues(PkColumns);
          // The current ico is filled in only when preparing a new-record window, not for other
          // default types.
          if(setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow){
            ico = this.GetCurrentIco();
            }
          // Each default fills a value only when it is missing, so values already set by the
          // caller are kept.
          if(!aktivita.HasValue ()){
            aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
          if(!aktivita.HasValue ()){
            aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
          if(!priz_cj_only.HasValue ()){
            priz_cj_only = (GInt16)(short)0;
            }
          if(!priz_vycet.HasValue ()){
            priz_vycet = (GInt16)(short)0;
            }
        }//  public override void SetDefaultValue

        /// <summary>
        /// Provede souhrnné nastavení dopočítávaných hodnot
        /// </summary>
        /// <param name="a_insert">true znamená, že dochází k INSERT operaci</param>
        public override void SetComputeValue (bool a_insert)
        {
          // The change timestamp and the changing user, read from the session, are set on insert
          // and update alike.
          dat_zmena = new GDateTimeCurrent();
          zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }//  public override void SetComputeValue (bool a_insert)

        public override void CheckValue (bool a_insert)
        {
          // TryValidate runs before the registered rules, which receive the DTO's values as a
          // name-to-value dictionary.
          TryValidate(a_insert);
          ValidationRules.Validate (a_insert, sslszvs.ToGDbTypeDictionary (), null);
        }

        /// <summary>
        /// Uloží do DB základnější informace o objektu, aby se mohl zobrazovat
        /// ve správcovském menu a ve správcovských číselnících.
        /// </summary>
        /// <param name="a_insert">Zda se jedná o vložení nového objektu</param>
        public override void DbSave_ginhobj(bool a_insert)
        {
           GGinhobj ginhobj = new GGinhobj();
           // The ?? fallbacks take the name and activity from the loaded original when the current
           // DTO has none.
           GString _nazev = sslszvs.zp_vyriz_txt ?? sslszvs_orig.zp_vyriz_txt;
           GInt16 _aktivita = sslszvs.aktivita ?? sslszvs_orig.aktivita;

           DbSave_ginhobj(a_insert, (short)_aktivita, (string)_nazev, "");
        }//  public override void DbSave_ginhobj(bool a_insert)

        /// <summary>
        /// Zkonvertuje index objektu na serializovatelný textový tvar a vrací jej
        /// </summary>
        /// <returns>Textový tvar indexu objektu</returns>
        public override string GetSxs()
        {
          // The key is the only primary key column, so its string form serves as the serialized
          // object index.
          return (string)zp_vyriz;
        }//  public override string GetSxs()

    #endregion custom protected

    #region Private properties
    private GSslszvsDto sslszvs
    {
      get
      {
        // The base field holds the DTO untyped; this cast fails if the base holds a DTO of another
        // type.
        return (GSslszvsDto) _dto;
      }
    }
    #endregion Private properties

    #region Private orig properties
    private GSslszvsDto sslszvs_orig
    {
      get
      {
        return (GSslszvsDto) _dto_orig;
      }
    }
    #endregion Private orig properties




    #region Interface IGTable
    #region Interface IGTable -> Structure

    public string TableName
    {
      get
      {
        return _TableName;
      }
    }//public string TableName
    public string[] PkColumns
    {
      get
      {
        return _PkColumn;
      }
    }//public string[] PkColumns
    public string[] Columns
    {
      get
      {
        return _Column;
      }
    }//public string[] Columns
    public string[] DbColumnsType
    {
      get
      {
        return _DbColumnType;
      }
    }//public string[] DbColumnsType
    public string[] ColumnsType
    {
      get
      {
        return _ColumnType;
      }
    }//public string[] ColumnsType
    public int[] ColumnsSize
    {
      get
      {
        return _ColumnSize;
      }
    }//public int[] ColumnsSize
    public bool[] ColumnMandatory
    {
      get
      {
        return _ColumnMandatory;
      }
    }//public bool[] ColumnMandatory

    /// <summary>
    /// The metadata arrays below are parallel: index i in each describes the same column, so a
    /// column must be added, removed or moved in all of them together, and in the Column enum,
    /// whose values equal these positions.
    /// </summary>
    private static readonly string _TableName = "sslszvs";
    private static readonly string[] _PkColumn = { "zp_vyriz" };
    private static readonly string[] _Column = {"zp_vyriz","aktivita","dat_zmena","zmenu_prov","zp_vyriz_txt","priz_cj_only","priz_vycet","ico"};
    private static readonly string[] _DbColumnType = {"CHAR(15)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(50)","SMALLINT","SMALLINT","CHAR(10)"};
    private static readonly string[] _ColumnType = {"GString","GInt16","GDateTime","GString","GString","GInt16","GInt16","GString"};
    /// <summary>
    /// For string columns the size is the character limit used by the truncation methods; for
    /// example zp_vyriz_txt is CHAR(50) with size 50.
    /// </summary>
    private static readonly int[] _ColumnSize = {15,2,3,12,50,2,2,10};
    private static readonly bool[] _ColumnMandatory = {true,true,true,true,false,true,true,true,};

    /// <summary>
    /// Holds the same numbers as _ColumnSize, addressed by column name instead of position.
    /// </summary>
    public static class ColumnSize
    {
      public static UInt16 zp_vyriz = 15;
      public static UInt16 aktivita = 2;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 zp_vyriz_txt = 50;
      public static UInt16 priz_cj_only = 2;
      public static UInt16 priz_vycet = 2;
      public static UInt16 ico = 10;
    }


    public enum Column
    {
      zp_vyriz = 0,
      aktivita = 1,
      dat_zmena = 2,
      zmenu_prov = 3,
      zp_vyriz_txt = 4,
      priz_cj_only = 5,
      priz_vycet = 6,
      ico = 7,

    }
    #endregion Interface IGTable  -> Structure
    #endregion Interface IGTable

    #region Interface IGDto

    #region IGDtoControler  -> Properties
    /// <summary>
    /// Each property reads and writes the matching DTO field directly, with no trimming, truncation
    /// or conversion.
    /// </summary>
    public GString zp_vyriz
    {
      get
      {
        return sslszvs.zp_vyriz;
      }
      set
      {
        sslszvs.zp_vyriz = value;
      }
    }
    public GInt16 aktivita
    {
      get
      {
        return sslszvs.aktivita;
      }
      set
      {
        sslszvs.aktivita = value;
      }
    }
    public GDateTime dat_zmena
    {
      get
      {
        return sslszvs.dat_zmena;
      }
      set
      {
        sslszvs.dat_zmena = value;
      }
    }
    public GString zmenu_prov
    {
      get
      {
        return sslszvs.zmenu_prov;
      }
      set
      {
        sslszvs.zmenu_prov = value;
      }
    }
    public GString zp_vyriz_txt
    {
      get
      {
        return sslszvs.zp_vyriz_txt;
      }
      set
      {
        sslszvs.zp_vyriz_txt = value;
      }
    }
    public GInt16 priz_cj_only
    {
      get
      {
        return sslszvs.priz_cj_only;
      }
      set
      {
        sslszvs.priz_cj_only = value;
      }
    }
    public GInt16 priz_vycet
    {
      get
      {
        return sslszvs.priz_vycet;
      }
      set
      {
        sslszvs.priz_vycet = value;
      }
    }
    public GString ico
    {
      get
      {
        return sslszvs.ico;
      }
      set
      {
        sslszvs.ico = value;
      }
    }
    #endregion IGDtoControler  -> Properties

    protected override void SetSxsBase (string a_sxs)
    {
      this.SetPkValuesFromSxs (a_sxs);
    }//  protected override void SetSxsBase (string a_sxs)

    protected override string GetSxsBase ()
    {
      string l = "";

      // For an index-type object the first key column alone gives the text; otherwise every key
      // value is followed by "#", so the single key "A" gives "A" on the first path and "A#" on
      // the second.
      if (typ_obj.IsIxsType)
      {
        string pkColumn = PkColumns[0];
        IGDbType pkValue = GetValue(pkColumn);
        l += Sql.ToUnlString(pkValue);
      }
      else
      {
        foreach (string keyName in PkColumns)
        {
          IGDbType pkValue = GetValue(keyName);
          l += Sql.ToUnlString(pkValue) + "#";
        }
      }
      return l;
    }

    public override void TrimValues()
    {
      GSslszvsDto t = (GSslszvsDto)_dto;
      // Only the four string columns are trimmed; the numeric and date columns need no trimming.
      t.zp_vyriz.DbTrim();
      t.zmenu_prov.DbTrim();
      t.zp_vyriz_txt.DbTrim();
      t.ico.DbTrim();
    }//  public override void TrimValues()

    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Only GString columns are shortened, and only when the dictionary holds a non-null value of
      // exactly that type. For example a 60-character zp_vyriz_txt is cut to its first 50
      // characters, and the value object in the dictionary is changed in place.
      for (int i = 0; i <  Columns.Length; i++)
      {
        if (_ColumnType[i] == nameof(GString) && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString))
        {
            if (!((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
              ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
        }
      }
    }//  public override void TruncateValues(GDbTypeDictionary a_values)

    public override void SetValues (IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (string idx in v_hodnoty.Keys)
      {
        // With a_not_null_object set, null entries are skipped and the DTO keeps its current
        // value; otherwise null is passed on to SetValue.
        if (v_hodnoty[idx] == null && a_not_null_object)
          continue;

        SetValue(a_dto, idx, v_hodnoty[idx], a_truncate);
      }
    }//  public override void SetValues (IGDto a_dto, GDbTypeDictionary v_hodnoty)

    public override GDbTypeDictionary GetValues (IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary values = new GDbTypeDictionary();

      // Values come out in the order of _Column; with a_not_null_object set, columns whose value
      // is null are left out of the dictionary.
      foreach (string a_val_name in Columns)
      {
        IGDbType value = GetValue(a_dto, a_val_name);
        if (value == null && a_not_null_object)
          continue;

        values.Add(a_val_name, value);
      }

      return values;
    }//  public override GDbTypeDictionary GetValues (IGDto a_dto, bool a_not_null_object)

    public override void SetValue (IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      bool local_variable_setted = false;
      // For this object's own DTO, SetValueExt is asked first; when it reports the value as set,
      // the column switch below is skipped.
      if (a_dto == _dto)
        local_variable_setted = SetValueExt(a_val_name, a_value);
      if (local_variable_setted)
        return;

      // An exact type match is required, so a DTO of a derived type is rejected as well.
      if (a_dto.GetType() != typeof(GSslszvsDto))
      {
        throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslszvs", typeof(GSslszvsDto).ToString()));
      }//if

      // Truncation happens only on request and only for a non-null GString going into a string
      // column; it shortens the passed value object in place before it is stored.
      if (a_value != null && !a_value.IsNull && a_truncate)
      {
        for (int i = 0; i <  Columns.Length; i++)
        {
          if (a_val_name == _Column[i] && _ColumnType[i] == nameof(GString) && a_value.GetType() == typeof(GString))
          {
            if (!((GString)a_value).IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
          }
        }
      }
      GSslszvsDto sslszvsDto = (GSslszvsDto) a_dto;

      // Any exception inside the switch, including the unknown-column exception from the default
      // case, is rethrown as an InvalidCastException that keeps the original exception as its
      // inner exception.
      try
      {
        switch (a_val_name)
        {
          case "zp_vyriz":
            // A typed null is stored in place of a GDbTypeNull marker, so the DTO field keeps its
            // declared type.
            if (a_value is GDbTypeNull) 
              sslszvsDto.zp_vyriz = GDbType.GetNull<GString>();
            else 
              sslszvsDto.zp_vyriz = (GString)a_value;
            break;
          case "aktivita":
            if (a_value is GDbTypeNull) 
              sslszvsDto.aktivita = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64 vl64)
              sslszvsDto.aktivita = GInt16.Parse(vl64);
            else if (a_value is GInt32 vl32)
              sslszvsDto.aktivita = GInt16.Parse(vl32);
            else
              sslszvsDto.aktivita = (GInt16)a_value;
            break;
          case "dat_zmena":
            if (a_value is GDbTypeNull) 
              sslszvsDto.dat_zmena = GDbType.GetNull<GDateTime>();
            else if (a_value is GDate tmGDate)
              sslszvsDto.dat_zmena = new GDateTime((DateTime)tmGDate);
            else
              sslszvsDto.dat_zmena = (GDateTime)a_value;
            break;
          case "zmenu_prov":
            if (a_value is GDbTypeNull) 
              sslszvsDto.zmenu_prov = GDbType.GetNull<GString>();
            else 
              sslszvsDto.zmenu_prov = (GString)a_value;
            break;
          case "zp_vyriz_txt":
            if (a_value is GDbTypeNull) 
              sslszvsDto.zp_vyriz_txt = GDbType.GetNull<GString>();
            else 
              sslszvsDto.zp_vyriz_txt = (GString)a_value;
            break;
          case "priz_cj_only":
            if (a_value is GDbTypeNull) 
              sslszvsDto.priz_cj_only = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64 vl64)
              sslszvsDto.priz_cj_only = GInt16.Parse(vl64);
            else if (a_value is GInt32 vl32)
              sslszvsDto.priz_cj_only = GInt16.Parse(vl32);
            else
              sslszvsDto.priz_cj_only = (GInt16)a_value;
            break;
          case "priz_vycet":
            if (a_value is GDbTypeNull) 
              sslszvsDto.priz_vycet = GDbType.GetNull<GInt16>();
            else if (a_value is GInt64 vl64)
              sslszvsDto.priz_vycet = GInt16.Parse(vl64);
            else if (a_value is GInt32 vl32)
              sslszvsDto.priz_vycet = GInt16.Parse(vl32);
            else
              sslszvsDto.priz_vycet = (GInt16)a_value;
            break;
          case "ico":
            if (a_value is GDbTypeNull) 
              sslszvsDto.ico = GDbType.GetNull<GString>();
            else 
              sslszvsDto.ico = (GString)a_value;
            break;
          default:
            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslszvsDto"));
        }//switch
      }
      catch (Exception excp)
      {
        throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslszvsDto"), excp);
      }
    }//  public override void SetValue (IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)

    /// <summary>
    /// Unlike SetValue, this method has no SetValueExt step and no exception wrapping: an unknown
    /// column name throws InvalidOperationException directly.
    /// </summary>
    public override IGDbType GetValue (IGDto a_dto, string a_val_name)
    {
      if (a_dto.GetType() != typeof(GSslszvsDto))
      {
        throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslszvs", typeof(GSslszvsDto).ToString()));
      }//if
      GSslszvsDto sslszvsDto = (GSslszvsDto) a_dto;
      IGDbType result = null;

      // The DTO field object itself is returned, so changes made to the returned value reach the
      // DTO.
      switch (a_val_name)
      {
        case "zp_vyriz":
          result = sslszvsDto.zp_vyriz;
          break;
        case "aktivita":
          result = sslszvsDto.aktivita;
          break;
        case "dat_zmena":
          result = sslszvsDto.dat_zmena;
          break;
        case "zmenu_prov":
          result = sslszvsDto.zmenu_prov;
          break;
        case "zp_vyriz_txt":
          result = sslszvsDto.zp_vyriz_txt;
          break;
        case "priz_cj_only":
          result = sslszvsDto.priz_cj_only;
          break;
        case "priz_vycet":
          result = sslszvsDto.priz_vycet;
          break;
        case "ico":
          result = sslszvsDto.ico;
          break;
        default:
          throw new System.InvalidOperationException("Neošetřená hodnota: "+a_val_name);
      }//switch
      return result;
    }//  public override IGDbType GetValue (IGDto a_dto, string a_val_name)

    #endregion Interface IGDto

      //<<umigen<  +++
    } //public class GSslszvs
   //>umigen< DbtOmgGen.UmgNms                         +++
} //Telvovio.Adm.Server
//<umigen<ddb4ff317ad1e4fe9ede8a25b1e114bc8ee0ec35b4d9b9e778b2371bf437d8fa71a5b9222e387bb3d54af55b6b468432b972f73aaf3e3edd8158798dbfb060c8gtpgen<
