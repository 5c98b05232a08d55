namespace Telvovio.Adm.Server
{
	using System;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Gin.Server;
	using Telvovio.Ginis.DbModel;
	using Telvovio.Security.Service; 
	using Telvovio.Support.Database;
	using Telvovio.General;

	//--------------------------------------------------------------------------------------------------------------------
	//--------------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// třída generovaná podle databázové tabulky: ginsaiv
	/// </summary>
	public class GGinsaiv : Telvovio.Adm.Server.GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinsaivDto>, Telvovio.General.ApplicationInterface.IGDtoControler
	{
		#region Properties rozšíření		
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		private Telvovio.General.GString _aiv_poskyt_txt;
		/// <summary>
		/// Rozšířující vazba na číselník: AIV způsob poskytnutí
		/// </summary>
		public Telvovio.General.GString aiv_poskyt_txt 
		{
			get { return (Telvovio.General.GString)_aiv_poskyt_txt; }
			// The setter goes through SetValue, so an assignment is routed via SetValueExt to the
			// backing field.
			set { SetValue("aiv_poskyt_txt", value); }
		} 
		
		#endregion
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Konstruktor -> bez otevření databáze.
		/// </summary>
		public GGinsaiv()
		{
			
			GGinsaivInit();
		}

		/// <summary>
		/// Konstruktor s otevřenou db.  
		/// </summary>
		public GGinsaiv(Telvovio.Support.Database.GDatabase database ) : base(database )
		{
			
			GGinsaivInit();
		}
		
		public GGinsaiv(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GGinsaivInit();
		}

		/// <summary>
		/// Inicializace
		/// </summary>
		private void GGinsaivInit()
		{
			// The object type must be set first, because the access rule below receives it as its
			// parameter.
			this.typ_obj = GGincobjEnumShort.Ginsaiv;
			// pokud není povolen nazev, sloupec nazev se zakáže
			if (!IsPovolNazev())
			{
				AddDisabledColumn("nazev");
			}
			#region ValidationRules
			// Validace přístupu
			ValidationRules.Add("ixs_aiv", ValidatorActionAccess, typ_obj);
			
			// Test ixs objektu
			ValidationRules.Add("ixs_aiv", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsaiv.IxsNeurceno);
			
			// Test ixs objektu existence
			ValidationRules.Add("ixs_aiv", ValidatorIxsIsInDb, GGincobjEnumShort.Ginsaiv.STabName, "ixs_aiv");
			
			// Číselník GIN aktivita:
			ValidationRules.Add( "aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// Povinná!
			ValidationRules.Add("ico", ValidatorNotNull);
			// Povinná!
			ValidationRules.Add("aiv_poskyt", ValidatorNotNull);
			// Povinná!
			ValidationRules.Add("aktivita", ValidatorNotNull);
			// Povinná!
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			// Povinná!
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			// ginsoap existence
			ValidationRules.Add("ixs_oap", ValidatorIsInDb, "ginsoap", "ixs_oap");
			// gincaiv existence
			ValidationRules.Add("aiv_poskyt", ValidatorIsInDb, "gincaiv", "aiv_poskyt");
			// gincakt existence
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			// ginszmp existence
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			//Existování v ekosico
			ValidationRules.Add( "ico", ValidatorIsInDb, "ekosico", "ico" );
			#endregion
		}

		/// <summary>
		/// databáze existuje - navěšení na transakci
		/// </summary>
		public override void DbLoad()
		{
			// The description text is loaded after the base load, because it is looked up by the
			// aiv_poskyt value read there.
			base.DbLoad();
			
			#region Load referenčního záznamu rozšíření		
			//-------------------------------------------------------------------------------------------------
			//-------------------------------------------------------------------------------------------------
			_aiv_poskyt_txt = GetGincaivTxt();  
			
			#endregion
		} 
		
		/// <summary>
		/// Ulož záznam do DB
		/// </summary>
		/// <param name="a_rezim">pokud je vstupní hodnota AUTO, metoda si sama rozhodne zda INS,UPD</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trim
			TrimValues();
			// AUTO picks the mode from the key alone: a null or empty ixs_aiv means a new record,
			// any other value means an update of that row.
			if (Rezim == GRezimObjEnum.save)
			{
				if (ixs_aiv == null || ixs_aiv.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			bool lcl_insert = false;

			switch (Rezim)
			{
				case GRezimObjEnum.insert:
					lcl_insert = true;
					// Defaults are filled only on insert, so an update never replaces a cleared
					// ico or aktivita; validation then rejects a null aktivita.
					SetDefaultValue();
					SetComputeValue(lcl_insert);
					CheckValue(lcl_insert);
					// The key is assigned only after validation passes, so a record that fails
					// CheckValue does not consume a new key.
					this.ixs_aiv = DbGetNewIxs();
					DbInsert();
					break;
				default:
					// An explicit UPD, or AUTO with a key present, must point at an existing row;
					// otherwise the update is refused with an application data error rather than
					// silently inserting.
					if (!DbTestExists())
					{
						throw new GAppDataException(33000569, 21300029, (string)this.ixs_aiv, "ixs_aiv"); /* nelze provést akci UPD. Záznam s hodnotou [ixs_aiv] neexistuje. */
					}
					// The original values are loaded before the computed fields are overwritten,
					// so the history step below can fall back to them.
					DbLoadOrig();
					// Change date and author are set on every save, before validation, because
					// both fields carry NotNull rules that would otherwise fail.
					SetComputeValue(lcl_insert);
					CheckValue(lcl_insert);
					DbUpdate();
					break;
			}

			// The history entry is written after both inserts and updates, and only once the row
			// itself has been saved.
			DbSave_ginhobj(lcl_insert);
		}
		#region Implementace interface GIDtoControlerExt konkrétní pro tuhle tabulku
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Vrať interní hodnoty - připojení
		/// </summary>
		/// <param name="values">values Out - hodnoty, které vraceji metody set a get</param>
		/// <returns>hodnota</returns>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			GDbTypeDictionary lcl_val = values;
			IGDbType var;
			// The extension text is added to the dictionary next to the column values, so callers
			// see it as an extra field.
			GetValueExt("aiv_poskyt_txt", out var);
			lcl_val.Set("aiv_poskyt_txt", var);
			return lcl_val;
		}

		
		/// <summary>
		/// nastav interní hodnotu - rozšíření základního entity.
		/// </summary>
		/// <param name="a_var_name">proměnná nastavená při SetValue</param>
		/// <param name="a_value">hodnota nastavená v SetValue</param>
		/// <returns>vrací TRUE pokud bylo nastaveno hodnota rozšiřující</returns>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			switch (a_var_name)
			{
				case "aiv_poskyt_txt":
					// A value of any type other than GString is not taken as the extension text;
					// false lets the caller treat it as a table column instead.
					if (a_value is GString)
					{
						_aiv_poskyt_txt = (GString)a_value;
						return true;
					}
					break;
			}
			return false;
		}

		/// <summary>
		/// nastav interní hodnotu - konkrétní dle tabulky
		/// </summary>
		/// <param name="a_var_name">proměnná nastavená při GetValue</param>
		/// <param name="a_value">hodnota</param>
		/// <returns>hodnota vrací, pokud je správný název proměnné FALSE viz. připojení</returns>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			switch (a_var_name)
			{
				case "aiv_poskyt_txt":
					a_value =  aiv_poskyt_txt;
					return true;
				default:
					a_value = null;
					return false;
			}
		}
		#endregion
		#region Implementace interface IGAppLogicDtoDef
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// nastaví další defaultní hodnoty pro DbIns
		/// </summary>
		public override void SetDefaultValue()
		{
			// Only a missing value is replaced; a value supplied by the caller is kept.
			if (!(this.ico).HasValue())
			{
				this.ico = new GString("00000000");
			}
			if (!(this.aktivita).HasValue())
			{
				// New records are active unless the caller chose another activity.
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}
		
		/// <summary>
		/// Nastaví povinné hodnoty před zapsáním do databáze 
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			//nastaveni pomocných polí

			dat_zmena = new GDateTimeCurrent();
			// The author is taken from the current session, so a save outside a session context
			// cannot fill this field.
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Validate and control DB constraint before write into DB
		/// </summary>
		/// <param name="a_insert">inserting method or not (false when updating)</param>
		public override void CheckValue(bool a_insert)
		{
			// Volá common validator
			TryValidate(a_insert);
		
			// Rules are checked against the current values converted to a field dictionary, after
			// the computed fields have been filled.
			this.ValidationRules.Validate(a_insert, this.ginsaiv.ToGDbTypeDictionary(), null);

			// The count check runs only for inserts; updates skip it.
			if ( this.Rezim == GRezimObjEnum.insert )
			{
				if ( this.Database.DbSelectCount( 33000567,
					@"SELECT COUNT(ixs_aiv) FROM vas.ginsaiv WHERE aiv_poskyt = :aiv_poskyt AND aktivita = :aktivita"
				  ,
					new { aiv_poskyt = this.aiv_poskyt, aktivita = this.aktivita } ) > 0 )
				{
					throw new GNonFatalException( 33000568, 33000146 );
				}
			}
		}

		#endregion
		#region Implementace IGComDbAccess
		/// <summary>
		/// Vlastní SQL volaná na konci DbSave() nově pouze pokud není vložen ginsaiv(ixs_aiv)
		/// upravit pokud je třeba ukládat konkrétní externí vazby!(ixs_aiv - primarni klíč,
		/// idExterni - externi klíč, typ_objektu - konstanta v kód s číselníku)
		/// </summary>
		/// <param name="idExterni">tuto proměnou předat jako parametr</param>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			// volá se pri insertu pokud není vložen objekt
			DbSaveExtIntVazba(ixs_aiv, idExterni, (GString)typ_obj.IdSeg);
		}
		//-------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// Uložení záznamu do ginhobj
		/// </summary>
		/// <param name="a_insert">příznak vkládání</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			// The history record is written only when an object id exists for this record.
			if ((bool)ExistIdObjektu(null) == true)
			{
				GGinhobj cGinhobj = new GGinhobj();
			
				// On insert the current values hold the new key, so the current record is used
				// first; the original record is only a fallback when a current value is null.
				GString old_ixs_reference = ginsaiv.ixs_aiv ?? ginsaiv_orig.ixs_aiv;
				GInt16 old_pro_aktual = ginsaiv.aktivita ?? ginsaiv_orig.aktivita;

				DbSave_ginhobj(a_insert, (Int16) old_pro_aktual, (string) old_ixs_reference, "");
			}
		}
		

		#endregion
		#region Properties typové a začátek defaults
		//--------------------------------------------------------------------------
		/// <summary>
		/// Metoda na vrácení textového popisku způsobu poskytnutí (aiv_poskyt)
		/// </summary>
		/// <returns></returns>
		private GString GetGincaivTxt()
		{
			//Pokud je parametr null hodnota, tak metoda nemá co dělat.
			if (aiv_poskyt.IsNullOrEmptyOrWhiteSpaceValue())
			{
				return GString.Null;
			}
			return
				this.Database.DbSelectGString(33000973, @"SELECT aiv_poskyt_txt FROM vas.gincaiv WHERE aiv_poskyt = :aiv_poskyt",
					new { aiv_poskyt });
		}
		//---------------------------------------------------------------------------------------------
	
		//--------------------------------------------------------------------------------------------
		private bool IsPovolNazev()
		{
			return
				this.ServerContext.TestMinDbVersion(524, 2, 39, 524, 3, 27);
		}

		/// <summary>
		/// pomocná kvuli zkracovani programu typu lcl_obj.cSess
		/// </summary>
		private Telvovio.Adm.Interface.GGinsaivDto ginsaiv {
			// This view casts the shared transfer object and exposes no separate data; changes
			// through it change _dto directly.
			get { return (Telvovio.Adm.Interface.GGinsaivDto)_dto; }
		}
		/// <summary>
		/// pomocná kvuli zkracovani programu typu lcl_obj.cSess
		/// </summary>
		private Telvovio.Adm.Interface.GGinsaivDto ginsaiv_orig {
			// The original values are only present after DbLoadOrig; before that this may not hold
			// the stored row.
			get { return (Telvovio.Adm.Interface.GGinsaivDto)_dto_orig; }
		}
 
		//---------------------------------------------------------------------------------------------
		//---------------------------------------------------------------------------------------------
		public static class ColumnSize {
			public static ushort ixs_aiv = 12; /* = 12 */
			public static ushort ico = 10; /* = 10 */
			public static ushort aiv_poskyt = 2; /* = 2 */
			public static ushort ixs_oap = 12; /* = 12 */
			public static ushort aktivita = 2; /* = 2 */
			public static ushort dat_zmena = 3; /* = 3 */
			public static ushort zmenu_prov = 12; /* = 12 */
		}
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Poskytuje case pro práci s tabulkou: ginsaiv.
		/// </summary>
		public enum Column {
			/// <summary>
			/// Entita: [GINsAIV] Elektronická písemnost
			/// </summary>
			ixs_aiv /* = 0 */,
			/// <summary>
			/// Entita: [GINsAIV] IČO
			/// </summary>
			ico /* = 1 */,
			/// <summary>
			/// Entita: [GINsAIV] AIV způsob poskytnutí:
			/// 101 Dokument v el. běžné podobě v podobě GINIS
			/// 102 Dokument v el. běžné podobě off-line podoba
			/// 103 Dokument v el. běžné podobě v podobě PDF
			/// 201 Dokument v el. strukturované podobě v podobě GINIS
			/// 202 Dokument v el. strukturované podobě off-line podoba
			/// 203 Dokument v el. strukturované podobě v podobě PDF
			/// 301 Datová zpráva
			/// 401 Hmotný nosič
			/// </summary>
			aiv_poskyt /* = 2 */,
			/// <summary>
			/// Entita: [GINsAIV] Obálka odeslaného podání
			/// </summary>
			ixs_oap /* = 3 */,
			/// <summary>
			/// Entita: [GINsAIV] Číslo aktivity v GIN
			/// </summary>
			aktivita /* = 4 */,
			/// <summary>
			/// Entita: [GINsAIV] Datum změny objektu
			/// </summary>
			dat_zmena /* = 5 */,
			/// <summary>
			/// Entita: [GINsAIV] Zápis změny proveden pracovníkem
			/// </summary>
			zmenu_prov /* = 6 */
		}

		#endregion
		#region Tabulková konstanta
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------

		
		private static readonly string[] _TableName = {"ginsaiv"};
		public string TableName {get { return _TableName[0]; }}
						
		
		private static readonly string[] _PkColumn = {"ixs_aiv"};
		public string[] PkColumns {get {return _PkColumn;}}
								
		/// <summary>
		/// All column arrays below are parallel to this one; adding or moving a column means
		/// changing each of them at the same position.
		/// </summary>
		private static readonly string[] _Column = {"ixs_aiv", "ico", "aiv_poskyt", "ixs_oap", "aktivita", "dat_zmena", "zmenu_prov"};
		public string[] Columns {get {return _Column;}}		

		private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(10)", "SMALLINT", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};       
		public string[] DbColumnsType {get {return _DbColumnType;}}				
		
		private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GString", "GInt16", "GDateTime", "GString"};
		public string[] ColumnsType {get {return _ColumnType;}}
				
		/// <summary>
		/// For SMALLINT columns the size is a byte count, and for the date column a precision, so
		/// only the sizes of string columns are used for cutting.
		/// </summary>
		private static readonly int[] _ColumnSize = { 12, 10, 2, 12, 2, 3, 12};
		public int[] ColumnsSize {get {return _ColumnSize;}}
		
		private static readonly bool[] _ColumnMandatory = { true, false, true, false, true, true, true};
		public bool[] ColumnMandatory {get {return _ColumnMandatory;}}
		#endregion 
		#region Application properties implementace
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.ixs_aiv (not null=True)
		/// </summary>
		public Telvovio.General.GString ixs_aiv {
			get {
				return ginsaiv.ixs_aiv;
			} set {
				ginsaiv.ixs_aiv = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.ico (not null=True)
		/// </summary>
		public Telvovio.General.GString ico {
			get {
				return ginsaiv.ico;
			} set {
				ginsaiv.ico = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.aiv_poskyt (not null=True)&lt;BR&gt;
        ///AIV způsob poskytnutí: 
        ///    101    Dokument v el. běžné podobě v podobě GINIS
        ///    102    Dokument v el. běžné podobě off-line podoba
        ///    103    Dokument v el. běžné podobě v podobě PDF
        ///    201    Dokument v el. strukturované podobě v podobě GINIS
        ///    202    Dokument v el. strukturované podobě off-line podoba
        ///    203    Dokument v el. strukturované podobě v podobě PDF
        ///    301    Datová zpráva
        ///    401    Hmotný nosič
        ///
		/// </summary>
		public Telvovio.General.GInt16 aiv_poskyt {
			get {
				return ginsaiv.aiv_poskyt;
			} set {
				ginsaiv.aiv_poskyt = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.ixs_oap (not null=False)
		/// </summary>
		public Telvovio.General.GString ixs_oap {
			get {
				return ginsaiv.ixs_oap;
			} set {
				ginsaiv.ixs_oap = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.aktivita (not null=True)
		/// </summary>
		public Telvovio.General.GInt16 aktivita {
			get {
				return ginsaiv.aktivita;
			} set {
				ginsaiv.aktivita = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.dat_zmena (not null=True)
		/// </summary>
		public Telvovio.General.GDateTime dat_zmena {
			get {
				return ginsaiv.dat_zmena;
			} set {
				ginsaiv.dat_zmena = value;
			}
		}
		
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// value for column: ginsaiv.zmenu_prov (not null=True)
		/// </summary>
		public Telvovio.General.GString zmenu_prov {
			get {
				return ginsaiv.zmenu_prov;
			} set {
				ginsaiv.zmenu_prov = value;
			}
		}
		#endregion
		#region implementace IGDtoControler + (SXS,)KJ
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------
		//-------------------------------------------------------------------------------------------------

		/// <summary>
		/// Set DB column primary key values from GINIS DTO sxs
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get primary key value - GINIS DTO sxs
		/// </summary>
		/// <returns>GINIS DTO sxs</returns>
		protected override string GetSxsBase()
		{
			string val_pk = "";

			// For a single-key object the key value alone forms the identifier; for other objects
			// each key part is followed by a '#' separator.
			if (typ_obj.IsIxsType)
			{
				string pkCol = PkColumns[0];
				IGDbType val = GetValue(pkCol);
				val_pk += Sql.ToUnlString(val);
			}
			else
			{
				foreach (string col in PkColumns)
				{
					IGDbType val = GetValue(col);
					val_pk += Sql.ToUnlString(val) + "#";
				}
			}
			return val_pk;
		}
		#endregion
		#region Data Methods
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Trim string properties with keep on stated sizes
		/// </summary>
		public override void TrimValues()
		{
			Telvovio.Adm.Interface.GGinsaivDto lcl_val = (Telvovio.Adm.Interface.GGinsaivDto)_dto;
			// Only the CHAR columns are trimmed; the numeric and date fields have nothing to trim.
			lcl_val.ixs_aiv.DbTrim();
			lcl_val.ico.DbTrim();
			lcl_val.ixs_oap.DbTrim();
			lcl_val.zmenu_prov.DbTrim();
		}
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Truncate string properties with keep on stated sizes
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Only GString columns are cut, and only when the key is present and the value is not
			// null; other entries stay unchanged.
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString")
				{
					if ((((System.Collections.Generic.Dictionary<String, IGDbType>)a_values).ContainsKey(_Column[i])))
					{
						if ((((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]] != null) && !((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]].IsNull)
						{
							if (((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]].GetType() == typeof(GString))
							{
								if (!((GDbType)((GString)((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]])).IsNull)
								{
									// Lengths come from _ColumnSize at the same index as _Column,
									// so both arrays must stay in the same order.
									if (_ColumnSize[i] < ((GString)((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]]).Value.Length)
									{
										((GString)((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]]).Value = ((GString)((System.Collections.Generic.Dictionary<String, IGDbType>)a_values)[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
									}
								}
							}
						}
					}
				}
			}
		}
		
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set all properties from input dictionary
		/// </summary>
		/// <param name="a_dto">IGDto object to be set</param>
		/// <param name="v_hodnoty">Input values</param>
		/// <param name="a_not_null_object">Not null values flag</param>
		/// <param name="a_truncate">If true use properties sizes from itself</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(string keyx in ((System.Collections.Generic.Dictionary<String, IGDbType>)v_hodnoty).Keys)
			{
				// With the not-null flag set, null entries are skipped, so missing values do not
				// overwrite existing fields; without it nulls are written through.
				if ( !(((((System.Collections.Generic.Dictionary<String, IGDbType>)v_hodnoty)[keyx] == null) & a_not_null_object) ))
				{
					SetValue(a_dto, keyx, ((System.Collections.Generic.Dictionary<String, IGDbType>)v_hodnoty)[keyx], a_truncate);
				}
			}
		}
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get all properties into a GDbTypeDictionary dictionary
		/// </summary>
		/// <param name="a_dto">IGDto object to be read</param>
		/// <param name="a_not_null_object">Not null values flag</param>
		/// <returns>GDbTypeDictionary object with the property values</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary back = new GDbTypeDictionary();
			foreach(string key in Columns)
			{
				IGDbType x = GetValue(a_dto, key);
				// With the not-null flag set, null fields are left out of the result; otherwise
				// every column is present, possibly with a null value.
				if ( !(((x == null) & a_not_null_object) ))
				{
					back.Add(key, x);
				}
			}
			
			return back;
		}
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Set one property from input parameter
		/// </summary>
		/// <param name="a_dto">IGDto object to be set</param>
		/// <param name="a_val_name">Property name</param>
		/// <param name="a_value">Input property value</param>
		/// <param name="a_truncate">If true use properties sizes from itself</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool lcl_find = false;
			// Extension fields are tried only for this object's own transfer object; for any other
			// object the name must be a table column.
			if (a_dto == _dto)
			{
				lcl_find = SetValueExt(a_val_name, a_value);
			}
			if (!(lcl_find))
			{
				// Only the exact transfer object type is accepted; a derived type is also
				// rejected.
				if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsaivDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsaiv" ,typeof(Telvovio.Adm.Interface.GGinsaivDto).ToString()));
				}
				// Cutting to size happens only when asked and only for non-null string columns;
				// for example with ico limited to 10, "12345678901" becomes "1234567890".
				if ((a_value != null && !a_value.IsNull) && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i])
						{
							if (_ColumnType[i] == "GString")
							{
								if (a_value.GetType() == typeof(GString))
								{
									if (!((GDbType)((GString)(a_value))).IsNull)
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
				Telvovio.Adm.Interface.GGinsaivDto vof_cv = ((Telvovio.Adm.Interface.GGinsaivDto)(a_dto));
				try
				{
					switch (a_val_name)
					{
						case "ixs_aiv":
							// A typed null is stored rather than the generic null marker, so the
							// field keeps its declared type.
							if (a_value is GDbTypeNull)
							{
								vof_cv.ixs_aiv = GDbType.GetNull<GString>();
							}
							else
							{
								vof_cv.ixs_aiv = (Telvovio.General.GString)a_value;
							}
							break;
						case "ico":
							if (a_value is GDbTypeNull)
							{
								vof_cv.ico = GDbType.GetNull<GString>();
							}
							else
							{
								vof_cv.ico = (Telvovio.General.GString)a_value;
							}
							break;
						case "aiv_poskyt":
							if (a_value is GDbTypeNull)
							{
								vof_cv.aiv_poskyt = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16)
								{
									vof_cv.aiv_poskyt = (Telvovio.General.GInt16)a_value;
								}
								else
								{
									// Values of another type, such as a number given as a string,
									// go through the converter; a failed conversion is reported as
									// a cast error below.
									System.ComponentModel.TypeConverter conv = new GInt16Converter();
									vof_cv.aiv_poskyt = (GInt16)conv.ConvertFrom((object)a_value);
								}
							}
							break;
						case "ixs_oap":
							if (a_value is GDbTypeNull)
							{
								vof_cv.ixs_oap = GDbType.GetNull<GString>();
							}
							else
							{
								vof_cv.ixs_oap = (Telvovio.General.GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								vof_cv.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16)
								{
									vof_cv.aktivita = (Telvovio.General.GInt16)a_value;
								}
								else
								{
									System.ComponentModel.TypeConverter conv = new GInt16Converter();
									vof_cv.aktivita = (GInt16)conv.ConvertFrom((object)a_value);
								}
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								vof_cv.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								vof_cv.dat_zmena = new GDateTime(((DateTime)(GDate)a_value));
							}
							else
							{
								vof_cv.dat_zmena = (Telvovio.General.GDateTime)a_value;
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								vof_cv.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								vof_cv.zmenu_prov = (Telvovio.General.GString)a_value;
							}
							break;
						default:
							// An unknown field name is also wrapped by the catch below and arrives
							// as an InvalidCastException with this exception inside.
							throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,"GGinsaivDto"));
					}
				}
				catch (System.Exception t)
				{
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,"GGinsaivDto"), t);
				}
			}
		}
		//-------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get one property stored in input parameter
		/// </summary>
		/// <param name="a_dto">IGDto object to be read</param>
		/// <param name="a_val_name">Property name</param>
		/// <returns>Property value</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsaivDto))
			{
				// Reading needs the same exact transfer object type as writing; a mismatch is
				// reported as an argument error.
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsaiv", typeof(Telvovio.Adm.Interface.GGinsaivDto).ToString()));
			}
			Telvovio.Adm.Interface.GGinsaivDto vof_cv = ((Telvovio.Adm.Interface.GGinsaivDto)(a_dto));
			IGDbType back = null;
			switch (a_val_name)
			{
				case "ixs_aiv":
					back = vof_cv.ixs_aiv;
					break;
				case "ico":
					back = vof_cv.ico;
					break;
				case "aiv_poskyt":
					back = vof_cv.aiv_poskyt;
					break;
				case "ixs_oap":
					back = vof_cv.ixs_oap;
					break;
				case "aktivita":
					back = vof_cv.aktivita;
					break;
				case "dat_zmena":
					back = vof_cv.dat_zmena;
					break;
				case "zmenu_prov":
					back = vof_cv.zmenu_prov;
					break;
				default:
					// An unknown name throws instead of returning null, so a null result always
					// means a known field without a value.
					throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return back;
		}
		//-------------------------------------------------------------------------------------------------
		#endregion
	}
}
