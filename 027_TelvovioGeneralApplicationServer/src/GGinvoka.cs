/*
 * Wraps one GGinvokaDto row and gives it two kinds of access: typed properties and name-keyed
 * GetValue/SetValue, both backed by static column metadata. DbSave turns a save request into
 * insert or update by checking whether the row exists. It then runs the value steps in a fixed
 * order before DbInsert or DbUpdate. The overload with a transaction flag wraps that same path
 * with context setup, commit, rollback and disconnect. The static arrays are parallel and indexed
 * by the Column enum, and the truncation logic depends on that alignment.
 */
using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public class GGinvoka : GAppLogicDto, IGDtoControler
  {
    /// <summary>
    /// The base receives a fresh DTO; typ_obj is set afterwards because GetSxsBase reads
    /// typ_obj.IsIxsType to choose the key format.
    /// </summary>
    public GGinvoka() : base(new GGinvokaDto())
    {
      typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvoka;
    }


		/// <summary>
		/// When newTransaction is true, this call owns the transaction: it reinitializes the
		/// context, commits only after DbSave succeeds and disconnects in finally. When it is
		/// false, commit and disconnect are left to the caller. Rollback on failure happens in both
		/// cases.
		/// </summary>
		[Obsolete("test použití")]
		public void DbSave(GRezimObjEnum a_rezim, bool newTransaction)
		{
      if (newTransaction)
      {
				ReinitServerContext();
      }
      try
    	{
        DbSave(a_rezim);
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (GNonFatalException)
			{
				// GNonFatalException is rethrown unchanged so callers can still catch it by type;
				// any other exception is wrapped in GException with the original as inner
				// exception.
				Database.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GException(32000003, 32000002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;

      // Rezim keeps the resolved mode rather than save, so later steps see insert or update; an
      // existing row becomes update, a missing one insert.
      if (Rezim == GRezimObjEnum.save)
      {
        if (DbTestExists())
        {
          Rezim = GRezimObjEnum.update;
        }
        else
        {
          Rezim = GRezimObjEnum.insert;
        }
      }

			Boolean nowCreated = false;

			// Insert alone calls SetDefaultValue before computing and checking with nowCreated
			// true; the early return keeps it off the existence check and update path below.
			if (Rezim == GRezimObjEnum.insert)
			{
				nowCreated = true;
				SetDefaultValue();
				SetComputeValue(nowCreated);
				CheckValue(nowCreated);
				DbInsert();
				return;
			}

      // Every non-insert mode needs an existing row; otherwise the error carries the current
      // ixs_oka value and the column name as parameters.
      if (DbTestExists() == false)
      {
        throw new GAppDataException(32000011, 21300029, new string[]{(string)ginvoka.ixs_oka, "ixs_oka"});
      }

			// Update skips defaults and calls DbLoadOrig before computing and checking with
			// nowCreated false.
			DbLoadOrig();
			SetComputeValue(nowCreated);
			CheckValue(nowCreated); 
			DbUpdate();
    }

    /// <summary>
    /// Both typed views cast the base fields on each read, so storing a different DTO type there
    /// makes these getters throw.
    /// </summary>
    private GGinvokaDto ginvoka
    {
      get
      {
        return (GGinvokaDto)_dto;
      }
    }
    private GGinvokaDto ginvoka_orig
    {
      get
      {
        return (GGinvokaDto)_dto_orig;
      }
    }

    /// <summary>
    /// These return the static arrays themselves, so a caller that writes into one changes the
    /// metadata for every instance.
    /// </summary>
    public string TableName
    {
      get
      {
        return _TableName;
      }
    }
    public string[] PkColumns
    {
      get
      {
        return _PkColumn;
      }
    }
    public string[] Columns
    {
      get
      {
        return _Column;
      }
    }
    public string[] DbColumnsType
    {
      get
      {
        return _DbColumnType;
      }
    }
    public string[] ColumnsType
    {
      get
      {
        return _ColumnType;
      }
    }
    public int[] ColumnsSize
    {
      get
      {
        return _ColumnSize;
      }
    }
    public bool[] ColumnMandatory
    {
      get
      {
        return _ColumnMandatory;
      }
    }

    /// <summary>
    /// Column properties pass straight to the DTO with no trimming, truncation or null conversion;
    /// those happen only in TrimValues, TruncateValues and SetValue.
    /// </summary>
    public GString ixs_oka
    {
      get
      {
        return ginvoka.ixs_oka;
      }
      set
      {
        ginvoka.ixs_oka = value;
      }
    }

    public GInt16 typ_avizace
    {
      get
      {
        return ginvoka.typ_avizace;
      }
      set
      {
        ginvoka.typ_avizace = value;
      }
    }

    public GDateTime dat_avizace
    {
      get
      {
        return ginvoka.dat_avizace;
      }
      set
      {
        ginvoka.dat_avizace = value;
      }
    }

    public GString nazev
    {
      get
      {
        return ginvoka.nazev;
      }
      set
      {
        ginvoka.nazev = value;
      }
    }

    public GDateTime dat_zmena
    {
      get
      {
        return ginvoka.dat_zmena;
      }
      set
      {
        ginvoka.dat_zmena = value;
      }
    }

    public GString zmenu_prov
    {
      get
      {
        return ginvoka.zmenu_prov;
      }
      set
      {
        ginvoka.zmenu_prov = value;
      }
    }

    public GInt16 val_avizace
    {
      get
      {
        return ginvoka.val_avizace;
      }
      set
      {
        ginvoka.val_avizace = value;
      }
    }

    public GInt16 unit_avizace
    {
      get
      {
        return ginvoka.unit_avizace;
      }
      set
      {
        ginvoka.unit_avizace = value;
      }
    }


    protected override void SetSxsBase(String a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// For an ixs-type object only the first key column is written, with no separator. Otherwise
    /// every key value is followed by '#': three values a, b, c give "a#b#c#" with a trailing '#'.
    /// </summary>
    protected override String GetSxsBase()
    {
      String sxs = "";
      if (true == typ_obj.IsIxsType)
      {
        String pkName = PkColumns[0];
        IGDbType pkValue = GetValue(pkName);
        sxs += this.Sql.ToUnlString(pkValue);
      }
      else
      {
        foreach (String pkName in PkColumns)
        {
          IGDbType pkValue = GetValue(pkName);
          sxs += (this.Sql.ToUnlString(pkValue) + "#");
        }
      }
      return sxs;
    }
		
    /// <summary>
    /// Only the three string columns are trimmed; numeric and date fields are left as they are.
    /// </summary>
    public override void TrimValues()
    {
      GGinvokaDto dtoTemp = (GGinvokaDto)_dto;
      dtoTemp.ixs_oka.DbTrim();
      dtoTemp.nazev.DbTrim();
      dtoTemp.zmenu_prov.DbTrim();
    }
    
    /// <summary>
    /// Walks the columns in _Column order and shortens GString values in place to _ColumnSize,
    /// mutating the objects held in the dictionary. For example, a 300-character nazev becomes its
    /// first 254 characters. Missing keys, nulls and values whose runtime type is not exactly
    /// GString are skipped.
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      for (Int32 i0 = 0; i0 < Columns.Length; i0++)
      {
        if (_ColumnType[i0] == "GString")
        {
          if (a_values.ContainsKey(_Column[i0]) == true)
          {
            if (a_values[_Column[i0]] != null && a_values[_Column[i0]].GetType() == typeof(Telvovio.General.GString))
            {
              if (_ColumnSize[i0] < ((GString)a_values[_Column[i0]]).Value.Length)
              {
                ((GString)a_values[_Column[i0]]).Value = ((GString)a_values[_Column[i0]]).Value.Substring(0, _ColumnSize[i0]);
              }
            }
          }
        }
      }
    }
		
    /// <summary>
    /// With a_not_null_object set, null entries are skipped so the existing fields stay as they
    /// are; otherwise null is passed on to SetValue.
    /// </summary>
    public override void SetValues(Telvovio.General.IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      foreach (String v_nazev in v_hodnoty.Keys)
      {
      	if ( !( (v_hodnoty[v_nazev] == null) && a_not_null_object ) )
      	{
      		this.SetValue(a_dto, v_nazev, v_hodnoty[v_nazev], a_truncate);
      	}
      }
    }
    /// <summary>
    /// Output follows _Column order; with a_not_null_object set, null fields are omitted rather
    /// than added as null entries.
    /// </summary>
    public override GDbTypeDictionary GetValues(Telvovio.General.IGDto a_dto, bool a_not_null_object)
    {
      GDbTypeDictionary ret = new GDbTypeDictionary();
      foreach (String v_nazev in Columns)
      {
      	Telvovio.General.IGDbType v_value = this.GetValue(a_dto, v_nazev);
      	if ( !( (v_value == null) && a_not_null_object ) )
      	{
      		ret.Add(v_nazev, v_value);
      	}
      }
      return ret;
    }

    public override void SetValue(Telvovio.General.IGDto a_dto, String a_val_name, Telvovio.General.IGDbType a_value, bool a_truncate)
    {
      // Only for this object's own DTO does SetValueExt get first chance; if it returns true, the
      // type check, truncation and switch below are all skipped.
      if (a_dto == _dto && SetValueExt(a_val_name, a_value)) return;
      // The check is for the exact type, so a subclass of GGinvokaDto is rejected as well.
      if (a_dto.GetType() != typeof(GGinvokaDto))
      {
        throw new GArgumentException("Interní chyba aplikace. Pro volání funkce SetValue() na objektu " + "GGinvoka" + " je očekáván DTO objekt typu " + (typeof(GGinvokaDto)).ToString() + " ");
      }
      // Truncation cuts the passed GString object itself, so the caller's instance is shortened
      // too, not just the DTO field.
      if ((object)a_value != null && a_truncate == true)
      {
        for (Int32 i0 = 0; i0 < Columns.Length; i0++)
        {
          if ((a_val_name == _Column[i0] && _ColumnType[i0] == "GString") && a_value.GetType() == typeof(GString))
          {
            if (_ColumnSize[i0] < ((GString)a_value).Value.Length)
            {
              ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i0]);
            }
          }
        }
      }

      GGinvokaDto dtoTemp = (GGinvokaDto)a_dto;
      // Every failure inside the switch is rethrown as InvalidCastException with the column name,
      // including a bad cast or the unknown-name NotImplementedException.
      try
      {
        switch (a_val_name)
        {
          case "ixs_oka":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.ixs_oka = Telvovio.General.GDbType.GetNull<GString>();
          }
          else
          {
            dtoTemp.ixs_oka = (GString)a_value;
          }
          break;
          // Only typ_avizace accepts a GInt32 and converts it through GInt16.Parse; a GInt32 given
          // for val_avizace or unit_avizace fails the cast and is wrapped above.
          case "typ_avizace":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.typ_avizace = Telvovio.General.GDbType.GetNull<GInt16>();
          }
          else if (a_value is GInt32)
          {
            dtoTemp.typ_avizace = GInt16.Parse((GInt32)a_value);
          }
          else
          {
            dtoTemp.typ_avizace = (GInt16)a_value;
          }
          break;
          // A GDate is widened to GDateTime through its constructor so that date-only values fit
          // this column; both date columns do this.
          case "dat_avizace":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.dat_avizace = Telvovio.General.GDbType.GetNull<GDateTime>();
          }
          else if (a_value is GDate)
          {
            dtoTemp.dat_avizace = new GDateTime((GDate)a_value);
          }
          else
          {
            dtoTemp.dat_avizace = (GDateTime)a_value;
          }
          break;
          case "nazev":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.nazev = Telvovio.General.GDbType.GetNull<GString>();
          }
          else
          {
            dtoTemp.nazev = (GString)a_value;
          }
          break;
          case "dat_zmena":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.dat_zmena = Telvovio.General.GDbType.GetNull<GDateTime>();
          }
          else if (a_value is GDate)
          {
            dtoTemp.dat_zmena = new GDateTime((GDate)a_value);
          }
          else
          {
            dtoTemp.dat_zmena = (GDateTime)a_value;
          }
          break;
          case "zmenu_prov":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.zmenu_prov = Telvovio.General.GDbType.GetNull<GString>();
          }
          else
          {
            dtoTemp.zmenu_prov = (GString)a_value;
          }
          break;
          case "val_avizace":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.val_avizace = Telvovio.General.GDbType.GetNull<GInt16>();
          }
          else
          {
            dtoTemp.val_avizace = (GInt16)a_value;
          }
          break;
          case "unit_avizace":
          if (a_value is GDbTypeNull)
          {
            dtoTemp.unit_avizace = Telvovio.General.GDbType.GetNull<GInt16>();
          }
          else
          {
            dtoTemp.unit_avizace = (GInt16)a_value;
          }
          break;
          default:
          throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [" + "GGinvokaDto" + "] funcí [SetValue]");
        }
      }
      catch (Exception ex)
      {
        throw new InvalidCastException("Chyba při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [" + "GGinvokaDto" + "] funcí [SetValue]", ex);
      }
    }

    /// <summary>
    /// Unlike SetValue, there is no SetValueExt hook and no wrapping, so an unknown name surfaces
    /// directly as InvalidOperationException.
    /// </summary>
    public override Telvovio.General.IGDbType GetValue(Telvovio.General.IGDto a_dto, String a_val_name)
    {
      if (a_dto.GetType() != typeof(GGinvokaDto))
      {
        throw new GArgumentException("Interní chyba aplikace.Pro volání funkce GetValue() na objektu " + "GGinvoka" + " je očekáván DTO objekt typu " + (typeof(GGinvokaDto)).ToString() + " ");
      }
      
      GGinvokaDto dtoTemp = (GGinvokaDto)a_dto;
      IGDbType ret = null;
      switch (a_val_name)
      {

        case "ixs_oka": ret = dtoTemp.ixs_oka; break;
        case "typ_avizace": ret = dtoTemp.typ_avizace; break;
        case "dat_avizace": ret = dtoTemp.dat_avizace; break;
        case "nazev": ret = dtoTemp.nazev; break;
        case "dat_zmena": ret = dtoTemp.dat_zmena; break;
        case "zmenu_prov": ret = dtoTemp.zmenu_prov; break;
        case "val_avizace": ret = dtoTemp.val_avizace; break;
        case "unit_avizace": ret = dtoTemp.unit_avizace; break;
        default:
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      return ret;
    }
		/// <summary>
		/// The column arrays below are parallel: index i in each describes the same column, in the
		/// order of the Column enum. Reordering one without the others misaligns truncation and
		/// metadata.
		/// </summary>
		private static readonly String _TableName = "ginvoka";
		
		/// <summary>
		/// The order here sets the order of values in the key string built by GetSxsBase.
		/// </summary>
		private static readonly String[] _PkColumn = new String[]
		{
			"ixs_oka","typ_avizace","dat_avizace"
		};
		
		private static readonly String[] _Column = new String[]
		{
			"ixs_oka","typ_avizace","dat_avizace","nazev","dat_zmena","zmenu_prov","val_avizace","unit_avizace"
		};
    private static readonly String[] _DbColumnType = new String[]
		{
			"CHAR(12)","SMALLINT","DATETIME YEAR TO FRACTION(3)","VARCHAR(254)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT","SMALLINT"
		};

    private static readonly String[] _ColumnType = new String[]
		{
			"GString","GInt16","GDateTime","GString","GDateTime","GString","GInt16","GInt16"
		};
		
		/// <summary>
		/// For string columns these are character limits used by truncation; the values for numeric
		/// and date columns are never read by the truncation code.
		/// </summary>
		private static readonly Int32[] _ColumnSize = new Int32[]
		{
			12,2,3,254,3,12,2,2
		};

    /// <summary>
    /// val_avizace and unit_avizace are the only optional columns.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[]
    {
      true,true,true,true,true,true,false,false
    };
    
    public enum Column
    {
      ixs_oka = 0
      , typ_avizace = 1
      , dat_avizace = 2
      , nazev = 3
      , dat_zmena = 4
      , zmenu_prov = 5
      , val_avizace = 6
      , unit_avizace = 7
		}

    /// <summary>
    /// These mutable public fields repeat the values in _ColumnSize but are separate storage, so
    /// changing one set does not change the other.
    /// </summary>
    public
      static class ColumnSize
    {
      public static UInt16 ixs_oka = 12;
      public static UInt16 typ_avizace = 2;
      public static UInt16 dat_avizace = 3;
      public static UInt16 nazev = 254;
      public static UInt16 dat_zmena = 3;
      public static UInt16 zmenu_prov = 12;
      public static UInt16 val_avizace = 2;
      public static UInt16 unit_avizace = 2;
    }
	}
}
