// ===============================================================
//	description	: Třída obsluhy pro entitu GGinsusr (internet uživatelé)
// ===============================================================
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;

using TelvovioAdmIfce = Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	#region SQLTabulky
	/// <summary>Třída obsluhy pro entitu GGinsusr (internet uživatelé)</summary>
	public partial class GGinsusr : GAdmAppLogicDtoGen<GGinsusrDto>, IGDtoControler
	{
		private bool fromFunkcniMisto;
		/// <summary>
		/// Public switch read at the end of DbSave; when false, the licence check after saving is
		/// skipped.
		/// </summary>
		public bool checkLic = true;
		/// <summary>
		/// Konstruktor třídy
		/// </summary>
		/// <param name="fromFunkcniMisto">Parametr značící, že je objekt volán z funkčního místa</param>
		public GGinsusr(bool fromFunkcniMisto = false)
		{
			this.fromFunkcniMisto = fromFunkcniMisto;
			GGinsusrInit();
		}
		/// <summary>
		/// Konstruktor třídy s připojením k databázi
		/// </summary>
		/// <param name="database">Připojení k databázi</param>
		public GGinsusr(GDatabase database)
			: base(database)	
		{
			GGinsusrInit();
		}
		/// <summary>
		/// Konstruktor třídy s připojením k databázi a kontextem
		/// </summary>
		/// <param name="serverContext">Kontext objektu</param>
		/// <param name="database">Připojení k databázi</param>
		public GGinsusr(GServerContext serverContext, GDatabase database = null) 
			: base(serverContext, database)
		{
			GGinsusrInit();
		}
		/// <summary>
		/// Inicializační funkce objektu
		/// </summary>
		private void GGinsusrInit()
		{
			typ_obj = GGincobjEnumShort.Ginsusr;
			// Before database version 386.2.36 the ico column is disabled, and the ico-specific
			// validators further down are never registered, so on older schemas ico is neither
			// read nor checked.
			if(!this.ServerContext.TestMinDbVersion(386, 2, 36))
			{
				this.AddDisabledColumn("ico");
			}
			// The action-access check on ixs_usr is skipped only when the object was built through
			// the parameterless constructor with fromFunkcniMisto true; the database and context
			// constructors always leave the flag false and keep the check.
			if(!fromFunkcniMisto)
			{
				ValidationRules.Add("ixs_usr", ValidatorActionAccess, typ_obj);
			}
			ValidationRules.Add("ixs_usr", ValidatorIxsNotSystemProtected, typ_obj.IxsNeurceno);
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("lic", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("ktg_usr", ValidatorNotNull);
			ValidationRules.Add("dat_mpd", ValidatorNotNull);
			ValidationRules.Add("typ_usr", ValidatorNotNull);
			ValidationRules.Add("ixs_lpc", ValidatorNotNull);
			if(this.ServerContext.TestMinDbVersion(386, 2, 36)) ValidationRules.Add("ico", ValidatorNotNull);
			ValidationRules.Add("ktg_usr", ValidatorIsInDb, "gincusr", "ktg_usr");
			ValidationRules.Add("typ_usr", ValidatorIsInDb, "ginckus", "typ_usr");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
			// This must stay the same version test as above, so ico rules exist exactly when the
			// ico column is enabled.
			if(this.ServerContext.TestMinDbVersion(386, 2, 36))
			{
				ValidationRules.Add(21300735, "ico", ValidatorIcoAccess);
				ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
			}
		}
		#region Save
		/// <summary>
		/// Rozcestník save funkcí. Řeší, jakým způsobem bude záznam do databáze uložen.
		/// </summary>
		/// <param name="a_rezim">Režim ukládání záznamu</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			TrimValues();

			// Default mode is resolved from the key alone: a null or empty ixs_usr means insert,
			// anything else means a safe update of an existing row.
			if(Rezim == GRezimObjEnum.save)
			{
				if(ixs_usr == null || ixs_usr.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			
			// flag značící stav objektu DTO. 
			//		true - objekt je nový a bude vložen do databáze
			//		false - objekt konzistentní s databází a bude updatován
			bool a_insert = false;
			// Insert order matters: defaults first, then session-derived audit values, then
			// validation, so the validators see filled lic, dat_od, dat_do, aktivita and the audit
			// columns rather than nulls.
			if(Rezim == GRezimObjEnum.insert)
			{
				a_insert = true;
				SetDefaultValue();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				// A blank key gets a freshly generated one; a caller-supplied key is accepted only
				// if the same value exists as ixs_fun in ginsfun.
				if (ixs_usr.IsNullOrEmptyOrWhiteSpaceValue())
				{
					this.ixs_usr = DbGetNewIxs();
				}
				else
				{
					this.TestIxsFun();
				}

				DbInsert();
			}
			else // Rezim == GRezimObjEnum.update || Rezim == GRezimObjEnum.update
			{
				// An update of a key that is not in the table fails here with the key in the
				// message, before any original values are loaded or written.
				if (!DbTestExists())
				{
					throw new GAppDataException(21300232, 21300029, new string[] { (string)ixs_usr, "ixs_usr" });
				}
				// The original row is loaded before computing and validating, so DbSave_ginhobj
				// can fall back to the stored nazev and aktivita when the incoming values are
				// null.
				DbLoadOrig();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbUpdate();
			}

			// The object tree is written after the row itself, for both insert and update; the
			// licence check runs last and can be turned off through checkLic.
			DbSave_ginhobj(a_insert);
			if (this.checkLic)
				this.DbCheckLic05(ixs_usr, nazev);
		}
		#endregion Save

		#region SetDefaultValue
		/// <summary>
		/// Funkce nastavuje defaultní hodnoty pro datový objekt
		/// </summary>
		/// <param name="setDefaultType">Typ nastavované hodnoty</param>
		/// <param name="a_pozadavek">Pouze pro ServerDataGenGin</param>
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
			if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
			{
				// For the funkční místo default type, ico is overwritten with the current ico even
				// if one was set, so the HasValue fallback below does not apply in that case.
				ico = this.GetCurrentIco();
			}
			GGinscas ncas = new GGinscas();
			// lic always comes from the session licence address; SetComputeValue sets it again, so
			// a caller-supplied lic never reaches the database.
			lic = this.ServerContext.GetSessionInfo().LicAdr;
			if (!aktivita.HasValue()) aktivita = (GInt16) GGincaktEnumShort.Aktivni;
			// arw is forced to 111 on every default fill, whatever the caller set.
			arw = (GInt16) 111;
			if (!ico.HasValue()) ico = (GString) this.GpcIco;
			if (!ktg_usr.HasValue()) ktg_usr = (GInt16) 0;
			// Empty poznamka and zkratka become a single space rather than null.
			if (!poznamka.HasValue()) poznamka = (GString) " ";
			if (!dat_od.HasValue()) dat_od = (GDate) ncas.GetServerDateTime(false);
			// The default validity window runs from today's server date to the same day one
			// hundred years later, so the ValidatorLowerHigher rule on dat_od and dat_do holds for
			// defaulted records.
			if (!dat_do.HasValue()) dat_do = (GDate) ncas.GetServerDateTime(false).BaseValue.AddYears(100);
			if (!zkratka.HasValue()) zkratka = (GString) " ";
			// The last-authorisation time is reset to the current time on every default fill, not
			// only when empty.
			dat_mpd = new GDateTimeCurrent();
		}
		#endregion SetDefaultValue

		#region SetComputeValue
		/// <summary>
		/// Funkce do polí dto objektu nastavuje systémové hodnoty
		/// </summary>
		/// <param name="a_insert">true - je dto objekt nový a bude insertován do db</param>
		public override void SetComputeValue(bool a_insert)
		{
			// These audit columns are refreshed from the session on every insert and update,
			// replacing any incoming values.
			lic = this.ServerContext.GetSessionInfo().LicAdr;
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
		}
		#endregion SetComputeValue

		#region CheckValue
		/// <summary>
		/// Funkce kontroluje datové hodnoty DTO objektu
		/// </summary>
		/// <param name="a_insert">True značí nový záznam</param>
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first; after it, every registered rule is checked against the
			// current values of all columns, with the insert flag passed through.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, this.ginsusr.ToGDbTypeDictionary(), null);
		}
		#endregion CheckValue

		/// <summary>
		/// Uložení externího vazebního id.
		/// </summary>
		/// <param name="idExterni">Id externího objektu.</param>
		/// <remarks>
		/// Od verze V12.0.474 definovaný typ externího objektu
		/// </remarks>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			DbSaveExtIntVazba(this.ixs_usr, idExterni, (GString)typ_obj.IdSeg);
		}
		#region LogaceZmen
		/// <summary>
		/// Funkce pro uložení objektu do tabulky se stromem objektů
		/// </summary>
		/// <param name="a_insert">true = insert do stromu objektů
		///	false = update hlavičky ve stromu objektů</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			var ginhobj = new GGinhobj();
			// During an update, a null incoming name or activity falls back to the loaded
			// original. The short cast below requires aktivita to have a value from one of the two
			// sources.
			GString nazev = ginsusr.nazev ?? ginsusr_orig.nazev;
			GInt16 aktivita = ginsusr.aktivita ?? ginsusr_orig.aktivita;
			base.DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
		}
		#endregion LogaceZmen


		/// <summary>
		/// Metoda testuje, zda existuje ixs_fun v tabulce ginsfun
		/// </summary>
		private void TestIxsFun()
		{
			// Only the number of matching ginsfun rows is used; zero raises a non-fatal error, and
			// any positive count is accepted.
			var poc = (int)this.Database.DbSelectCount(33000852, "SELECT COUNT(ixs_fun) FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun = ixs_usr });
			if (poc == 0)
			{
				throw new GNonFatalException(33000853, 33000262);
			}
		}

		#endregion SQLTabulky

		#region Properties
		/// <summary> 
		/// Vrací Data Transfer Objekt datové vrstvy
		/// </summary>
		private GGinsusrDto ginsusr => (GGinsusrDto)_dto;
		/// <summary> 
		/// Vrací Data Transfer Objekt datové vrstvy
		/// </summary>
		private GGinsusrDto ginsusr_orig => (GGinsusrDto)_dto_orig;
		#endregion Properties

		#region IGDtoControler

		#region Interface implementations

		#region TableName
		/// <summary>
		/// Název tabulky
		/// </summary>
		public string TableName
		{
			get { return _TableName; }
		}
		#endregion

		#region PkColumns
		/// <summary>
		/// Jména sloupcu vstupující do Primary Key
		/// </summary>
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}
		#endregion

		#region Columns
		/// <summary>
		/// Jména sloupců v databázové tabulce
		/// </summary>
		public string[] Columns
		{
			get { return _Column; }
		}
		#endregion

		#region DbColumnsType
		/// <summary>
		/// Jména databázových typů používaných pro sloupce tabulky
		/// </summary>
		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}
		#endregion

		#region ColumnsType
		/// <summary>
		/// Jména typů používaných pro sloupce tabulky
		/// </summary>
		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}
		#endregion

		#region ColumnsSize
		/// <summary>
		/// Velikost sloupců - pouze pokud jsou v databázi definovány, jinak se
		/// hodnota nastaví na 0
		/// </summary>
		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}
		#endregion

		#region ColumnMandatory
		/// <summary>
		/// Označení povinných sloupců (true - v databázi hodnota není null)
		/// </summary>
		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}
		#endregion


		#region Columns propertyset
		/// <summary>
		/// Column IXS_USR - identifikační klíč internet uživatele
		/// </summary>
		public GString ixs_usr
		{
			get { return ginsusr.ixs_usr; }
			set { ginsusr.ixs_usr = value; }
		}

		/// <summary>
		/// Column LIC - licence (licenční číslo)
		/// </summary>
		public GString lic
		{
			get { return ginsusr.lic; }
			set { ginsusr.lic = value; }
		}

		/// <summary>
		/// Column AKTIVITA - aktivita (1 - aktivní, 2 - neaktivní, 3 - zablokovaný, 4 - zrušený)
		/// </summary>
		public GInt16 aktivita
		{
			get { return ginsusr.aktivita; }
			set { ginsusr.aktivita = value; }
		}

		/// <summary>
		/// Column ARW - pracovní pozice v režimu čtení/zápisu
		/// </summary>
		public GInt16 arw
		{
			get { return ginsusr.arw; }
			set { ginsusr.arw = value; }
		}

		/// <summary>
		/// Column POZNAMKA - poznámka
		/// </summary>
		public GString poznamka
		{
			get { return ginsusr.poznamka; }
			set { ginsusr.poznamka = value; }
		}

		/// <summary>
		/// Column DAT_OD - datum platnosti tohoto hesla od
		/// </summary>
		public GDate dat_od
		{
			get { return ginsusr.dat_od; }
			set { ginsusr.dat_od = value; }
		}

		/// <summary>
		/// Column DAT_DO - datum platnosti tohoto hesla do
		/// </summary>
		public GDate dat_do
		{
			get { return ginsusr.dat_do; }
			set { ginsusr.dat_do = value; }
		}

		/// <summary>
		/// Column DAT_ZMENA - datum změny autorizace
		/// </summary>
		public GDateTime dat_zmena
		{
			get { return ginsusr.dat_zmena; }
			set { ginsusr.dat_zmena = value; }
		}

		/// <summary>
		/// Column ZMENU_PROV - uživatel, který provedl poslední změnu internet uživatele
		/// </summary>
		public GString zmenu_prov
		{
			get { return ginsusr.zmenu_prov; }
			set { ginsusr.zmenu_prov = value; }
		}

		/// <summary>
		/// Column ZKRATKA - zkratka internet uživatele
		/// </summary>
		public GString zkratka
		{
			get { return ginsusr.zkratka; }
			set { ginsusr.zkratka = value; }
		}

		/// <summary>
		/// Column NAZEV - název internet uživatele
		/// </summary>
		public GString nazev
		{
			get { return ginsusr.nazev; }
			set { ginsusr.nazev = value; }
		}

		/// <summary>
		/// Column KTG_USR - aktuální kategorie internet uživatele
		/// </summary>
		public GInt16 ktg_usr
		{
			get { return ginsusr.ktg_usr; }
			set { ginsusr.ktg_usr = value; }
		}

		/// <summary>
		/// Column DAT_MPD - datum & čas poslední autorizace
		/// </summary>
		public GDateTime dat_mpd
		{
			get { return ginsusr.dat_mpd; }
			set { ginsusr.dat_mpd = value; }
		}

		/// <summary>
		/// Column TYP_USR - typ internet uživatele
		/// </summary>
		public GInt16 typ_usr
		{
			get { return ginsusr.typ_usr; }
			set { ginsusr.typ_usr = value; }
		}

		/// <summary>
		/// Column IXS_LPC - záznam do logu provozu, který se vygeneroval při změně internet uživatele
		/// </summary>
		public GString ixs_lpc
		{
			get { return ginsusr.ixs_lpc; }
			set { ginsusr.ixs_lpc = value; }
		}

		/// <summary>
		/// Column ICO - IČ organizace IČO (používá se jen v případech, kdy lze uživatele přiřadit sudetu)
		/// </summary>
		public GString ico
		{
			get { return ginsusr.ico; }
			set { ginsusr.ico = value; }
		}
		#endregion

		#region PkSubTyp
		/// <summary>
		/// Nastaví pk a subtyp na základě sxs
		/// </summary>
		/// <param name="a_sxs">hodnota ze sxs</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// Vrací sxs hodnotu na základě aktuálního Pk
		/// </summary>
		/// <returns></returns>
		protected override string GetSxsBase()
		{
			string vyst = "";
			// For ixs object types the sxs is only the first key column's text. Otherwise each key
			// column is followed by '#', so two keys A and B give "A#B#".
			if (typ_obj.IsIxsType)
			{
				string pkcol = this.PkColumns[0];
				IGDbType val = GetValue(pkcol);
				vyst += Sql.ToUnlString(val);
			}
			else
			{
				foreach (string col in this.PkColumns)
				{
					IGDbType val = GetValue(col);
					vyst += Sql.ToUnlString(val) + "#";
				}
			}
			return vyst;
		}
		#endregion PkSubTyp


		#region TrimValues
		/// <summary>
		/// Trim všech stringových hodnot
		/// </summary>
		public override void TrimValues()
		{
			// Only the string columns are trimmed; numeric and date columns are left as they are.
			// DbSave calls this before deciding between insert and update, so a key made only of
			// whitespace is treated as empty.
			GGinsusrDto data = (GGinsusrDto)_dto;
			data.ixs_usr.DbTrim();
			data.lic.DbTrim();
			data.poznamka.DbTrim();
			data.zmenu_prov.DbTrim();
			data.zkratka.DbTrim();
			data.nazev.DbTrim();
			data.ixs_lpc.DbTrim();
			data.ico.DbTrim();
		}
		#endregion TrimValues




		#region TruncateValues
		/// <summary>
		/// Funkce provádí ořez hodnot slovníkových typů na jejich maximální délku.
		/// </summary>
		/// <param name="a_values">slovník hodnot DbType, kde klíčem je název položky,
		/// která není promnná(readonly). GDto objekt podporuje pouze promněné hodnoty,
		/// které mají z definice nastavenu i délku</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Only GString entries whose text is longer than the declared size are cut. For
			// example, a 60-character nazev is shortened to its first 50 characters, and
			// non-string columns are never changed.
			for (int i = 0; i < Columns.Length; i++)
			{
				if(_ColumnType[i] == "GString")
				{
					if(a_values.ContainsKey(_Column[i]))
					{
						if(a_values[_Column[i]] != null)
						{
							if(!a_values[_Column[i]].IsNull)
							{
								if(a_values[_Column[i]].GetType() == typeof(GString))
								{
									if(!((GString)a_values[_Column[i]]).IsNull)
									{
										if(_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
										{
											((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
										}
									}

								}
							}
						}
					}
				}
			}
		}
		#endregion TruncateValues

		#region SetValues
		/// <summary>
		/// Funkce provádí nastavení sloupců v DTO objektu hodnotama,
		/// které jsou předány z jiného DTO objektu i pro null hodnoty
		/// </summary>
		/// <param name="a_dto">Objekt, ze kterého mají být getrovány hodnoty.
		/// Očekávám, že bude typu této verze DTO objektu
		/// (jako parametr je předán obecný IGDto pro zachování kompatibility
		/// s ostatními DTO objekty)</param>
		/// <param name="v_hodnoty">Slovník jednotlivých hodnot (GDbType). Funkce
		/// se snaží jednotlivé hodnoty setovat do DTO objektu a zjišťuje to pomocí názvu</param>
		/// <param name="a_not_null_object">Parametr určující, zda mají být při práci
		/// s datovým objektem brány v úvahu hodnoty GDbType, které nejsou null</param>
		/// <param name="a_truncate">true značí, že se bude provádět ořez textů na max. délku podle nastavení v DTO objektu</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty,
			bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in v_hodnoty.Keys)
			{
				// Null dictionary entries are skipped only when a_not_null_object is true;
				// otherwise a null is passed on to SetValue.
				if (!(v_hodnoty[key] == null && a_not_null_object))
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
			}
		}
		#endregion SetValues
		#region GetValues
		/// <summary>
		/// Funkce provádí získání všech sloupců v DTO objektu v podobě
		/// jednotlivých slovníkových hodnot (pro nečitelné DTO objekt pro něž
		/// není požadavek že mají datové členy v public režimu i pro null hodnoty).
		/// </summary>
		/// <param name="a_dto">Objekt, ze kterého mají být getrovány hodnoty.
		/// Očekávám, že bude typu této verze DTO objektu
		/// (jako parametr je předán obecný IGDto pro zachování kompatibility
		/// s ostatními DTO objekty)</param>
		/// <param name="a_not_null_object">Parametr určující, zda
		/// mají být při práci s datovým objektem brány v úvahu hodnoty
		/// GDbType, které nejsou null</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary vyst = new GDbTypeDictionary();
			foreach (string val_name in this.Columns)
			{
				IGDbType val = GetValue(a_dto, val_name);
				if (!(val == null && a_not_null_object))
					vyst.Add(val_name, val);
			}

			return vyst;
		}
		#endregion GetValues

		#region SetValue

		/// <summary>
		/// Funkce provádí nastavení sloupce v DTO objektu hodnotou,
		/// která je předána jako datový typ GDbType (i pro null) hodnoty
		/// </summary>
		/// <param name="a_dto">Objekt, do kterého má být hodnota setována
		/// ZADANÉHO typu</param>
		/// <param name="a_val_name">Název sloupce v databázové tabulce
		/// a v DTO objektu - používá se k identifikaci konkrétního
		/// sloupce</param>
		/// <param name="a_value">Hodnota předávaná jako typ GDbType - zde
		/// se nesmí předat null (pro nastavení typového null se musí předat objekt
		/// potomka typu GDbTypeNull)</param>
		/// <param name="a_truncate">true značí, že se bude provádět ořez textů na max. délku podle nastavení v DTO objektu</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool obslouzeno = false;
			// The column-specific SetValueExt hook is consulted only when writing into this
			// object's own DTO; for any other DTO, the generic mapping below is always used.
			if ((object)a_dto == (object)this._dto)
			{
				// Zda byla hodnota ošetřena v externí funkci 
				// pozor!!! je potřeba nastavit příznak obslouzeno = true
				// pro ty funkce SetValueExt, kde se sloupce (properties) musí něčím 
				// chovat jinak než obvyklosti, jinak nastane chyba před exekucí funkce
				obslouzeno = this.SetValueExt(a_val_name, a_value);
			}

			// The generic path requires an exact GGinsusrDto; derived DTO types are rejected.
			if (!obslouzeno)
			{
				// test zda pracuji s DTO objektem
				if (a_dto.GetType() != typeof(GGinsusrDto))
					throw new GArgumentException(string.Format(
						"Interní chyba aplikace. " +
						"Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
						"GGinsusr",
						typeof(Telvovio.Adm.Interface.GGinsusrDto).ToString()));

				// Kontroluji délku hodnoty pokrytí GString a jeho maximální délky
				if ((a_value != null && !a_value.IsNull) && a_truncate)
				{
					// Truncation uses the same declared sizes as TruncateValues and changes the
					// passed GString in place, so the caller's value object is shortened too.
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString")
						{
							// test na délku
							if(a_value.GetType() == typeof(GString))
							{
								if(!a_value.IsNull)
								{
									if(_ColumnSize[i] < ((GString)a_value).Value.Length)
									{
										((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
									}
								}
							}
						}
					}
				}
				// obecná cast
				Telvovio.Adm.Interface.GGinsusrDto data = (Telvovio.Adm.Interface.GGinsusrDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "ixs_usr":
							// Each column accepts GDbTypeNull as a typed null. Any other value
							// must match the column type or be one of the conversions listed, or
							// the cast fails.
							if (a_value is GDbTypeNull)
								data.ixs_usr = GDbType.GetNull<GString>();
							else
								data.ixs_usr = (GString)a_value;
							break;
						case "lic":
							if (a_value is GDbTypeNull)
								data.lic = GDbType.GetNull<GString>();
							else
								data.lic = (GString)a_value;
							break;
						case "aktivita":
							// Integer columns also accept 32- and 64-bit values, which are parsed
							// down to GInt16, so values from wider database or client types can be
							// assigned.
							if (a_value is GDbTypeNull)
								data.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								data.aktivita = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								data.aktivita = GInt16.Parse((GInt32)a_value);
							else
								data.aktivita = (GInt16)a_value;
							break;
						case "arw":
							if (a_value is GDbTypeNull)
								data.arw = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								data.arw = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								data.arw = GInt16.Parse((GInt32)a_value);
							else
								data.arw = (GInt16)a_value;
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
								data.poznamka = GDbType.GetNull<GString>();
							else
								data.poznamka = (GString)a_value;
							break;
						case "dat_od":
							// Date-only columns accept a date-time and keep it as a GDate, and
							// date-time columns accept a GDate in the reverse direction.
							if (a_value is GDbTypeNull)
								data.dat_od = GDbType.GetNull<GDate>();
							else if (a_value is GDateTime)
								data.dat_od = new GDate((DateTime)(GDateTime)a_value);
							else
								data.dat_od = (GDate)a_value;
							break;
						case "dat_do":
							if (a_value is GDbTypeNull)
								data.dat_do = GDbType.GetNull<GDate>();
							else if (a_value is GDateTime)
								data.dat_do = new GDate((DateTime)(GDateTime)a_value);
							else
								data.dat_do = (GDate)a_value;
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
								data.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								data.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							else
								data.dat_zmena = (GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								data.zmenu_prov = GDbType.GetNull<GString>();
							else
								data.zmenu_prov = (GString)a_value;
							break;
						case "zkratka":
							if (a_value is GDbTypeNull)
								data.zkratka = GDbType.GetNull<GString>();
							else
								data.zkratka = (GString)a_value;
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
								data.nazev = GDbType.GetNull<GString>();
							else
								data.nazev = (GString)a_value;
							break;
						case "ktg_usr":
							if (a_value is GDbTypeNull)
								data.ktg_usr = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								data.ktg_usr = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								data.ktg_usr = GInt16.Parse((GInt32)a_value);
							else
								data.ktg_usr = (GInt16)a_value;
							break;
						case "dat_mpd":
							if (a_value is GDbTypeNull)
								data.dat_mpd = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								data.dat_mpd = new GDateTime((DateTime)(GDate)a_value);
							else
								data.dat_mpd = (GDateTime)a_value;
							break;
						case "typ_usr":
							if (a_value is GDbTypeNull)
								data.typ_usr = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								data.typ_usr = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								data.typ_usr = GInt16.Parse((GInt32)a_value);
							else
								data.typ_usr = (GInt16)a_value;
							break;
						case "ixs_lpc":
							if (a_value is GDbTypeNull)
								data.ixs_lpc = GDbType.GetNull<GString>();
							else
								data.ixs_lpc = (GString)a_value;
							break;
						case "ico":
							if (a_value is GDbTypeNull)
								data.ico = GDbType.GetNull<GString>();
							else
								data.ico = (GString)a_value;
							break;
						default:
							throw new NotImplementedException(string.Format(
								"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
								a_val_name,
								"GGinsusrDto"));
					}
				}
				catch (Exception ex)
				{
					// Every failure in the mapping, including an unknown column name, reaches the
					// caller as InvalidCastException naming the column, with the original
					// exception kept as the inner exception.
					throw new InvalidCastException(string.Format(
						"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
						a_val_name,
						"GGinsusrDto")
						, ex);
				}
			}
		}
		#endregion SetValue

		#region GetValue
		/// <summary>
		/// Funkce provádí získání sloupce jako typ GDbType (i pro null hodnoty)
		/// </summary>
		/// <param name="a_dto">Objekt, ze kterého má být hodnota získána -
		/// NAPLNĚNÝ DATOVÝM OBJEKTEM</param>
		/// <param name="a_val_name">Název sloupce v tabulce a v DTO objektu, který
		/// funkci předává informaci, o kterou položku se jedná</param>
		/// <returns>Hodnota datového sloupce (včetně případu, kdy v tomto sloupci
		/// je hodnota null) ze zadaného DTO objektu</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// test zda pracuji s DTO objektem
			if (a_dto.GetType() != typeof(GGinsusrDto))
				throw new GArgumentException(string.Format(
					"Interní chyba aplikace." +
					"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
					"GGinsusr",
					typeof(Telvovio.Adm.Interface.GGinsusrDto).ToString()));

			Telvovio.Adm.Interface.GGinsusrDto data = (Telvovio.Adm.Interface.GGinsusrDto)a_dto;
			IGDbType vyst = null;
			switch (a_val_name)
			{
				case "ixs_usr":
					vyst = data.ixs_usr;
					break;
				case "lic":
					vyst = data.lic;
					break;
				case "aktivita":
					vyst = data.aktivita;
					break;
				case "arw":
					vyst = data.arw;
					break;
				case "poznamka":
					vyst = data.poznamka;
					break;
				case "dat_od":
					vyst = data.dat_od;
					break;
				case "dat_do":
					vyst = data.dat_do;
					break;
				case "dat_zmena":
					vyst = data.dat_zmena;
					break;
				case "zmenu_prov":
					vyst = data.zmenu_prov;
					break;
				case "zkratka":
					vyst = data.zkratka;
					break;
				case "nazev":
					vyst = data.nazev;
					break;
				case "ktg_usr":
					vyst = data.ktg_usr;
					break;
				case "dat_mpd":
					vyst = data.dat_mpd;
					break;
				case "typ_usr":
					vyst = data.typ_usr;
					break;
				case "ixs_lpc":
					vyst = data.ixs_lpc;
					break;
				case "ico":
					vyst = data.ico;
					break;
				default:
					// Unknown column names fail here rather than returning null. GetValues relies
					// on every entry of Columns having a case here.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return vyst;
		}
		#endregion GetValue

		#region Consts
		private static readonly string _TableName = "ginsusr";

		#region _PkColumn
		private static readonly string[] _PkColumn = new string[] { "ixs_usr" };
		#endregion
		#region _Column
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
		/// arrays indexed like the Column enum, so adding or reordering a column means changing all
		/// of them and both switch statements together.
		/// </summary>
		private static readonly string[] _Column = new string[] { "ixs_usr", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "zkratka", "nazev", "ktg_usr", "dat_mpd", "typ_usr", "ixs_lpc", "ico" };
		#endregion
		#region _DbColumnType
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(4)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(16)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "CHAR(12)", "CHAR(10)" };
		#endregion
		#region _ColumnType
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString", "GString", "GString", "GInt16", "GDateTime", "GInt16", "GString", "GString" };
		#endregion
		#region _ColumnSize
		/// <summary>
		/// Only entries at GString positions limit text length in the truncation code. A size of 0
		/// means no size is defined in the database.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 4, 2, 2, 254, 0, 0, 3, 12, 16, 50, 2, 3, 2, 12, 10 };
		#endregion
		#region _ColumnMandatory
		/// <summary>
		/// True marks columns that are not nullable in the database, by the same index as _Column.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, false, true, true, true, true, false, false, true, true, true, true, true };
		#endregion

		#region column name enum
		/// <summary>
		/// Enum obsahující názvy db spojující se s db sloupci
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Column IXS_USR - identifikační klíč internet uživatele
			/// </summary>
			ixs_usr = 0,
			/// <summary>
			/// Column LIC - licence (licenční číslo)
			/// </summary>
			lic = 1,
			/// <summary>
			/// Column AKTIVITA - aktivita (1 - aktivní, 2 - neaktivní, 3 - zablokovaný, 4 - zrušený)
			/// </summary>
			aktivita = 2,
			/// <summary>
			/// Column ARW - pracovní pozice v režimu čtení/zápisu
			/// </summary>
			arw = 3,
			/// <summary>
			/// Column POZNAMKA - poznámka
			/// </summary>
			poznamka = 4,
			/// <summary>
			/// Column DAT_OD - datum platnosti tohoto hesla od
			/// </summary>
			dat_od = 5,
			/// <summary>
			/// Column DAT_DO - datum platnosti tohoto hesla do
			/// </summary>
			dat_do = 6,
			/// <summary>
			/// Column DAT_ZMENA - datum změny autorizace
			/// </summary>
			dat_zmena = 7,
			/// <summary>
			/// Column ZMENU_PROV - uživatel, který provedl poslední změnu internet uživatele
			/// </summary>
			zmenu_prov = 8,
			/// <summary>
			/// Column ZKRATKA - zkratka internet uživatele
			/// </summary>
			zkratka = 9,
			/// <summary>
			/// Column NAZEV - název internet uživatele
			/// </summary>
			nazev = 10,
			/// <summary>
			/// Column KTG_USR - aktuální kategorie internet uživatele
			/// </summary>
			ktg_usr = 11,
			/// <summary>
			/// Column DAT_MPD - datum & čas poslední autorizace
			/// </summary>
			dat_mpd = 12,
			/// <summary>
			/// Column TYP_USR - typ internet uživatele
			/// </summary>
			typ_usr = 13,
			/// <summary>
			/// Column IXS_LPC - záznam do logu provozu, který se vygeneroval při změně internet uživatele
			/// </summary>
			ixs_lpc = 14,
			/// <summary>
			/// Column ICO - IČ organizace IČO (používá se jen v případech, kdy lze uživatele přiřadit sudetu)
			/// </summary>
			ico = 15,
		}
		#endregion column name enum

		#region column size
		/// <summary>
		/// Abserační struktura s velikostí sloupců databazové tabulky
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Velikost sloupce ixs_usr v databazové tabulce
			/// </summary>
			public static ushort ixs_usr = 12;
			/// <summary>
			/// Velikost sloupce lic v databazové tabulce
			/// </summary>
			public static ushort lic = 4;
			/// <summary>
			/// Velikost sloupce aktivita v databazové tabulce
			/// </summary>
			public static ushort aktivita = 2;
			/// <summary>
			/// Velikost sloupce arw v databazové tabulce
			/// </summary>
			public static ushort arw = 2;
			/// <summary>
			/// Velikost sloupce poznamka v databazové tabulce
			/// </summary>
			public static ushort poznamka = 254;
			/// <summary>
			/// Velikost sloupce dat_od v databazové tabulce
			/// </summary>
			public static ushort dat_od = 0;
			/// <summary>
			/// Velikost sloupce dat_do v databazové tabulce
			/// </summary>
			public static ushort dat_do = 0;
			/// <summary>
			/// Velikost sloupce dat_zmena v databazové tabulce
			/// </summary>
			public static ushort dat_zmena = 3;
			/// <summary>
			/// Velikost sloupce zmenu_prov v databazové tabulce
			/// </summary>
			public static ushort zmenu_prov = 12;
			/// <summary>
			/// Velikost sloupce zkratka v databazové tabulce
			/// </summary>
			public static ushort zkratka = 16;
			/// <summary>
			/// Velikost sloupce nazev v databazové tabulce
			/// </summary>
			public static ushort nazev = 50;
			/// <summary>
			/// Velikost sloupce ktg_usr v databazové tabulce
			/// </summary>
			public static ushort ktg_usr = 2;
			/// <summary>
			/// Velikost sloupce dat_mpd v databazové tabulce
			/// </summary>
			public static ushort dat_mpd = 3;
			/// <summary>
			/// Velikost sloupce typ_usr v databazové tabulce
			/// </summary>
			public static ushort typ_usr = 2;
			/// <summary>
			/// Velikost sloupce ixs_lpc v databazové tabulce
			/// </summary>
			public static ushort ixs_lpc = 12;
			/// <summary>
			/// Velikost sloupce ico v databazové tabulce
			/// </summary>
			public static ushort ico = 10;
		}
		#endregion column size
		#endregion Consts
		#endregion Interface implementations
		#endregion IGDtoControler
	}
}
