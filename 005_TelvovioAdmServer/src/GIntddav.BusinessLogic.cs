/*
 * Wraps one intddav row held in a GIntddavDto, and saves it through DbSave. DbSave trims strings
 * and turns save mode into insert or update by checking whether the row exists. It then fills
 * defaults (insert only) and the audit columns, validates, writes the row and finally records a
 * ginhobj entry. The generated region maps column names to DTO fields in SetValue and GetValue,
 * and SetValues, GetValues and TruncateValues loop over these using the static column arrays from
 * the other part of the class. GetSxsBase builds the object's key string from the primary key
 * columns.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
//using Telvovio.General.HARDCODE; // namespace declared by no part
//using Telvovio.General.HARDCODE_ENUM; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationSupport; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using System;
using System.Collections.Immutable;
using System.Linq;

namespace Telvovio.Adm.Server
{
  public partial class GIntddav : GAdmAppLogicDtoGen<GIntddavDto>, IGDtoControler
  {
    /// <summary>
    /// Each of the three constructors ends in GIntddavInit, so typ_obj and the validation rules are
    /// set whichever base constructor runs.
    /// </summary>
    public GIntddav() => GIntddavInit();

    public GIntddav(GDatabase database) : base(database) => GIntddavInit();

    public GIntddav(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
      => GIntddavInit();

    /// <summary>
    /// Zavoláno pouze z obou konstruktorů.
    /// </summary>
    private void GIntddavInit()
    {
      typ_obj = GGincobjEnumShort.Intddav;
      // aktivita gets three rules: membership in the GGincaktEnumShort values, not null, and
      // presence in table gincakt.
      ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add(nameof(id_int), ValidatorNotNull);
      ValidationRules.Add(nameof(s_gener), ValidatorNotNull);
      ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
      ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
      ValidationRules.Add(nameof(priz_log), ValidatorNotNull);
      ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
      // The ValidatorIsInDb rules name a lookup table and its column. zmenu_prov below is looked
      // up in column ixs_zmp of ginszmp, not in a column of its own name.
      ValidationRules.Add(nameof(priz_log), ValidatorIsInDb, "intclog", nameof(priz_log));
      ValidationRules.Add(nameof(s_gener), ValidatorIsInDb, "intcsge", nameof(s_gener));
      ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", nameof(aktivita));
      ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
    }

    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;

      // Trimming happens before the existence test and validation, so both see trimmed string
      // values.
      TrimValues();

      // Plain save mode becomes insert when no row exists and update when one does. Explicit
      // insert or update modes skip this test.
      if (Rezim == GRezimObjEnum.save)
      {
        if (!DbTestExists())
        {
          Rezim = GRezimObjEnum.insert;
        }
        else
        {
          Rezim = GRezimObjEnum.update;
        }
      }

      // This flag tells SetComputeValue, CheckValue and DbSave_ginhobj which path ran.
      var insert = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        insert = true;
        // Defaults are applied before validation, so an aktivita left empty is filled with Aktivni
        // and passes its not-null rule.
        SetDefaultValue();
        SetComputeValue(insert);
        CheckValue(insert);
        DbInsert();
      }
      else
      {
        // The existence test is repeated because an explicit update can target a missing row. The
        // exception then carries the key string and the comma-joined key column names,
        // "ixs_ext,id_seg,id_ext".
        if (!DbTestExists())
        {
          throw new GAppDataException(21300694, 21300029, GetSxs(), string.Join(",", PkColumns));
        }

        // The original record is loaded only on the update path, and DbSave_ginhobj falls back to
        // it for null fields.
        DbLoadOrig();

        SetComputeValue(insert);
        CheckValue(insert);
        DbUpdate();
      }
      // The ginhobj entry is written after the row on both paths.
      DbSave_ginhobj(insert);
    }

    public override void SetDefaultValue()
    {
      // Only an empty aktivita is replaced; any value already set is kept.
      if (!aktivita.HasValue())
        aktivita = GGincaktEnumShort.Aktivni;
    }

    public override void SetComputeValue(bool a_insert)
    {
      // Both audit columns are overwritten on every insert and update: the current time and the
      // session's IxsZmp, whatever a_insert is.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      // The registered rules run over a dictionary built from the current DTO values, after
      // TryValidate.
      ValidationRules.Validate(a_insert, intddav.ToGDbTypeDictionary());
    }

    public override void DbSave_ginhobj(bool a_insert)
    {
      var ginhobj = new GGinhobj();
      // Each value comes from the current DTO when that field is non-null, otherwise from the
      // original record. id_ext is passed as the ixs argument, with an empty string as the last
      // argument.
      var ixs = (intddav.id_ext ?? intddav_orig.id_ext);
      var aktivita = (intddav.aktivita ?? intddav_orig.aktivita);
      DbSave_ginhobj(a_insert, (short)aktivita, (string)ixs, "");
    }



    /// <summary>
    /// Typed views of the base _dto and _dto_orig fields; the cast throws if they hold another DTO
    /// type.
    /// </summary>
    private GIntddavDto intddav => (GIntddavDto)_dto;
    private GIntddavDto intddav_orig => (GIntddavDto)_dto_orig;

    //###########################################################################
    //###########################################################################
    #region N E   U P R A V O V A T  - generated code BEGIN

    //#####################################
    //# Object Defined Indexper           #
    //#####################################

    public string TableName => _TableName;
    public string[] PkColumns => _PkColumn;
    public string[] Columns => _Column;
    public string[] DbColumnsType => _DbColumnType;
    public string[] ColumnsType => _ColumnType;
    public int[] ColumnsSize => _ColumnSize;
    public bool[] ColumnMandatory => _ColumnMandatory;

    /// <summary>
    /// Each property reads and writes the DTO field directly, so changes go straight into _dto.
    /// </summary>
    public GString ixs_ext { get => intddav.ixs_ext; set => intddav.ixs_ext = value; }
    public GString id_seg { get => intddav.id_seg; set => intddav.id_seg = value; }
    public GString id_ext { get => intddav.id_ext; set => intddav.id_ext = value; }
    public GString id_int { get => intddav.id_int; set => intddav.id_int = value; }
    public GInt16 s_gener { get => intddav.s_gener; set => intddav.s_gener = value; }
    public GDateTime dat_zmena { get => intddav.dat_zmena; set => intddav.dat_zmena = value; }
    public GString zmenu_prov { get => intddav.zmenu_prov; set => intddav.zmenu_prov = value; }
    public GInt16 priz_log { get => intddav.priz_log; set => intddav.priz_log = value; }
    public GInt16 aktivita { get => intddav.aktivita; set => intddav.aktivita = value; }
    //#####################################
    //# Object defined methods            #
    //#####################################

    protected override void SetSxsBase(String a_sxs)
    {
      (this as IGDtoControler).SetPkValuesFromSxs(a_sxs);
    }

    protected override String GetSxsBase()
    {
      var v_ixs = "";
      // For ixs-type objects the key string is just the text of the first key column, ixs_ext.
      // Otherwise every key value is followed by '#', so values A, B, C give "A#B#C#" with a
      // trailing separator.
      if (typ_obj.IsIxsType) //intobjekty! vracim rozdilny text!
      {
        //& >INT< & jsou intobjekty - tam je to všechno definovano v tomto pk a jsou umele
        //			a nemaji vazbu do databaze
        //Je to ten jeden klic ixs kde se odkazuji vsechny ostatni moduly
        //neni to klic do specificke tabulky jako ina ukal a podobne
        var v_pkname = PkColumns[0];
        var v_key_val = (IGDbType)GetValue(v_pkname);
        v_ixs += Sql.ToUnlString(v_key_val);
      }
      else
      {
        foreach (var pMember in PkColumns)
        {
          var v_key_val = GetValue(pMember);
          v_ixs = v_ixs + Sql.ToUnlString(v_key_val) + "#";
        }
      }
      return v_ixs;
    }
    //	Nahrada oreza GAcc pro funkci TrimValues nad celym DTO objektem
    public override void TrimValues()
    {
      // Only the five GString columns are trimmed; the numeric and date columns are left as they
      // are.
      var d = (GIntddavDto)_dto;
      d.ixs_ext.DbTrim();
      d.id_seg.DbTrim();
      d.id_ext.DbTrim();
      d.id_int.DbTrim();
      d.zmenu_prov.DbTrim();
    }
    /// <summary>
    /// Efektivne ukrati promenne v dictionary pro dodanou db tabulku.
    /// Porovnava velikosti promennych dictionary s definovanymi db sloupci.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Shortens GString values in place when they exceed the column size; for example a
      // 250-character id_ext becomes its first 200 characters. Missing keys, null entries, values
      // of another type and database nulls are skipped.
      for (var i = 0; i < Columns.Length; ++i)
      {
        if (_ColumnType[i] == "GString")
        {
          if (a_values.ContainsKey(_Column[i]))
          {
            if (a_values[_Column[i]] != null)
            {
              if (a_values[_Column[i]].GetType() == typeof(GString))
              {
                if (!((GString)a_values[_Column[i]]).IsNull)
                {
                  if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                  {
                    ((GString)a_values[_Column[i]]).Value =
                      ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                  }
                }
              }
            }
          }
        }
      }
    }

    //###  SET/GET des properties - general  ###

    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (var key in v_hodnoty.Keys)
      {
        // A null entry is skipped only when a_not_null_object is set; otherwise null is passed on
        // to SetValue.
        if (!((v_hodnoty[key] == null) && a_not_null_object))
        {
          SetValue(a_dto, key, v_hodnoty[key], a_truncate);
        }
      }
    }

    public override GDbTypeDictionary
    GetValues(IGDto a_dto, bool a_not_null_object)
    {
      var values = new GDbTypeDictionary();
      // Walks all nine columns in table order; null values are left out only when
      // a_not_null_object is set.
      foreach (var key in Columns)
      {
        var value = GetValue(a_dto, key);
        if (!((value == null) && a_not_null_object))
        {
          values.Add(key, value);
        }
      }
      return values;
    }

    public override void
    SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      var OK = false;
      // For this object's own DTO, SetValueExt gets the first chance. If it reports success, the
      // generic mapping below is skipped.
      if (a_dto == _dto)
      {
        OK = SetValueExt(a_val_name, a_value);
      }
      if (!OK)
      {
        if (a_dto.GetType() != typeof(GIntddavDto))
        {
          throw new GArgumentException(
            $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GIntddav)} je očekáván DTO objekt typu {typeof(GIntddavDto)} ");
        }
        // Truncation shortens the passed GString object itself, so the caller's instance changes
        // too. For example, a 20-character zmenu_prov is cut to 12.
        if ((a_value != null) && a_truncate)
        {
          for (var i = 0; i < Columns.Length; ++i)
          {
            if (a_val_name == _Column[i])
            {
              if (_ColumnType[i] == "GString")
              {
                if (a_value.GetType() == typeof(GString))
                {
                  if (!((GString)a_value).IsNull)
                  {
                    if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                    {
                      ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                    }
                  }
                }
              }
            }
          }
        }
        var val = (GIntddavDto)a_dto;
        // Any failure in the switch, including a bad cast or the NotImplementedException for an
        // unknown column name, is rethrown as an InvalidCastException with the original as inner
        // exception.
        try
        {
          switch (a_val_name)
          {
            case "ixs_ext":
              {
                // A GDbTypeNull marker becomes a typed null of the field's type rather than being
                // cast.
                if (a_value is GDbTypeNull) val.ixs_ext = GDbType.GetNull<GString>();
                else val.ixs_ext = (GString)a_value;
                break;
              }
            case "id_seg":
              {
                if (a_value is GDbTypeNull) val.id_seg = GDbType.GetNull<GString>();
                else val.id_seg = (GString)a_value;
                break;
              }
            case "id_ext":
              {
                if (a_value is GDbTypeNull) val.id_ext = GDbType.GetNull<GString>();
                else val.id_ext = (GString)a_value;
                break;
              }
            case "id_int":
              {
                if (a_value is GDbTypeNull) val.id_int = GDbType.GetNull<GString>();
                else val.id_int = (GString)a_value;
                break;
              }
            case "s_gener":
              {
                // GInt64 and GInt32 inputs are converted through GInt16.Parse; any other value is
                // cast directly to GInt16. The same pattern repeats for priz_log and aktivita.
                if (a_value is GDbTypeNull) val.s_gener = GDbType.GetNull<GInt16>();
                else val.s_gener = a_value switch
                {
                  GInt64 _ => GInt16.Parse((GInt64)a_value),
                  GInt32 _ => GInt16.Parse((GInt32)a_value),
                  _ => (GInt16)a_value
                };
                break;
              }
            case "dat_zmena":
              {
                // A GDate is widened to a GDateTime; anything else must already be a GDateTime.
                if (a_value is GDbTypeNull) val.dat_zmena = GDbType.GetNull<GDateTime>();
                else val.dat_zmena = a_value switch
                {
                  GDate _ => new GDateTime((DateTime)(GDate)a_value),
                  _ => (GDateTime)a_value
                };
                break;
              }
            case "zmenu_prov":
              {
                if (a_value is GDbTypeNull) val.zmenu_prov = GDbType.GetNull<GString>();
                else val.zmenu_prov = (GString)a_value;
                break;
              }
            case "priz_log":
              {
                if (a_value is GDbTypeNull) val.priz_log = GDbType.GetNull<GInt16>();
                else val.priz_log = a_value switch
                {
                  GInt64 _ => GInt16.Parse((GInt64)a_value),
                  GInt32 _ => GInt16.Parse((GInt32)a_value),
                  _ => (GInt16)a_value
                };
                break;
              }
            case "aktivita":
              {
                if (a_value is GDbTypeNull) val.aktivita = GDbType.GetNull<GInt16>();
                else val.aktivita = a_value switch
                {
                  GInt64 _ => GInt16.Parse((GInt64)a_value),
                  GInt32 _ => GInt16.Parse((GInt32)a_value),
                  _ => (GInt16)a_value
                };
                break;
              }
            default:
              {
                throw new NotImplementedException(
                  $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GIntddavDto)}] funcí [SetValue]");
              }
          }
        }
        catch (Exception ex)
        {
          throw new InvalidCastException(
            $"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GIntddavDto)}] funcí [SetValue]",
            ex);
        }
      }
    }

    public override IGDbType
    GetValue(IGDto a_dto, string a_val_name)
    {
      // The exact DTO type is required here, with no SetValueExt hook. An unknown column name
      // throws InvalidOperationException, unwrapped.
      if (a_dto.GetType() != typeof(GIntddavDto))
      {
        throw new GArgumentException(
          $"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GIntddav)} je očekáván DTO objekt typu {typeof(GIntddavDto)} ");
      }
      var val = (GIntddavDto)a_dto;
      IGDbType returnValue;
      switch (a_val_name)
      {
        case "ixs_ext":
          {
            returnValue = val.ixs_ext;
            break;
          }
        case "id_seg":
          {
            returnValue = val.id_seg;
            break;
          }
        case "id_ext":
          {
            returnValue = val.id_ext;
            break;
          }
        case "id_int":
          {
            returnValue = val.id_int;
            break;
          }
        case "s_gener":
          {
            returnValue = val.s_gener;
            break;
          }
        case "dat_zmena":
          {
            returnValue = val.dat_zmena;
            break;
          }
        case "zmenu_prov":
          {
            returnValue = val.zmenu_prov;
            break;
          }
        case "priz_log":
          {
            returnValue = val.priz_log;
            break;
          }
        case "aktivita":
          {
            returnValue = val.aktivita;
            break;
          }
        default:
          {
            throw new InvalidOperationException($"Neošetřená hodnota: {a_val_name}");
          }
      }
      return returnValue;
    }
    #endregion N E   U P R A V O V A T   - generated code END
    //#####################
  } //Class
} //Namespace
