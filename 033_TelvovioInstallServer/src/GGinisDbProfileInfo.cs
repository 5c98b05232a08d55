using System;
using System.Diagnostics.Contracts;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GStrFce = Telvovio.General.GStrFce;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Install.Server
{

	/// <summary>
	/// Informace a nastavení databázového profilu
	/// </summary>
	
	public class GGinisDbProfileInfo
	{


		#region Vyčtový typ s názvy parametrů - DbProfilParamName

		/// <summary>
		/// Vyčtový typ obsahující parametry
		/// </summary>
		/// <remarks>
		/// Interně tyto parametry v GSpw hl. držíme v registrech, v některých případech v Connect.ini.
		/// TJ možnost uchovávat libovolný parametr. 
		/// Viz metody pro nastavování a zjišťování hodnoty jednotlivých parametrů
		/// </remarks>
		public enum DbProfilParamName
		{
			TypDb,
			Database,
			Poznamka,
			ServerName32,
			TypDr32,
			LastTypAutentication,
			OracleAlias,
			OracleHost,
			OraclePort,
			OracleProtocol,
			OracleSid,
			Service,
			SlgTypAutentication,
			AlternativniProfil,
			SlgAutenticationUrl,
			SlgAutenticationUrl2,
			SlgAutenticationUrl3,
			SlgAutenticationUrl4,
			SlgAutenticationProt,
			TypAutentication,
			TypDrNet,
			NameDrNet,
			DnsType,
			IsVisible,
			IsAzure,
			UserID,
			Protocol32
		}
		#endregion


		#region Vyčtový typ s názvy parametrů - DbProfilUserParamName

		/// <summary>
		/// Vyčtový typ obsahující parametry používané v metodách, která obsluhují parametry 
		/// pro vytváření a úpravu DB profilového parametru.
		/// </summary>
		/// <remarks>
		/// 1. Parametry používané v konzolové aplikaci setgin.exe
		/// 2. Parmetry používané v POST požadádavkách pro úpravu o vytvoření DB profilu z Tomcat Žádosti.
		/// </remarks>
		public enum DbProfilUserParamName
		{
			Name, // Název databázové profilu
			TypDb,
			Database,
			Note, // Poznámka
			Server,
			TypDr32,
			Alias,
			Host,
			Port,
			Protocol,
			Sid,
			Service,
			Protocol32,
			TypAut,
			TypDrNet,
			NameDrNet,
			TypDns,
			Visible,
			Azure,
			UserID,
			AutenticationUrlPrim,
			AutenticationUrlSec,
			AutenticationType,
			AutenticationProt
		}
		#endregion



		// Jméno tohoto databázového profilu - ztotožňuje se jím s profilem ve WinRegistre.
		// Platí, že pokud je profil ve WinRegistre, jméno profilu = jména profilu v registru
		protected string  _DbProfil;



		/// <summary>
		///  Instalační konfigurace - nadřazený objekt, který 
		///  memších jiné parametry o instalaci a konfiguraci 
		///  GINISu na daném PC. Parametry a stav DB profilu 
		///  závisí na kontextu obecnějších parametSrů - proto 
		///  je tolik propojení mezi GGinisInstalation a 
		///  GGinisDbConnect
		/// </summary>
		GGinisInstalation _GinInstInfo;



		// Jméno registru, někdy je jiný než _DbProfil 
		// Například na 64bitovém systému je:
		// _DbProfil = jako_gskv
		// _RegKey =jako_gskv32
		private string    _RegKey;

		/// <summary>
		/// Typ databáze
		/// viz SpwDbEnum
		/// </summary>
		private int? _Typ_Db;

		/// <summary>
		/// Jméno DB
		/// </summary>
		private string    _Database;

		/// <summary>
		/// Text popisky DB profilu
		/// </summary>
		private string    _Poznamka;

		/// <summary>
		/// Url adresa instance serveru DB
		/// </summary>
		private string    _ServerName32;

		/// <summary>
		/// Typ32 Dist-driveru
		/// </summary>
		private string    _Typ_Dr32;

		/// <summary>
		/// Posledně použitý typ autentikace
		/// WIN/SQL/MIX
		/// </summary>
		private string    _last_typ_autentication;




		/// <summary>
		/// alias pro aliasy z tsnames.ora pro Oracle
		/// </summary>
		private string _Oracle_Alias;
		/// <summary>
		/// Host pro Oracle
		/// </summary>
		private string _Oracle_Host;
		/// <summary>
		/// Posledni instanciace servru na Oracle
		/// </summary>
		private string _Oracle_Port;
		/// <summary>
		/// Používaný transportní protokol pro Oracle
		/// </summary>
		private string _Oracle_Protocol;
		/// <summary>
		/// Výchozí SID instance
		/// </summary>
		private string _Oracle_Sid;
		/// <summary>
		/// Parametr service
		/// </summary>
		private string _Service;
		/// <summary>
		/// Použitý transportní protokol pro InfDriver
		/// </summary>
		private string    _Protocol32;

		/// <summary>
		/// Odkaz na alternativní profile
		/// </summary>
		private string _alternativni_profil;

		/// <summary>
		/// Typ použité autentikace pro Servisní komponentu GIS
		/// </summary>
		/// <remarks>
		/// Mezi autentikací profilu a autentikací SLG není závislost.
		/// 
		/// </remarks>
		private string _slg_typ_autentication;
		/// <summary>
		/// Url adresa vlastní autentizační služy SLG
		/// </summary>
		/// <remarks>
		/// (Form): "http://localhost:7080/ginis/slg/api/v1/external/Authenticate"
		/// </remarks>
		private string _slg_autentication_url;
		/// <summary>
		/// Url adresa alternativní autentizační služy SLG
		/// </summary>
		/// <remarks>
		/// (Form): "http://localhost:7090/ginis/slg/api/v1/external/Authenticate"
		/// </remarks>
		private string _slg_autentication_url2;

		/// <summary>
		/// Third option that can be rest host domen. In addition to must also be singnimg domen.
		/// </summary>
		private string _slg_autentication_url3;

		/// <summary>
		/// Fourth option that can be new signing service host domen
		/// </summary>
		private string _slg_autentication_url4;

		/// <summary>
		/// Protocol for rest communication
		/// </summary>
		/// <remarks>
		/// (Form): https,  
		/// (Test): https,
		/// (GTST): https
		/// </remarks>
		private string _slg_autentication_prot;
		/// <summary>
		/// Obecný typ autentikace pro ODBC připojení. Je to univerasální přepínač.
		/// </summary>
		/// <remarks>Pro MSSQL rozlišuje WIN|MIX|SQL</remarks>
		private string _typ_autentication;
		/// <summary>
		/// Typ použitého managed driveru  
		/// .NET Framework Data Provider for OLE DB;  
		/// .NET Framework Data Provider for ODBC;
		/// SQL Server Native Client 11.0 OLE DB Provider;
		/// OLE DB provider for SQL Server
		/// použitý DotNet provider (OleDb, SqlClient, OracleClient, Odbc, SQLite)
		/// </summary>
		private string _typ_dr_net;
		/// <summary>
		/// Jméno použitého managed driveru - MsOleDbSql19
		/// </summary>
		private string _name_dr_net;
		/// <summary>
		/// Typ použitého DSN pro ODBC - File,User,System
		/// </summary>
		/// <remarks>
		/// Typ ODBC DSN pro Ms SQL Server (FILE|USER|SYSTEM)
		/// </remarks>
		private string _dns_type;
		/// <summary>
		/// Jméno databáze je Azure cloud
		/// </summary>
		/// <remarks>
		/// Pokud je Ginis.XX komponenta provozována na serverech Azure cloud, pak musí 
		/// ve Win.registrech pro daný DB profil mít parametr TYP_DR = M a IS_AZURE = true. 
		/// Pak pro používané ODBC typu FILE bude doplněn název databáze o příponu '.database.windows.net'
		/// </remarks>
		private string _is_azure;




		/// <summary>
		/// Zda databázový profil je viditelný či nikoliv
		/// </summary>
		private bool? _is_visible;
		/// <summary>
		/// Zda je v registrech tento profil nastaven
		/// </summary>
		private bool? _is_set_in_registry;
		/// <summary>
		/// Zda je profil v registrech validní
		/// </summary>
		private bool? _is_set_correctly;




		#region Konstruktory
		
		/// <summary>
		/// Konstruktor tříd parametrů Db-Profilu
		/// </summary>
		/// <param name="a_ginis_instalation_info">Rodičovský objekt, který popisuje celkoovu isntalaci GINISu a obsahuje nastavení všech DB profilů - je objekt GGinisDbProfileInfo v dané chvíli instanciován jako potomek GGinisInstalation.</param>
		public GGinisDbProfileInfo(GGinisInstalation a_ginis_instalation_info)
		{
			_GinInstInfo = a_ginis_instalation_info;
		}



		/// <summary>
		/// Konstruktor tříd parametrů Db-Profilu
		/// </summary>
		/// <param name="a_ginis_instalation_info">Rodičovský objekt, který popisuje celkoovu isntalaci GINISu a obsahuje nastavení všech DB profilů - je objekt GGinisDbProfileInfo v dané chvíli instanciován jako potomek GGinisInstalation.</param>
		public GGinisDbProfileInfo(GGinisInstalation a_ginis_instalation_info, string dbProfil, GDbProfilParamTypDbEnum typ_db)
		{
			_GinInstInfo = a_ginis_instalation_info;

			_DbProfil	= dbProfil.Trim();
			// The registry section name is "SET_" plus the trimmed, upper-cased profile name; for
			// example, profile "jako_gskv" becomes section "SET_JAKO_GSKV".
			_RegKey		= "SET_" + _DbProfil.ToUpper();
			_Typ_Db		= (int) typ_db;
			_Database	= "";
			_Poznamka	= "";
			_ServerName32	= "";
			_Typ_Dr32	= "";
			_last_typ_autentication = "";
			_Oracle_Alias	= "";
			_Oracle_Host	= "";
			_Oracle_Port	= "";
			_Oracle_Protocol = "";
			_Oracle_Sid	= "";
			_Service	= "";
			_slg_typ_autentication = "";
			_alternativni_profil = "";
			_slg_autentication_url = "";
			_slg_autentication_url2 = "";
			_slg_autentication_url3 = "";
			_slg_autentication_url4 = "";
			_typ_autentication = "";
			_typ_dr_net	= "";
			_name_dr_net	= "";
			_dns_type	= "";
			_is_azure	= "false";
			_is_visible	= true;

			_is_set_in_registry  = false;
			_is_set_correctly	= false;
		}

		#endregion

		#region Parametry instalace a nadřazeného prostředí

		/// <summary>
		///  Instalační konfigurace - nadřazený objekt, který 
		///  memších jiné parametry o instalaci a konfiguraci 
		///  GINISu na daném PC. Parametry a stav DB profilu 
		///  závisí na kontextu obecnějších parametSrů - proto 
		///  je tolik propojení mezi GGinisInstalation a 
		///  GGinisDbConnect
		/// </summary>
		public GGinisInstalation GinInstInfo
		{
			get {
				if (_GinInstInfo == null)
				{
					// Without a parent object, a new installation object is created on first
					// access, so GinInstInfo never returns null.
					_GinInstInfo = new GGinisInstalation();
				}
				return _GinInstInfo;
			}
			set { _GinInstInfo = value; }
		}




		#endregion


		#region Vlastnosti reprezentující nazev profilu

		/// <summary>
		///  Jméno DB-Profilu v IniFile i ve WinRegistrech
		/// </summary>
		public string DbProfil
		{
			get { return _DbProfil; }
			set { 
				// The first assignment also derives RegKey from the installation. A later
				// assignment of a different name throws, so an instance stays bound to one
				// profile.
				if (RegKey == null)
				{ // nastaví se v metodě RegKey - proto zpětně vrací název profilu z registrů, jelikož funguje i nastavování profilu nemajícího registr a proto se ptáme metodou RegKey je nestavena ten profil v registru nastaven vždy, i pokud ve WInRegistru neexistuje. 
				  // Pokud neexistuje není vti tohoto objektu důležité, 
				  // neboť je to profil k vytvoření
					_DbProfil = value;
					// ve WinRegistru reg.Key = "SET_"+ Db_Profil
					RegKey = GinInstInfo.GetRegKeyForDbProfil(_DbProfil);
				}
				else if (_DbProfil != value) 
				{ // Snažíme se přenastavit název profilu
						throw new ArgumentException("Interní chyba. Nelze přenastavit property DbProfil na jinou hodnotu, než již byla jednou pro tuto instanci objektu nastavena.");
				}
			}
		}
	
		/// <summary>
		///  Klíc pro sekci profilu v IniFile i WinRegistrech
		/// </summary>
		public string RegKey
		{
			get { return _RegKey; }
			set {
				// The key can be set once. Setting it also loads Typ_Db and decides whether the
				// profile exists in the registry.
				if (_RegKey == null)
				{
					_RegKey = value;
					// This derives the profile name back from the section name. "SET_JAKO_GSKV"
					// yields "jako_gskv", so _DbProfil always follows the key and is lower-case.
					_DbProfil = GStrFce.CutFrom(_RegKey.ToUpper(), "SET_", false).ToLower().Trim(); 
					// The profile counts as absent until a stored Typ_Db proves otherwise. While
					// the flag stays false, GetParam returns "" for every registry-backed
					// parameter.
					_is_set_in_registry = false; // výchozí stav - profil není v registru
					
					int typDb;
					string sTypDb = GinInstInfo.GetProfileString("", GinInstInfo.GinisIniFile, _RegKey, "Typ_Db", "");
					if (sTypDb.Trim() != "" && Int32.TryParse(sTypDb, out typDb))
					{
						_Typ_Db = (int)typDb;
						// Pokud se jedná o desnakou instalaci, pak vstupní hodnota
						// musí být z intervalu dnešních hodnot: ( 1, 3, 5, 51, 53, 55). 
						// Pokud je tomu tak, pak je instalace nastavena.
						if (_Typ_Db == 1 || _Typ_Db == 3 || _Typ_Db == 5 ||
							_Typ_Db == 51 || _Typ_Db == 53 || _Typ_Db == 55)
						{
							_is_set_in_registry = true;
						}
					}

				}
				else if (_RegKey != value) 
				{ 
						throw new ArgumentException("Interní chyba. Nelze přenastavit property DbProfil na jinou hodnotu, než již byla jednou pro tuto instanci objektu nastavena.");
				}
			}
		}
	

		#endregion







		#region Vlastnosti vyjadřující typ DB (zda Infomix nebo Orcale nebo ...)
	
		/// <summary>
		///  Typ databáze. Viz další dvě property, kde je uvedeno více informací
		///  an jejich základě je nutno rozlišovat, zda jde o Šablony nebo Archiv.
		///  Viz. také SpwDbEnum
		/// </summary>
		public GDbProfilParamTypDbEnum TypDb
		{
			get { 
				if (!this._Typ_Db.HasValue)
				{
					return default(GDbProfilParamTypDbEnum);
				}
				return (GDbProfilParamTypDbEnum) this._Typ_Db.Value;  
			}

		}

		/// <summary>
		/// Vlastnost která převádí hodnoty z property TypDb na vyčtový typ SpwDbEnum
		/// </summary>
		public GDbProfilParamTypDbEnum TypDbBase
		{
			get { 
				int? typedb = this._Typ_Db;
				// Unicode variants are the base type plus 50, so 51, 53 and 55 map to 1, 3 and 5.
				// The base value picks the parameter set in GetParams.
				if (typedb >= 50)
				{
					typedb = typedb - 50;
				}
				return (GDbProfilParamTypDbEnum) typedb.Value;
			}

		}		

		#endregion


		#region obecně property popisující DB profil




		/// <summary>
		/// Zda databázový profil je nastaven ve win.registrech
		/// </summary>
		public bool IsSetInRegistry
		{
			get
			{
				bool isSetInRegistry = false;
				if (this._is_set_in_registry != null)
				{
					isSetInRegistry = (bool) this._is_set_in_registry;
				}
				return isSetInRegistry;
			}
		}
		/// <summary>
		///  Jméno databáze (jméno instance - v Oracle konektních 
		///  typech, které vyžadují server je chápáno jako jméno 
		///  instance, které se objeví na serveru ve v DB. 
		///  Jméno aliasu v Oracle tedy nemá s Database nic 
		///  společného.
		/// </summary>
		public string Database
		{
			get { 
				this._Database = GetParam(DbProfilParamName.Database);
				return this._Database;
			}
		}

		/// <summary>
		///  Poznamka popisky databázového profilu
		/// </summary>
		public string Poznamka
		{
			get { 
				this._Poznamka = GetParam(DbProfilParamName.Poznamka);
				return this._Poznamka; 
			}
		}

		/// <summary>
		///  Url cesta k serveru a z hlediska porotokolů architektur
		///  TCP/IP monitor serverů oddělené znakem "@"
		/// </summary>
		public string ServerName32
		{
			get { 
				this._ServerName32 = GetParam(DbProfilParamName.ServerName32);
				return this._ServerName32; 
			}
		}


		public string UserID
		{
			get
			{
				return GetParam(DbProfilParamName.UserID);
			}
		}

		/// <summary>
		///  Rozdělení ServerName32 na část "inf server" a "on line"
		/// </summary>
		public string InfServer
		{
			get { return GStrFce.CutTo(this.ServerName32, "@", false);}
		}

		/// <summary>
		///  Rozdělení ServerName32 na část "inf server" a "on line"
		/// </summary>
		public string InfOnLine
		{
			get { return GStrFce.CutFrom(this.ServerName32, "@", false);}
		}						
		/// <summary>
		///  Identifikovaný typ distribučního driveru z registrů
		/// </summary>
		public string TypDr32
		{
			get { 
				this._Typ_Dr32 = GetParam(DbProfilParamName.TypDr32);
				return this._Typ_Dr32; 
			}
		}

        /// <summary>
		/// Posledně použitý typ autentikace
		/// WIN/SQL/MIX
		/// </summary>
		public string LastTypAutentication
		{
			get { 
				this._last_typ_autentication = GetParam(DbProfilParamName.LastTypAutentication);
				return this._last_typ_autentication; 
			}
		}




		/// <summary>
		/// alias pro aliasy z tsnames.ora pro Oracle
		/// </summary>
		public string OracleAlias
		{
			get { 
				this._Oracle_Alias = GetParam(DbProfilParamName.OracleAlias);
				return this._Oracle_Alias; 
			}
		}
		/// <summary>
		/// Host pro Oracle
		/// </summary>
		public string OracleHost
		{
			get { 
				this._Oracle_Host = GetParam(DbProfilParamName.OracleHost);
				return this._Oracle_Host; 
			}
		}
		/// <summary>
		/// Posledni instanciace servru na Oracle
		/// </summary>
		public string OraclePort
		{
			get { 
				this._Oracle_Port = GetParam(DbProfilParamName.OraclePort);
				return this._Oracle_Port; 
			}
		}
		/// <summary>
		/// Používaný transportní protokol pro Oracle
		/// </summary>
		public string OracleProtocol
		{
			get { 
				this._Oracle_Protocol = GetParam(DbProfilParamName.OracleProtocol);
				return this._Oracle_Protocol; 
			}
		}
		/// <summary>
		/// Výchozí SID instance
		/// </summary>
		public string OracleSid
		{
			get { 
				this._Oracle_Sid = GetParam(DbProfilParamName.OracleSid);
				return this._Oracle_Sid; 
			}
		}
		/// <summary>
		/// Parametr service
		/// </summary>
		public string Service
		{
			get { 
				this._Service = GetParam(DbProfilParamName.Service);
				return this._Service; 
			}
		}
		/// <summary>
		/// Použitý transportní protokol pro InfDriver
		/// </summary>
		public string Protocol32
		{
			get { 
				this._Protocol32 = GetParam(DbProfilParamName.Protocol32);
				return this._Protocol32; 
			}
		}

		/// <summary>
		/// Název alternativního DB profilu, pokud jde zadat.
		/// Není podporováno všemi drivery.
		/// 
		/// Při komunkaci serverové komponenty s GINISem, lze nastavit, že pro určité DB operace se 
		/// kroměpovodního profilu (použitý pro nastení spojení s DB) za zvolí alternativní profil, 
		/// který hoví prostředí z něhož je volání na server uskuteňováno.
		/// </summary>
		public string AlternativniProfil
		{
			get { 
				this._alternativni_profil = GetParam(DbProfilParamName.AlternativniProfil);
				return this._alternativni_profil; 
			}
		}




		/// <summary>
		/// Typ použité autentikace pro Servisní komponentu GIS
		/// WIN|SQL
		/// </summary>
		public string SlgTypAutentication
		{
			get { 
				this._slg_typ_autentication = GetParam(DbProfilParamName.SlgTypAutentication);
				return this._slg_typ_autentication; 
			}
		}
		/// <summary>
		/// Url adresa vlastní autentizační služy SLG 
		/// (Form): "http://localhost:7080/ginis/slg/api/v1/external/Authenticate"
		/// </summary>
		public string SlgAutenticationUrl
		{
			get { 
				this._slg_autentication_url = GetParam(DbProfilParamName.SlgAutenticationUrl);
				return this._slg_autentication_url; 
			}
		}
		/// <summary>
		/// Url adresa alternativní autentizační služy SLG 
		/// </summary>
		public string SlgAutenticationUrl2
        {
			get { 
				this._slg_autentication_url2 = GetParam(DbProfilParamName.SlgAutenticationUrl2);
				return this._slg_autentication_url2; 
			}
		}
		/// <remarks>
        /// Tretí volba RESTového API serveru, prostědnictvím od názvem SLS.Interface
        /// (to je plně endpoint, base url se nikde neukládá
		/// 
        /// V případě použití tretího REST API URL, je třeba mít taktéž nakonfigurovaný 
        /// SLS aby signing server obsahoval odkaz na plný tretí URL.
		/// 
        /// Fuknčně nelze oběma volat jedno endpointu. Endpoitny směřují výhradně k Signing server API nebo REST API
        /// </remarks>
		public string SlgAutenticationUrl3
        {
            get
            {
                _slg_autentication_url3 = GetParam(DbProfilParamName.SlgAutenticationUrl3);
                return _slg_autentication_url3;
            }
        }
        public string SlgAutenticationUrl4
        {
            get
            {
                _slg_autentication_url4 = GetParam(DbProfilParamName.SlgAutenticationUrl4);
                return _slg_autentication_url4;
            }
        }
        public string SlgAutenticationProt
        {
            get
            {
                _slg_autentication_prot = GetParam(DbProfilParamName.SlgAutenticationProt);
                return _slg_autentication_prot;
            }
        }

        /// <summary>
		/// Obecný typ autentikace pro ODBC připojení. Je to univerasální přepínač.
		/// WIN|SQL|MIX
		/// </summary>
		public string TypAutentication
		{
			get { 
				this._typ_autentication = GetParam(DbProfilParamName.TypAutentication);
				// A missing authentication type defaults to "sql". It is written back only for a
				// profile already in the registry, so reading it never creates a key for a new
				// profile.
				if (string.IsNullOrWhiteSpace(_typ_autentication))
				{
					_typ_autentication = "sql";
					if (this._is_set_in_registry == true)
					{
						// Zápis hodnoty zde zajišťuje i opravný mechanismus, který uachovává vyplněnost
						// všech stejných hodnot v obdobných sekcích v registrech.
						GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, RegKey, "typ_autentication", _typ_autentication);
					}
				}
				return this._typ_autentication; 
			}
		}
		/// <summary>
		/// Typ použitého managed driveru  
		/// .NET Framework Data Provider for OLE DB;  
		/// .NET Framework Data Provider for ODBC;
		/// SQL Server Native Client 11.0 OLE DB Provider;
		/// OLE DB provider for SQL Server
		/// použitý DotNet provider (OleDb, SqlClient, OracleClient, Odbc, SQLite)
		/// </summary>
		public string TypDrNet
		{
			get { 
				this._typ_dr_net = GetParam(DbProfilParamName.TypDrNet);
				// A missing provider type defaults to "OleDb" and is written back on every read.
				// Unlike TypAutentication, this happens even for a profile that is not in the
				// registry yet.
				if (string.IsNullOrWhiteSpace(_typ_dr_net))
				{
					_typ_dr_net = "OleDb";
					GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, RegKey, "typ_dr_net", _typ_dr_net);
				}
				return this._typ_dr_net; 
			}
		}

		/// <summary>
		/// Jméno použitého managed driveru - MsOleDbSql19
		/// </summary>
		public string NameDrNet
		{
			get { 
				// The provider name is returned in upper case, so comparisons elsewhere must not
				// depend on the stored casing.
				this._name_dr_net = GetParam(DbProfilParamName.NameDrNet).ToUpper();
				
				// An empty value is written back as an empty string, so the NAME_DR_NET entry
				// exists after the first read.
				if (string.IsNullOrWhiteSpace(_name_dr_net))
				{
					_name_dr_net = "";
					GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, RegKey, "name_dr_net", _name_dr_net);
				}


				return this._name_dr_net; 
			}
		}
		/// <summary>
		/// Typ ODBC DSN pro Ms SQL Server (FILE|USER|SYSTEM)
		/// </summary>
		public string DnsType
		{
			get { 
				this._dns_type = GetParam(DbProfilParamName.DnsType);
				return this._dns_type; 
			}
		}	

		#endregion

		#region specielní property


		/// <summary>
		/// Zda je profil viditelný
		/// </summary>
		/// <remarks>V sekci CONNECT je parametr DB_Names. Tam je seznam profilů, 
		/// které jsou zobrazeny ve správci databází v GINISu, v GSpw.
		/// Parametr DB_Names kromě viditelnosti ovlivňuje i to, pro který profil se generuji
		/// odkazy v SQL.INI.
		/// </remarks>
		public bool IsVisible
		{
			get 
			{
				string strVisible = GetParam(DbProfilParamName.IsVisible);
				this._is_visible = strVisible.ToBool();
				return (bool) this._is_visible;
			}
		}


		/// <summary>
		/// Zda databáze je v internacionálním kódu
		/// </summary>
		public bool IsUnicode
		{
			get {
				bool isUnicode = false;
				// A code of 50 or more marks the Unicode variant of a database type. An Azure
				// profile is also treated as Unicode whatever its code.
				if (this._Typ_Db >= 50)
				{
					isUnicode = true;
				}
				else if (IsAzure)
				{
					isUnicode = true;
				}
				return isUnicode;
			}
		}
		/// <summary>
		/// Zda jméno databáze je jméno Azure cloud databáze
		/// </summary>
		public bool IsAzure
		{
			get { 
				this._is_azure = GetParam(DbProfilParamName.IsAzure);
				return _is_azure.ToBool(); 
			}
		}

		#endregion


		#region metody pro manipulaci z profilem

		/// <summary>
		/// Test, zda jsou nastaveny vztahy mezi parametry. Metoda v sobě 
		/// nekontroluje poeptávanou existenci databázového profilu, jelikož 
		/// ta by neměla být možná, pokud nebude pacovat. V případě že je 
		/// poptávka na neexstji profil je vrácen false.
		/// </summary>
		/// <returns>true pokud validní, jinak false</returns>
		public bool IsValid
		{
			// Each read runs the full validation again. Because the getters it uses can write
			// defaults, this read is not free of side effects.
			get { 
				string err_txt = "";
				bool isCorrect = TestParamInRegistry(ref err_txt);
				this._is_set_correctly = isCorrect;
				return isCorrect;
			}
		}
	

		/// <summary>
		/// Test, zda jsou nastaveny vertahy mezi parametr. Metoda v sobě 
		/// nekontroluje taktéž existence databázového profilu, jelikož je 
		/// touto kontrolou poverena vyšší třída. 
		/// </summary>
		/// <returns>Text errors as it (if incorrect)</returns>
		public string IsValidErrorText
		{
			get { 
				string a_error_text = "";
				bool isCorrect = TestParamInRegistry(ref a_error_text);
				this._is_set_correctly = isCorrect;
				return a_error_text;
			}
		}



		/// <summary>
		/// Zďa je Oracle 11 v aktuálním systému zaregistrován nebo nikoliv
		/// </summary>
		public bool IsOra11Installed
		{
			get { 
				// Reads the parent field directly, so this throws when the instance was built
				// without an installation object.
				if(this._GinInstInfo.OraInstant)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
	





		/// <summary>
		/// Metoda je pro GINISAdmin - rozlišuj: C
		/// Uložení profilu jiným názvem
		/// </summary>
		/// <param name="a_target_db_profil">Profil pod kterým se má aktuální parmetery uložit</param>
		/// <returns>true = 0</returns>
		public bool SaveProfilAs(string a_target_db_profil)
		{
			// The copy is written through a fresh installation object, so the target name gets its
			// own registry key through the DbProfil setter. The current instance keeps its own
			// name.
			GGinisDbProfileInfo ginsDns = new GGinisDbProfileInfo(new GGinisInstalation());
			// Nový profil, kteý je uložen nového nesmí mít povolenou instnaci GGinisDbProfileInfo
			// jako objekt nenavázaný na jiný profil, ale důležitý je druhý parametr name, který
			// představuje jméno uložením vzniklého profilu, nezávisle na momentaním nastavení
			// property DbProfil
			ginsDns.DbProfil = a_target_db_profil;
			string strParametry = this.GetParamsByCmdParamStr();
            // "name" must come first in the string. SetParamsByCmdParamStr refuses input that
            // lacks it.
            strParametry = string.Format("name={0};{1}", ginsDns.DbProfil, strParametry);
			string err_txt = "";
			return ginsDns.SetParamsByCmdParamStr(strParametry, ref err_txt);
		}




		/// <summary>
		/// Uložení či synronizace stávajícího profilu s parametry v poli. 
		/// Tato varianta předpokládá, že se bude měňit existující profil.
		/// </summary>
		/// <param name="noveParametry">Nové hodnoty parametrů databázového profilu</param>
		/// <param name="err_txt">Text erroru</param>
		/// <returns>True pokud ulodneo fce start profil, false if error</returns>
		public bool SaveProfil(Dictionary<DbProfilUserParamName, string> noveParametry, out string err_txt)
		{
			
			GGinisDbProfileInfo ginsDns = new GGinisDbProfileInfo(new GGinisInstalation());

			// Pokud ida o save profile pro Ginis.sd3 - GSpw - musím již znát 
			// DB profil - zatímne žádat 
			ginsDns.DbProfil = this.DbProfil;
			// The current values are the base. Entries in noveParametry override them or add to
			// them, so keys that are not passed keep their stored values.
			Dictionary<DbProfilUserParamName, string> parametry = this.GetParams();
			foreach (var noveParametr in noveParametry)
			{
				if (parametry.ContainsKey(noveParametr.Key))
				{
					parametry[noveParametr.Key] = noveParametr.Value;
				}
				else
				{
					parametry.Add(noveParametr.Key, noveParametr.Value);
				}
			}
			StringBuilder strParametry = new StringBuilder();
			foreach (var parametr in parametry)
			{
                strParametry.Append(string.Format("{0}={1};", parametr.Key.ToString(), parametr.Value));
			}
            string strPar = string.Format("name={0};{1}", DbProfil, strParametry);
			err_txt = "";
			return ginsDns.SetParamsByCmdParamStr(strPar, ref err_txt);
		}

		/// <summary>
		///  Smazání současného db-profilu s jeho parametry, tj. jak v registrech, 
		///  tak v IniFilu i ve zpětném konfiguráku pro použité AppServery
		/// </summary>
		/// <returns>true pokud bylo vše ok</returns>
		public  bool DeleteProfil()
		{
			string a_error_text = "";

			bool status = false;
			// The in-memory flag is cleared; the DB_Names list is updated further below.
			this._is_visible = false;
			// 1) Smazání jména ve FsW_Registrech
			string userIdKey = GinInstInfo.GetRegKeyForIni(GinInstInfo.GinisIniFile, this._RegKey, "UserID");
			string typDbKey  = GinInstInfo.GetRegKeyForIni(GinInstInfo.GinisIniFile, this._RegKey, "Typ_Db");
			// Only the UserID and Typ_Db values are deleted. Without Typ_Db the RegKey setter no
			// longer marks the profile as present on a later load.
			GinInstInfo.RegistryDelete(userIdKey); // jelikož registr jako celkem neexistuje mazat
			GinInstInfo.RegistryDelete(typDbKey); // jelikož registr jako celkem neexistuje mazat
			this._is_set_in_registry = false;
			// The profile leaves the installation's list before SQL.INI is rebuilt, so the rebuild
			// no longer writes it.
			if (GinInstInfo.DbProfiles.ContainsKey(this.DbProfil))
			{
				GinInstInfo.DbProfiles.Remove(this.DbProfil);
			}
			
			// 2) Aktualizuje se celkový SQL.INI.
			status = this.MakeSqlIniFileAndOdbc(ref a_error_text);

			// 3) Z ODBC se odstraní ODSN soubor, pokud existoval tak se odstrní
			string OdbcFilePath = GinInstInfo.OdbcFileAadr + "odbc_" + DbProfil + ".dsn";
			if (File.Exists(OdbcFilePath))
			{
				File.Delete(OdbcFilePath);
			}
			
			// Aktualizuje se Db_Names - odpovídá klíči SHOW-Connesta
			string txt_db_names  = GinInstInfo.GetProfileString("", GinInstInfo.GinisIniFile, "CONNECT", "DB_Names", "");
			// List entries are compared in lower case and without spaces. The rebuilt list keeps a
			// trailing comma.
			string[] val_db_names = txt_db_names.ToLower().Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
			for (int i= 0; i <  val_db_names.Length; i++)
			{
				val_db_names[i] = val_db_names[i].Trim();
			}
			string remove_profile = this.DbProfil.ToLower().Trim();
			StringBuilder new_db_names = new StringBuilder();
			for (int i= 0; i <  val_db_names.Length; i++)			
			{
				if (string.IsNullOrWhiteSpace(val_db_names[i])) continue;
				if (remove_profile == val_db_names[i]) continue;
				new_db_names.Append(val_db_names[i] + ",");
			}

			GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, "CONNECT", "DB_Names", new_db_names.ToString());
			
			return status;
		}


		/// <summary>
		/// Parametry DB profilu ve formátu jméno param=hodnota param oddělené středníkem
		/// </summary>
		/// <returns>Textový řetězec s parametry</returns>
		public string GetParamsByCmdParamStr()
		{
			Dictionary<DbProfilUserParamName, string> parametry = this.GetParams();
			StringBuilder strParametry = new StringBuilder();
			foreach (var parametr in parametry)
			{
				strParametry.Append(string.Format("{0}={1};", parametr.Key.ToString(), parametr.Value));
			}
			return strParametry.ToString();
		}


		/// <summary>
		/// Parametry DB profilu podle typu databáze
		/// </summary>
		/// <returns>Dictionary parametrů a jejich hodnot</returns>
		public Dictionary<DbProfilUserParamName, string> GetParams()
		{
			Dictionary<DbProfilUserParamName, string> parametry = new Dictionary<DbProfilUserParamName, string>();
			GDbProfilParamTypDbEnum typDbBase = this.TypDbBase;
			// TypDb is exported by its short type name, such as "mssu", which SetParamByUserName
			// expects for typdb. The enum's own name of 55 may be its long alias MSQL_utf8.
			parametry.Add(DbProfilUserParamName.TypDb, new[] { "inf", "ora", "mss", "infu", "orau", "mssu" }.FirstOrDefault(n => (int)Enum.Parse(typeof(GDbProfilParamTypDbEnum), n, true) == (int)TypDb));
			parametry.Add(DbProfilUserParamName.TypDr32, TypDr32);
			parametry.Add(DbProfilUserParamName.TypDrNet, TypDrNet);
			parametry.Add(DbProfilUserParamName.NameDrNet, NameDrNet);
			parametry.Add(DbProfilUserParamName.Database, Database);
			parametry.Add(DbProfilUserParamName.Server, ServerName32);
			parametry.Add(DbProfilUserParamName.TypAut, TypAutentication);
			parametry.Add(DbProfilUserParamName.Note, Poznamka);
			// bool.ToString gives "True" or "False". The visible and azure setters accept these
			// through IsBool and then store their own form.
			parametry.Add(DbProfilUserParamName.Visible, IsVisible.ToString());
			parametry.Add(DbProfilUserParamName.UserID, UserID);
			// Only the base type chooses which extra parameters are exported. Unicode and
			// non-Unicode profiles of one database therefore export the same set.
			switch ((int)typDbBase)
			{
				case 1: // Inf
					parametry.Add(DbProfilUserParamName.Service, Service);
					parametry.Add(DbProfilUserParamName.Protocol32, Protocol32);
					break;
				case 3: // Ora
					parametry.Add(DbProfilUserParamName.Alias, OracleAlias);
					parametry.Add(DbProfilUserParamName.Host, OracleHost);
					parametry.Add(DbProfilUserParamName.Port, OraclePort);
					parametry.Add(DbProfilUserParamName.Protocol, OracleProtocol);
					parametry.Add(DbProfilUserParamName.Sid, OracleSid);
					break;
				case 5: // MSS
					parametry.Add(DbProfilUserParamName.TypDns, DnsType);
					parametry.Add(DbProfilUserParamName.Azure, IsAzure.ToString());
					break;
			}
			return parametry;
		}


		/// <summary>
		/// Metoda ošetřuje získaání parametru Typ32, které je závislá na 
		/// operačním systému. Na 64bit se jednatm vždy o alternativní file.ini, na 
		/// 32 bit os je pak na závislosti způsob spuštěni, zda pod .com nebo .exe
		/// </summary>
		/// <param name="a_param">C# enumerátor parametrů nad rozhraním</param>
		/// <returns>Textova hodnota dané parametru</returns>
		public string GetParam(DbProfilParamName a_param)
		{
			string ret_val = "";
			string reg_key = "";
			// registr jako string u parametrů která se nepodílejí na autentifikačních 
			// procesu viz diagram XDoc.DSN
			switch (a_param)
			{
				case DbProfilParamName.TypDb:
				reg_key = "TYP_DB";
				break;
				case DbProfilParamName.Database:
				reg_key = "DATABASE";
				break;
				case DbProfilParamName.Poznamka:
				reg_key = "POZNAMKA";
				break;
				case DbProfilParamName.ServerName32:
				reg_key = "SERVERNAME32";
				break;
				case DbProfilParamName.TypDr32:
				reg_key = "TYP_DR32";
				break;
				case DbProfilParamName.LastTypAutentication:
				reg_key = "LAST_TYP_AUTENTICATION";
				break;
				case DbProfilParamName.OracleAlias:
				reg_key = "ORACLE_ALIAS";
				break;
				case DbProfilParamName.OracleHost:
				reg_key = "ORACLE_HOST";
				break;
				case DbProfilParamName.OraclePort:
				reg_key = "ORACLE_PORT";
				break;
				case DbProfilParamName.OracleProtocol:
				reg_key = "ORACLE_PROTOCOL";
				break;
				case DbProfilParamName.OracleSid:
				reg_key = "ORACLE_SID";
				break;
				case DbProfilParamName.Service:
				reg_key = "SERVICE";
				break;
				case DbProfilParamName.Protocol32:
				reg_key = "PROTOCOL32";
				break;


				case DbProfilParamName.SlgTypAutentication:
				reg_key = "SLG_TYP_AUTENTICATION";
				break;				
				case DbProfilParamName.AlternativniProfil:
				reg_key = "ALTERNATIVNI_PROFIL";
				break;
				case DbProfilParamName.SlgAutenticationUrl:
				reg_key = "SLG_AUTENTICATION_URL";
				break;
				case DbProfilParamName.SlgAutenticationUrl2:
				reg_key = "SLG_AUTENTICATION_URL2";
				break;
                case DbProfilParamName.SlgAutenticationUrl3:
                    reg_key = "SLG_AUTENTICATION_URL3";
                    break;
                case DbProfilParamName.SlgAutenticationUrl4:
                    reg_key = "SLG_AUTENTICATION_URL4";
                    break;
                case DbProfilParamName.SlgAutenticationProt:
                    reg_key = "SLG_AUTENTICATION_PROT";
                    break;


                case DbProfilParamName.TypAutentication:
				reg_key = "TYP_AUTENTICATION";
				break;
				case DbProfilParamName.TypDrNet:
				reg_key = "TYP_DR_NET";
				break;
				case DbProfilParamName.NameDrNet:
				reg_key = "NAME_DR_NET";
				break;
				case DbProfilParamName.DnsType:
				reg_key = "DNS_TYPE";
				break;
				case DbProfilParamName.IsAzure:
				reg_key = "IS_AZURE";
				break;
				case DbProfilParamName.UserID:
				reg_key = "USERID";
				break;
				case DbProfilParamName.IsVisible:
				break;
				default:
					throw new NotImplementedException(String.Format("Interní chyba. Neošetřený typ parametru {0}", a_param));
			}
            if(a_param == DbProfilParamName.IsVisible)
            {
                // IsVisible is not stored in the profile section. It means membership in
                // CONNECT/DB_Names. Both sides get a trailing comma, so the name is searched
                // together with its separator; for example, list "a,ab" is searched as "a,ab," for
                // "a,".
                if (GStrFce.TestExist(GinInstInfo.GetProfileString("", GinInstInfo.GinisIniFile, "CONNECT", "DB_Names", "").ToLower().Trim() + ",", this._DbProfil.ToLower().Trim() + ","))
                {
                    ret_val = "true";
                }
                else
                {
                    ret_val = "false";
                }
            }
            else if (reg_key != "" && this._is_set_in_registry == true)
			{
				ret_val = GinInstInfo.GetProfileString("", GinInstInfo.GinisIniFile, this._RegKey, reg_key, "");
			}
			return ret_val;
		}


		/// <summary>
		/// Uložení specifického parametru z databázového profilu podle jména registru, 
		/// </summary>
		/// <param name="a_param_name">Jméno parametru</param>
		/// <param name="a_param_value">Hodnota parametru</param>
		/// <param name="a_error_text"> Textová informace o případném erroru</param>
		/// <returns>True if was done, else false</returns>
		public bool SetParamByUserName(string a_param_name, string a_param_value, ref string a_error_text)
		{
			bool a_status = true;
			string param_name = "";
			string param_value = a_param_value.ToLower().Trim();

			a_param_name = a_param_name.ToLower().Trim();
			switch (a_param_name)
			{
				case "typdb": 
					param_name = "TYP_DB";
					if (param_value != "inf" && param_value != "ora" && param_value != "mss" &&
						param_value != "infu" && param_value != "orau" && param_value != "mssu")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300158), param_name, "INF,ORA,MSS,INFU,ORAU,MSSU");
						a_status = false;
						break;
					}
					else
					{ 
						try
						{
							// The name is parsed against the enum without regard to case. The
							// numeric value, not the name, is what gets written to TYP_DB.
							var enumValue = (int)Enum.Parse(typeof(GDbProfilParamTypDbEnum), param_value, true);
							_Typ_Db = (int)enumValue;
							a_param_value = _Typ_Db.ToString();
							// This marks the profile as present straight away, so the validation
							// that follows for typdr32 and later reads through GetParam see the
							// new type.
							_is_set_in_registry = true;
						}
						catch
						{
							a_error_text = string.Format(GResources.GetResourceText(21300159), param_name);
							a_status = false;
							break;
						}
					}
				break;
			case "database": 
				param_name = "DATABASE"; 
				break;
			case "note": 
				param_name = "POZNAMKA"; 
				break;
			case "server": 
				param_name = "SERVERNAME32"; 
				break;
			case "typdr32":
				param_name = "TYP_DR32";
				if (this._Typ_Db == 1 || this._Typ_Db == 51)
				{
					if (param_value != "in7" && param_value != "in9")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300160), param_name, "IN7,IN9");
						a_status = false;
					}
				}
				if (this._Typ_Db == 3 || this._Typ_Db == 53)
				{
					if (param_value != "o84")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300161), param_name, "O84");
						a_status = false;
					}
				}
				if (this._Typ_Db == 5 || this._Typ_Db == 55)
				{
					if (param_value != "mss")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300162), param_name, "mss");
						a_status = false;
					}
				}
				a_param_value = param_value.ToUpper(); 
				break;
			case "alias": 
				param_name = "ORACLE_ALIAS"; 
				break;
			case "host": 
				param_name = "ORACLE_HOST"; 
				break;
			case "port": 
				param_name = "ORACLE_PORT"; 
				break;
			case "protocol": 
				param_name = "ORACLE_PROTOCOL"; 
				break;
			case "sid": 
				param_name = "ORACLE_SID"; 
				break;
			case "service": 
				param_name = "SERVICE"; 
				break;
			case "protocol32": 
				param_name = "PROTOCOL32"; 
				break;
			case "typaut": 
				param_name = "TYP_AUTENTICATION";
				// TYP_AUTENTICATION is stored in lower case exactly as validated. Other parameters
				// keep the caller's original casing.
				a_param_value = param_value; // important - lik case sensitive
				if (param_value != "sql" && param_value != "win" && param_value != "mix")
				{
					a_error_text = string.Format(GResources.GetResourceText(21300163), param_name, "SQL,WIN,MIX");
					a_status = false;
				}
				break;
			case "namedrnet":
				param_name = "NAME_DR_NET";
				// An empty NAME_DR_NET is allowed and means no named provider. The two accepted
				// names are stored in upper case.
				if (param_value != "" && param_value != "msoledbsql" && param_value != "msoledbsql19")
				{
					a_error_text = string.Format(GResources.GetResourceText(21300164), param_name, "'',MsOleDbSql,MsOleDbSql19");
					a_status = false;
				} 
				else 
				{
					if(param_value == "") 
					{ 
						a_param_value = "";
					} 
					else if(param_value == "msoledbsql") 
					{
						a_param_value = "MSOLEDBSQL";
					} 
					else if(param_value == "msoledbsql19") 
					{
						a_param_value = "MSOLEDBSQL19";
					}
				}
				break;
			case "typdrnet":
				param_name = "TYP_DR_NET";
				if (param_value != "oledb" &&
					param_value != "msoledb" &&
					param_value != "msoledb19" &&                    
					param_value != "native")
				{
					a_error_text = string.Format(GResources.GetResourceText(21300165), param_name, "OleDb,MsOleDb,MsOleDb19,Native");
					a_status = false;
				}
				else
				{
					if(param_value == "oledb") 
					{
						a_param_value = "OleDb";
					} 
					else if(param_value == "msoledb") 
					{
						// set up a new key - MsOleDb - to specific_key: NAME_DR_NET 
						GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, _RegKey, "NAME_DR_NET", "MSOLEDBSQL");
						
						// set up a old key - with standard OleDb value
						a_param_value = "OleDb";
					} 
					else if(param_value == "msoledb19") 
					{
						// set up a new key - MsOleDb - to specific_key: NAME_DR_NET 
						GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, _RegKey, "NAME_DR_NET", "MSOLEDBSQL19");

						// set up a old key - with standard OleDb value
						a_param_value = "OleDb";
					} 
					else if(param_value == "native")
					{
						a_param_value = "Native";
					}
				}
				break;
			case "typdsn":
				// Test na OS versi: Pokud je Vista+ pak pro MSSQL je povoleno jenom použití souborových ODBC
				param_name = "DNS_TYPE";
				// Major version 6 or higher means Vista and later. There, only file DSNs pass this
				// check for MS SQL.
				if (Environment.OSVersion.Version.Major >= 6) // Vista a vyšší verze
				{
					if (param_value != "file")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300166), param_name, "file");
						a_status = false;
					}
				}
				if (param_value != "system" && param_value != "file" && param_value != "user")
				{
					a_error_text = string.Format(GResources.GetResourceText(21300167), param_name, "file,system,user");
					a_status = false;
				}
				else
				{
					// The short user value is stored in its long form, for example "file" becomes
					// "File DSN". TestParamInRegistry and MakeSqlIniFileAndOdbc compare against
					// that long form.
					if (param_value == "system")
					{
						a_param_value = "System DSN";
					}
					else if (param_value == "file")
					{
						a_param_value = "File DSN";
					}
					else if (param_value == "user")
					{
						a_param_value = "User DSN";
					}
				}
				break;

			case "visible": 
				param_name = "visible"; 
				if (!param_value.IsBool())
				{
					a_error_text = string.Format(GResources.GetResourceText(21300168), param_name, "true,false");
					a_status = false;
				}
				else
				{
					param_value = param_value.ToBool().ToString().ToLower();
				}
				break;
			case "azure": 
				param_name = "IS_AZURE"; 
				if (!param_value.IsBool())
				{
					a_error_text = string.Format(GResources.GetResourceText(21300169), param_name, "true,false");
					a_status = false;
				}
				else
				{
					param_value = param_value.ToBool().ToString().ToLower();
				}
				break;
			case "userid": param_name = "USERID"; break;
			case "typdns":
				param_name = "DNS_TYPE";
				if (param_value == "system" || param_value == "file" || param_value == "user") goto case "typdsn";
				break;
			case "autenticationprot": param_name = "SLG_AUTENTICATION_PROT"; break;
			case "autenticationurlprim": param_name = "SLG_AUTENTICATION_URL"; break;
			case "autenticationurlsec": param_name = "SLG_AUTENTICATION_URL2"; break;
			case "autenticationtype": param_name = "SLG_TYP_AUTENTICATION"; break;
			// "name" only identifies the profile. An empty param_name means nothing is written for
			// it.
			case "name": param_name = ""; break;
			default:
				throw new GNotImplementedException(21300017, 21300012, "SetParamByUserName", a_param_name);
				break;
			}
			// Visibility is applied by editing the CONNECT/DB_Names list and not the profile
			// section.
			if (param_name == "visible")
			{
				bool isVisible = a_param_value.ToBool();

				string strNames = this.GinInstInfo.GetProfileString("", GinInstInfo.GinisIniFile, "CONNECT", "DB_Names", "");
				strNames = strNames.ToLower();
				string[] valNames = strNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 0; i < valNames.Length; i++)
				{
					valNames[i] = valNames[i].Trim();
				}
				string profil = this.DbProfil.ToLower().Trim();
				if (isVisible)
				{
					// The name is appended only when it is missing, so the list never holds the
					// profile twice.
					if (!valNames.Contains(profil))
					{ // ne aby taoto existoval 2x
						valNames = valNames.Append(profil).ToArray();
					}
					strNames = string.Join(",", valNames);
				}
				else
				{
					// When the profile is hidden, the list is rebuilt without it and without empty
					// entries. The rebuilt list ends with a trailing comma, for example "a,b,".
					StringBuilder new_db_names = new StringBuilder();
					for (int i = 0; i < valNames.Length; i++)
					{
						if (string.IsNullOrWhiteSpace(valNames[i])) continue;
						if (profil == valNames[i]) continue;
						new_db_names.Append(valNames[i] + ",");
					}
					strNames = new_db_names.ToString();
				}
				GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, "CONNECT", "DB_Names", strNames);
			}
			else if (param_name == "IS_AZURE")
			{
				// IS_AZURE is stored as "1" or "0", not as text. IsAzure reads it back through
				// ToBool.
				string strValue = "0";
				if (a_param_value.ToBool())
				{
					strValue = "1";
				}
				a_status = GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, this._RegKey, param_name, strValue);
			}
			else if (param_name != "")
			{
				a_status = GinInstInfo.SetProfileString("", GinInstInfo.GinisIniFile, this._RegKey, param_name, a_param_value);
			}
			return a_status;
		}







		/// <summary>
		/// Metoda je pro GINISAdmin
		/// Uložení parametrů DB profilu ve formátu jméno param=hodnota param
		/// </summary>
		/// <param name="a_cmd_param_str">Paramtry získané na vstupu programu setgin.exe</param>
		/// <param name="a_error_text">Reference s daným textem dle výsledků kontroly</param>
		/// <returns>True if status 0, else false</returns>
		public bool SetParamsByCmdParamStr(string a_cmd_param_str, ref string a_error_text)
		{
			bool status = true;
			System.Collections.Hashtable param_ht = new System.Collections.Hashtable();
			string[] val_params = a_cmd_param_str.Split(new char[]{';'});
			foreach (string str in val_params)
			{
				string key = GStrFce.CutTo(str, "=", false);
				string val = GStrFce.CutFrom(str, "=", false);
				// Keys are compared in lower case. When a key repeats, the last value wins.
				key  = key.ToLower().Trim();
				val  = val.Trim();
				if (key.Trim() != "")
				{
					if (param_ht.ContainsKey(key))
					{
						param_ht[key] = val;
					}
					else
					{
						param_ht.Add(key, val);
					}
				}
			}
			

			// Without "name" nothing is written. The method still ends by returning false with a
			// message.
			if (!param_ht.ContainsKey("name"))
			{
				status = false;
				a_error_text = GResources.GetResourceText(21300170);
				// "Není předáno jméno DB profilu - name"
			}
			else
			{
				// DbProfil can be set only once per instance. Passing a name that differs from one
				// already set throws ArgumentException.
				this.DbProfil = (string)param_ht["name"];
				// A profile not yet in the registry cannot be created without typdb, because every
				// other value would be read and written against an unknown type.
				if (this.IsSetInRegistry == false && !param_ht.ContainsKey("typdb"))
				{
					status = false;
					a_error_text = GResources.GetResourceText(21300171);
					// "Pro nový profil není předán typdb, který nesmí chybět"
				}
				else
				{
					// typdb is applied before the loop because Hashtable key order is not defined.
					// The typdr32 check depends on _Typ_Db already holding the new type. The loop
					// applies typdb a second time with the same value.
					if (param_ht.ContainsKey("typdb"))
					{
						status = SetParamByUserName("typdb", (string)param_ht["typdb"], ref a_error_text);
					}
					if (status)
					{
						foreach (string str in param_ht.Keys)
						{
							status = SetParamByUserName(str, (string)param_ht[str], ref a_error_text);
							if (!status)
							{
								break;
							}
						}
					}
				}
			}
			if (status)
			{
				// The repair fills in defaults that are missing. Its return value does not change
				// status; only the gateway file rebuild decides the result.
				this.RepairParamInRegistry(ref a_error_text);
			}
			if (status)
			{
				// The gateway file is rebuilt from all profiles of the installation, not only this
				// one. Every save therefore rewrites SQL.INI completely.
				status = this.MakeSqlIniFileAndOdbc(ref a_error_text);
			}			
			return status;
		}






		/// <summary>
		/// Test, zda jsou nastaveny vertahy mezi parametr proti dané databázi
		/// </summary>
		/// <param name="a_error_text">Textovou informací o přípdném erroru</param>
		/// <returns>true pokud vše je v pořádku, jinak false</returns>
		public bool TestParamInRegistry(ref string a_error_text)
		{
			bool retval = false;

			// Vstupní podmínka - Existuje typ DB?
			if (this._Typ_Db != null)
			{
				// The conversion can only fail when _Typ_Db has no value. That case is already
				// excluded by the surrounding test, so retval is true whenever a type is known.
				try
				{
					var tmp = (int)this._Typ_Db;
					retval = true;
				}
				catch
				{ 
					a_error_text = string.Format(GResources.GetResourceText(21300172));
					// "Databáze je pravděpodobně nenastavená. Pro daný databázový profil chybí parametr typdb." 
				}
			}

			// Vstupní podmínka - klíče musí existovat žádoucí klíč Vzhledem k jeho závislosti mezi sebou ..
			if (retval == true)
			{

				// The required keys differ by type. Oracle does not need Database, MS SQL
				// additionally needs DnsType, and Informix needs Service.
				if (this._Typ_Db == 1 || this._Typ_Db == 51) // Inf
				{
					if (  string.IsNullOrWhiteSpace(TypDr32) 
						|| string.IsNullOrWhiteSpace(TypDrNet)
						|| string.IsNullOrWhiteSpace(ServerName32)
						|| string.IsNullOrWhiteSpace(Database)
						|| string.IsNullOrWhiteSpace(Service)
						|| string.IsNullOrWhiteSpace(TypAutentication))
					{
						retval = false;
						a_error_text = string.Format(GResources.GetResourceText(21300173)); 
						// "Není proveden test platnosti a závislosti parametru, jelikož pro Informix o nějakém jiném typu DB, je nutno zaregistrovat tyto klíče TypDr, TypDrNet, ServerName32, Database, Service, TypAutentication`"
					}
				} 
				else if (this._Typ_Db == 3 || this._Typ_Db == 53) // Ora
				{
					if (
						      string.IsNullOrWhiteSpace(TypDr32) 
						      || string.IsNullOrWhiteSpace(TypDrNet)
						      || string.IsNullOrWhiteSpace(ServerName32)
						      || string.IsNullOrWhiteSpace(TypAutentication)
						)
					{
						retval = false;
						a_error_text = string.Format(GResources.GetResourceText(21300174)); 
						// "Není proveden test platnosti a závislosti parametru, jelikož pro Oracle o nějakém jiném typu DB, je nutno zaregistrovat tyto klíče TypDr, TypDrNet, ServerName32, TypAutentication`"
					}

				} 
				else if (this._Typ_Db == 5 || this._Typ_Db == 55) // MSS
				{
					if (  string.IsNullOrWhiteSpace(TypDr32) 
					   || string.IsNullOrWhiteSpace(TypDrNet)
					   || string.IsNullOrWhiteSpace(ServerName32)
					   || string.IsNullOrWhiteSpace(Database)
					   || string.IsNullOrWhiteSpace(DnsType)
					   || string.IsNullOrWhiteSpace(TypAutentication)
					   )
					{
						retval = false;
						a_error_text = string.Format(GResources.GetResourceText(21300175)); 
						// "Není proveden test platnosti a závislosti parametru, jelikož pro Ms-SQL o nějakém jiném typu DB, je nutno zaregistrovat tyto klíče TypDr, TypDrNet, ServerName32, DataBase, DnsType, TypAutentication`"
					}
				}

			} // if (retval == true)


			// Kontrola složitější závislosti atributu

			// 1) Platnost parametru TypDr32 (monitor)
			if (retval == true)
			{
				if (this._Typ_Db == 1 || this._Typ_Db == 51) // Inf
				{
					if (this.TypDr32.ToLower().Trim() != "in7" && this.TypDr32.ToLower().Trim() != "in9" )
					{
						a_error_text = string.Format(GResources.GetResourceText(21300176), "typdr32", "IN7,IN9"); 
						// "Typ Distribuovaného monitoru je chybný. Možné typy jsou: {0}"
						retval = false;
					}
				} 
				else if (this._Typ_Db == 3 || this._Typ_Db == 53) // Ora
				{
					if (this.TypDr32.ToLower().Trim() != "o84") 
					{
						a_error_text = string.Format(GResources.GetResourceText(21300177), "typdr32", "O84"); 
						// "Typ Distribuovaného monitoru je chybný. Možné typy jsou: {0}"
						retval = false;
					}
				} 
				else if (this._Typ_Db == 5 || this._Typ_Db == 55) // MSS
				{
					if (this.TypDr32.ToLower().Trim() != "mss" ) 
					{
						a_error_text = string.Format(GResources.GetResourceText(21300178), "typdr32", "MSS"); 
						// "Typ Distribuovaného monitoru je chybný. Možné typy jsou: {0}"
						retval = false;
					}
				}
			} // if (retval == true)

		
			// 2) Test typu autentikace (autentication)
			if (retval == true && TypAutentication.ToLower().Trim() != "sql"
				&& TypAutentication.ToLower().Trim() != "win" 
				&& TypAutentication.ToLower().Trim() != "mix")
			{
				a_error_text = string.Format(GResources.GetResourceText(21300179), "typaut", "SQL,WIN,MIX"); 
				// "Typ Autentikačního procesu je chybný. Možné typy jsou: {0}"
				retval = false;
			}

			// 3) Test typu Drivveru:
			if (retval == true 
				&& TypDrNet.ToLower().Trim() != "oledb"
				&& TypDrNet.ToLower().Trim() != "msoledb"
				&& TypDrNet.ToLower().Trim() != "msoledb19" 
				&& TypDrNet.ToLower().Trim() != "native")
			{
				a_error_text = string.Format(GResources.GetResourceText(21300180), "typdrnet", "OleDb,Native,msoledb,msoledb19"); 
				// "Typ Data Providera chybný. Možné typy jsou: {0}"
				retval = false;
			}

			// 3.1) Test typu Driveru - volitelný název provider :
			if (retval == true
				&& NameDrNet.ToLower().Trim() != ""
				&& NameDrNet.ToUpper().Trim() != "MSOLEDBSQL"
				&& NameDrNet.ToUpper().Trim() != "MSOLEDBSQL19") 
			{
				a_error_text = string.Format(GResources.GetResourceText(21300181), "namedrnet", "'',msoledbsql,msoledbsql19"); 
				// "Název Data Providera je chybný. Možné typy jsou: {0}"
				retval = false;
			}

			// 4) Test typu DSN
			if (retval == true)
			{
				if (this._Typ_Db == 5 || this._Typ_Db == 55) // MSS
				{
					if (Environment.OSVersion.Version.Major >= 6) // Vista a vyšší verze
					{
						if (this.DnsType.ToLower().Trim() != "file dsn")
						{
							a_error_text = string.Format(GResources.GetResourceText(21300182), "typdsn", "file"); 
							// "DSN Typ pro DB MS-SQL Serveru - na Vista +++ pro ODBC je nutno použít typ souborový ODSN (pokud je va WinRegistru jiný než FILE pak je chyba)"
							retval = false;
						}
					}
					if (this.DnsType.ToLower().Trim() != "system dsn"
						&& this.DnsType.ToLower().Trim() != "file dsn" 
						&& this.DnsType.ToLower().Trim() != "user dsn")
					{
						a_error_text = string.Format(GResources.GetResourceText(21300183), "typdsn", "file,system,user"); 
						// "DSN Typ pro DB MS-SQL Serveru je nesprávný. Možné typy jsou: {0}"
						retval = false;
					}
				} // MSS
			} // if retval



			// 7) Test jméno databáze je jméno Azure cloud
			// Není dovolen cloud azure pro On-pelace instalaci
			if (retval == true && this._Typ_Db == 5 // MSS
				&& IsAzure)
			{
				a_error_text = string.Format(GResources.GetResourceText(21300184)); 
				retval = false;
			}


			// 8) Výsledek testu se uloží jako příznak správného nastavení
			this._is_set_correctly = retval;

			return retval;
		}	// TestParamInRegistry




		/// <summary>
		/// Doplňimá parametr do celkového SQL.INI a pokud je třeba i do     
		/// jednotlivých osdbc*.dsn souboru, pokud jseou vyžadovány. 
		/// </summary>
		/// <param name="a_error_text">Textová informace s odkazem na chybu</param>
		/// <returns>true pokud vše proběhlo</returns>
		public bool MakeSqlIniFileAndOdbc(ref string a_error_text)
		{
			bool statusResult = true;
			string fileSqlIni;
			string fileSqlBakIni;
            StringBuilder sbSqlIni = new StringBuilder();
            StringBuilder sbOdbc;
			string reg_key = "";

			fileSqlIni = GinInstInfo.SqlIniAadr + "SQL.INI";
			fileSqlBakIni = GinInstInfo.SqlIniAadr + "SQL.BAK";

			// The previous SQL.INI is kept as SQL.BAK and overwritten on each run. The file is
			// then rebuilt from scratch.
			if (File.Exists(fileSqlIni))
			{
				File.Copy(fileSqlIni, fileSqlBakIni, true);
				File.Delete(fileSqlIni);
			}

			sbSqlIni.AppendLine("[win32client.dll]");
			// A gateway DLL line is emitted only for database clients that have an install path,
			// so a client that is not installed gets no section.
			if (!String.IsNullOrWhiteSpace(GinInstInfo.InfAdr) || !String.IsNullOrWhiteSpace(GinInstInfo.InfAdrDotNet))
			{
				sbSqlIni.AppendLine("comdll=sqlifx32");
			}
			if (!String.IsNullOrWhiteSpace(GinInstInfo.OraAdr))
			{
				sbSqlIni.AppendLine("comdll=sqlora32");
			}
			if (!String.IsNullOrWhiteSpace(GinInstInfo.MssAdr))
			{
				sbSqlIni.AppendLine("comdll=sqlodb32");
			}
            sbSqlIni.AppendLine();
			// Informix
			if (!String.IsNullOrWhiteSpace(GinInstInfo.InfAdr) || !String.IsNullOrWhiteSpace(GinInstInfo.InfAdrDotNet))
			{
                sbSqlIni.AppendLine("[infogtwy]");
				foreach (GGinisDbProfileInfo local_dbprofil in GinInstInfo.DbProfiles.Values)
				{
					// Only valid profiles of the matching type enter the section. An invalid
					// profile simply disappears from SQL.INI.
					if ( // nastaveny ve WIN registru
						(local_dbprofil._Typ_Db == 1 && local_dbprofil.IsValid)
						|| (local_dbprofil._Typ_Db == 51 && local_dbprofil.IsValid)
						)
					{
                        // For example, profile "p" with database "db", server "srv@onl" and
                        // service "svc" gives "remotedbname=p, database db, -hsrv -ssvc -vonl".
                        sbSqlIni.AppendLine(String.Format("remotedbname={0}, database {1}, -h{2} -s{3} -v{4}", local_dbprofil.DbProfil, local_dbprofil.Database, local_dbprofil.InfServer, local_dbprofil.Service, local_dbprofil.InfOnLine));
					}
				}
				sbSqlIni.AppendLine("longbuffer=300000");
                sbSqlIni.AppendLine();
			}
			// Oracle
			if (!String.IsNullOrWhiteSpace(GinInstInfo.OraAdr))
			{
                sbSqlIni.AppendLine("[oragtwy]");
				foreach (GGinisDbProfileInfo local_dbprofil in GinInstInfo.DbProfiles.Values)
				{
					if ((local_dbprofil._Typ_Db == 3 && local_dbprofil.IsValid)
						|| (local_dbprofil._Typ_Db == 53 && local_dbprofil.IsValid)
						)
					{
                        // For example, profile "p" with server "orasrv" gives
                        // "remotedbname=p,@orasrv".
                        sbSqlIni.AppendLine(String.Format("remotedbname={0},@{1}", local_dbprofil.DbProfil, local_dbprofil.ServerName32));
					}
				}
				sbSqlIni.AppendLine("longbuffer=300000");
                sbSqlIni.AppendLine();
			}
			// Ms SQL
			if (!String.IsNullOrWhiteSpace(GinInstInfo.MssAdr))
			{
                sbSqlIni.AppendLine("[odbcrtr]");
				foreach (GGinisDbProfileInfo local_dbprofil in GinInstInfo.DbProfiles.Values)
				{
					if ((local_dbprofil._Typ_Db == 5 && local_dbprofil.IsValid)
						|| (local_dbprofil._Typ_Db == 55 && local_dbprofil.IsValid)
						)
					{
						if (local_dbprofil.DnsType.ToLower().Trim() == "file dsn") // FILE
						{
							// A file DSN lives at OdbcFileAadr + "odbc_<profile>.dsn".
							// DeleteProfil removes the same path.
							string OdbcFilePath = GinInstInfo.OdbcFileAadr + "odbc_" + local_dbprofil.DbProfil + ".dsn";
                            sbSqlIni.AppendLine(String.Format("remotedbname={0},FILEDSN={1}", local_dbprofil.DbProfil, OdbcFilePath));
                            sbOdbc = new StringBuilder();
                            sbOdbc.AppendLine("[ODBC]");
							if (local_dbprofil.NameDrNet.Equals("MSOLEDBSQL19", StringComparison.InvariantCultureIgnoreCase))
							{
								sbOdbc.AppendLine("DRIVER=SQL Server");
								sbOdbc.AppendLine("AnsiNPW=No");
								sbOdbc.AppendLine("QuotedId=No");
								sbOdbc.AppendLine("TrustServerCertificate=No");
								sbOdbc.AppendLine("DATABASE=" + local_dbprofil.Database);
								sbOdbc.AppendLine("APP=GINISG");
								sbOdbc.AppendLine("Trusted_Connection=No");
							}
							else if (local_dbprofil.NameDrNet.Equals("MSOLEDBSQL", StringComparison.InvariantCultureIgnoreCase))
							{
								sbOdbc.AppendLine("DRIVER=SQL Server");
								sbOdbc.AppendLine("AnsiNPW=No");
								sbOdbc.AppendLine("QuotedId=No");
								sbOdbc.AppendLine("TrustServerCertificate=No");
								sbOdbc.AppendLine("DATABASE=" + local_dbprofil.Database);
								sbOdbc.AppendLine("APP=GINISG");
								sbOdbc.AppendLine("Trusted_Connection=No");
							}
							else 
							{
								sbOdbc.AppendLine("DRIVER=SQL Server");
								sbOdbc.AppendLine("AnsiNPW=No");
								sbOdbc.AppendLine("TrustServerCertificate=No");
								sbOdbc.AppendLine("QuotedId=No");
								sbOdbc.AppendLine("DATABASE=" + local_dbprofil.Database);
								sbOdbc.AppendLine("APP=GINIS");
								sbOdbc.AppendLine("Trusted_Connection=No");
							}
							// For Azure, the server is completed with the cloud suffix; for
							// example, "myserver" becomes "myserver.database.windows.net".
							if (local_dbprofil.IsAzure) 
							{
								sbOdbc.AppendLine("SERVER=" + local_dbprofil.ServerName32 + ".database.windows.net");
							}
							else
							{
								sbOdbc.AppendLine("SERVER=" + local_dbprofil.ServerName32);
							}
							// The DSN file is deleted and written again, so values from an earlier
							// run never survive.
							if (File.Exists(OdbcFilePath))
							{
								File.Delete(OdbcFilePath);
							}
							// Both generated files use code page 1250.
							File.WriteAllText(OdbcFilePath, sbOdbc.ToString(), Encoding.GetEncoding(1250));
						} 
						else
						{ // USER nebo SYSTEM
							sbSqlIni.AppendLine(String.Format("remotedbname={0},DSN=odbc_{0},SQL Server", local_dbprofil.DbProfil));
							
							// 2016 - nastaven snad výstižnější název driveru, který je i víceverzní 
							// a jeho jméno není dáno pevně (tj. možnost zpětné kompatibility s dřívějším nastavením (dynamické jméno
							// driveru je vhledem k ekonomice kódu realizován i v klientské ODBC konfiguraci doplňovaná volkou instalace Ginis.com|.exe|.msi
							string strDriverName = "";
							// Any result other than 1, or an empty driver path, falls back to the
							// default SQL Server driver DLL.
							int retVal = GinInstInfo.RegistryGet(@"HKEY_LOCAL_MACHINE\SOFTWARE\ODBC\ODBCINST.INI\SQL Server", "Driver", ref strDriverName);
							if (retVal != 1)
							{
								strDriverName = @"%WINDIR%\system32\SQLSRV32.dll";
							}
							if (string.IsNullOrWhiteSpace(strDriverName))
							{
								strDriverName = @"%WINDIR%\system32\SQLSRV32.dll";
							}
							
							// A user DSN goes under HKEY_CURRENT_USER, so it is visible only to
							// the user who ran this. A system DSN goes under HKEY_LOCAL_MACHINE.
							if (local_dbprofil.DnsType.ToLower().Trim() == "user dsn")
							{
								reg_key = @"HKEY_CURRENT_USER";
							}
							else
							{
								reg_key = @"HKEY_LOCAL_MACHINE";
							}
							// The DSN name is always "odbc_" plus the profile name, matching the
							// DSN= reference written to SQL.INI above.
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\ODBC Data Sources", "odbc_" + local_dbprofil.DbProfil, "SQL Server");
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "Driver", strDriverName);
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "Description", local_dbprofil.DbProfil);
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "Database", local_dbprofil.Database);
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "Server", local_dbprofil.ServerName32);
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "LastUser", "vas");
							
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "QuotedId", "No");
							
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "AnsiNPW", "No");
							
							GinInstInfo.RegistrySet(reg_key + @"\SOFTWARE\ODBC\ODBC.INI" + @"\odbc_" + local_dbprofil.DbProfil, "Language", "čeština");
						}
					} // INz uložit do SQL.INI
				} // Foreah
				// These router settings follow all the MS SQL profile lines and are written
				// whether or not any profile qualified.
				sbSqlIni.AppendLine("ferslong=off");
				sbSqlIni.AppendLine("longbuffer=300000");
				sbSqlIni.AppendLine("odbctrace=off");
				sbSqlIni.AppendLine("MARS=1");
				sbSqlIni.AppendLine();
			} // IF Ms SQL
			// SQL.INI is written even when no database section was produced; it then holds only
			// the header section.
			File.WriteAllText(fileSqlIni, sbSqlIni.ToString(), Encoding.GetEncoding(1250));
			return statusResult;
		}







		/// <summary>
		/// Oprava atributů parametru v registru a to podle funkční závislosti 
		/// mezi jednotlivými atributemi
		/// </summary>
		/// <param name="a_error_text"></param>
		/// <returns></returns>
		public bool RepairParamInRegistry(ref string a_error_text)
		{
			bool retval = false;
			if (this._Typ_Db != null)
			{
				try
				{
					var tmp = (int)this._Typ_Db;
					retval = true;
				}
				catch
				{
					a_error_text = string.Format(GResources.GetResourceText(21300185), "typdb");
					// "Pokus o reparaci parametru v registru pro '{0}', který je prázdný ale servrový profil vyžaduje jeho nastavení."
				}
			}
			// Only empty values are filled in; existing values, even invalid ones, are left
			// unchanged. Each step runs only while the previous one succeeded.
			if (retval == true)
			{
				if (this._Typ_Db == 1 || this._Typ_Db == 51) // Inf
				{
					// Nevalidní informix
					// Ještě nevaliduje to co neví (v.g.GINIS.WORK), jenom se snaží aby to chodilo
					if (string.IsNullOrWhiteSpace(TypDr32))
					{
						retval = SetParamByUserName("typdr32", "in7", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypDrNet))
					{
						retval = SetParamByUserName("typdrnet", "oledb", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(Service))
					{
						retval = SetParamByUserName("protocol32", "olsoctcp", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypAutentication))
					{
						retval = SetParamByUserName("typaut", "mix", ref a_error_text);
					}
				}
				else if (this._Typ_Db == 3 || this._Typ_Db == 53) // Ora
				{
					// Nevalidní Oracle
					if (string.IsNullOrWhiteSpace(TypDr32))
					{
						retval = SetParamByUserName("typdr32", "o84", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypDrNet))
					{
						retval = SetParamByUserName("typdrnet", "oledb", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypAutentication))
					{
						retval = SetParamByUserName("typaut", "mix", ref a_error_text);
					}
				}
				else if (this._Typ_Db == 5 || this._Typ_Db == 55) // MSS
				{
					// Nevalidní MSSQL
					if (string.IsNullOrWhiteSpace(TypDr32))
					{
						retval = SetParamByUserName("typdr32", "mss", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(DnsType))
					{
						retval = SetParamByUserName("typdsn", "file", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypDrNet))
					{
						retval = SetParamByUserName("typdrnet", "oledb", ref a_error_text);
					}
					if (retval == true && string.IsNullOrWhiteSpace(TypAutentication))
					{
						retval = SetParamByUserName("typaut", "mix", ref a_error_text);
					}
				}
			} 
			return retval;
		}






		/// <summary>
		/// Metoda testuje a opravuje hodonty databázových profilů
		/// </summary>
		/// <param name="a_error_text">Textová informace o erroru</param>
		/// <returns></returns>
		public bool RepairParamInRegistryForAllProfiles(ref string a_error_text)
		{
			bool retval = true;
			foreach (GGinisDbProfileInfo gspwDns in this.GinInstInfo.DbProfiles.Values)
			{
				// Only profiles that fail validation are repaired. A failed repair stops
				// the loop, and a_error_text then describes that profile.
				if (!gspwDns.IsValid) 
				{
					retval = gspwDns.RepairParamInRegistry(ref a_error_text); 
					// v refrenci a_error_text se objeví jaká DB je vadná
					if (retval == false) break;
				}
			}
			// SQL.INI is rebuilt only after all repairs succeeded.
			if (retval == true)
			{
				retval = this.MakeSqlIniFileAndOdbc(ref a_error_text);
			}
			return retval;
		}

        #endregion
    }
}
