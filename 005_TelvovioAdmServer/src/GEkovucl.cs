using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
/// <summary>
/// Business object for one ekovucl row: validates, defaults, trims and saves the record, writes a
/// history entry, and maps values between GEkovuclDto and the table columns.
/// </summary>
public class GEkovucl : 
	GAdmAppLogicDtoGen<GEkovuclDto>, IGDtoControler
	{

	/// <summary>
	/// Konstruktor
	/// </summary>
	public GEkovucl()
	{
	GEkovuclInit();
	}
	/// <summary>
	/// Konstruktor 
	/// </summary>
	/// <param name="database"></param>
	public GEkovucl(GDatabase database) : base(database)
	{
	GEkovuclInit();
	}
	/// <summary>
	/// Konstruktor 
	/// </summary>
	/// <param name="serverContext"></param>
	/// <param name="database"></param>
	public GEkovucl(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
	{
	GEkovuclInit();
	}
	/// <summary> 
    /// Inicializace typů objektů v databázi, validací atd.
	/// </summary> 
	private void GEkovuclInit()
	{
	typ_obj = GGincobjEnumShort.Ekovucl;

	// aktivita must be a GGincaktEnumShort value and must not be null.
	ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
	ValidationRules.Add("aktivita", ValidatorNotNull);
	ValidationRules.Add("dat_zmena", ValidatorNotNull);
	ValidationRules.Add("zmenu_prov", ValidatorNotNull);


	// Rules that list several columns check them as a composite key in the referenced table, e.g.
	// ico and nks_vl against ekosnks.ico and ekosnks.nks.
	ValidationRules.Add("ico,ucs", ValidatorIsInDb,  "ekosucs", "ico,ucs");
	ValidationRules.Add("lic", ValidatorIsInDb,  "ginslok", "lic");
	ValidationRules.Add("ico,nks_vl", ValidatorIsInDb,  "ekosnks", "ico,nks");
	ValidationRules.Add("rok", ValidatorIsInDb,  "ekosobd", "rok");
	ValidationRules.Add("aktivita", ValidatorIsInDb,  "gincakt", "aktivita");
	ValidationRules.Add("zmenu_prov", ValidatorIsInDb,  "ginszmp", "ixs_zmp");
	ValidationRules.Add("ico", ValidatorIsInDb,  "ekosico", "ico");
	}
    /// <summary>
    /// Uloží DTO objekt do databáze dle stanového režimu. Pokud neexistuje je vložen
    /// </summary>
    /// <param name="a_rezim">Stavový režim DTO objektu</param>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
    // Aplikace nastaveného režimu
    this.Rezim = a_rezim;// Stavový režim objektu je součástí DTO objektu
	// Values are trimmed before the existence test so that the key lookup and validation see the
	// same values that will be stored.
	TrimValues();

	// NEJDŘÍVE SE ZKONTROLUJE, ZDA SE NEMÁ AUTOMATICKY PŘIDAT (vkládat) NEBO UPDATE (měnit) ZADANÁ VĚC
	if (this.Rezim == GRezimObjEnum.save)
	{
	// Saveauto turns into Insert or Modify depending on whether the key already exists, so callers
	// do not have to check existence themselves.
	if (this.DbTestExists() == false) this.Rezim = GRezimObjEnum.insert;
	else Rezim = GRezimObjEnum.update;
	}

	//---------- NOVÝ ZÁZNAM
	bool a_insert = false;
	if (this.Rezim == GRezimObjEnum.insert)
	{
	a_insert = true;
	// SET DEFAULT VALUES
	SetDefaultValue();	
	SetComputeValue(a_insert);
	CheckValue(a_insert);
	DbInsert();
	}
	//---------- ZÁZNAM SE MĚNÍ
	else
	{
	// Modify mode needs an existing row. A missing key is reported as a data error and no update
	// is made.
	if (this.DbTestExists() == false)
	{
	// Nelze aktualizovat neexistující záznam
	throw new GAppDataException(33000219, 21300029, new string[] { GetSxs(), String.Join(",", this.PkColumns).ToString() }); 
	}
	// Načteme si původní hodnoty
	DbLoadOrig();
	SetComputeValue(a_insert);
	CheckValue(a_insert);
	DbUpdate();
	}
	// The history entry is written after both insert and update, and receives a_insert so it can
	// tell the two cases apart.
	DbSave_ginhobj(a_insert);
	}	
    /// <summary>
    /// nastaví defaultní hodnoty 
    /// </summary>
    public override void SetDefaultValue()
    {
	// On insert, lic always comes from the session licence, overriding any value the caller
	// supplied.
	lic = this.ServerContext.GetSessionInfo().LicAdr;

	// aktivita defaults to active only when the caller left it empty.
	if (aktivita.HasValue() == false) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
	}

	/// <summary>
    /// nastaví počítané hodnoty - zatím defaultní hodnoty 
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
	// dat_zmena and zmenu_prov are stamped on every save, before CheckValue, so their NotNull
	// rules always pass for a stored row.
	dat_zmena = new GDateTimeCurrent();
	zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
	}

	/// <summary>
    /// dodatečné (pokročilé) ověření konzistence hodnot DTO objektu v "Addon" verzi
    /// </summary>
	public override void CheckValue(bool a_insert)
	{
	// Type-specific checks run first, then the generic rules registered in GEkovuclInit are
	// applied to the current column values.
	TryValidate(a_insert);
	// OBECNÉ VALIDACE
	ValidationRules.Validate(a_insert, this.ekovucl.ToGDbTypeDictionary(), null);
	}
	/// <summary>
	/// Uloží ginhobj objekt
	/// </summary>
	/// <param name="a_insert">Jedná-li se o Insert</param>
	public override void DbSave_ginhobj(bool a_insert)
	{
	new GGinhobj();	
	// Each field falls back to the original row when the current DTO leaves it null; on insert
	// nothing is loaded as the original.
	string txt = string.Format("{0} {1} {2}", this.ekovucl.rok ?? this.ekovucl_orig.rok, this.ekovucl.ico ?? this.ekovucl_orig.ico, this.ekovucl.ucs ?? this.ekovucl_orig.ucs);
	// The history entry's activity flag uses the same current-or-original fallback as the text.
	GInt16 vd_akt = this.ekovucl.aktivita ?? this.ekovucl_orig.aktivita;
	// The activity value is narrowed to short here, so a null vd_akt would fail at this point.
	DbSave_ginhobj(a_insert, (short)vd_akt, txt, "");
	}
	// ///////////////////////////////////////////////////////////////////////////////////////	

	/// <summary>
	///  Typové vracení DTO objektu
	/// </summary>
	private GEkovuclDto ekovucl {
		get { return (GEkovuclDto)this._dto;}}
	/// <summary>
	///  Typové vracení DTO objektu
	/// </summary>
	private GEkovuclDto ekovucl_orig {
		get { return (GEkovuclDto)this._dto_orig;}}
	/// <summary>
	/// Název tabulky
	/// </summary>
	public string TableName
    {
              get { return _TableName; }
          }
          private static readonly string _TableName = "ekovucl";

	/// <summary>
	/// Sloupce primárního klíče
	/// </summary>
	public string[] PkColumns
    {
              get { return _PkColumn; }
          }
	/// <summary>
	/// Názvy sloupců
	/// </summary>
	public string[] Columns
    {
              get { return _Column; }
          }
	/// <summary>
	///  Datové typy sloupců v databázi
	/// </summary>
	public string[] DbColumnsType
    {
              get { return _DbColumnType; }
          }
	/// <summary>
	///  Datové typy sloupců na výstupu ( datové třídy )
	/// </summary>
	public string[] ColumnsType
    {
              get { return _ColumnType; }
          }
	/// <summary>
	///  Délky sloupců
	/// </summary>
	public int[] ColumnsSize
	{
		get { return _ColumnSize; }
	}

	/// <summary>
	///  Sloupce povinně plněne
	/// </summary>
	public bool[] ColumnMandatory
	{
		get { return _ColumnMandatory; }
	}
		public static class ColumnSize
			{
			public static ushort rok = 2 ;
			public static ushort ico = 10 ;
			public static ushort ucs = 10 ;
			public static ushort lic = 4 ;
			public static ushort aktivita = 2 ;
			public static ushort dat_zmena = 3 ;
			public static ushort zmenu_prov = 12 ;
			public static ushort nks_vl = 12 ;
			}

		/// <summary>
		/// The four key columns must stay in the same order as the first four entries of _Column,
		/// because GetSxsBase joins them in this order to build the key text.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "rok", "ico", "ucs", "lic" };	
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize, _ColumnMandatory and the Column enum
		/// are parallel by index, so adding or reordering a column means changing all of them
		/// together.
		/// </summary>
		private static readonly string[] _Column = new string[] { "rok", "ico", "ucs", "lic", "aktivita", "dat_zmena", "zmenu_prov", "nks_vl" };	
		private static readonly string[] _DbColumnType = new string[] { "SMALLINT", "CHAR(10)", "CHAR(10)", "CHAR(4)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(12)" };
		private static readonly string[] _ColumnType = new string[] { "GInt16", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GString" };
		/// <summary>
		/// For GString columns these sizes match the CHAR lengths and drive truncation. For other
		/// columns the numbers are never used for truncation.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 2, 10, 10, 4, 2, 3, 12, 12 };
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true, false };
			public enum Column : int
			{
			rok = 0 ,
			ico = 1 ,
			ucs = 2 ,
			lic = 3 ,
			aktivita = 4 ,
			dat_zmena = 5 ,
			zmenu_prov = 6 ,
			nks_vl = 7 
			}
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GInt16 rok
		{ 
		get {return (GInt16)ekovucl.rok; } 
		set { ekovucl.rok = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GString ico
		{ 
		get {return (GString)ekovucl.ico; } 
		set { ekovucl.ico = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GString ucs
		{ 
		get {return (GString)ekovucl.ucs; } 
		set { ekovucl.ucs = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GString lic
		{ 
		get {return (GString)ekovucl.lic; } 
		set { ekovucl.lic = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GInt16 aktivita
		{ 
		get {return (GInt16)ekovucl.aktivita; } 
		set { ekovucl.aktivita = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GDateTime dat_zmena
		{ 
		get {return (GDateTime)ekovucl.dat_zmena; } 
		set { ekovucl.dat_zmena = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GString zmenu_prov
		{ 
		get {return (GString)ekovucl.zmenu_prov; } 
		set { ekovucl.zmenu_prov = value;} 
		} 
	/// <summary>
	/// Sada pro práci s rozhraním IGDtoControler
	/// </summary>
	public GString nks_vl
		{ 
		get {return (GString)ekovucl.nks_vl; } 
		set { ekovucl.nks_vl = value;} 
		} 
		// ////////////////////////////////////////////////////////////////////////	
		// Obecné funkce pro DTO objekty	
		// ////////////////////////////////////////////////////////////////////////

	protected override void SetSxsBase(string a_sxs)
	{
	this.SetPkValuesFromSxs(a_sxs);
	}
	protected override string GetSxsBase()
	{
	string txt = "";
	// An Ixs-type object keys on its first primary-key column alone. Otherwise every key value is
	// followed by '#', e.g. "2024#A#B#L#".
	if (typ_obj.IsIxsType)
	{
	// Musí se jednat o integer a uložím si jediný element ze seznamu PK
		var key = this.PkColumns[0];
	IGDbType vhodnota = GetValue(key);
	txt += Sql.ToUnlString(vhodnota);	
	}
	else
	{
	// Zpracovávám celé PK
		foreach (string key in this.PkColumns)
	{
	IGDbType vhodnota = GetValue(key);
	txt += Sql.ToUnlString(vhodnota) + "#";	
	}
	}
	return txt;
	}
	public override void TrimValues()
	{
	GEkovuclDto dto = (GEkovuclDto)_dto;
	dto.ico.DbTrim();
	dto.ucs.DbTrim();
	dto.lic.DbTrim();
	dto.zmenu_prov.DbTrim();
	dto.nks_vl.DbTrim();
	}
	public override void TruncateValues(GDbTypeDictionary a_values)
	{
	for (var i = 0; i < Columns.Length; i++)
	{
	// Only non-null GString values in GString columns are cut; anything longer than _ColumnSize is
	// shortened in place, e.g. an 11-character ico becomes its first 10 characters.
	if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false && a_values[_Column[i]].GetType() == typeof (GString) && ((GString)a_values[_Column[i]]).IsNull == false)
	{
	if (_ColumnSize[i] < (((GString)a_values[_Column[i]]).Value.Length))
	{
	((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
	}
	}	
	}
	}

	public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
	{
	foreach (string key in v_hodnoty.Keys)
	{
	// When a_not_null_object is true, null entries are skipped and the existing DTO value is kept.
	if (!(v_hodnoty[key] == null && a_not_null_object))	
	{
	SetValue(a_dto, key, v_hodnoty[key], a_truncate);
	}
	}
	}

	public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
	{
	GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
	foreach (string name_val in this.Columns)
	{
	var val = GetValue(a_dto, name_val);
	// When a_not_null_object is true, null columns are left out of the dictionary instead of being
	// added as null entries.
	if (!(val == null && a_not_null_object))	
	{
	v_hodnoty.Add(name_val, val);	
	}
	}
	return v_hodnoty;
	}		
	/// <summary>
	/// Provádí nastavení hodnoty Hodnoty v DTO objektu 	
	/// </summary>
	public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) 	
	{
	bool processed = false;
	// For this object's own DTO, SetValueExt may handle the value first; only values it does not
	// handle fall through to the generic mapping below.
	if (a_dto == this._dto)
	{
	// Pokud to patří k tomuto DTO objektu pak nemusím povinně vše získávat z dto atributu daného objektu
	// (pokud je a_rowfilter aktivní pak dto atributy nejsou nastaveny)
	// Ale mohu využít přednastaveného dto atributu DTO objektu : _dto 
	processed = this.SetValueExt(a_val_name, a_value);
	// Další pole implementují rozhranní IGDtoControler
	}	
	//--------------------
	if (!processed) 
	{
	// Anything other than an exact GEkovuclDto is rejected, including subclasses, because the
	// check compares types directly rather than using is.
	if ( a_dto.GetType() != typeof(GEkovuclDto) ) throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GEkovucl", typeof(GEkovuclDto).ToString()));
		
	// Zpracování hodnot truncate
	if (a_value != null && !a_value.IsNull && a_truncate == true) 
	{
		for (var i = 0; i < Columns.Length; i++)
	{
	if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof (GString) && a_value.IsNull == false && _ColumnSize[i] < (((GString)a_value).Value.Length))
	{
	((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
	}	
	}
	}
	// ASSIGN DTO OBJECT
	var dto = (GEkovuclDto)a_dto;
	try
	{
	switch (a_val_name)
	{
		case "rok":
		// Integer columns accept a typed null, a GInt16, or any value that GInt16Converter can
		// convert.
		if (a_value is GDbTypeNull) dto.rok = GDbType.GetNull<GInt16>();
		else if (a_value is GInt16) dto.rok = (GInt16)a_value;
		else
		{
		var gInt16Converter = new GInt16Converter();
		dto.rok =  (GInt16)gInt16Converter.ConvertFrom(a_value);
		}
		break;
	case "ico":
		if (a_value is GDbTypeNull) dto.ico = GDbType.GetNull<GString>();
		else dto.ico = (GString)a_value;
		break;
	case "ucs":
		if (a_value is GDbTypeNull) dto.ucs = GDbType.GetNull<GString>();
		else dto.ucs = (GString)a_value;
		break;
	case "lic":
		if (a_value is GDbTypeNull) dto.lic = GDbType.GetNull<GString>();
		else dto.lic = (GString)a_value;
		break;
		case "aktivita":
		if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>();
		else if (a_value is GInt16) dto.aktivita = (GInt16)a_value;
		else
		{
		var gInt16Converter = new GInt16Converter();
		dto.aktivita =  (GInt16)gInt16Converter.ConvertFrom(a_value);
		}
		break;
	case "dat_zmena":
		if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>();
		else if (a_value is GDate) dto.dat_zmena = new GDateTime(((GDate)a_value).Value);
		else dto.dat_zmena = (GDateTime)a_value;
		break;
	case "zmenu_prov":
		if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>();
		else dto.zmenu_prov = (GString)a_value;
		break;
	case "nks_vl":
		if (a_value is GDbTypeNull) dto.nks_vl = GDbType.GetNull<GString>();
		else dto.nks_vl = (GString)a_value;
		break;
	default:
	throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkovuclDto"));
	}
	}
	catch (Exception e)
	{
	// Any failure here, including the unknown-name NotImplementedException, reaches the caller
	// wrapped in an InvalidCastException.
	throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkovuclDto"), e);
	}

	}
	}
	
	public override IGDbType GetValue(IGDto a_dto, string a_val_name) 	
	{
	// Only GEkovuclDto is accepted. Unknown column names throw instead of returning null.
	if ( a_dto.GetType() != typeof(GEkovuclDto) ) throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GEkovucl", typeof(GEkovuclDto).ToString()));
	
	var dto = (GEkovuclDto)a_dto;
	IGDbType return_hodnota = null;
	switch (a_val_name)
	{
	case "rok":
		return_hodnota = dto.rok;
		break;
		case "ico":
		return_hodnota = dto.ico;
		break;
		case "ucs":
		return_hodnota = dto.ucs;
		break;
		case "lic":
		return_hodnota = dto.lic;
		break;
		case "aktivita":
		return_hodnota = dto.aktivita;
		break;
		case "dat_zmena":
		return_hodnota = dto.dat_zmena;
		break;
		case "zmenu_prov":
		return_hodnota = dto.zmenu_prov;
		break;
		case "nks_vl":
		return_hodnota = dto.nks_vl;
		break;
		default:
		throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
	}
	return (return_hodnota);
	}
	}
}
