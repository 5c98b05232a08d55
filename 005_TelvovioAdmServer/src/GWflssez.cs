using System;
using System.Collections.Generic;
using System.Reflection;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
/// <summary>
/// GWflssez  
/// </summary>
public class GWflssez : GAdmAppLogicDtoGen<GWflssezDto>, IGDtoControler
{
	#region Variables

	/// <summary>
	/// The column arrays are parallel and indexed like the Column enum. For example, index 5 is
	/// pdb: VARCHAR(254), GString, size 254, not mandatory.
	/// </summary>
	private static readonly string[] _PkColumn = new string[] { "server_name" };
	private static readonly string[] _Column = new string[] { "server_name", "nazev", "poznamka", "typ_srv", "ldb", "pdb", "aktivita", "dat_zmena", "zmenu_prov", "server_name_fyz", "srv_cert", "ixs_lpc" };
	private static readonly string[] _DbColumnType = new string[] { "CHAR(30)", "CHAR(50)", "CHAR(50)", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(254)", "BLOB", "CHAR(12)" };
	private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString", "GString", "GBlob", "GString" };
	/// <summary>
	/// Sizes are used only to truncate GString values. For example, a 60-character nazev is cut to
	/// its first 50 characters. srv_cert has size 0 but is a GBlob, so it is never truncated.
	/// </summary>
	private static readonly int[] _ColumnSize = new int[] { 30, 50, 50, 2, 254, 254, 2, 3, 12, 254, 0, 12 };
	/// <summary>
	/// Mandatory flags follow the same order. server_name, typ_srv, aktivita, dat_zmena,
	/// zmenu_prov, server_name_fyz and ixs_lpc are required.
	/// </summary>
	private static readonly bool[] _ColumnMandatory = new bool[] { true, false, false, true, false, false, true, true, true, true, false, true };
	private static readonly string _TableName = "wflssez";

	private GInt16 update_password = (GInt16)0;


	#endregion

	#region Constructor

	/// <summary>
	/// Konstruktor
	/// </summary>
	public GWflssez()
	{
		GWflssezInit();

	}// public GWflssez() 

	/// <summary>
	/// Konstruktor
	/// </summary>
	/// <param name="database">Database pro zadavaný objekt</param>
	public GWflssez(GDatabase database)
		: base(database)
	{
		GWflssezInit();

	}//public GWflssez(GDatabase database)


	/// <summary>
	/// Konstruktor objektu
	/// </summary>
	/// <param name="serverContext">Kontext serveru</param>
	/// <param name="database">Databáze</param>
	public GWflssez( GServerContext serverContext
		, GDatabase database = null
		)
		: base(serverContext, database)
	{
		GWflssezInit();
	} //public GWflssez( GServerContext serverContext, GDatabase database )

	/// <summary>
	/// Inicializace konstruktoru
	/// </summary>
	private void GWflssezInit()
	{
		typ_obj = GGincobjEnumShort.Wflssez;
		// jsou validátory zvlášť
		//1. string
		ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

		//2. not null
		ValidationRules.Add("typ_srv", ValidatorNotNull);
		ValidationRules.Add("aktivita", ValidatorNotNull);
		ValidationRules.Add("dat_zmena", ValidatorNotNull);
		ValidationRules.Add("zmenu_prov", ValidatorNotNull);
		ValidationRules.Add("server_name_fyz", ValidatorNotNull);
		ValidationRules.Add("ixs_lpc", ValidatorNotNull);

		//3. Is In Db IsInD
		ValidationRules.Add("typ_srv", ValidatorIsInDb, "wflctsr", typeof(GWflssezDto).GetProperty("typ_srv").Name);
		ValidationRules.Add("server_name", ValidatorIsInDb, "wflsser", typeof(GWflssezDto).GetProperty("server_name").Name);
	}


	#endregion Constructor

	#region Přístup k databázi

	/// <summary>
	/// DatabaseSave uloží objekt do databáze
	/// </summary>
	/// <param name="a_rezim">REžim uložení objektu</param>
	public override void DbSave(GRezimObjEnum a_rezim)
	{
		Rezim = a_rezim;

		//zprava mezery
		TrimValues();

		//ověřím existenci objektu v DB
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

		bool insert = false;
		if (Rezim == GRezimObjEnum.insert) // ul_wflssez_0
		{
			insert = true;
			// Defaults are applied only on insert, before validation. Otherwise the not-null rule
			// on aktivita would reject a new record sent without it.
			SetDefaultValue();
			SetComputeValue(insert);
			CheckValue(insert);
			DbInsert();
		}
		else // up_wflssez_0
		{
			// An explicit Update still requires the row to exist. If it is missing, an application
			// exception naming server_name is thrown and nothing is written.
			if (!DbTestExists())
			{
				throw new GAppDataException(21300621, 21300029, (string)server_name, typeof(GWflssezDto).GetProperty("server_name").Name);
			}

			// The original row is loaded before values are computed, so the stored state stays
			// available next to the new DTO.
			DbLoadOrig();
			SetComputeValue(insert);
			CheckValue(insert);
			DbUpdate();
		}
		// Called for both modes; the override below is empty.
		DbSave_ginhobj(insert);
	}//public override void DbSave( GRezimObjEnum a_rezim )


	/// <summary>
	/// Nastaví dodatečné hodnoty, které nejsou součásti objektu
	/// </summary>
	/// <param name="a_var_name">Jméno proměnné</param>
	/// <param name="a_value">Hodnota proměnné</param>
	/// <returns>TRUE - nastavovaný parametr existuje </returns>
	public override bool SetValueExt(string a_var_name, IGDbType a_value)
	{
		bool vratit = false;

		// Only the exact name "update_password" with a GInt16 value is accepted here. Any other
		// name or type returns false, so SetValue treats it as a DTO column. An unknown name then
		// ends in the switch default.
		if (a_var_name == nameof(update_password) && a_value is GInt16)
		{
			update_password = (GInt16)a_value;
			vratit = true;
		}

		return vratit;
	}

	#endregion Přístup k databázi

	#region Kontroly

	/// <summary>
	/// Zadá do objektu default hodnoty, pokud je potřeba
	/// </summary>
	public override void SetDefaultValue()
	{
			if (!aktivita.HasValue())
			{
				// A missing aktivita becomes Aktivni, which also satisfies the enum rule on
				// aktivita.
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		if (!poznamka.HasValue())
		{
			// poznamka defaults to a single space rather than staying null. TrimValues has already
			// run, so a value trimmed to empty is also replaced.
			poznamka = " ";
		}
		return;
	}//public override void SetDefaultValue()

	/// <summary>
	/// Zadá hodnoty, které je třeba dopočítat
	/// </summary>
	/// <param name="a_insert">Režim objektu TRUE - insert</param>
	public override void SetComputeValue(bool a_insert)
	{
		// The change time, the user and the local computer are stamped on every save, before
		// CheckValue. Their not-null rules therefore pass even when the caller left them empty.
		dat_zmena = new GDateTimeCurrent();
		zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;

		// Hash DB Admin hesla
		if (update_password.BaseValue == 0 && (!a_insert || !pdb.HasValue()))
		{
			// On an insert no row exists yet, so this query finds no stored value for server_name
			// to reuse.
			pdb = GetOldPdb();
		}
		else
		{
			var win32 = new GWin32();
			pdb = win32.Cover(pdb.Value);
		}

		// Hash login jména
		var win = new GWin32();
		// The login name goes through Cover on every save, whatever update_password holds and
		// whether the save is an insert or an update.
		ldb = win.Cover(ldb.BaseValue);
	}//public override void SetComputeValue( bool a_insert )


	private GString GetOldPdb()
	{
		var result = new GString(254);

		// The lookup is parameterized by server_name and runs after TrimValues. The key is
		// compared in its trimmed form.
		var databaseResult = Database.SQL.SelectGString("SELECT pdb FROM vas.wflssez WHERE server_name = ?", server_name);

		return databaseResult;
	}

	/// <summary>
	/// Testvalidity objektu
	/// </summary>
	/// <param name="a_insert">Režim objektu TRUE - insert</param>
	public override void CheckValue(bool a_insert)
	{
		// Attribute-style validation runs first, then the registered rules are applied to the
		// current DTO values in dictionary form.
		TryValidate(a_insert);
		ValidationRules.Validate(a_insert, wflssez.ToGDbTypeDictionary());
	}//public override void CheckValue(bool a_insert)


	/// <summary>
	/// Aktualizace/zapsání GINHOBJ pokud je to potřeba, smí se overridovat pouze u objektů, které obsahují ginhobj
	/// jinak se vyhazuej výjimka. Ginhobj navíc obsahuje řádek pouze pokud je nějaké pole změněno, Insert není uvažován
	/// </summary>
	/// <param name="a_insert">Režim objektu TRUE - insert</param>
	public override void DbSave_ginhobj(bool a_insert)
	{
	}

	/// <summary>
	/// Metoda vrací sxs (serverName)
	/// </summary>
	/// <returns></returns>
	public override string GetSxs()
	{
		return (string)server_name;
	}
	#endregion Kontroly

	#region Propertys

	/// <summary>
	/// Přístup k DTO
	/// </summary>
	private GWflssezDto wflssez
	{
		get { return (GWflssezDto)_dto; }
	}//private GWflssezDto wflssez

	/// <summary>
	/// Originální DTO objektu
	/// </summary>
	private GWflssezDto wflssez_orig
	{
		get { return (GWflssezDto)_dto_orig; }
	}//private GWflssezDto wflssez_orig

	#region IGDtoControler

	/// <summary>
	/// Jmeno Tabulky 
	/// </summary>
	public string TableName
	{
		get { return _TableName; }
	}

	/// <summary>
	/// Nazvy sloupců, tvořících primary Key v databázi
	/// </summary>
	public string[] PkColumns
	{
		get { return _PkColumn; }
	}

	/// <summary>
	/// Nazvy sloupců v objektu respektive v DTO
	/// </summary>
	public string[] Columns
	{
		get { return _Column; }
	}

	/// <summary>
	/// Definice typů sloupců v databázi, pořadí odpovídá nazvům sloupců
	/// </summary>
	public string[] DbColumnsType
	{
		get { return _DbColumnType; }
	}

	/// <summary>
	/// Definice typů sloupců v objektu, pořadí odpovídá nazvům sloupců
	/// </summary>
	public string[] ColumnsType
	{
		get { return _ColumnType; }
	}

	/// <summary>
	/// Velikost sloupců v objektu, pořadí odpovídá nazvům sloupců
	/// </summary>
	public int[] ColumnsSize
	{
		get { return _ColumnSize; }
	}

	/// <summary>
	/// Povinnost sloupců, pořadí odpovídá nazvům sloupců
	/// </summary>
	public bool[] ColumnMandatory
	{
		get { return _ColumnMandatory; }
	}
	#endregion IGDtoControler

	#region Columns

	/// <summary>
	/// Sloupec server_name
	/// </summary>
	public GString server_name
	{
		get { return wflssez.server_name; }
		set { wflssez.server_name = value; }
	}

	/// <summary>
	/// Sloupec nazev
	/// </summary>
	public GString nazev
	{
		get { return wflssez.nazev; }
		set { wflssez.nazev = value; }
	}

	/// <summary>
	/// Sloupec poznamka
	/// </summary>
	public GString poznamka
	{
		get { return wflssez.poznamka; }
		set { wflssez.poznamka = value; }
	}

	/// <summary>
	/// Sloupec typ_srv
	/// </summary>
	public GInt16 typ_srv
	{
		get { return wflssez.typ_srv; }
		set { wflssez.typ_srv = value; }
	}

	/// <summary>
	/// Sloupec ldb
	/// </summary>
	public GString ldb
	{
		get { return wflssez.ldb; }
		set { wflssez.ldb = value; }
	}

	/// <summary>
	/// Sloupec pdb
	/// </summary>
	public GString pdb
	{
		get { return wflssez.pdb; }
		set { wflssez.pdb = value; }
	}

	/// <summary>
	/// Sloupec aktivita
	/// </summary>
	public GInt16 aktivita
	{
		get { return wflssez.aktivita; }
		set { wflssez.aktivita = value; }
	}

	/// <summary>
	/// Sloupec dat_zmena
	/// </summary>
	public GDateTime dat_zmena
	{
		get { return wflssez.dat_zmena; }
		set { wflssez.dat_zmena = value; }
	}

	/// <summary>
	/// Sloupec zmenu_prov
	/// </summary>
	public GString zmenu_prov
	{
		get { return wflssez.zmenu_prov; }
		set { wflssez.zmenu_prov = value; }
	}

	/// <summary>
	/// Sloupec server_name_fyz
	/// </summary>
	public GString server_name_fyz
	{
		get { return wflssez.server_name_fyz; }
		set { wflssez.server_name_fyz = value; }
	}

	/// <summary>
	/// Sloupec srv_cert
	/// </summary>
	public GBlob srv_cert
	{
		get { return wflssez.srv_cert; }
		set { wflssez.srv_cert = value; }
	}

	/// <summary>
	/// Sloupec ixs_lpc
	/// </summary>
	public GString ixs_lpc
	{
		get { return wflssez.ixs_lpc; }
		set { wflssez.ixs_lpc = value; }
	}
	#endregion Columns

	#region Column Size 

	/// <remarks>Spolecne konstanty</remarks>
	public static class ColumnSize
	{
		/// <summary>
		/// Velikost column server_name
		/// <br/>                Jméno služby, v prostředí GIN IS má tvar DG_AIS_srvid
		/// </summary>
		public static ushort server_name = 30;
		/// <summary>
		/// Velikost column nazev
		/// <br/>                Název služby
		/// </summary>
		public static ushort nazev = 50;
		/// <summary>
		/// Velikost column poznamka
		/// <br/>                Poznamka k záznamu
		/// </summary>
		public static ushort poznamka = 50;
		/// <summary>
		/// Velikost column typ_srv
		/// <br/>                Identifikace typu služby
		/// </summary>
		public static ushort typ_srv = 2;
		/// <summary>
		/// Velikost column ldb
		/// <br/>                Jméno technického konta služby zašifrováno metodou win32.cover
		/// </summary>
		public static ushort ldb = 254;
		/// <summary>
		/// Velikost column pdb
		/// <br/>                Heslo služby zašifrováno metodou win32.cover, ↑Upraveno rozsireni hesla na 254 ↑↑Puvodni nastaveni bylo na 20↓↓↓↓ Heslo služby zašifrováno metodou win32.cover, tato metoda vrací vždy stejný retezec o délce 12 znaků Heslo služby zašifrováno metodou win32.cover, tato metoda vrací vždy stejný retezec o délce 12 znaků (typ char32) 
		/// </summary>
		public static ushort pdb = 254;
		/// <summary>
		/// Velikost column aktivita
		/// <br/>                Stav záznamu viz. 350050_SBR_DBR_DN_EnumGINaktivita
		/// </summary>
		public static ushort aktivita = 2;
		/// <summary>
		/// Velikost column dat_zmena
		/// <br/>                Čas poslední změny
		/// </summary>
		public static ushort dat_zmena = 3;
		/// <summary>
		/// Velikost column zmenu_prov
		/// <br/>                Uživatel, který provedl změnu
		/// </summary>
		public static ushort zmenu_prov = 12;
		/// <summary>
		/// Velikost column server_name_fyz
		/// <br/>                Fyzické jméno služby, v prostředí GIN IS volba Nastavení/Nasatvení admina/NIS služby
		/// </summary>
		public static ushort server_name_fyz = 254;
		/// <summary>
		/// Velikost column srv_cert
		/// <br/>                Certifikát (klíč) pro překryptování výstupů služeb ve tvaru code base64. Je vyžadováno opensslv 1.0.1 nebo novější, option -base64. Pokud je certifikát XML dohodnuto u ads a nis služeb i formát PKCS#12, u VDZ služeb předpokládáné překryptování stačím s formátem PKCS#12. 
		/// </summary>
		public static ushort srv_cert = 0;
		/// <summary>
		/// Velikost column ixs_lpc
		/// <br/>                ixs lokálního počítače (např. pro server 'DG_AIS_ads' ziskate příkazem unl176 'dg_ais_ads' vest sel wflssez.ixs_lpc
		/// </summary>
		public static ushort ixs_lpc = 12;
	}//public static class ColumnSize
	#endregion Column Size

	#region Column enum

	/// <summary>
	/// Výčet sloupců DB
	/// </summary>
	public enum Column
	{
		server_name = 0	// 	Jméno služby, v prostředí GIN IS má tvar DG_AIS_srvid
		,
		nazev = 1	// 	Název služby
		,
		poznamka = 2	// 	Poznamka k záznamu
		,
		typ_srv = 3	// 	Identifikace typu služby
		,
		ldb = 4	// 	Jméno technického konta služby zašifrováno metodou win32.cover
		,
		pdb = 5	// 	Heslo služby zašifrováno metodou win32.cover, ↑Upraveno rozsireni hesla na 254 ↑↑Puvodni nastaveni bylo na 20↓↓↓↓ Heslo služby zašifrováno metodou win32.cover, tato metoda vrací vždy stejný retezec o délce 12 znaků Heslo služby zašifrováno metodou win32.cover, tato metoda vrací vždy stejný retezec o délce 12 znaků (typ char32) 
		,
		aktivita = 6	// 	Stav záznamu viz. 350050_SBR_DBR_DN_EnumGINaktivita
		,
		dat_zmena = 7	// 	Čas poslední změny
		,
		zmenu_prov = 8	// 	Uživatel, který provedl změnu
		,
		server_name_fyz = 9	// 	Fyzické jméno služby, v prostředí GIN IS volba Nastavení/Nasatvení admina/NIS služby
		,
		srv_cert = 10	// 	Certifikát (klíč) pro překryptování výstupů služeb ve tvaru code base64. Je vyžadováno opensslv 1.0.1 nebo novější, option -base64. Pokud je certifikát XML dohodnuto u ads a nis služeb i formát PKCS#12, u VDZ služeb předpokládáné překryptování stačím s formátem PKCS#12. 
		,
		ixs_lpc = 11 // 	ixs lokálního počítače (např. pro server 'DG_AIS_ads' ziskate příkazem unl176 'dg_ais_ads' vest sel wflssez.ixs_lpc
	}
	#endregion Column enum

	#region Sxs

	/// <summary>
	/// Metoda nastaví z formátu SXS PK tvořící objekt.
	/// </summary>
	/// <param name="a_sxs"></param>
	protected override void SetSxsBase(string a_sxs)
	{
		((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
	}

	/// <summary>
	/// Metoda vrací sxs (serverName) pro interní použití, tedy non unl formát.
	/// </summary>
	/// <returns></returns>
	protected override string GetSxsBase()
	{
		string vratit = "";

		// For ixs object types only the first key column is used, with no separator. Otherwise
		// each key value is followed by "#"; with the single key "abc" the result is "abc#".
		if (typ_obj.IsIxsType)
		{
			string columnName = PkColumns[0];
			IGDbType columnValue = GetValue(columnName);
			vratit += Sql.ToUnlString(columnValue);
		}
		else
		{
			foreach (string column in PkColumns)
			{
				IGDbType value = GetValue(column);
				vratit += string.Concat(Sql.ToUnlString(value), "#");
			}
		}
		return vratit;
	}
	#endregion Sxs

	#region SetValues

	/// <summary>
	/// Zavolá trimnutí hodnot
	/// </summary>
	public override void TrimValues()
	{
		// Only string columns are trimmed; typ_srv, aktivita, dat_zmena and srv_cert are left as
		// they are.
		var d = ((GWflssezDto)_dto);
		d.server_name.DbTrim();
		d.nazev.DbTrim();
		d.poznamka.DbTrim();
		d.ldb.DbTrim();
		d.pdb.DbTrim();
		d.zmenu_prov.DbTrim();
		d.server_name_fyz.DbTrim();
		d.ixs_lpc.DbTrim();
	} //public override void TrimValues()

	/// <summary>
	/// Metoda projde všechny definované sloupce v dictionary a zkusí je ořezat max. na danou velikost
	/// </summary>
	public override void TruncateValues( GDbTypeDictionary a_values )
	{
		//Projedu všechny definované sloupce v dictionary a zkusím je ořezat pokud je to nutné
		for( int i = 0; i < Columns.Length; i++ )
		{
			// Mám column ColumnSize a GString v DB ?
			if (_ColumnType[i] == "GString"
				&& a_values.ContainsKey(_Column[i])    //Hodnota pro column je v dictionary 
				&& a_values[_Column[i]] != null 
				&& a_values[_Column[i]].GetType() == typeof(GString)
				&& !( (GString)(object)a_values[_Column[i]] ).IsNull
				&& ( _ColumnSize[i] < ((GString)(object)a_values[_Column[i]]).Value.Length
				 )
			)
				//Je potřeba zkrátit text
				((GString)(object)a_values[_Column[i]]).Value = ((GString)(object)a_values[_Column[i]]).Value.Substring( 0, _ColumnSize[i] );
		} // for(int i = 0; i < Columns.Length; i++)
	} // public override void TruncateValues( GDbTypeDictionary a_values )

	/// <summary>
	/// DTO naplní daty z dictionary
	/// </summary>
	/// <param name="a_dto">DTO objekt kam se naplní data</param>
	/// <param name="v_hodnoty">Dictionary s prvky které se nastaví</param>
	/// <param name="a_not_null_object">Pokud true neplní se hodnoty, které jsou null</param>
	/// <param name="a_truncate">Pokud true, ořezávají se stringy na velikost definovanou ve zdrojovém fajlu</param>
	public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
	{
		foreach (string k in v_hodnoty.Keys)
		{
			// With a_not_null_object set, keys whose value is a null reference are skipped. A
			// GDbTypeNull value is not a null reference and still clears the column.
			if (v_hodnoty[k] != null || !a_not_null_object)
			{
				SetValue(a_dto, k, v_hodnoty[k], a_truncate);
			}
		}
	}


	/// <summary>
	/// Vrací prvky v dictionary
	/// </summary>
	/// <param name="a_dto">DTO objekt odkud se načítá</param>
	/// <param name="a_not_null_object">Pokud true nenačítají se hodnoty, které jsou null</param>
	/// <returns>Data do dictionary</returns>
	public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
	{
		GDbTypeDictionary Hodnoty = new GDbTypeDictionary();
		foreach (string c in Columns)
		{
			IGDbType v = GetValue(a_dto, c);
			// The dictionary follows the order of Columns, and null references are left out when
			// a_not_null_object is set.
			if (v != null || !a_not_null_object)
			{
				Hodnoty.Add(c, v);
			}
		}
		return Hodnoty;
	} // public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)



	/// <summary>
	/// Nastaví hodnotu do DTO
	/// </summary>
	/// <param name="a_dto">Jaký DTO je nastavován</param>
	/// <param name="a_val_name">Jmeno proměnné</param>
	/// <param name="a_value">Nová hodnota</param>
	/// <param name="a_truncate">Pokud true, ořezávají se stringy na velikost definovanou ve zdrojovém fajlu</param>
	public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
	{
		bool vratit = false;
		// Extra non-column values are consulted only when the target is this object's own DTO. For
		// any other DTO the name must be a real column.
		if ((object)a_dto == (object)this._dto)
		{
			vratit = SetValueExt(a_val_name, a_value);
		}
		if (!vratit)
		{
			// The type check is exact, so a subclass of GWflssezDto is rejected as well.
			if (a_dto.GetType() != typeof(GWflssezDto)) 
			{
				throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflssez", typeof(GWflssezDto).ToString()));
			}

			// Truncation changes the passed GString in place, so the caller's instance is
			// shortened too.
			if (a_value != null && a_truncate)
			{
				// Mám column ColumnSize a GString v DB ?
				for( int i = 0; i < Columns.Length; i++ )
				{
					if (a_val_name == _Column[i] // Testuji pro daný sloupec
						&& _ColumnType[i] == "GString" // ColumnType = Column
						&& a_value.GetType() == typeof(GString) 
						&& !a_value.IsNull 
						&& ( _ColumnSize[i] < ((GString)a_value).Value.Length
						)
					)
						//Je potřeba zkrátit text
						((GString)a_value).Value = ((GString)a_value).Value.Substring( 0, _ColumnSize[i] );
				} // for(int i = 0; i < Columns.Length; i++)
			}
		
			GWflssezDto d = (GWflssezDto)a_dto;
			try 
			{
				switch (a_val_name)
				{
					case "server_name":
					if (a_value is GDbTypeNull)
					{
						d.server_name = GDbType.GetNull<GString>();
					}
					else
					{
						d.server_name = ((GString)a_value);
					}
					break;

					case "nazev":
					if (a_value is GDbTypeNull)
					{
						d.nazev = GDbType.GetNull<GString>();
					}
					else
					{
						d.nazev = ((GString)a_value);
					}
					break;

					case "poznamka":
					if (a_value is GDbTypeNull)
					{
						d.poznamka = GDbType.GetNull<GString>();
					}
					else
					{
						d.poznamka = ((GString)a_value);
					}
					break;

					case "typ_srv":
					if (a_value is GDbTypeNull)
					{
						d.typ_srv = GDbType.GetNull<GInt16>();
					}
					else
						if (a_value is GInt64)
						{
							// 64-bit and 32-bit integers are narrowed to GInt16 through Parse. A
							// value out of range fails and is rewrapped below.
							d.typ_srv = GInt16.Parse(((GInt64)a_value));
						}
						else
							if (a_value is GInt32)
							{
								d.typ_srv = GInt16.Parse(((GInt32)a_value));
							}
							else
							{
								d.typ_srv = ((GInt16)a_value);
							}
					break;

					case "ldb":
					if (a_value is GDbTypeNull)
					{
						d.ldb = GDbType.GetNull<GString>();
					}
					else
					{
						d.ldb = ((GString)a_value);
					}
					break;

					case "pdb":
					if (a_value is GDbTypeNull)
					{
						d.pdb = GDbType.GetNull<GString>();
					}
					else
					{
						d.pdb = ((GString)a_value);
					}
					break;

					case "aktivita":
					if (a_value is GDbTypeNull)
					{
						d.aktivita = GDbType.GetNull<GInt16>();
					}
					else
						if (a_value is GInt64)
						{
							d.aktivita = GInt16.Parse(((GInt64)a_value));
						}
						else
							if (a_value is GInt32)
							{
								d.aktivita = GInt16.Parse(((GInt32)a_value));
							}
							else
							{
								d.aktivita = ((GInt16)a_value);
							}
					break;

					case "dat_zmena":
					if (a_value is GDbTypeNull)
					{
						d.dat_zmena = GDbType.GetNull<GDateTime>();
					}
					else
						if (a_value is GDate)
						{
							// A date-only value is widened to a GDateTime.
							d.dat_zmena = new GDateTime(((GDate)a_value));
						}
						else
						{
							d.dat_zmena = ((GDateTime)a_value);
						}
					break;

					case "zmenu_prov":
					if (a_value is GDbTypeNull)
					{
						d.zmenu_prov = GDbType.GetNull<GString>();
					}
					else
					{
						d.zmenu_prov = ((GString)a_value);
					}
					break;

					case "server_name_fyz":
					if (a_value is GDbTypeNull)
					{
						d.server_name_fyz = GDbType.GetNull<GString>();
					}
					else
					{
						d.server_name_fyz = ((GString)a_value);
					}
					break;

					case "srv_cert":
					if (a_value is GDbTypeNull)
					{
						d.srv_cert = GDbType.GetNull<GBlob>();
					}
					else
					{
						d.srv_cert = ((GBlob)a_value);
					}
					break;

					case "ixs_lpc":
					if (a_value is GDbTypeNull)
					{
						d.ixs_lpc = GDbType.GetNull<GString>();
					}
					else
					{
						d.ixs_lpc = ((GString)a_value);
					}
					break;

					default:
					throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssezDto"));
				}
			}
			catch (Exception e)
			{
				// Every failure, including a wrong cast or an unknown name, is rethrown as
				// InvalidCastException naming the column, with the first exception kept as inner.
				throw new InvalidCastException( string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssezDto"), e);
			}
		}
	} // public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)

	/// <summary>
	/// Získání hodnoty z DTO
	/// </summary>
	/// <param name="a_dto">Jaký DTO je čten</param>
	/// <param name="a_val_name">Jmeno proměnné</param>
	/// <returns>Hodnota</returns>
	public override IGDbType GetValue(IGDto a_dto, string a_val_name)
	{
		// Reads use the same exact type check as SetValue.
		if (a_dto.GetType() != typeof(GWflssezDto)) 
		{
			throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflssez", typeof(GWflssezDto).ToString()));
		}
		GWflssezDto d = (GWflssezDto)(a_dto);
		IGDbType result = null;
		switch (a_val_name)
		{
			case "server_name":
			result = d.server_name;
			break;

			case "nazev":
			result = d.nazev;
			break;

			case "poznamka":
			result = d.poznamka;
			break;

			case "typ_srv":
			result = d.typ_srv;
			break;

			case "ldb":
			result = d.ldb;
			break;

			case "pdb":
			result = d.pdb;
			break;

			case "aktivita":
			result = d.aktivita;
			break;

			case "dat_zmena":
			result = d.dat_zmena;
			break;

			case "zmenu_prov":
			result = d.zmenu_prov;
			break;

			case "server_name_fyz":
			result = d.server_name_fyz;
			break;

			case "srv_cert":
			result = d.srv_cert;
			break;

			case "ixs_lpc":
			result = d.ixs_lpc;
			break;

			// Unknown names throw here rather than returning null, so a null result always means a
			// column whose value is a null reference.
			default:
			throw new InvalidOperationException(String.Concat("Neošetřená hodnota: ", a_val_name));
		}
		return result;
	}
	#endregion // SetValues
	#endregion Propertys
}
}
