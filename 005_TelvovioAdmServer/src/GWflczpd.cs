/*
 * Binds one row of the wflczpd table to a typed DTO and lets generic callers reach its columns by
 * name. Static parallel arrays share one index order, mirrored by the Column enum: column names,
 * database types, wrapper type names, sizes and mandatory flags. Those arrays drive truncation,
 * the dictionary copies and key serialization. Every name-based access funnels through the
 * SetValue and GetValue switches. SetValue first offers a value to SetValueExt when the target is
 * the object's own DTO. All constructors end in one init routine that sets the object type,
 * disables newer columns on older databases and registers the validation rules.
 */
using System;

using Telvovio.Adm.Interface;
using GWflczpdDto = Telvovio.Adm.Interface.GWflczpdDto;
using Telvovio.Ginis.DbModel;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Objekt logiky pro vytvoření záznamu v tabulce : wflczpd
  /// </summary>
  public partial class GWflczpd : GAdmAppLogicDtoGen<GWflczpdDto>, IGDtoControler
  {
    #region DTO properties

    /// <summary>
    /// Typed view of the base class's current DTO; every column property below reads and writes
    /// through it, so they act on whatever object _dto holds at that moment.
    /// </summary>
    private GWflczpdDto wflczpd { get { return (GWflczpdDto)_dto; } }
    /// <summary>
    /// Typed view of the original DTO; DbSave_ginhobj falls back on it when the current DTO lacks a
    /// value.
    /// </summary>
    private GWflczpdDto wflczpd_orig { get { return (GWflczpdDto)_dto_orig; } }

  #endregion

    #region Prostým přístupem ke cloumns
    /// <summary>
    /// These read-only properties hand out the static metadata arrays themselves, shared by every
    /// instance, so writing into a returned array changes it for all objects.
    /// </summary>
    public string TableName
    {
      get { return _TableName; }
    }

    /// <summary>
    /// Only zpusob_dor forms the key; GetSxsBase reads PkColumns[0] and the update error in DbSave
    /// reads Columns[0], both relying on it being first.
    /// </summary>
    public string[] PkColumns
    {
      get { return _PkColumn; }
    }

    public string[] Columns
    {
      get { return _Column; }
    }

    /// <summary>
    /// Database type text per column in _Column order, e.g. CHAR(50) at index 1 for zpusob_dor_txt.
    /// </summary>
    public string[] DbColumnsType
    {
      get { return _DbColumnType; }
    }

    /// <summary>
    /// Wrapper type name per column; TruncateValues and SetValue compare it with the literal
    /// "GString" to decide which columns may be shortened.
    /// </summary>
    public string[] ColumnsType
    {
      get { return _ColumnType; }
    }

    /// <summary>
    /// Size per column in _Column order; entries for non-string columns never take part in
    /// truncation, because both truncation paths first require the type GString.
    /// </summary>
    public int[] ColumnsSize
    {
      get { return _ColumnSize; }
    }

    /// <summary>
    /// Mandatory flag per column in the same order, e.g. index 4 (aktivita) is true and index 1
    /// (zpusob_dor_txt) is false.
    /// </summary>
    public bool[] ColumnMandatory
    {
      get { return _ColumnMandatory; }
    }
    #endregion

    #region Třída popisující omezení sloupců (VARCHAR(length))
    /// <summary>
    /// Per-column limits by name, holding the same numbers as _ColumnSize; the truncation code here
    /// reads _ColumnSize, so changing a value only in this class does not change truncation.
    /// </summary>
    public static class ColumnSize
    {
      public static ushort zpusob_dor = 2;
      public static ushort zpusob_dor_txt = 50;
      public static ushort k_v = 2;
      public static ushort k_s = 15;
      public static ushort aktivita = 2;
      public static ushort k_xml = 254;
      public static ushort povol_sl = 100;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort ixs_lpc = 12;
      public static ushort ess_xml = 100;
      public static ushort zpusob_dor_rsx = 4;
      public static ushort ktg_zp_dor = 2;
      public static ushort priz_pro_doruc = 2;
      public static ushort priz_pro_odes = 2;
      public static ushort ixs_su_evyp = 12;
      public static ushort ixs_fun_evyp = 12;
    }
    #endregion

    #region Enum pro adresaci hodnot z modulu VariableNames
    /// <summary>
    /// Position of each column in the metadata arrays; the values must equal the order in _Column,
    /// e.g. Column.k_xml = 5 matches _Column[5] being "k_xml".
    /// </summary>
    public enum Column
    {
      zpusob_dor = 0,
      zpusob_dor_txt = 1,
      k_v = 2,
      k_s = 3,
      aktivita = 4,
      k_xml = 5,
      povol_sl = 6,
      dat_zmena = 7,
      zmenu_prov = 8,
      ixs_lpc = 9,
      ess_xml = 10,
      zpusob_dor_rsx = 11,
      ktg_zp_dor = 12,
      priz_pro_doruc = 13,
      priz_pro_odes = 14,
      ixs_su_evyp = 15,
      ixs_fun_evyp = 16
    }
    #endregion

    #region Prostým přístupem k hodnotám Sloupců
    /// <summary>
    /// Column properties delegate straight to the current DTO with no checks or truncation;
    /// validation happens only in CheckValue during DbSave.
    /// </summary>
    public GInt16 zpusob_dor
    {
      get
      {
        return wflczpd.zpusob_dor;
      }
      set
      {
        wflczpd.zpusob_dor = value;
      }
    }

    public GString zpusob_dor_txt
    {
      get
      {
        return wflczpd.zpusob_dor_txt;
      }
      set
      {
        wflczpd.zpusob_dor_txt = value;
      }
    }

    public GInt16 k_v
    {
      get
      {
        return wflczpd.k_v;
      }
      set
      {
        wflczpd.k_v = value;
      }
    }

    public GString k_s
    {
      get
      {
        return wflczpd.k_s;
      }
      set
      {
        wflczpd.k_s = value;
      }
    }

    public GInt16 aktivita
    {
      get
      {
        return wflczpd.aktivita;
      }
      set
      {
        wflczpd.aktivita = value;
      }
    }

    public GString k_xml
    {
      get
      {
        return wflczpd.k_xml;
      }
      set
      {
        wflczpd.k_xml = value;
      }
    }

    /// <summary>
    /// Comma-separated list read by SaveVazbaPostSluzba after each save; every item other than "#"
    /// is parsed as a GInt16 and becomes a wflvzsl link row.
    /// </summary>
    public GString povol_sl
    {
      get
      {
        return wflczpd.povol_sl;
      }
      set
      {
        wflczpd.povol_sl = value;
      }
    }

    /// <summary>
    /// SetComputeValue overwrites this on every save, so a value assigned here is not the one
    /// stored.
    /// </summary>
    public GDateTime dat_zmena
    {
      get
      {
        return wflczpd.dat_zmena;
      }
      set
      {
        wflczpd.dat_zmena = value;
      }
    }

    /// <summary>
    /// Like ixs_lpc, this is replaced from the session info by SetComputeValue on every save.
    /// </summary>
    public GString zmenu_prov
    {
      get
      {
        return wflczpd.zmenu_prov;
      }
      set
      {
        wflczpd.zmenu_prov = value;
      }
    }

    public GString ixs_lpc
    {
      get
      {
        return wflczpd.ixs_lpc;
      }
      set
      {
        wflczpd.ixs_lpc = value;
      }
    }

    public GString ess_xml
    {
      get
      {
        return wflczpd.ess_xml;
      }
      set
      {
        wflczpd.ess_xml = value;
      }
    }

    /// <summary>
    /// The only 32-bit column; SetValue converts it with GInt32Converter instead of
    /// GInt16Converter.
    /// </summary>
    public GInt32 zpusob_dor_rsx
    {
      get
      {
        return wflczpd.zpusob_dor_rsx;
      }
      set
      {
        wflczpd.zpusob_dor_rsx = value;
      }
    }

    public GInt16 ktg_zp_dor
    {
      get
      {
        return wflczpd.ktg_zp_dor;
      }
      set
      {
        wflczpd.ktg_zp_dor = value;
      }
    }

    public GInt16 priz_pro_doruc
    {
      get
      {
        return wflczpd.priz_pro_doruc;
      }
      set
      {
        wflczpd.priz_pro_doruc = value;
      }
    }

    public GInt16 priz_pro_odes
    {
      get
      {
        return wflczpd.priz_pro_odes;
      }
      set
      {
        wflczpd.priz_pro_odes = value;
      }
    }

    public GString ixs_su_evyp
    {
      get
      {
        return wflczpd.ixs_su_evyp;
      }
      set
      {
        wflczpd.ixs_su_evyp = value;
      }
    }

    public GString ixs_fun_evyp
    {
      get
      {
        return wflczpd.ixs_fun_evyp;
      }
      set
      {
        wflczpd.ixs_fun_evyp = value;
      }
    }
    #endregion
    /// <summary>
    /// Nastavi hodnoty z textoveho retezce vraceného funkcí GetSxs()
    /// slouží pro převedení objektu reprezentovaného textovým řetězcem zpátky na 
    /// DTO objekt.
    /// Odděleovač primárních klíčů dle definice v NvDbMetaModelu
    /// </summary>
    /// <param name="a_sxs">Řetězec obsahující serializovaný objekt</param>
    protected override void SetSxsBase(string a_sxs)
    {
      ((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    ///  Vrací textový řetězec identifikující objekt. Textový řetězec je vytvořen
    ///  z nastavené hodnoty cloumns oddělených # .Speciální varianta pro číselníky volá serializaci objektu
    /// </summary>
    protected override string GetSxsBase()
    {
      // Builds the key text from the primary-key values in their Sql.ToUnlString form.
      string retval = string.Empty;

      // For types flagged IsIxsType only the first key column is written, with no separator;
      // otherwise each key value is followed by "#", so this single-key table yields the key text
      // plus one trailing #.
      if (typ_obj.IsIxsType)
      {
        string fldName = PkColumns[0];

        IGDbType val = GetValue(fldName);

        retval += Sql.ToUnlString(val);
      }
      else
      {
        foreach (string colName in PkColumns)
        {
          IGDbType val = GetValue(colName);

          retval += Sql.ToUnlString(val);

          retval += "#";
        }

      }

      return retval;
    }

    /// <summary>
    /// Trimování hodnot typu string (je nutno implementovat pro DbSave s TrimValues() v true)
    /// </summary>
    public override void TrimValues()
    {
      // Only the nine string columns are trimmed, in place on the current DTO. DbSave calls this
      // before it decides the save mode, so the existence probe and the validation both see
      // trimmed text.
      GWflczpdDto dto = (GWflczpdDto)_dto;

      dto.zpusob_dor_txt.DbTrim();
      dto.k_s.DbTrim();
      dto.k_xml.DbTrim();
      dto.povol_sl.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.ixs_lpc.DbTrim();
      dto.ess_xml.DbTrim();
      dto.ixs_su_evyp.DbTrim();
      dto.ixs_fun_evyp.DbTrim();
    }

    /// <summary>
    /// Ořízne hodnoty ve slovníku dle velikosti sloupce databáze v aktuálním objektu
    /// </summary>
    /// <param name="a_values">Slovník hodnot, které mají být ořezány</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Walks all columns in metadata order and shortens, in place, any GString in the dictionary
      // that is longer than its column size. For example, a 60-character zpusob_dor_txt is cut to
      // its first 50 characters. Entries that are missing, null references, null-valued or of
      // another runtime type are left alone, and so are non-string columns.
      for (int i = 0; i < Columns.Length; i++)
      {
        if (ColumnsType[i] == "GString" && a_values.ContainsKey(Columns[i]) && a_values[Columns[i]] != null && !a_values[Columns[i]].IsNull && a_values[Columns[i]].GetType() == typeof(GString) &&
            !((GString)a_values[Columns[i]]).IsNull && ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length)
        {
          ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]);
        }
      }
    }


    /// <summary>
    /// Nastaví všechny values dle slovníků
    /// </summary>
    /// <param name="a_dto">DTO objekt, který má být aktualizován</param>
    /// <param name="v_hodnoty">slovník sloupec-hodnota</param>
    /// <param name="a_not_null_object"></param>
    /// <param name="a_truncate"></param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      // With a_not_null_object true, keys mapped to a null reference are skipped so the DTO field
      // keeps its value; otherwise the null is passed on. Each key goes through SetValue, so an
      // unknown key stops the loop with an exception after the earlier keys were already applied.
      foreach (string key in v_hodnoty.Keys)
        if (!(v_hodnoty[key] == null && a_not_null_object))
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
    }

    /// <summary>
    /// Zkopíruje hodnoty sloupců do slovníků
    /// </summary>
    /// <param name="a_dto">DTO objekt ze kterého nastavíme slovník</param>
    /// <param name="a_not_null_object">Nastavovat i NULL objekty</param>
    /// <returns>slovník sloupec-hodnota</returns>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      // Copies every column in _Column order into a new dictionary via GetValue. With
      // a_not_null_object true, columns holding a null reference are left out, while wrappers
      // carrying a database NULL are still added.
      GDbTypeDictionary retval = new GDbTypeDictionary();

      foreach (string colName in Columns)
      {
        IGDbType objVal = GetValue(a_dto, colName);
        if (!(objVal == null && a_not_null_object))
          retval.Add(colName, objVal);
      }

      return retval;
    }

    /// <summary>
    /// Metoda, která nastavuje jeden objekt typu IGDbType definovaným
    /// jménem na specifikovanou hodnotu
    /// </summary>
    /// <param name="a_dto">Naplněný DTO objekt pro update</param>
    /// <param name="a_val_name">Text-identifikace sloupce, jehož hodnota bude vrácena</param>
    /// <param name="a_value">Naplněný IGDbType objekt</param>
    /// <param name="a_truncate"></param>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      // Records whether SetValueExt took over the assignment.
      bool zpracovano = false;
      // Only the object's own DTO, compared by reference, is offered to SetValueExt. If that
      // returns true, the generic path below is skipped entirely, including the type check and
      // truncation.
      if (a_dto == _dto)
      {
        zpracovano = SetValueExt(a_val_name, a_value);
      }
      if (!zpracovano)
      {
        // Requires exactly GWflczpdDto; a derived DTO type is rejected too.
        if (a_dto.GetType() != typeof(GWflczpdDto))
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflczpd), typeof(GWflczpdDto)));

        //korekce pro text
        if (a_value != null && !a_value.IsNull && a_truncate)
          for (int i = 0; i < Columns.Length; i++)
          {
            // Truncation reassigns Value on the caller's GString instance, so the caller's object
            // is shortened too, e.g. a 20-character k_s becomes 15 characters before it is stored.
            if (a_val_name == Columns[i] && ColumnsType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && ColumnsSize[i] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
            }
          }

        GWflczpdDto dto = (GWflczpdDto)a_dto;
        // Every failure in the switch is rethrown as InvalidCastException carrying the column name
        // and the original exception as inner exception, including an unknown name, a bad cast or
        // a failed conversion.
        try
        {
          //overeni, ze nezadame spatny sloupec
          switch (a_val_name)
          {
            // GDbTypeNull marks an explicit database NULL and becomes the column's typed null. A
            // GInt16 is stored as is, and any other value is passed to
            // GInt16Converter.ConvertFrom. Conversion failures end in the catch below.
            case "zpusob_dor":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.zpusob_dor = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.zpusob_dor = cast;
                else
                  dto.zpusob_dor = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            // String columns accept GDbTypeNull or a value cast directly to GString; a value of
            // another type fails the cast and ends in the catch.
            case "zpusob_dor_txt":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.zpusob_dor_txt = GDbType.GetNull<GString>();
              else
                dto.zpusob_dor_txt = (GString)a_value;
              break;

            case "k_v":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.k_v = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.k_v = cast;
                else
                  dto.k_v = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            case "k_s":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.k_s = GDbType.GetNull<GString>();
              else
                dto.k_s = (GString)a_value;
              break;

            case "aktivita":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.aktivita = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.aktivita = cast;
                else
                  dto.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            case "k_xml":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.k_xml = GDbType.GetNull<GString>();
              else
                dto.k_xml = (GString)a_value;
              break;

            case "povol_sl":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.povol_sl = GDbType.GetNull<GString>();
              else
                dto.povol_sl = (GString)a_value;
              break;

            // Besides GDateTime, dat_zmena also accepts a GDate, which is widened to GDateTime
            // through its DateTime conversion.
            case "dat_zmena":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.dat_zmena = GDbType.GetNull<GDateTime>();
              else if (a_value is GDate cast)
                dto.dat_zmena = new GDateTime((DateTime)cast);
              else
                dto.dat_zmena = (GDateTime)a_value;
              break;

            case "zmenu_prov":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.zmenu_prov = GDbType.GetNull<GString>();
              else
                dto.zmenu_prov = (GString)a_value;
              break;

            case "ixs_lpc":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.ixs_lpc = GDbType.GetNull<GString>();
              else
                dto.ixs_lpc = (GString)a_value;
              break;

            case "ess_xml":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.ess_xml = GDbType.GetNull<GString>();
              else
                dto.ess_xml = (GString)a_value;
              break;

            // Same pattern as the GInt16 columns, but converting to GInt32.
            case "zpusob_dor_rsx":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.zpusob_dor_rsx = GDbType.GetNull<GInt32>();
              else
              {
                if (a_value is GInt32 cast)
                  dto.zpusob_dor_rsx = cast;
                else
                  dto.zpusob_dor_rsx = (GInt32)new GInt32Converter().ConvertFrom(a_value);
              }
              break;

            case "ktg_zp_dor":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.ktg_zp_dor = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.ktg_zp_dor = cast;
                else
                  dto.ktg_zp_dor = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            case "priz_pro_doruc":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.priz_pro_doruc = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.priz_pro_doruc = cast;
                else
                  dto.priz_pro_doruc = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            case "priz_pro_odes":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.priz_pro_odes = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16 cast)
                  dto.priz_pro_odes = cast;
                else
                  dto.priz_pro_odes = (GInt16)new GInt16Converter().ConvertFrom(a_value);
              }
              break;

            case "ixs_su_evyp":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.ixs_su_evyp = GDbType.GetNull<GString>();
              else
                dto.ixs_su_evyp = (GString)a_value;
              break;

            case "ixs_fun_evyp":
              //test na null objekt pro speciální případ
              if (a_value is GDbTypeNull)
                dto.ixs_fun_evyp = GDbType.GetNull<GString>();
              else
                dto.ixs_fun_evyp = (GString)a_value;
              break;


            // Names outside the column list end here; the catch below rewraps this exception as
            // InvalidCastException.
            default:
              throw new NotImplementedException(string.Format(@"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflczpdDto).Name));
          }
        }
        catch (Exception exc)
        {
          // Callers therefore see InvalidCastException both for an unknown column and for a bad
          // value; the cause is kept as the inner exception.
          throw new InvalidCastException(string.Format(@"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflczpdDto).Name), exc);
        }
      }
    }

    /// <summary>
    /// Metoda, která vrací jeden objekt typu IGDbType definovaným DTO
    /// jménem na specifikovanou hodnotu
    /// </summary>
    /// <param name="a_dto">Naplněný DTO objekt pro update</param>
    /// <param name="a_val_name">Text-identifikace sloupce, jehož hodnota bude vrácena</param>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // Unlike SetValue there is no extension hook here; the DTO must be exactly GWflczpdDto or
      // GArgumentException is thrown.
      if (a_dto.GetType() != typeof(GWflczpdDto))
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflczpd), typeof(GWflczpdDto)));

      GWflczpdDto dto = (GWflczpdDto)a_dto;
      IGDbType ret_val = null;

      // An unknown name throws InvalidOperationException; a field the DTO holds as a null
      // reference is returned as null, which GetValues may then skip.
      switch (a_val_name)
      {
        case "zpusob_dor":
          ret_val = (IGDbType)dto.zpusob_dor;
          break;

        case "zpusob_dor_txt":
          ret_val = (IGDbType)dto.zpusob_dor_txt;
          break;

        case "k_v":
          ret_val = (IGDbType)dto.k_v;
          break;

        case "k_s":
          ret_val = (IGDbType)dto.k_s;
          break;

        case "aktivita":
          ret_val = (IGDbType)dto.aktivita;
          break;

        case "k_xml":
          ret_val = (IGDbType)dto.k_xml;
          break;

        case "povol_sl":
          ret_val = (IGDbType)dto.povol_sl;
          break;

        case "dat_zmena":
          ret_val = (IGDbType)dto.dat_zmena;
          break;

        case "zmenu_prov":
          ret_val = (IGDbType)dto.zmenu_prov;
          break;

        case "ixs_lpc":
          ret_val = (IGDbType)dto.ixs_lpc;
          break;

        case "ess_xml":
          ret_val = (IGDbType)dto.ess_xml;
          break;

        case "zpusob_dor_rsx":
          ret_val = (IGDbType)dto.zpusob_dor_rsx;
          break;

        case "ktg_zp_dor":
          ret_val = (IGDbType)dto.ktg_zp_dor;
          break;

        case "priz_pro_doruc":
          ret_val = (IGDbType)dto.priz_pro_doruc;
          break;

        case "priz_pro_odes":
          ret_val = (IGDbType)dto.priz_pro_odes;
          break;

        case "ixs_su_evyp":
          ret_val = (IGDbType)dto.ixs_su_evyp;
          break;

        case "ixs_fun_evyp":
          ret_val = (IGDbType)dto.ixs_fun_evyp;
          break;


        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return ret_val;
    }

    #region private members

    /// <summary>
    /// The parallel arrays below must keep the same length (17) and the same order. Every loop
    /// indexes them together with Columns.Length as its bound, so a shorter array would throw
    /// IndexOutOfRangeException.
    /// </summary>
    private static readonly string _TableName = "wflczpd";
    private static readonly string[] _PkColumn = new string[] { @"zpusob_dor" };
    private static readonly string[] _Column = new string[] { @"zpusob_dor", @"zpusob_dor_txt", @"k_v", @"k_s", @"aktivita", @"k_xml", @"povol_sl", @"dat_zmena", @"zmenu_prov", @"ixs_lpc", @"ess_xml", @"zpusob_dor_rsx", @"ktg_zp_dor", @"priz_pro_doruc", @"priz_pro_odes", @"ixs_su_evyp", @"ixs_fun_evyp" };
    private static readonly string[] _DbColumnType = new string[] { @"SMALLINT", @"CHAR(50)", @"SMALLINT", @"CHAR(15)", @"SMALLINT", @"VARCHAR(254)", @"VARCHAR(100)", @"DATETIME YEAR TO FRACTION(3)", @"CHAR(12)", @"CHAR(12)", @"VARCHAR(100)", @"INTEGER", @"SMALLINT", @"SMALLINT", @"SMALLINT", @"CHAR(12)", @"CHAR(12)" };
    private static readonly string[] _ColumnType = new string[] { @"GInt16", @"GString", @"GInt16", @"GString", @"GInt16", @"GString", @"GString", @"GDateTime", @"GString", @"GString", @"GString", @"GInt32", @"GInt16", @"GInt16", @"GInt16", @"GString", @"GString" };
    private static readonly int[] _ColumnSize = new int[] { 2, 50, 2, 15, 2, 254, 100, 3, 12, 12, 100, 4, 2, 2, 2, 12, 12 };
    private static readonly bool[] _ColumnMandatory = new bool[] { true, false, false, false, true, true, false, true, true, true, true, false, true, true, true, false, false };
    #endregion

    #region konstruktory

    /// <summary>
    /// Each constructor runs GWflczpdInit after the base constructor, so the object type, disabled
    /// columns and validation rules are set before any use.
    /// </summary>
    public GWflczpd() : base()
    {
      GWflczpdInit();
    }

    public GWflczpd(GDatabase database)
      : base(database)
    {
      GWflczpdInit();
    }

    public GWflczpd(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GWflczpdInit();
    }

    private void GWflczpdInit()
    {
      // typ_obj must be set first, because the first validation rule and GetSxsBase read it.
      this.typ_obj = GGincobjEnumShort.Wflczpd;

      // 388.3.071>388.4.1: wflczpd : ktg_zp_dor | priz_pro_doruc | priz_pro_odes | ixs_su_evyp | ixs_fun_evyp

      if (!this.ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
      {
        /*  ktg_zp_dor [wflczpd] (1.0.0) [2016-09-05 15:24:38] */
        AddDisabledColumn("ktg_zp_dor");

        /*  priz_pro_doruc [wflczpd] (1.0.0) [2016-09-05 15:24:38] */
        AddDisabledColumn("priz_pro_doruc");

        /*  priz_pro_odes [wflczpd] (1.0.0) [2016-09-05 15:24:38] */
        AddDisabledColumn("priz_pro_odes");

        /*  ixs_fun_evyp [wflczpd] (1.0.0) [2016-09-05 15:24:38] */
        AddDisabledColumn("ixs_fun_evyp");

        /*  ixs_su_evyp [wflczpd] (1.0.0) [2016-09-05 15:24:38] */
        AddDisabledColumn("ixs_su_evyp");
      }

      #region nastavení validací

      // pokud doména pole dovoluje roviků NULL pak ji nastavujeme na false
      ValidationRules.Add("zpusob_dor", ValidatorActionAccess, typ_obj);

      // aktivita is checked three ways: its value must be in GGincaktEnumShort, it must not be
      // null, and it must exist in the Gincakt table (rule further down).
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

      ValidationRules.Add("aktivita", ValidatorNotNull);

      // minheight: False maxheight: 254 minwidht: False maxwidth: 254 max 254
      ValidationRules.Add("k_xml", ValidatorNotNull);

      // minheight: False maxheight: True minwidht: False maxwidth: e=True max 3
      ValidationRules.Add("dat_zmena", ValidatorNotNull);

      // minheight: False maxheight: True minwidht: False maxwidth: e=True max 12
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);

      // minheight: False maxheight: True minwidht: False maxwidth: e=True max 12
      ValidationRules.Add("ixs_lpc", ValidatorNotNull);

      // The not-null rules for k_xml, dat_zmena, zmenu_prov, ixs_lpc and ess_xml match the true
      // entries in _ColumnMandatory. dat_zmena, zmenu_prov and ixs_lpc are filled by
      // SetComputeValue before CheckValue runs.
      ValidationRules.Add("ess_xml", ValidatorNotNull);

      // zpusob_dor_rsx must match an rsx value in the Ginsrsx table. The lookups that follow for
      // aktivita, zmenu_prov and ixs_lpc each name the referenced table through its object type
      // and the column to match.
      ValidationRules.Add("zpusob_dor_rsx", ValidatorIsInDb, GGincobjEnumShort.Ginsrsx.STabName, "rsx");

      ValidationRules.Add("aktivita", ValidatorIsInDb, GGincobjEnumShort.Gincakt.STabName, "aktivita");

      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, GGincobjEnumShort.Ginszmp.STabName, "ixs_zmp");

      ValidationRules.Add("ixs_lpc", ValidatorIsInDb, GGincobjEnumShort.Ginllog.STabName, "ixs_lpc");

      #endregion
    }

    #endregion
  }
}
