/*
 * Server-side logic object for rows of table spisspi, working on a GSpisspiDto held in the base
 * class's _dto, with _dto_orig as the loaded original. DbSave drives a save: it resolves a generic
 * save to insert or update, then fills defaults and computed values, validates, and writes the
 * row. After the row it writes the linked records through DbSave_sslsump and DbSave_ginhobj.
 * Validation rules are registered once per instance by GSpisspiInit and are run inside CheckValue.
 * Parallel metadata arrays, typed property wrappers and the SetValue/GetValue switches map column
 * names to DTO fields, with type conversion and optional truncation to column size.
 */
namespace Telvovio.Adm.Server;

using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

public class GSpisspi : GAdmAppLogicDtoGen<GSpisspiDto>, IGDtoControler
{
	public GSpisspi() {	GSpisspiInit(); }
	public GSpisspi(GDatabase database) : base(database) { GSpisspiInit(); }
	public GSpisspi(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSpisspiInit(); }

    /// <summary>
    /// Every constructor calls this, so each instance gets the same object type and rule set.
    /// Several columns carry more than one rule: ixs_spi and aktivita have three each, and ixs_su,
    /// typ_spi and zmenu_prov have two. The rules are only stored here and are evaluated later in
    /// CheckValue.
    /// </summary>
    private void GSpisspiInit()
    {
        // typ_obj must be set first because the first rule below receives it as its argument.
        typ_obj = GGincobjEnumShort.Spisspi;
        ValidationRules.Add("ixs_spi", ValidatorActionAccess, typ_obj);
        ValidationRules.Add("ixs_spi", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Spisspi.IxsNeurceno);
        ValidationRules.Add("ixs_spi", ValidatorIxsIsInDb, GGincobjEnumShort.Spisspi.STabName, "ixs_spi");
        ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
        ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
        ValidationRules.Add("zkratka", ValidatorNotNull);
        ValidationRules.Add("ixs_su", ValidatorNotNull);
        ValidationRules.Add("typ_spi", ValidatorNotNull);
        ValidationRules.Add("aktivita", ValidatorNotNull);
        ValidationRules.Add("dat_zmena", ValidatorNotNull);
        ValidationRules.Add("zmenu_prov", ValidatorNotNull);
        ValidationRules.Add("format_zn_zup", ValidatorNotNull);
        ValidationRules.Add("format_zn_vyl", ValidatorNotNull);
        // These rules name a table and a column to check against. zmenu_prov is matched to column
        // ixs_zmp of ginszmp, a name that differs from the field.
        ValidationRules.Add("ixs_su", ValidatorIsInDb, "ginspod", "ixs_su");
        ValidationRules.Add("typ_spi", ValidatorIsInDb, "spictsp", "typ_spi");
        ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
        ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
    }

	/// <summary>
	/// Rezim is stored on the object because CheckValue reads it later to detect an update. Values
	/// are trimmed before the mode is resolved and before validation, so both see trimmed values.
	/// </summary>
	public override void DbSave(GRezimObjEnum a_rezim)
	{
		Rezim = a_rezim;
		TrimValues();
   		// A generic save becomes insert when ixs_spi is null or empty and update otherwise; any
   		// other mode passed in is kept as given.
   		if (Rezim == GRezimObjEnum.save)
   		{
   			if ((ixs_spi == null) || (ixs_spi.IsNullOrEmpty))
   			{
   				Rezim = GRezimObjEnum.insert;
   			}  
   			else
   			{
   				Rezim = GRezimObjEnum.update;
   			}
   		}  	
		var v_insert = false;
   		// On insert, defaults are filled before validation so the NotNull rules see them; for
   		// example, a new record without zkratka gets " " and passes its NotNull rule. The new key
   		// is assigned only after CheckValue, so validation runs with ixs_spi still empty.
   		if ((Rezim == GRezimObjEnum.insert) || (Rezim == GRezimObjEnum.insert))
   		{
   			v_insert = true;		
   			SetDefaultValue();
   			SetComputeValue(v_insert);
   			CheckValue(v_insert);
   			ixs_spi = DbGetNewIxs();	
   			DbInsert();
   		} 
   		else
   		{
   			// On update the row must already exist, otherwise a GAppDataException carrying ixs_spi
   			// is thrown. DbLoadOrig runs before CheckValue, which reads spisspi_orig to compare
   			// ixs_su.
   			if (!DbTestExists())
   			{
   				throw new GAppDataException(21300819, 21300029, (string)ixs_spi, "ixs_spi");
   			}
   			DbLoadOrig();
   			SetComputeValue(v_insert);
   			CheckValue(v_insert);
   			DbUpdate();
   		}    	
		// The linked records are written after the main row in both paths; on insert ixs_spi
		// already holds the new key they reference.
		DbSave_sslsump(v_insert);
		DbSave_ginhobj(v_insert);
	}
 
 	/// <summary>
 	/// Fills only empty fields: aktivita gets Aktivni, and poznamka and zkratka get a single space.
 	/// DbSave calls it only on insert.
 	/// </summary>
 	public override void SetDefaultValue()
 	{
  		if (! aktivita.HasValue())
  		{
  			aktivita = (GInt16)GGincaktEnumShort.Aktivni;
  		}    
  		if (! poznamka.HasValue())
  		{
  			poznamka = " ";
  		}    
  		if (! zkratka.HasValue())
  		{
  			zkratka = " ";
  		}    
 	}
 
 	/// <summary>
 	/// Runs on every save whatever a_insert is. It stamps the current time and the session's
 	/// IxsZmp, which satisfies the NotNull rules for dat_zmena and zmenu_prov before CheckValue
 	/// runs.
 	/// </summary>
 	public override void SetComputeValue(bool a_insert)
 	{
  		spisspi.dat_zmena = new GDateTimeCurrent();
  		spisspi.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
 	}
 
 	/// <summary>
 	/// TryValidate runs first, then the registered rules are applied to the DTO's values. On
 	/// update, an ixs_su that differs after Trim (so "A1 " equals "A1") is refused with
 	/// GNonFatalException when IsPovolZmenaSpisUzel returns false.
 	/// </summary>
 	public override void CheckValue(bool a_insert)
 	{
   		TryValidate(a_insert);
		ValidationRules.Validate(a_insert, spisspi.ToGDbTypeDictionary(), null);
		if ((Rezim == GRezimObjEnum.update) && (spisspi_orig.ixs_su.Trim() != spisspi.ixs_su.Trim()))
		{
			if (!IsPovolZmenaSpisUzel())
			{
				throw new GNonFatalException(33000639, 33000165);
			}
		}
 	}
 
	/// <summary>
	/// Passes this record's key and the object type's IdSeg to the base overload.
	/// </summary>
	public override void DbSaveExtIntVazba(GString idExterni)
	{
 		DbSaveExtIntVazba(ixs_spi, idExterni, (GString)typ_obj.IdSeg);
	}

	/// <summary>
	/// The ?? fallback takes nazev and aktivita from the original only when the current property is
	/// a null reference, not when it is a GString or GInt16 whose IsNull is set.
	/// </summary>
	public override void DbSave_ginhobj(bool a_insert)
	{
		GGinhobj v_ginhobj = new GGinhobj();
		GString v_nazev = spisspi.nazev ?? spisspi_orig.nazev;
		GInt16 v_aktivita = spisspi.aktivita ?? spisspi_orig.aktivita;
		DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_nazev, "");
	}
	
 
 	/// <summary>
 	/// On update, when ixs_su has changed, the link under the old ixs_su (read from Original) is
 	/// set to Zrusen. After that, a placement record for ixs_spi and a link to the current ixs_su
 	/// are both saved in save mode. Both start as Neaktivni with an upper placement of " ", and
 	/// both copy poznamka and nazev.
 	/// </summary>
 	public void DbSave_sslsump(bool a_insert)
 	{
  		if ((! a_insert) && (Changed.ixs_su.HasValue()))
  		{
  			GSslsumi v_sslsumi = new GSslsumi(ServerContext, Database);
  			v_sslsumi.ixs_su = Original.ixs_su;
  			v_sslsumi.umisteni = ixs_spi;
  			v_sslsumi.aktivita = (GInt16)GGincaktEnum.Zrusen;
  			// When no link row exists under the old ixs_su, the cancel step is skipped without
  			// error.
  			if (v_sslsumi.DbTestExists())
  			{
  				v_sslsumi.DbSave(GRezimObjEnum.update, false);
  			}
  		} 
  
  		GSslsump v_sslsump = new GSslsump(ServerContext, Database);
  		v_sslsump.umisteni = ixs_spi;
  		v_sslsump.aktivita = (GInt16)GGincaktEnum.Neaktivni;
  		v_sslsump.umisteni_nad = " ";
  		v_sslsump.poznamka = poznamka;
  		v_sslsump.umisteni_txt = nazev;
  		v_sslsump.DbSave(GRezimObjEnum.save, false);

  		GSslsumi v_sslsumi_new = new GSslsumi(ServerContext, Database);
  		v_sslsumi_new.ixs_su = ixs_su;
  		v_sslsumi_new.umisteni = ixs_spi;
  		v_sslsumi_new.aktivita = (GInt16)GGincaktEnum.Neaktivni;
  		v_sslsumi_new.umisteni_nad = " ";
  		v_sslsumi_new.poznamka = poznamka;
  		v_sslsumi_new.umisteni_txt = nazev;
  		v_sslsumi_new.DbSave(GRezimObjEnum.save, false);
 	}

	/// <summary>
	/// Returns false when any vas.spivzup row references this ixs_spi. For example, a count of 3
	/// forbids moving the record to another ixs_su, while a count of 0 allows it.
	/// </summary>
	public bool IsPovolZmenaSpisUzel()
	{
		var v_pocet = Database.DbSelectCount(33000638, "SELECT COUNT(ixp) FROM vas.spivzup WHERE ixs_spi = :ixs_spi", new { ixs_spi });
		if (v_pocet > 0)
		{
			return false;
		}
		return true;
	}
	
	#region protected members
	/// <summary>
	/// Typed views of the base class's current and original DTOs; the casts require _dto and
	/// _dto_orig to hold GSpisspiDto instances.
	/// </summary>
	private GSpisspiDto spisspi {
		get {
			return (GSpisspiDto)_dto;
		}
	}
	private GSpisspiDto spisspi_orig {
		get {
			return (GSpisspiDto)_dto_orig;
		}
	}	
	#endregion protected members

	#region dotgen
	#region dto   
	/// <summary>
	/// The arrays below are parallel: index i in each one describes the same column, in the order
	/// of the Column enum. For example, index 1 is zkratka, CHAR(5), GString, size 5, mandatory.
	/// TruncateValues and SetValue read them by index, so reordering one array alone breaks
	/// truncation.
	/// </summary>
	private static readonly string _TableName = "spisspi";
	private static readonly string[] _PkColumn = new[] {"ixs_spi", };
	private static readonly string[] _Column = new[] {"ixs_spi" ,"zkratka" ,"ixs_su" ,"typ_spi" ,"nazev" ,"poznamka" ,"aktivita" ,"dat_zmena" ,"zmenu_prov" ,"format_zn_zup" ,"format_zn_vyl" ,"ixs_isu" };
	private static readonly string[] _DbColumnType = new[] {"CHAR(12)" ,"CHAR(5)" ,"CHAR(12)" ,"SMALLINT" ,"CHAR(50)" ,"CHAR(50)" ,"SMALLINT" ,"DATETIME YEAR TO FRACTION(3)" ,"CHAR(12)" ,"VARCHAR(60)" ,"VARCHAR(60)" ,"CHAR(12)" };
	private static readonly string[] _ColumnType = new[] {"GString" ,"GString" ,"GString" ,"GInt16" ,"GString" ,"GString" ,"GInt16" ,"GDateTime" ,"GString" ,"GString" ,"GString" ,"GString" };
	/// <summary>
	/// Truncation uses these sizes only for GString columns, so the entries for SMALLINT and
	/// DATETIME columns never cut anything.
	/// </summary>
	private static readonly int[] _ColumnSize = new int[] {12, 5, 12, 2, 50, 50, 2, 3, 12, 60, 60, 12, };
	/// <summary>
	/// nazev is false here, even though GSpisspiInit requires it to be non-empty.
	/// </summary>
	private static readonly bool[] _ColumnMandatory = new bool[] {true, true, true, true, false, false, true, true, true, true, true, false, };	//1 not null ve vlastnostech sloupce
	
	#region Delegates
	#endregion Delegates
	#endregion dto
	#region tab
	/// <summary>
	/// These accessors return the shared static arrays themselves, so a caller that writes into one
	/// changes the metadata for every instance.
	/// </summary>
	public string TableName {
      get { return _TableName; }   
	}
	
	public string[] PkColumns {
      get { return _PkColumn; }   
	}
	
	public string[] Columns {
      get { return _Column; }   
	}
	
	public string[] DbColumnsType {
      get { return _DbColumnType; }   
	}	
	
	public string[] ColumnsType {
      get { return _ColumnType; }   
	}		
	
    public int[] ColumnsSize {
      get { return _ColumnSize; }   
	}
	
    public bool[] ColumnMandatory {
      get { return _ColumnMandatory; }   
	}
	#endregion tab
	#region typeddb
	/// <summary>
	/// Public mutable copies of the _ColumnSize values; changing one set does not change the other.
	/// </summary>
	public static class ColumnSize
	{
        public static ushort ixs_spi = 12;
        public static ushort zkratka = 5;
        public static ushort ixs_su = 12;
        public static ushort typ_spi = 2;
        public static ushort nazev = 50;
        public static ushort poznamka = 50;
        public static ushort aktivita = 2;
        public static ushort dat_zmena = 3;
        public static ushort zmenu_prov = 12;
        public static ushort format_zn_zup = 60;
        public static ushort format_zn_vyl = 60;
        public static ushort ixs_isu = 12;
	}

    //DTO properties

	///<summary>Get/Set property for DtoProperty "spisspi.ixs_spi".</summary>
	public GString ixs_spi
	{
		// Each wrapper reads and writes straight through to the current DTO, bypassing SetValue's
		// conversion and truncation.
		get { return (spisspi.ixs_spi); }
		set { spisspi.ixs_spi = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.zkratka".</summary>
	public GString zkratka
	{
		get { return (spisspi.zkratka); }
		set { spisspi.zkratka = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.ixs_su".</summary>
	public GString ixs_su
	{
		get { return (spisspi.ixs_su); }
		set { spisspi.ixs_su = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.typ_spi".</summary>
	public GInt16 typ_spi
	{
		get { return (spisspi.typ_spi); }
		set { spisspi.typ_spi = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.nazev".</summary>
	public GString nazev
	{
		get { return (spisspi.nazev); }
		set { spisspi.nazev = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.poznamka".</summary>
	public GString poznamka
	{
		get { return (spisspi.poznamka); }
		set { spisspi.poznamka = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.aktivita".</summary>
	public GInt16 aktivita
	{
		get { return (spisspi.aktivita); }
		set { spisspi.aktivita = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.dat_zmena".</summary>
	public GDateTime dat_zmena
	{
		get { return (spisspi.dat_zmena); }
		set { spisspi.dat_zmena = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.zmenu_prov".</summary>
	public GString zmenu_prov
	{
		get { return (spisspi.zmenu_prov); }
		set { spisspi.zmenu_prov = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.format_zn_zup".</summary>
	public GString format_zn_zup
	{
		get { return (spisspi.format_zn_zup); }
		set { spisspi.format_zn_zup = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.format_zn_vyl".</summary>
	public GString format_zn_vyl
	{
		get { return (spisspi.format_zn_vyl); }
		set { spisspi.format_zn_vyl = value; }
	}

	///<summary>Get/Set property for DtoProperty "spisspi.ixs_isu".</summary>
	public GString ixs_isu
	{
		get { return (spisspi.ixs_isu); }
		set { spisspi.ixs_isu = value; }
	}

	/// <summary>
	/// Each value equals the column's index in _Column and the other metadata arrays.
	/// </summary>
	public enum Column
	{
		ixs_spi = 0,
		zkratka = 1,
		ixs_su = 2,
		typ_spi = 3,
		nazev = 4,
		poznamka = 5,
		aktivita = 6,
		dat_zmena = 7,
		zmenu_prov = 8,
		format_zn_zup = 9,
		format_zn_vyl = 10,
		ixs_isu = 11,
	}

	#endregion typeddb
	#region utility
	protected override void SetSxsBase(string a_sxs)
	{
		this.SetPkValuesFromSxs(a_sxs);
	}

     /// <summary>
     /// For an ixs-type object the key string is just the first PK column. Otherwise every PK
     /// column is appended and followed by "#", so the single key here gives "value#", with a
     /// trailing separator.
     /// </summary>
     protected override string GetSxsBase()
     {
         string v_ret = "";
         if (typ_obj.IsIxsType)
         {
             string v_pk = PkColumns[0];
             var v_value = GetValue(v_pk);
             v_ret += Sql.ToUnlString(v_value);
         }  
         else
         {
            foreach(string v_pk in PkColumns)
            {
                var v_value = GetValue(v_pk);
                v_ret += Sql.ToUnlString(v_value) + "#";
            }
         }
         return v_ret;
     }
	
	/// <summary>
	/// Trims the string columns in place; typ_spi, aktivita and dat_zmena are not strings and are
	/// left out.
	/// </summary>
	public override void TrimValues()
	{
		var v_dto =  (GSpisspiDto)_dto;
		v_dto.ixs_spi.DbTrim();
		v_dto.zkratka.DbTrim();
		v_dto.ixs_su.DbTrim();
		v_dto.nazev.DbTrim();
		v_dto.poznamka.DbTrim();
		v_dto.zmenu_prov.DbTrim();
		v_dto.format_zn_zup.DbTrim();
		v_dto.format_zn_vyl.DbTrim();
		v_dto.ixs_isu.DbTrim();
	}
	
	//obecne pomocne metody pro praci s dto atributy
  	public override void TruncateValues(GDbTypeDictionary a_values)
  	{
     	// Shortens in place each GString value in a_values that is longer than its column size;
     	// for example, a 70-character format_zn_zup becomes its first 60. Missing keys, null
     	// entries and values whose type is not exactly GString are skipped.
     	for (int i = 0; i < Columns.Length; i++)
        {
        	if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i])))
  			{
        		if ((a_values[_Column[i]] != null) && (! a_values[_Column[i]].IsNull))
        		{
					if (a_values[_Column[i]].GetType() == typeof(GString))
					{
						if (!((GString)a_values[_Column[i]]).IsNull)
						{
							if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
							{
								((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
							}
						}
					}
				}
			}	 
		} 
  	}
  
   	/// <summary>
   	/// With a_not_null_object set, entries that are null references are skipped and leave the DTO
   	/// field unchanged; otherwise every key, nulls included, goes to SetValue.
   	/// </summary>
   	public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
   	{		
 		foreach(string v_key in v_hodnoty.Keys)
   		{
   	  		if ((v_hodnoty[v_key] != null) || (! a_not_null_object))
   	  		{
   				SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);	
   			}
		}       	
   	}
   	
   	/// <summary>
   	/// Walks Columns in fixed order. With a_not_null_object set, a column whose value is a null
   	/// reference is left out, while a value whose IsNull is set is still included.
   	/// </summary>
   	public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
   	{
   		GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
   		
   		foreach(string v_key in Columns)
   		{
   			var v_value = GetValue(a_dto, v_key);
   	  		if ((v_value != null) || (! a_not_null_object))
   	  		{
   				v_hodnoty.Add(v_key, v_value);	
   			}
		}       	
		return v_hodnoty;
   	}
   	
   	/// <summary>
   	/// For the object's own DTO, SetValueExt gets the name first, and if it returns true nothing
   	/// else happens. Otherwise the DTO type is checked, the value may be truncated, and the switch
   	/// assigns it, turning GDbTypeNull into a typed null.
   	/// </summary>
   	public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
		var v_setvalue = false;
		if (a_dto == _dto)
		{
			v_setvalue = SetValueExt(a_val_name, a_value);
		}
		if (!v_setvalue)
		{
			if (a_dto.GetType() != typeof(GSpisspiDto))
			{
				throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {(nameof(GSpisspi))} je očekáván DTO objekt typu {(typeof(GSpisspiDto).ToString())} ");
			}
	  		// Truncation changes the passed GString object itself, so the caller's value is
	  		// shortened too; for example, a 60-character nazev becomes its first 50.
	  		if ((a_value != null) && (! a_value.IsNull) && (a_truncate))
	  		{
        		for (int i = 0; i < Columns.Length; i++)
        		{
        			if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString"))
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
   			GSpisspiDto v_dto = (GSpisspiDto)a_dto;
   			// Any failure inside the switch, including a bad cast or the unknown-name
   			// NotImplementedException, is rethrown as InvalidCastException with the original as
   			// the inner exception.
   			try
   			{
 				switch (a_val_name)
   				{
					case ("ixs_spi"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.ixs_spi = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.ixs_spi = (GString)a_value;
						}						
						break;						
					case ("zkratka"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.zkratka = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.zkratka = (GString)a_value;
						}						
						break;						
					case ("ixs_su"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.ixs_su = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.ixs_su = (GString)a_value;
						}						
						break;						
					// Integer columns accept GInt64 and GInt32 and narrow them through
					// GInt16.Parse; any other non-null type must cast to GInt16 directly.
					case ("typ_spi"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.typ_spi = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt64)
						{
							v_dto.typ_spi = GInt16.Parse((GInt64)a_value);
						}
						else if (a_value is GInt32)
						{
							v_dto.typ_spi = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							v_dto.typ_spi = (GInt16)a_value;
						}						
						break;						
					case ("nazev"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.nazev = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.nazev = (GString)a_value;
						}						
						break;						
					case ("poznamka"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.poznamka = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.poznamka = (GString)a_value;
						}						
						break;						
					case ("aktivita"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.aktivita = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt64)
						{
							v_dto.aktivita = GInt16.Parse((GInt64)a_value);
						}
						else if (a_value is GInt32)
						{
							v_dto.aktivita = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							v_dto.aktivita = (GInt16)a_value;
						}						
						break;						
					// A GDate is widened to GDateTime through DateTime; any other non-null value
					// must already be a GDateTime.
					case ("dat_zmena"):	//GDateTime
						if (a_value is GDbTypeNull)
						{
							v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
						}
						else if (a_value is GDate)
						{
							v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
						}
						else
						{
							v_dto.dat_zmena = (GDateTime)a_value;
						}
						break;						
					case ("zmenu_prov"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.zmenu_prov = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.zmenu_prov = (GString)a_value;
						}						
						break;						
					case ("format_zn_zup"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.format_zn_zup = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.format_zn_zup = (GString)a_value;
						}						
						break;						
					case ("format_zn_vyl"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.format_zn_vyl = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.format_zn_vyl = (GString)a_value;
						}						
						break;						
					case ("ixs_isu"):	
						if (a_value is GDbTypeNull)
						{
							v_dto.ixs_isu = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.ixs_isu = (GString)a_value;
						}						
						break;
					default:
						throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSpisspiDto)}] funcí [SetValue]");
				}
   			}
   			catch (Exception e)
   			{
   				throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GSpisspiDto)}] funcí [SetValue]", e);
   			}
		}
   	}
   	
   	/// <summary>
   	/// Only an exact GSpisspiDto is accepted, not a subclass. An unknown name raises
   	/// InvalidOperationException without wrapping. The field is returned as it is and may be a null
   	/// reference.
   	/// </summary>
   	public override IGDbType GetValue(IGDto a_dto, string a_val_name)
   	{
		if (a_dto.GetType() != typeof(GSpisspiDto))
		{
			throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {(nameof(GSpisspi))} je očekáván DTO objekt typu {(typeof(GSpisspiDto).ToString())} ");
		}
		IGDbType v_value = null;
		GSpisspiDto v_dto = (GSpisspiDto)a_dto;   
 		switch (a_val_name)
   		{
			case ("ixs_spi"):	
				v_value = v_dto.ixs_spi;
				break;						
			case ("zkratka"):	
				v_value = v_dto.zkratka;
				break;						
			case ("ixs_su"):	
				v_value = v_dto.ixs_su;
				break;						
			case ("typ_spi"):	
				v_value = v_dto.typ_spi;
				break;						
			case ("nazev"):	
				v_value = v_dto.nazev;
				break;						
			case ("poznamka"):	
				v_value = v_dto.poznamka;
				break;						
			case ("aktivita"):	
				v_value = v_dto.aktivita;
				break;						
			case ("dat_zmena"):	
				v_value = v_dto.dat_zmena;
				break;						
			case ("zmenu_prov"):	
				v_value = v_dto.zmenu_prov;
				break;						
			case ("format_zn_zup"):	
				v_value = v_dto.format_zn_zup;
				break;						
			case ("format_zn_vyl"):	
				v_value = v_dto.format_zn_vyl;
				break;						
			case ("ixs_isu"):	
				v_value = v_dto.ixs_isu;
				break;
			default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
		return v_value;
   	}

	#endregion utility
	#endregion dotgen
}
