/*
 * Keeps one row of the wflsdiz table, keyed by server_name and disk_name, in a GWflsdizDto held in
 * the base class's _dto, and exposes each column as a property. DbSave drives the write path. It
 * trims the strings, resolves save into insert or update, fills defaults on insert, stamps change
 * data, validates against the rules registered in GWflsdizInit, and then inserts or updates.
 * SetValue and GetValue map column names to DTO fields through string switches. Truncation and
 * dictionary export rely on the static arrays _Column, _ColumnType and _ColumnSize, which must
 * stay index-aligned with each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Security;
using System.Resources;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Support;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
//using Telvovio.Adx.Interface; // namespace declared by no part
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
/// <summary>
/// Each constructor runs GWflsdizInit after the base constructor, so every instance has its object
/// type and validation rules set whichever overload is used.
/// </summary>
public class GWflsdiz : GAdmAppLogicDtoGen<GWflsdizDto>, IGDtoControler
{	
	/// <summary>Konstruktor.</summary>
	public GWflsdiz() : base() { GWflsdizInit(); }

	/// <summary>Konstruktor.</summary>
	public GWflsdiz(GDatabase database) : base(database) { GWflsdizInit(); }

	/// <summary>Konstruktor.</summary>
	public GWflsdiz(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GWflsdizInit(); }
	
	/// <summary>Inicializace workflow objektu.</summary>
	private void GWflsdizInit()
	{
		// GetSxsBase checks typ_obj.IsIxsType, so this value decides whether the key string uses
		// only the first key column or all of them.
		this.typ_obj = GGincobjEnumShort.Wflsdiz;

		// aktivita gets two rules: its value must belong to GGincaktEnumShort, and it must not be
		// null; on insert SetDefaultValue supplies Aktivni when no value was given.
		ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
		ValidationRules.Add(nameof(aktivita), ValidatorNotNull);
		
		// dat_zmena, zmenu_prov and ixs_lpc are filled by SetComputeValue before CheckValue runs
		// inside DbSave, so these not-null rules only fail when validation is reached without that
		// step.
		ValidationRules.Add(nameof(dat_zmena), ValidatorNotNull);
		
		ValidationRules.Add(nameof(zmenu_prov), ValidatorNotNull);
		
		// typ_zip and disk_name_fyz have no default, so the caller must supply them before saving.
		ValidationRules.Add(nameof(typ_zip), ValidatorNotNull);
		
		ValidationRules.Add(nameof(disk_name_fyz), ValidatorNotNull);
		
		ValidationRules.Add(nameof(ixs_lpc), ValidatorNotNull);
		

		// Besides being non-null, typ_zip must match an existing typ_zip value in table wflczip.
		ValidationRules.Add(nameof(typ_zip), ValidatorIsInDb, "wflczip", "typ_zip");
		// The disk_name and server_name pair is checked together against table wflsdis, so both
		// values must occur in the same row there, not just separately.
		ValidationRules.Add("disk_name,server_name", ValidatorIsInDb, "wflsdis", "disk_name,server_name");
		// server_name must also exist in table wflssez; a row can fail this check while passing
		// the composite check above.
		ValidationRules.Add("server_name", ValidatorIsInDb, "wflssez", "server_name");
		

	}

	/// <summary>Uloží objekt do DB na základě režimu chování aplikace.</summary>
	public override void DbSave(GRezimObjEnum a_rezim)
	{
		// The mode is stored on the object before any other step because the branches below read
		// Rezim, not the parameter.
		this.Rezim = a_rezim;
		TrimValues(); // musí se provádět před controlami nulovatelnosti
		
		// Only save is resolved here, by existence: a missing row becomes insert and an existing
		// one becomes update; any other mode is used as given.
		if (Rezim == GRezimObjEnum.save)
		{
			if (!DbTestExists())
				Rezim = GRezimObjEnum.insert;
			else
				Rezim = GRezimObjEnum.update;
		}

		bool insert = false;


		// The insert branch alone applies defaults, so an update never fills in aktivita or
		// poznamka.
		if (Rezim == GRezimObjEnum.insert)
		{
			insert = true;

			SetDefaultValue();
			SetComputeValue(insert);

			CheckValue(insert);

			DbInsert();
			
		}
		else
		{

			// The update branch checks existence again, so an explicit update of a missing row
			// throws GAppDataException carrying the key string and the primary key column names
			// joined with commas.
			if (!DbTestExists())
				throw new GAppDataException(21300618, 21300029, new string[] { GetSxs(), string.Join(",", this.PkColumns) });

			// DbLoadOrig is called before SetComputeValue overwrites the change fields and before
			// CheckValue and DbUpdate run.
			DbLoadOrig();

			SetComputeValue(insert);

			CheckValue(insert);

			DbUpdate();
		}

		// Called on both paths with the resolved insert flag; its body in this class is empty.
		DbSave_ginhobj(insert);
	}

	/// <summary>Doplní implicitní hodnoty na svých atributech.</summary>
	public override void SetDefaultValue()
	{
		// Defaults apply only when the field has no value: aktivita becomes Aktivni and poznamka
		// becomes a single space.
		if (!this.aktivita.HasValue()) this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
        if (!this.poznamka.HasValue()) this.poznamka = (GString)" ";
		
	}

	/// <summary>Dopočítá hodnoty na svých atributech.</summary>
	public override void SetComputeValue(bool a_insert)
	{
		// On every save, insert or update, the change date is set to now and the changer and
		// ixs_lpc are taken from the session; a_insert is ignored.
		this.dat_zmena = new GDateTimeCurrent();
		this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		this.ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
	}

	/// <summary>Provádí validaci hodnot.</summary>
	public override void CheckValue(bool a_insert)
    {
        // TryValidate runs first, then the registered rules run over a dictionary built from the
        // current DTO values.
        TryValidate(a_insert);

        ValidationRules.Validate(a_insert, this.wflsdiz.ToGDbTypeDictionary(), null);
    }

	/// <summary>Doplňující funkce pro uložení ginhobj.</summary>
	public override void DbSave_ginhobj(bool a_insert)
	{
		
	}

	#region Get and Set property
    /// <summary>Zpřístupnění členské proměnné ve tvaru DTO objektu.</summary>
	private GWflsdizDto wflsdiz { get { return (GWflsdizDto)_dto; } }

	/// <summary>Zpřístupnění členské proměnné ve tvaru DTO objektu.</summary>
	private GWflsdizDto wflsdiz_orig { get { return (GWflsdizDto)_dto_orig; } }

	/// <summary>Název objektu.</summary>
	public string TableName { get { return _TableName; } }

	/// <summary>Pole proměnných tvořících Primární klíč objektu.</summary>
	public string[] PkColumns { get { return _PkColumn; } }

	/// <summary>Pole všech proměnných objektu.</summary>
	public string[] Columns { get { return _Column; } }

	/// <summary>Pole definic proměnných pro Oracle, Informix DB.</summary>
	public string[] DbColumnsType { get { return _DbColumnType; } } // pro DDL

	/// <summary>Pole definic proměnných objektu.</summary>
	public string[] ColumnsType { get { return _ColumnType; } }

	/// <summary>Pole definic délek proměnných.</summary>
	public int[] ColumnsSize { get { return _ColumnSize; } }

	/// <summary>Pole definic mandatory proměnných.</summary>
	public bool[] ColumnMandatory { get { return _ColumnMandatory; } }


    /// <summary>ID dispozitivu. - insert</summary>
	public GString server_name
	{
		// Every property reads or writes the DTO field directly, so the object holds no state of
		// its own for any column.
		get { return wflsdiz.server_name; }
		set { wflsdiz.server_name = value; }
	}

	/// <summary>ID disk. oddílu (A-Z,0-9) - insert</summary>
	public GString disk_name
	{
		get { return wflsdiz.disk_name; }
		set { wflsdiz.disk_name = value; }
	}

	/// <summary>Popis disk. oddílu.</summary>
	public GString poznamka
	{
		get { return wflsdiz.poznamka; }
		set { wflsdiz.poznamka = value; }
	}

	/// <summary>Příznak aktivity záznamu.</summary>
	public GInt16 aktivita
	{
		get { return wflsdiz.aktivita; }
		set { wflsdiz.aktivita = value; }
	}

	/// <summary>Datum změny záznamu.</summary>
	public GDateTime dat_zmena
	{
		get { return wflsdiz.dat_zmena; }
		set { wflsdiz.dat_zmena = value; }
	}

	/// <summary>Iniciály prov. změnu.</summary>
	public GString zmenu_prov
	{
		get { return wflsdiz.zmenu_prov; }
		set { wflsdiz.zmenu_prov = value; }
	}

	/// <summary>Disk pro dočasnou strukturu při ukládání objektů do woblastí.</summary>
	public GString disk_name_wo
	{
		get { return wflsdiz.disk_name_wo; }
		set { wflsdiz.disk_name_wo = value; }
	}

	/// <summary>Typ logické kompresní obalovky objektu.</summary>
	public GInt16 typ_zip
	{
		get { return wflsdiz.typ_zip; }
		set { wflsdiz.typ_zip = value; }
	}

	/// <summary>Disk pro dočasnou strukturu při ukládání objektů do fil.obalů.</summary>
	public GString disk_name_fyz
	{
		get { return wflsdiz.disk_name_fyz; }
		set { wflsdiz.disk_name_fyz = value; }
	}

	/// <summary>Typ DB, kde je archivní obsah.</summary>
	public GString typ_db
	{
		get { return wflsdiz.typ_db; }
		set { wflsdiz.typ_db = value; }
	}

	/// <summary>Jméno databáze.</summary>
	public GString db_name
	{
		get { return wflsdiz.db_name; }
		set { wflsdiz.db_name = value; }
	}

	/// <summary>Server Name.</summary>
	public GString servername32
	{
		get { return wflsdiz.servername32; }
		set { wflsdiz.servername32 = value; }
	}

	/// <summary>Ident. pro logiku.</summary>
	public GString ixs_lpc
	{
		get { return wflsdiz.ixs_lpc; }
		set { wflsdiz.ixs_lpc = value; }
	}

    #endregion Get and Set property

	#region GGenApplic member

	/// <summary>Alokace SXS.</summary>
	protected override void SetSxsBase(string a_sxs)
	{
		this.SetPkValuesFromSxs(a_sxs);
	}

	/// <summary>Alokace objektu.</summary>
	protected override string GetSxsBase()
	{
		string v_sxs = "";

		// For an ixs object type the key string is the rendered first key column alone, without a
		// separator. Otherwise every key column is rendered and followed by '#': key values
		// rendered as A and B give A#B#.
		if (this.typ_obj.IsIxsType)
		{
			string v_pk1 = this.PkColumns[0];
			IGDbType v_pkval1 = this.GetValue(v_pk1);
			v_sxs = v_sxs + this.Sql.ToUnlString(v_pkval1);
		}
		else
		{
			foreach (string v_value in this.PkColumns)
			{
				IGDbType v_pkval1 = this.GetValue(v_value);
				v_sxs = v_sxs + this.Sql.ToUnlString(v_pkval1) + "#";
			}

		}
		return v_sxs;

	}

	/// <summary>Ořezání stringových atributů na dtoobjektu odstranění prázdných znaků vlevo i vpravo.</summary>
	public override void TrimValues()
	{
		// Only the ten GString fields are trimmed; aktivita, typ_zip and dat_zmena are left alone.
		GWflsdizDto v_dto = (GWflsdizDto)_dto;
        ((IGDbType)v_dto.server_name).DbTrim();
		((IGDbType)v_dto.disk_name).DbTrim();
		((IGDbType)v_dto.poznamka).DbTrim();
		((IGDbType)v_dto.zmenu_prov).DbTrim();
		((IGDbType)v_dto.disk_name_wo).DbTrim();
		((IGDbType)v_dto.disk_name_fyz).DbTrim();
		((IGDbType)v_dto.typ_db).DbTrim();
		((IGDbType)v_dto.db_name).DbTrim();
		((IGDbType)v_dto.servername32).DbTrim();
		((IGDbType)v_dto.ixs_lpc).DbTrim();

	}
	
	/// <summary>Zkrácení hodnot na základě jejich definice v db_model.</summary>
	public override void TruncateValues(GDbTypeDictionary a_values)
	{
		// For each GString column present with a non-null value, the string is shortened in place
		// to _ColumnSize[i]. For example, a 60-character poznamka is cut to its first 50
		// characters, and a 20-character disk_name stays as it is.
		for (int i = 0; i < this.Columns.Length; i++)
		{
			if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null)
			if (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
		}
	}

	/// <summary>Nastavení hodnot do DTO objektu.</summary>
	public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
	{
        foreach (string v_value in v_hodnoty.Keys)
        {
			// With a_not_null_object set, entries whose value is null are skipped; without it,
			// null is passed on to SetValue.
			if (!(v_hodnoty[v_value] == null && a_not_null_object))
				SetValue(a_dto, v_value, v_hodnoty[v_value], a_truncate);
        }
	}

	/// <summary>Vrací všechny hodnoty s DTO přetvořené do dictionary z DTO místo tabulky. Převod na DTO provádí interní funkce pomocí Pk.</summary>
	public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
	{
        GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

		// Entries are added in _Column order; GetValue throws for a name it does not know, but
		// every name in _Column has a case.
		foreach (string v_value in this.Columns)
        {
			IGDbType v_hodnota = GetValue(a_dto, v_value);
			if (!(v_hodnota == null && a_not_null_object))
				v_hodnoty.Add(v_value, v_hodnota);
        }
		return v_hodnoty;
	}

	/// <summary>Nastavení hodnoty do DTO objektu</summary>
	public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
	{
		bool v_ret = false;

		// When the target is this object's own DTO, SetValueExt gets the first chance; the generic
		// path below runs only if it returns false.
		if (a_dto == _dto) //pokud je destinacni objekt shodný
			v_ret = SetValueExt(a_val_name, a_value);

		if (!v_ret)
		{


			// The type check is exact, so a subclass of GWflsdizDto is rejected too.
			if (a_dto.GetType() != typeof(GWflsdizDto))
				throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflsdiz), typeof(GWflsdizDto).ToString()));

			if (a_value != null && a_truncate)
			{
				for (int i = 0; i < this.Columns.Length; i++)
				{
						 // Truncation changes the passed GString instance itself, so the caller's
						 // object is shortened as well. For example, a 40-character server_name
						 // becomes 30 characters.
						 if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
				}
			}

			GWflsdizDto v_wflsdiz = (GWflsdizDto)a_dto;

			// Every failure in the switch, including a wrong cast and the unknown-name case below,
			// is rethrown as InvalidCastException with the original exception as inner exception.
			try
			{
				switch (a_val_name)
				{
					case "server_name":
						if (a_value is GDbTypeNull)
							v_wflsdiz.server_name = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.server_name = (GString)a_value;
						break;

					case "disk_name":
						if (a_value is GDbTypeNull)
							v_wflsdiz.disk_name = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.disk_name = (GString)a_value;
						break;

					case "poznamka":
						if (a_value is GDbTypeNull)
							v_wflsdiz.poznamka = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.poznamka = (GString)a_value;
						break;

					case "aktivita":
						// Integer columns also accept GInt64 and GInt32 values, converted through
						// GInt16.Parse; any other non-null value must already be GInt16, or the
						// cast fails.
						if (a_value is GDbTypeNull)
							v_wflsdiz.aktivita = GDbTypeNull.GetNull<GInt16>();
						else if (a_value is GInt64)
							v_wflsdiz.aktivita = GInt16.Parse((GInt64)a_value);
						else if (a_value is GInt32)
							v_wflsdiz.aktivita = GInt16.Parse((GInt32)a_value);
						else 
							v_wflsdiz.aktivita = (GInt16)a_value;
						break;

					case "dat_zmena":
						// A GDate value is turned into a GDateTime; any other non-null value must
						// already be a GDateTime.
						if (a_value is GDbTypeNull)
							v_wflsdiz.dat_zmena = GDbTypeNull.GetNull<GDateTime>();
						else if (a_value is GDate)
							v_wflsdiz.dat_zmena = new GDateTime((GDate)a_value);
						else 
							v_wflsdiz.dat_zmena = (GDateTime)a_value;
						break;

					case "zmenu_prov":
						if (a_value is GDbTypeNull)
							v_wflsdiz.zmenu_prov = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.zmenu_prov = (GString)a_value;
						break;

					case "disk_name_wo":
						if (a_value is GDbTypeNull)
							v_wflsdiz.disk_name_wo = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.disk_name_wo = (GString)a_value;
						break;

					case "typ_zip":
						if (a_value is GDbTypeNull)
							v_wflsdiz.typ_zip = GDbTypeNull.GetNull<GInt16>();
						else if (a_value is GInt64)
							v_wflsdiz.typ_zip = GInt16.Parse((GInt64)a_value);
						else if (a_value is GInt32)
							v_wflsdiz.typ_zip = GInt16.Parse((GInt32)a_value);
						else 
							v_wflsdiz.typ_zip = (GInt16)a_value;
						break;

					case "disk_name_fyz":
						if (a_value is GDbTypeNull)
							v_wflsdiz.disk_name_fyz = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.disk_name_fyz = (GString)a_value;
						break;

					case "typ_db":
						if (a_value is GDbTypeNull)
							v_wflsdiz.typ_db = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.typ_db = (GString)a_value;
						break;

					case "db_name":
						if (a_value is GDbTypeNull)
							v_wflsdiz.db_name = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.db_name = (GString)a_value;
						break;

					case "servername32":
						if (a_value is GDbTypeNull)
							v_wflsdiz.servername32 = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.servername32 = (GString)a_value;
						break;

					case "ixs_lpc":
						if (a_value is GDbTypeNull)
							v_wflsdiz.ixs_lpc = GDbTypeNull.GetNull<GString>();
						else 
							v_wflsdiz.ixs_lpc = (GString)a_value;
						break;

					default:
						// Although NotImplementedException is thrown here, the catch below wraps
						// it, so callers see InvalidCastException for an unknown column name.
						throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name, typeof(GWflsdizDto).Name));
				}
			}
			catch (Exception e)
			{
				throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name, typeof(GWflsdizDto).Name), e);
			}


		}

	}

	/// <summary>Získání hodnoty z DTO objektu</summary>
	public override IGDbType GetValue(IGDto a_dto, string a_val_name)
	{
		// Unlike SetValue, this method has no shortcut for the object's own DTO, and the DTO type
		// must match exactly.
		if (a_dto.GetType() != typeof(GWflsdizDto))
			throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflsdiz), typeof(GWflsdizDto).ToString()));

		GWflsdizDto v_app_object = (GWflsdizDto)a_dto;

		IGDbType v_hodnota = null;

		switch (a_val_name)
		{
			case "server_name": v_hodnota = v_app_object.server_name;
				break;
			case "disk_name": v_hodnota = v_app_object.disk_name;
				break;
			case "poznamka": v_hodnota = v_app_object.poznamka;
				break;
			case "aktivita": v_hodnota = v_app_object.aktivita;
				break;
			case "dat_zmena": v_hodnota = v_app_object.dat_zmena;
				break;
			case "zmenu_prov": v_hodnota = v_app_object.zmenu_prov;
				break;
			case "disk_name_wo": v_hodnota = v_app_object.disk_name_wo;
				break;
			case "typ_zip": v_hodnota = v_app_object.typ_zip;
				break;
			case "disk_name_fyz": v_hodnota = v_app_object.disk_name_fyz;
				break;
			case "typ_db": v_hodnota = v_app_object.typ_db;
				break;
			case "db_name": v_hodnota = v_app_object.db_name;
				break;
			case "servername32": v_hodnota = v_app_object.servername32;
				break;
			case "ixs_lpc": v_hodnota = v_app_object.ixs_lpc;
				break;
			default: 
				// An unknown name surfaces directly as InvalidOperationException, with no
				// wrapping.
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
		}

		return v_hodnota;
	}

    #endregion GGenApplic member

    #region Statická nastavení

	#region ColumnSize

    /// <summary>
    /// Holds the same sizes as _ColumnSize, listed by column name; the truncation code in this
    /// class reads _ColumnSize, not these fields.
    /// </summary>
    public static class ColumnSize
    {
	  
        public static ushort server_name = 30;

        public static ushort disk_name = 30;

        public static ushort poznamka = 50;

        public static ushort aktivita = 2;

        public static ushort dat_zmena = 3;

        public static ushort zmenu_prov = 12;

        public static ushort disk_name_wo = 254;

        public static ushort typ_zip = 2;

        public static ushort disk_name_fyz = 254;

        public static ushort typ_db = 3;

        public static ushort db_name = 100;

        public static ushort servername32 = 100;

        public static ushort ixs_lpc = 12;
	}

	#endregion ColumnSize

	/// <summary>Název tabulky nad kterou objekt pracuje.</summary>
	private static readonly string _TableName = "wflsdiz";

	/// <summary>Pole proměnných tvořících Primární klíč objektu.</summary>
	private static readonly string[] _PkColumn = new string[]{"server_name","disk_name"};

	/// <summary>Pole všech proměnných bez specifických.</summary>
	private static readonly string[] _Column = new string[]{"server_name","disk_name","poznamka","aktivita","dat_zmena","zmenu_prov","disk_name_wo","typ_zip","disk_name_fyz","typ_db","db_name","servername32","ixs_lpc"};

	/// <summary>Typ Proměnné v databazi.</summary>
	private static readonly string[] _DbColumnType = new string[]{"CHAR(30)","CHAR(30)","CHAR(50)","SMALLINT",@"DATETIME YEAR TO FRACTION(3)","CHAR(12)","VARCHAR(254)","SMALLINT","VARCHAR(254)","CHAR(3)","VARCHAR(100)","VARCHAR(100)","CHAR(12)"};

	/// <summary>Typ Proměnné.</summary>
	private static readonly string[] _ColumnType = new string[]{"GString","GString","GString","GInt16","GDateTime","GString","GString","GInt16","GString","GString","GString","GString","GString"};

	/// <summary>Velikost Proměnné.</summary>
	private static readonly int[] _ColumnSize = new int[]{30,30,50,2,3,12,254,2,254,3,100,100,12};

	/// <summary>Mandatory flag.</summary>
	private static readonly bool[] _ColumnMandatory = new bool[]{true,true,false,true,true,true,false,true,true,false,false,false,true};

	/// <summary>
	/// Members follow the order of _Column, so each ordinal equals the column's index in the
	/// parallel arrays; (int)Column.typ_zip is 7, and _ColumnSize[7] is 2.
	/// </summary>
	public enum Column
    {
	  
		server_name,

		disk_name,

		poznamka,

		aktivita,

		dat_zmena,

		zmenu_prov,

		disk_name_wo,

		typ_zip,

		disk_name_fyz,

		typ_db,

		db_name,

		servername32,

		ixs_lpc
	}

	#endregion Statická nastavení

}

}
