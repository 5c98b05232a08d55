using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	public class GSrvsprr : GAdmAppLogicDtoGen<GSrvsprrDto>, IGDtoControler
	{
		#region constructor and init

		/// <summary>
		/// Constructor of serversr service layer class for table srvsprr.
		/// </summary>
		public GSrvsprr() => GSrvsprrInit();

		/// <summary>
		/// Constructor of serversr service layer class for table srvsprr.
		/// </summary>
		/// <param name="database">GDatabase object. Can be null</param>
		public GSrvsprr(GDatabase database) : base(database) => GSrvsprrInit();
		/// <summary>
		/// Constructor of serversr service layer class for table srvsprr.
		/// </summary>
		/// <param name="serverContext">interní informace o probíhajícím dotazu od GIS klienta objektu se kterým komunikujeme</param>
		/// <param name="database">GDatabase object. Can be null</param>
		public GSrvsprr(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) => GSrvsprrInit();

		private void GSrvsprrInit()
		{
			typ_obj = GGincobjEnumShort.Srvsprr;

			//validace práv na akci
			ValidationRules.Add("ixs_prr", ValidatorActionAccess, typ_obj);
			//validace práv na 'ixs_prr' neurčeno
			ValidationRules.Add("ixs_prr", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Srvsprr.IxsNeurceno);
			//validace pk
			ValidationRules.Add("ixs_prr", ValidatorIxsIsInDb, GGincobjEnumShort.Srvsprr.STabName, "ixs_prr");

			//'aktivita' validace in IGDbEnumShort enumeration
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

			// nazev gets both rules, so an empty name and a missing name are each rejected.
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("rok_od", ValidatorNotNull);
			ValidationRules.Add("rok_do", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);

			// aktivita is checked twice, once against the enum and once against the gincakt table.
			// zmenu_prov must exist in ginszmp, and it always holds the session's ixs_zmp by the
			// time validation runs.
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion

		/// <summary>
		/// Metoda uloží obsah objektu GSrvsprrDto DataTable do tabulky srvsprr
		/// 1. Testuje zda je vyplněna PK tabulky pro toho rozhoduje o INSERT/UPDATE
		/// 2. Nastaví standardní hodnoty z definice o tabulce pokud není nastavena v DTO v rámci SetStandardValues()
		/// 3. Spočítá hodnoty dle definice o tabulce v rámci SetComputeValues()
		/// 4. Otestuje hodnoty pro vložení/updatu do tabulky parametr 'action' v rámci CheckValues()
		/// 5. Provede vložení/updatu do tabulky v rámci ProceedSingle()
		/// </summary>
		/// <param name="a_rezim"></param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			// Text values are trimmed before the key is tested, so a key made only of blanks
			// counts as empty.
			TrimValues();
			//pokud je definováno INSERT_UPDATE - ruším jej. Pokud je PK vyplněná -> UPDATE, jinak INSERT
			if (Rezim == GRezimObjEnum.save)
			{
				// An ixs_prr that is null or empty means a new record, so InsertUpdate becomes
				// Insert. Any filled key becomes Update, and DbTestExists then requires that the
				// row already exists.
				if (ixs_prr == null || ixs_prr.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			bool insert = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				SetDefaultValue();		    //Nastavení výchozích hodnot
				SetComputeValue(insert);	//Vypočtené hodnoty (zde v rámci source kódu člena třídy - nejednou. Ne v databázi)
				CheckValue(insert);			//Testování validity vložených dat
				// The new key is taken only after defaults, computed values and validation have
				// all succeeded, so a record that fails CheckValue never consumes a key.
				ixs_prr = DbGetNewIxs();     //dodefinování ixs v případě typu GINISIXS (pokud je v insertu prázdná hodnota ixs a existuje pk v definici tabulky (počítá se z next free hodnoty v tabulce ginidx a přičte se +1  
				DbInsert();					//vložení do DB
			}
			else
			{
				// An update of a key that is not in the table fails with an exception here instead
				// of inserting a new row, and no values are recomputed or checked before that.
				if (!DbTestExists())
				{
					 throw new GAppDataException(GAppZpravaEnum.Z33000058, MsgTabEnum.Err21300029, ixs_prr, "ixs_prr");
				}
				// The stored row is loaded before SetComputeValue overwrites dat_zmena and
				// zmenu_prov, so the stored copy keeps the old stamp. srvsprr_orig in
				// DbSave_ginhobj reads from this copy.
				DbLoadOrig();					// pokud je definován atribut 'dat_zmena' nebo 'zmenu_prov' v DB tabulce, pak se načte i info o záznamu z DB pro kontrolu modifikace záznamu jiným uživatelem
				SetComputeValue(insert);	//Vypočtené hodnoty (zde v rámci source kódu člena třídy - nejednou. Ne v databázi)
				CheckValue(insert);			//Testování validity vložených dat
				DbUpdate();						//update do DB
			}
		    //po zavolaní DbInsert nebo DbUpdate, se provedou tyto metody
		    DbSave_ginhobj(insert);
		}
		/// <summary>
		/// Methodu vyplňuje standardní hodnoty pokud nejsou vyplněné.
		/// Hodnoty je možné definovat v evaluačním engine pomocí SetStdValuesCbr(), součástí source kódu service layer je vždy i definice standardních hodnot.
		/// Metodu je nutné volat před CheckValues()
		/// </summary>
		public override void SetDefaultValue()
		{
			// Defaults are applied only on insert. An update with a missing aktivita is not
			// defaulted and is left to the NotNull rule.
			if (!aktivita.HasValue())
			{
				aktivita = GGincaktEnumShort.Aktivni;
			}
			if (!poznamka.HasValue())
			{
				// A single space, not an empty string, fills the optional text columns. The value
				// counts as present, and a CHAR/VARCHAR column stores it as a filled value instead
				// of null.
				poznamka = " ";
			}
			if (!zkratka.HasValue())
			{
				zkratka = " ";
			}
			if (!priz_lim.HasValue())
			{
				// priz_lim defaults to 0 because the column is mandatory even though callers may
				// omit it.
				priz_lim = 0;
			}
		}
		/// <summary>
		/// Metoda nastavuje computed sloupce pro insert a update (zaminimalizovat databazové triggery)
		/// Metodu je nutné volat před CheckValues()
		/// </summary>
		/// <param name="a_insert"></param>
		public override void SetComputeValue(bool a_insert)
		{
			// The change stamp is always overwritten with the current time and the session's
			// ixs_zmp on both insert and update, so a value sent by the client never survives.
			// This must run before CheckValue, because dat_zmena and zmenu_prov are required
			// columns.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}
		/// <summary>
		/// Methodu spouštějte po metodě SetStandardValues a SetComputeValues.
		/// Metoda kontroluje data pomoci IGZodpovedny definice definovaných DB constrains, kontroluje správné hodnoty parametrů pro INSERT/UPDATE
		/// V případě neshody v parametrech metoda generuje s definovaým message, který je dále zobrazován uživateli.
		/// </summary>
		/// <param name="a_insert">
		/// Parametr určuje jestli je prováděn INSERT nebo UPDATE tabulky. 
		/// Poku je volaná metoda DbSave(GRezimObjEnum a_rezim) a je zadaný jako parametr režim INSERT_UPDATE, kontrola je prováděná pomocí hodnoty PK.  
		/// Pokud je vyplňěná hodnota PK prování se UPDATE, jinak INSERT
		/// </param>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, srvsprr.ToGDbTypeDictionary(), null);
			// Year range rule: both rok_od and rok_do must lie in 1900..2050 inclusive, and rok_od
			// may not exceed rok_do. Equal years pass, so 2020..2020 is accepted, while 2021..2020
			// fails with Err33000016. The null checks registered in the rules run first in
			// Validate, so the comparisons here are reached only with both years filled.
			if (srvsprr.rok_od < 1900 || srvsprr.rok_od > 2050)
			{
				throw new GNonFatalException(GAppZpravaEnum.Z33000143, MsgTabEnum.Err33000055, GResources.GetResourceText(33000056), 1900, 2050);
			}
			if (srvsprr.rok_do < 1900 || srvsprr.rok_do > 2050)
			{
				throw new GNonFatalException(GAppZpravaEnum.Z33000144, MsgTabEnum.Err33000055, GResources.GetResourceText(33000057), 1900, 2050);
			}
			if (srvsprr.rok_od > srvsprr.rok_do)
			{
				throw new GNonFatalException(GAppZpravaEnum.Z33000056, MsgTabEnum.Err33000016);
			}
			GAdmUtilsValidators.CheckPovolenySchvalovatel(Database, srvsprr.ixs_sro_az);
		}

		public override void DbSaveExtIntVazba(GString idExterni)
		{
			DbSaveExtIntVazba(ixs_prr, idExterni, typ_obj.IdSeg);
		}

		/// <summary>
		/// metoda sejmocniho zapisu promennych pro titulkovou listu
		/// </summary>
		/// <param name="a_insert"></param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj inhobj = new GGinhobj();

			// On an update the DTO may carry only the changed columns. A missing name or activity
			// then falls back to the stored record, so the title entry still gets both values.
			GString iname = srvsprr.nazev ?? srvsprr_orig.nazev;
			GInt16 iactive = srvsprr.aktivita ?? srvsprr_orig.aktivita;
			DbSave_ginhobj(a_insert, iactive, iname);
		}

		/// <summary>
		/// Whether priz_lim is allowed depends on the database version, given here as two version
		/// triples passed to TestMinDbVersion.
		/// </summary>
		public bool IsPovolPrizLim() => ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);

		#region Access

		private GSrvsprrDto srvsprr { get => (GSrvsprrDto)_dto; }
		private GSrvsprrDto srvsprr_orig { get => (GSrvsprrDto)_dto_orig; }

		public String TableName { get => _TableName; }
		public String[] PkColumns { get => _PkColumn; }
		public String[] Columns { get => _Column; }
		public String[] DbColumnsType { get => _DbColumnType; }
		public String[] ColumnsType { get => _ColumnType; }
		public Int32[] ColumnsSize { get => _ColumnSize; }
		public Boolean[] ColumnMandatory { get => _ColumnMandatory; }

		public GString ixs_prr
		{
			get { return srvsprr.ixs_prr; }
			set { srvsprr.ixs_prr = value; }
		}
		public GString nazev
		{
			get { return srvsprr.nazev; }
			set { srvsprr.nazev = value; }
		}
		public GString zkratka
		{
			get { return srvsprr.zkratka; }
			set { srvsprr.zkratka = value; }
		}
		public GString poznamka
		{
			get { return srvsprr.poznamka; }
			set { srvsprr.poznamka = value; }
		}
		public GInt16 rok_od
		{
			get { return srvsprr.rok_od; }
			set { srvsprr.rok_od = value; }
		}
		public GInt16 rok_do
		{
			get { return srvsprr.rok_do; }
			set { srvsprr.rok_do = value; }
		}
		public GString ixs_sro_az
		{
			get { return srvsprr.ixs_sro_az; }
			set { srvsprr.ixs_sro_az = value; }
		}
		public GInt16 aktivita
		{
			get { return srvsprr.aktivita; }
			set { srvsprr.aktivita = value; }
		}
		public GDateTime dat_zmena
		{
			get { return srvsprr.dat_zmena; }
			set { srvsprr.dat_zmena = value; }
		}
		public GString zmenu_prov
		{
			get { return srvsprr.zmenu_prov; }
			set { srvsprr.zmenu_prov = value; }
		}
		public GInt16 priz_lim
		{
			get { return srvsprr.priz_lim; }
			set { srvsprr.priz_lim = value; }
		}

		#endregion Access

		#region MetaData

		private static readonly String _TableName = "srvsprr";
		private static readonly String[] _PkColumn = { "ixs_prr" };
		/// <summary>
		/// These parallel arrays are indexed together with the Column enum. Position i in _Column,
		/// _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory describes the same column,
		/// so adding or reordering a column means changing every array and the enum in the same
		/// way.
		/// </summary>
		private static readonly String[] _Column = { "ixs_prr", "nazev", "zkratka", "poznamka", "rok_od", "rok_do", "ixs_sro_az", "aktivita", "dat_zmena", "zmenu_prov", "priz_lim" };
		private static readonly String[] _DbColumnType = { "CHAR(12)", "CHAR(100)", "CHAR(16)", "VARCHAR(254)", "SMALLINT", "SMALLINT", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT" };
		private static readonly String[] _ColumnType = { "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GInt16", "GDateTime", "GString", "GInt16" };
		/// <summary>
		/// Sizes are character lengths for text columns, and only those are used for truncation.
		/// For example, a 20-character zkratka is cut to its first 16 characters.
		/// </summary>
		private static readonly Int32[] _ColumnSize = { 12, 100, 16, 254, 2, 2, 12, 2, 3, 12, 2 };
		private static readonly Boolean[] _ColumnMandatory = { true, true, false, false, true, true, false, true, true, true, true };

		public enum Column
		{
			ixs_prr = 0,
			nazev = 1,
			zkratka = 2,
			poznamka = 3,
			rok_od = 4,
			rok_do = 5,
			ixs_sro_az = 6,
			aktivita = 7,
			dat_zmena = 8,
			zmenu_prov = 9,
			priz_lim = 10,
		}

		public static class ColumnSize
		{
			public static UInt16 ixs_prr = 12;
			public static UInt16 nazev = 100;
			public static UInt16 zkratka = 16;
			public static UInt16 poznamka = 254;
			public static UInt16 rok_od = 2;
			public static UInt16 rok_do = 2;
			public static UInt16 ixs_sro_az = 12;
			public static UInt16 aktivita = 2;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
			public static UInt16 priz_lim = 2;
		}

		#endregion MetaData

		#region IGDtoControler interface
		/// <summary>
		/// Metoda orezává textové hodnoty o definovaný <c>offset</c> sloupce.
		/// </summary>
		public override void TrimValues()
		{
			Telvovio.Adm.Interface.GSrvsprrDto lm_dto = (Telvovio.Adm.Interface.GSrvsprrDto)_dto;
			lm_dto.ixs_prr.DbTrim();
			lm_dto.nazev.DbTrim();
			lm_dto.zkratka.DbTrim();
			lm_dto.poznamka.DbTrim();
			lm_dto.ixs_sro_az.DbTrim();
			lm_dto.zmenu_prov.DbTrim();
		}
		/// <summary>
		/// Metoda zkracující textová pole v GDbTypeDictionary dle max. délky pole v databázi.
		/// </summary>
		/// <param name="a_values">Objekt typu GDbTypeDictionary</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			//oseknutí nadbytečných znaků
			for (int i = 0; i < Columns.Length; i++)
			{
				// Only values whose runtime type is exactly GString are cut. Null entries and
				// values of other types are left as they are.
				if ((ColumnsType[i] == "GString") && (a_values.ContainsKey(Columns[i]) && (a_values[Columns[i]] != null) && (!a_values[Columns[i]].IsNull) && (a_values[Columns[i]].GetType() == typeof(GString))))
				{
					if ((((GString)(a_values[Columns[i]])) != null) && (!((GString)(a_values[Columns[i]])).IsNull))
					{
						if (ColumnsSize[i] < ((GString)(a_values[Columns[i]])).Value.Length)
						{
							((GString)(a_values[Columns[i]])).Value = ((GString)(a_values[Columns[i]])).Value.Substring(0, ColumnsSize[i]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Nastaví hodnoty DTO objektu podle dat z datové struktury \ na DTO object
		/// </summary>
		/// <param name="a_dto">DTO objekt hodnota jejíž proměnná bude nastavena</param>
		/// <param name="v_hodnoty">GDbTypeDictionary datová struktura ze které se čtou data</param>
		/// <param name="a_not_null_object">true pokud se nemá importovat hodnota ze slovníku, která je null</param>
		/// <param name="a_truncate">true pokud se má oseknout nadbytečný znaky</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object = false, bool a_truncate = false)
		{
			foreach (string colval in v_hodnoty.Keys)
			{
				// With a_not_null_object set, keys whose value is a C# null are skipped. A typed
				// null such as GString.Null is still applied.
				if (!(v_hodnoty[colval] == null && a_not_null_object))
				{
					SetValue(a_dto: a_dto, a_val_name: colval, a_value: v_hodnoty[colval], a_truncate: a_truncate);
				}
			}
		}

		/// <summary>
		/// Nastaví GDbTypeDictionary podle dat z DTO objeku
		/// </summary>
		/// <param name="a_dto">DTO objekt z kterého se čtou data do zaplnění hodnot datové struktury</param>
		/// <param name="a_not_null_object">true pokud se nemá importovat hodnota ze slovníku, která je null</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object = false)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			foreach (var val in Columns)
			{
				IGDbType retval = GetValue(a_dto, a_val_name: val);
				if (!(retval == null && a_not_null_object))
				{
					v_hodnoty.Add(val, retval);
				}
			}
			return v_hodnoty;
		}

		/// <summary>
		/// Nastaví sloupeček na DTO object podle názvu subobjektu
		/// </summary>
		/// <param name="a_dto">DTO objekt hodnota jejíž proměnná bude nastavena</param>
		/// <param name="a_val_name">string název proměnné v DTO</param>
		/// <param name="a_value">IGDbType (pokn.! nelze zasílát Null hodnotu, je nutné volat typovou instanci s hodnotou null. Např.: GBool.Null)</param>
		/// <param name="a_truncate">hodnota + oseknuti</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate = false)
		{
			bool retval = false;

			// When the target is this controller's own DTO, SetValueExt gets the first chance. The
			// generic column switch runs only if that returns false.
			if (a_dto == _dto)
			{
				retval = SetValueExt(a_val_name, a_value);
			}

			if (!retval)
			{
				if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSrvsprrDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", this.GetType().Name, typeof(Telvovio.Adm.Interface.GSrvsprrDto).ToString()));
				}

				// Truncation changes the passed GString in place, so the caller's object is
				// shortened as well.
				if ((a_value != null && !a_value.IsNull) && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if ((a_val_name == Columns[i]) && (ColumnsType[i] == "GString") && (a_value.GetType() == typeof(GString)) && (!String.IsNullOrEmpty(((GString)(a_value)).Value)))
						{
							if (ColumnsSize[i] < ((GString)(a_value)).Value.Length)
							{
								((GString)(a_value)).Value = ((GString)(a_value)).Value.Substring(0, ColumnsSize[i]);
							}
						}
					}
				}

				Telvovio.Adm.Interface.GSrvsprrDto item = (Telvovio.Adm.Interface.GSrvsprrDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case @"ixs_prr":
							// A GDbTypeNull turns into a typed null of the column's type, so the
							// DTO field is never a bare null.
							if (a_value is GDbTypeNull)
							{
								item.ixs_prr = GDbType.GetNull<GString>();
							}
							else
							{
								item.ixs_prr = ((GString)(a_value));
							}
							break;
						case @"nazev":
							if (a_value is GDbTypeNull)
							{
								item.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								item.nazev = ((GString)(a_value));
							}
							break;
						case @"zkratka":
							if (a_value is GDbTypeNull)
							{
								item.zkratka = GDbType.GetNull<GString>();
							}
							else
							{
								item.zkratka = ((GString)(a_value));
							}
							break;
						case @"poznamka":
							if (a_value is GDbTypeNull)
							{
								item.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								item.poznamka = ((GString)(a_value));
							}
							break;
						case @"rok_od":
							if (a_value is GDbTypeNull)
							{
								item.rok_od = GDbType.GetNull<GInt16>();
							}
							else
							{
								// A GInt16 column takes a GInt16 as it is. Any other value type
								// goes through GInt16Converter, and a failed conversion ends up as
								// the InvalidCastException below.
								GInt16 e_value = a_value as GInt16;
								if (e_value != null)
								{
									item.rok_od = e_value;
								}
								else
								{
									GInt16Converter convertor = new GInt16Converter();
									item.rok_od = (GInt16)convertor.ConvertFrom(a_value);
								}
							}
							break;
						case @"rok_do":
							if (a_value is GDbTypeNull)
							{
								item.rok_do = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 e_value = a_value as GInt16;
								if (e_value != null)
								{
									item.rok_do = e_value;
								}
								else
								{
									GInt16Converter convertor = new GInt16Converter();
									item.rok_do = (GInt16)convertor.ConvertFrom(a_value);
								}
							}
							break;
						case @"ixs_sro_az":
							if (a_value is GDbTypeNull)
							{
								item.ixs_sro_az = GDbType.GetNull<GString>();
							}
							else
							{
								item.ixs_sro_az = ((GString)(a_value));
							}
							break;
						case @"aktivita":
							if (a_value is GDbTypeNull)
							{
								item.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 e_value = a_value as GInt16;
								if (e_value != null)
								{
									item.aktivita = e_value;
								}
								else
								{
									GInt16Converter convertor = new GInt16Converter();
									item.aktivita = (GInt16)convertor.ConvertFrom(a_value);
								}
							}
							break;
						case @"dat_zmena":
							if (a_value is GDbTypeNull)
							{
								item.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								// A GDate is widened to a GDateTime so the column always holds
								// GDateTime.
								item.dat_zmena = new GDateTime((DateTime)((GDate)(a_value)));
							}
							else
							{
								item.dat_zmena = ((GDateTime)(a_value));
							}
							break;
						case @"zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								item.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								item.zmenu_prov = ((GString)(a_value));
							}
							break;
						case @"priz_lim":
							if (a_value is GDbTypeNull)
							{
								item.priz_lim = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 e_value = a_value as GInt16;
								if (e_value != null)
								{
									item.priz_lim = e_value;
								}
								else
								{
									GInt16Converter convertor = new GInt16Converter();
									item.priz_lim = (GInt16)convertor.ConvertFrom(a_value);
								}
							}
							break;

						default:
							throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(Telvovio.Adm.Interface.GSrvsprrDto).Name));
					}
				}
				catch (Exception exp)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(Telvovio.Adm.Interface.GSrvsprrDto).Name), exp);
				}
			}
		}

		/// <summary>
		/// Vrací hodnotu sloupečku z dto podle názvu sloupce v tabulce db
		/// </summary>
		/// <param name="a_dto">DTO odkud mám získat hodnotu</param>
		/// <param name="a_val_name">název sloupce v db tabulce</param>
		/// <returns>IGDbType hodnota</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSrvsprrDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", this.GetType().Name, typeof(Telvovio.Adm.Interface.GSrvsprrDto).ToString()));
			}
			Telvovio.Adm.Interface.GSrvsprrDto item = (Telvovio.Adm.Interface.GSrvsprrDto)a_dto;
			IGDbType retval = null;
			switch (a_val_name)
			{
				case @"ixs_prr":
					retval = item.ixs_prr;
					break;
				case @"nazev":
					retval = item.nazev;
					break;
				case @"zkratka":
					retval = item.zkratka;
					break;
				case @"poznamka":
					retval = item.poznamka;
					break;
				case @"rok_od":
					retval = item.rok_od;
					break;
				case @"rok_do":
					retval = item.rok_do;
					break;
				case @"ixs_sro_az":
					retval = item.ixs_sro_az;
					break;
				case @"aktivita":
					retval = item.aktivita;
					break;
				case @"dat_zmena":
					retval = item.dat_zmena;
					break;
				case @"zmenu_prov":
					retval = item.zmenu_prov;
					break;
				case @"priz_lim":
					retval = item.priz_lim;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return retval;
		}

		/// <summary>
		/// Metoda nastavující PK dle hodnoty součásti SXS
		/// </summary> 
		/// <param name="a_sxs">SXS popisovač</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Metoda vracející SXS sekvenci PK ze vstupního DTO
		/// </summary> 
		/// <returns>SXS popisovač</returns>
		protected override string GetSxsBase()
		{
			IGDbType gdbValue;
			string sxs = "";
			// For key types that are already a composite ixs, the single key value is the whole
			// descriptor. Otherwise each key part is followed by '#'; with one key column a value
			// gives "value#".
			if (typ_obj.IsIxsType)
			{
				//speciální situace - ixs se nevkládá na konec složeného ixs jako 'pkfield#',
				//ale bere se primo v jeho celistvosti
				string pkField = PkColumns[0];
				gdbValue = GetValue(pkField);
				sxs += Sql.ToUnlString(gdbValue);
			}
			else
			{
				foreach (string pkField in PkColumns)
				{
					gdbValue = GetValue(pkField);
					sxs += Sql.ToUnlString(gdbValue) + "#";
				}
			}
			return sxs;
		}
		#endregion
	}
}
