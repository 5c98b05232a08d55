/*
 * Maps one row of the vas.wflszpv table to a server-side object that loads, validates and saves it
 * as an insert or an update, then writes a matching ginhobj history entry. Parallel static arrays
 * describe the 22 columns. SetValue and GetValue move values between a GWflszpvDto and the base
 * class by column name. Eight extra lookup fields are filled by DbLoad and served through
 * SetValueExt and GetValueExt. DbSave runs defaults, computed values, validation and truncation in
 * a fixed order before writing. Other public methods keep the linked wflvzza, wflsozv and wflvszv
 * rows in step with the record's agenda types and its category's operations, and check for
 * conflicting rows among records that share the same ico and ucs.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// All column data lives in the base _dto, reached through the private wflszpv property. The
    /// row originally read from the database sits in _dto_orig and is reached through wflszpv_orig.
    /// </summary>
    public class GWflszpv : GAdmAppLogicDtoGen<GWflszpvDto>, IGDtoControler
    {
        /// <summary>
        /// Members are numbered from 0 in the same order as _Column and the other parallel arrays,
        /// so (int)Column.ucs is 21 and indexes the ucs entry in each of them. A new column has to
        /// be added at the same position in the enum and in every array.
        /// </summary>
        public enum Column
        {
            ixs_zpv = 0			// CHAR(12)
            , nazev				// VARCHAR(50)
            , popis				// VARCHAR(100)
            , ktg_zve			// SMALLINT
            , zpusob_dor		// SMALLINT
            , termin_zve		// SMALLINT
            , ixs_esu			// CHAR(12)
            , priz_edit			// SMALLINT
            , priz_aut_zve		// SMALLINT
            , aktivita			// SMALLINT
            , dat_zmena			// DATETIME YEAR TO FRACTION(3)
            , zmenu_prov		// CHAR(12)
            , max_pocet_soub	// SMALLINT
            , max_velikost_soub	// INTEGER
            , xml_namespace		// VARCHAR(254)
            , id_rejstriku		// VARCHAR(50)
            , povol_typ_soub	// VARCHAR(254)
            , ixs_ulz			// CHAR(12)
            , ico				// CHAR(10)
            , poc_dni_sej		// SMALLINT
            , mailbox			// VARCHAR(100)
            , ucs				// CHAR(10)
        }

        /// <summary>
        /// Each entry is the size of one column. String entries match the declared CHAR or VARCHAR
        /// length. The SMALLINT and INTEGER entries are 2 and 4, and dat_zmena's 3 matches
        /// FRACTION(3). The values repeat _ColumnSize, and only _ColumnSize is read by the
        /// truncation code in this class.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_zpv			= 12;
            public static ushort nazev				= 50;
            public static ushort popis				= 100;
            public static ushort ktg_zve			= 2;
            public static ushort zpusob_dor			= 2;
            public static ushort termin_zve			= 2;
            public static ushort ixs_esu			= 12;
            public static ushort priz_edit			= 2;
            public static ushort priz_aut_zve		= 2;
            public static ushort aktivita			= 2;
            public static ushort dat_zmena			= 3;
            public static ushort zmenu_prov			= 12;
            public static ushort max_pocet_soub		= 2;
            public static ushort max_velikost_soub	= 4;
            public static ushort xml_namespace		= 254;
            public static ushort id_rejstriku		= 50;
            public static ushort povol_typ_soub		= 254;
            public static ushort ixs_ulz			= 12;
            public static ushort ico				= 10;
            public static ushort poc_dni_sej		= 2;
            public static ushort mailbox			= 100;
            public static ushort ucs				= 10;
        }

        /// <summary>
        /// The table name carries no schema prefix, while the SQL written in this class addresses
        /// its tables as vas.*.
        /// </summary>
        private static readonly string _TableName = "wflszpv";
        private static readonly string[] _PkColumn = { "ixs_zpv" };
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays of 22 entries indexed like Column. TruncateValues and SetValue look up the type
        /// and size of a column by the same index i, so shifting one array would pair a column with
        /// another column's limit.
        /// </summary>
        private static readonly string[] _Column = { "ixs_zpv", "nazev", "popis", "ktg_zve", "zpusob_dor", "termin_zve", "ixs_esu", "priz_edit", "priz_aut_zve", "aktivita", "dat_zmena", "zmenu_prov", "max_pocet_soub", "max_velikost_soub", "xml_namespace", "id_rejstriku", "povol_typ_soub", "ixs_ulz", "ico", "poc_dni_sej", "mailbox", "ucs" };
        private static readonly string[] _DbColumnType = { "CHAR(12)", "VARCHAR(50)", "VARCHAR(100)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "INTEGER", "VARCHAR(254)", "VARCHAR(50)", "VARCHAR(254)", "CHAR(12)", "CHAR(10)", "SMALLINT", "VARCHAR(100)", "CHAR(10)" };
        private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GDateTime", "GString", "GInt16", "GInt32", "GString", "GString", "GString", "GString", "GString", "GInt16", "GString", "GString" };
        /// <summary>
        /// Only the entries at GString positions act as character limits when strings are cut. For
        /// example, popis at index 2 allows 100 characters and nazev at index 1 allows 50.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 50, 100, 2, 2, 2, 12, 2, 2, 2, 3, 12, 2, 4, 254, 50, 254, 12, 10, 2, 100, 10 };
        /// <summary>
        /// The true entries match the fields given ValidatorNotNull in GWflszpvInit. The one
        /// addition is ixs_zpv, which DbSave fills itself on insert with DbGetNewIxs.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, false, false, true, true, true, true, true, false, false, false, false, false, false, false, true, false, false };

        // Nalezici pole z wflczve:
        Telvovio.General.GString _ktg_zve_txt;
        // Nalezici pole z wflczpd:
        Telvovio.General.GString _zpusob_dor_txt;
        // Nalezici pole z wflsulz:
        Telvovio.General.GString _ixs_ulz_txt;
        // Nalezici pole z ginsesu:
        Telvovio.General.GString _ixs_esu_txt;
        // Nalezici pole z ekosico:
        Telvovio.General.GString _ico_txt;
        // Nalezici pole z ginsesu:
        Telvovio.General.GString _ico_zkratka;
        // Nalezici pole z ginszmp:
        Telvovio.General.GString _zmenu_prov_txt;
        // Příznak existence záznamu v evidenci, ze které pocházejí zveřejňované údaje:
        Telvovio.General.GInt16 _exist_ze_zakona;

        // Property pozadavku
        /// <summary> Nalezici pole z wflczve </summary>
        public Telvovio.General.GString ktg_zve_txt	
		{ 	get { return _ktg_zve_txt; } 
			// Writes go through SetValue by name rather than straight to the field. SetValueExt
			// holds the case that stores the value, so the name must stay identical in this
			// setter, SetValueExt, GetValueExt and GetValuesExt.
			set { SetValue("ktg_zve_txt", value); }
		}

        /// <summary> Nalezici pole z wflczpd </summary>
        public Telvovio.General.GString zpusob_dor_txt	
		{ 	get { return _zpusob_dor_txt; } 
			set { SetValue("zpusob_dor_txt", value); }
		}

        /// <summary> Nalezici pole z wflsulz </summary>
        public Telvovio.General.GString ixs_ulz_txt	
		{ 	get { return _ixs_ulz_txt; } 
			set { SetValue("ixs_ulz_txt", value); }
		}

        /// <summary> Nalezici pole z ginsesu </summary>
        public Telvovio.General.GString ixs_esu_txt	
		{ 	get { return _ixs_esu_txt; } 
			set { SetValue("ixs_esu_txt", value); }
		}

        /// <summary> Nalezici pole z ekosico </summary>
        public Telvovio.General.GString ico_txt	
		{ 	get { return _ico_txt; } 
			set { SetValue("ico_txt", value); }
		}

        /// <summary> Nalezici pole z ginsesu </summary>
        public Telvovio.General.GString ico_zkratka	
		{ 	get { return _ico_zkratka; } 
			// Unlike the other texts, ico_zkratka is filled in DbLoad by a join query over ekosico
			// and ginsesu rather than through GetHodnotaZCiselniku.
			set { SetValue("ico_zkratka", value); }
		}

        /// <summary> Nalezici pole z ginszmp </summary>
        public Telvovio.General.GString zmenu_prov_txt	
		{ 	get { return _zmenu_prov_txt; } 
			set { SetValue("zmenu_prov_txt", value); }
		}

        /// <summary> Příznak existence záznamu v evidenci, ze které pocházejí zveřejňované údaje </summary>
        public Telvovio.General.GInt16 exist_ze_zakona	
		{ 	get { return _exist_ze_zakona; } 
			// DbLoad sets this field to the 1 or 0 returned by ExistZeZakona.
			set { SetValue("exist_ze_zakona", value); }
		}


		/// <summary>
		/// Konstruktor třídy s automaticke inicializaci IGDatabase
		/// </summary>
		public GWflszpv() : base()
		{
			// Every constructor ends in GWflszpvInit, so each instance gets typ_obj and its full
			// set of validation rules whichever base initialisation was used.
			GWflszpvInit();
		}

		/// <summary>
		/// Konstruktor třídy s přiřazením databáze - Slouží pouze pro nasledné volání metod bez přihlášení
		/// </summary> 
		/// <param name="database">Databázové připojení</param>
		public GWflszpv(GDatabase database) : base(database)
		{
            GWflszpvInit();
		}
		
		/// <summary>
		/// Konstruktor třídy s přiřazením databáze - Slouží pouze pro nasledné volání metod bez přihlášení
		/// </summary> 
		/// <param name="serverContext">Contextový objekt serveru s identitou klienta</param>
		/// <param name="database">Databázové připojení</param>
        public GWflszpv(GServerContext serverContext,GDatabase database = null) : base(serverContext, database)
		{
            GWflszpvInit();
		}
		
		/// <summary>
		/// Sets the object type and registers the per-field rules that CheckValue later applies
		/// through ValidationRules.Validate. The rules are keyed by column name, so those keys must
		/// match the entries of _Column and the dictionary built from the DTO.
		/// </summary>
		private void GWflszpvInit()
		{
			// typ_obj has to be set before the rules below, because the access rule receives it as
			// its argument. GetSxsBase and DbSaveExtIntVazba also read it later.
			typ_obj = GGincobjEnumShort.Wflszpv;
			this.ValidationRules.Add("ixs_zpv",		ValidatorActionAccess,				typ_obj);		// Zaverecna kontrola opravneni
			this.ValidationRules.Add("ixs_zpv",		ValidatorIxsNotSystemProtected,		GGincobjEnumShort.Wflszpv.IxsNeurceno);
			// ValidatorIxsIsInDb checks ixs_zpv against the table named by the Wflszpv object
			// type, on its ixs_zpv column.
			this.ValidationRules.Add("ixs_zpv",		ValidatorIxsIsInDb,					GGincobjEnumShort.Wflszpv.STabName, "ixs_zpv");
			// aktivita gets three checks: membership in GGincaktEnumShort here, ValidatorNotNull,
			// and a lookup in gincakt further down.
			this.ValidationRules.Add("aktivita",	ValidatorIsInIGDbEnumShort,			typeof(GGincaktEnumShort));

			this.ValidationRules.Add("nazev",		ValidatorNotNullOrEmpty);
			this.ValidationRules.Add("nazev",		ValidatorNotNull);
			this.ValidationRules.Add("ktg_zve",		ValidatorNotNull);
			this.ValidationRules.Add("zpusob_dor",	ValidatorNotNull);
			this.ValidationRules.Add("priz_edit",	ValidatorNotNull);
			this.ValidationRules.Add("priz_aut_zve",	ValidatorNotNull);
			this.ValidationRules.Add("aktivita",	ValidatorNotNull);
			this.ValidationRules.Add("dat_zmena",	ValidatorNotNull);
			this.ValidationRules.Add("zmenu_prov",	ValidatorNotNull);
			this.ValidationRules.Add("poc_dni_sej",	ValidatorNotNull);

			// Each lookup rule names the field, the code-list table and the column there that must
			// hold the value. zmenu_prov is the exception in naming: it is matched against ixs_zmp
			// in ginszmp rather than a column of its own name.
			this.ValidationRules.Add("ico",			ValidatorIsInDb,	"ekosico", 	"ico");
			this.ValidationRules.Add("ixs_ulz",		ValidatorIsInDb, 	"wflsulz", 	"ixs_ulz");
			this.ValidationRules.Add("ktg_zve",		ValidatorIsInDb, 	"wflczve", 	"ktg_zve");
			this.ValidationRules.Add("mailbox",		ValidatorIsInDb, 	"ginsmbx", 	"mailbox");
			this.ValidationRules.Add("zpusob_dor",	ValidatorIsInDb, 	"wflczpd", 	"zpusob_dor");
			this.ValidationRules.Add("aktivita",	ValidatorIsInDb, 	"gincakt", 	"aktivita");
			this.ValidationRules.Add("zmenu_prov",	ValidatorIsInDb, 	"ginszmp", 	"ixs_zmp");
			this.ValidationRules.Add("ixs_esu",		ValidatorIsInDb, 	"ginsesu", 	"ixs_esu");
        }
		
		/// <summary>
		/// Metoda provede nacteni dat objektu z databaze
		/// </summary>																																			
		public override void DbLoad()
		{
			// The base load fills the DTO first, and every lookup below reads its key from that
			// freshly loaded DTO.
			base.DbLoad();

			// Each text lookup runs only when its key holds a value, so an empty key costs no
			// query and leaves the text field as it was.
			if (! wflszpv.ktg_zve.IsNullOrEmptyOrWhiteSpaceValue() ) 
			{
				this._ktg_zve_txt	= GetHodnotaZCiselniku("ktg_zve_txt", "ktg_zve", "wflczve", wflszpv.ktg_zve);
			}
			if (! wflszpv.zpusob_dor.IsNullOrEmptyOrWhiteSpaceValue() ) 
			{
				this._zpusob_dor_txt	= GetHodnotaZCiselniku("zpusob_dor_txt", "zpusob_dor", "wflczpd", wflszpv.zpusob_dor);
			}
			if (! wflszpv.ixs_ulz.IsNullOrEmptyOrWhiteSpaceValue() ) 
			{
				this._ixs_ulz_txt	= GetHodnotaZCiselniku("nazev", "ixs_ulz", "wflsulz", wflszpv.ixs_ulz);
			}
			if (! wflszpv.ixs_esu.IsNullOrEmptyOrWhiteSpaceValue() ) 
			{
				this._ixs_esu_txt	= GetHodnotaZCiselniku("esu_txt", "ixs_esu", "ginsesu", wflszpv.ixs_esu);
			}
			if (! wflszpv.ico.IsNullOrEmptyOrWhiteSpaceValue() ) 
			{
				this._ico_txt	= GetHodnotaZCiselniku("nazev", "ico", "ekosico", wflszpv.ico);
                // Takes zkratka from the ginsesu row whose ixs_esu is stored on the ekosico row
                // with this ico, so the abbreviation follows the subject's ekosico link rather
                // than the record's own ixs_esu.
                this._ico_zkratka = Database.DbSelectGString(33050006, "SELECT ginsesu.zkratka FROM vas.ginsesu ginsesu, vas.ekosico ekosico WHERE ekosico.ico = :ico AND ginsesu.ixs_esu = ekosico.ixs_esu", new { wflszpv.ico });
			}

            // Unlike the lookups above, this one runs without an emptiness check on zmenu_prov.
            this._zmenu_prov_txt = GetZmenuProvTxt(wflszpv.zmenu_prov);

            // Test evidencí, ze kterých pochází zveřejňované údaje
            this._exist_ze_zakona = ExistZeZakona();
        }

		/// <summary>
		/// Picks insert or update, then runs the steps in an order that matters. Defaults come
		/// before validation so the NotNull rules see filled fields, and the computed stamps come
		/// first because dat_zmena and zmenu_prov are mandatory. Truncation runs after validation
		/// and just before the write, and the ginhobj record is written last so it reflects the
		/// saved values.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
            // Rezim is stored on the object before anything else because the rest of the method
            // branches on it.
            this.Rezim = a_rezim;

            // Trimming runs first, so the emptiness test on ixs_zpv below and all later validation
            // see the trimmed values.
            TrimValues();
			// Mode save is resolved here: a null or empty ixs_zpv gives insert and any value gives
			// update. An incoming insert or update mode passes through unchanged.
			if(Rezim == GRezimObjEnum.save)
			{
				if(wflszpv.ixs_zpv == null || wflszpv.ixs_zpv.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			// The flag is true only on the insert branch. It is passed as the insert argument to
			// SetComputeValue, CheckValue and DbSave_ginhobj.
			bool ignorovatTrigger = false;

			if(Rezim == GRezimObjEnum.insert)
			{
                // Ohlidani AktivityObjektu
                ignorovatTrigger = true;
				// Defaults are applied only on insert. An update keeps whatever the DTO holds for
				// aktivita, priz_edit, priz_aut_zve and poc_dni_sej.
				SetDefaultValue();

				SetComputeValue(ignorovatTrigger);
				
				// Validation runs before DbGetNewIxs. On an insert reached through save, ixs_zpv
				// is therefore still empty while the checks run.
				this.CheckValue(ignorovatTrigger);
				
				// The identifier is requested only after every check has passed, so an insert
				// rejected by validation never asks DbGetNewIxs for one.
				wflszpv.ixs_zpv	= DbGetNewIxs();
                TruncateValues();
                DbInsert();
			}
			else
			{
				// An update of an identifier that is not in the table stops here with a
				// GAppDataException carrying the identifier value and the key column name.
				if(!DbTestExists()) throw new GAppDataException(33050025, 21300029, new string[] { (string)wflszpv.ixs_zpv, "ixs_zpv" });
							
				// The original row is read before validation so that wflszpv_orig is available,
				// for example as the fallback in DbSave_ginhobj.
				DbLoadOrig();
                SetComputeValue(ignorovatTrigger);
                this.CheckValue(ignorovatTrigger);
                TruncateValues();
                DbUpdate();
			}
            // Runs for both branches, after the row has been written, and passes the insert flag
            // on.
            DbSave_ginhobj(ignorovatTrigger);
        }

		// extended property
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool nastaveno = false;
			switch (a_var_name)
			{
				case "ktg_zve_txt":
					_ktg_zve_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "zpusob_dor_txt":
					_zpusob_dor_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "ixs_ulz_txt":
					_ixs_ulz_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "ixs_esu_txt":
					_ixs_esu_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "ico_txt":
					_ico_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "ico_zkratka":
					_ico_zkratka = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "zmenu_prov_txt":
					_zmenu_prov_txt = SetValueExtProperty(a_value, GString.Null);
					nastaveno = true;
					break;
				case "exist_ze_zakona":
					_exist_ze_zakona = SetValueExtProperty(a_value, GInt16.Null);
					nastaveno = true;
					break;
			}
			// Returns false for any other name, which lets SetValue continue with the database
			// columns.
			return nastaveno;
		}

		/// <summary>
		/// Adds the eight extended values to the caller's dictionary and returns that same
		/// dictionary object.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			GetValueExtSpecial("ktg_zve_txt", values);
			GetValueExtSpecial("zpusob_dor_txt", values);
			GetValueExtSpecial("ixs_ulz_txt", values);
			GetValueExtSpecial("ixs_esu_txt", values);
			GetValueExtSpecial("ico_txt", values);
			GetValueExtSpecial("ico_zkratka", values);
			GetValueExtSpecial("zmenu_prov_txt", values);
			GetValueExtSpecial("exist_ze_zakona", values);
			return values;
		}

		/// <summary>
		/// Looks up the extended values by name. Unknown names give null and false, so a caller can
		/// fall back to the column getters.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			switch (a_var_name)
			{
				case "ktg_zve_txt":
					a_value = this.ktg_zve_txt;
					return true;
				case "zpusob_dor_txt":
					a_value = this.zpusob_dor_txt;
					return true;
				case "ixs_ulz_txt":
					a_value = this.ixs_ulz_txt;
					return true;
				case "ixs_esu_txt":
					a_value = this.ixs_esu_txt;
					return true;
				case "ico_txt":
					a_value = this.ico_txt;
					return true;
				case "ico_zkratka":
					a_value = this.ico_zkratka;
					return true;
				case "zmenu_prov_txt":
					a_value = this.zmenu_prov_txt;
					return true;
				case "exist_ze_zakona":
					a_value = this.exist_ze_zakona;
					return true;
			}
			a_value = null;
			return false;
		}
		// konec extended property

		public override void SetDefaultValue()
		{
			// Only fields without a value are filled, so values the caller set are kept. On a new
			// record with none of them set, aktivita becomes GGincaktEnumShort.Aktivni and
			// priz_edit, priz_aut_zve and poc_dni_sej become 0.
			if (!aktivita.HasValue())
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			if (!priz_edit.HasValue())
				priz_edit = (GInt16)0;
			if (!priz_aut_zve.HasValue())
				priz_aut_zve = (GInt16)0;
			if (!poc_dni_sej.HasValue())
				poc_dni_sej = (GInt16)0;
		}

		public override void SetComputeValue(bool a_insert)
        {		
			// Stamps the record on every save, insert or update alike, with the current time. The
			// user stamp is taken from the session's IxsZmp, so the caller's own dat_zmena and
			// zmenu_prov values are always overwritten.
			dat_zmena		  = new GDateTimeCurrent();	//   Pokud je typ hodnota GDateTime , plni se funkci ceckArgumentAndCurrentDate   (nastavuje se datum podle typu databáze)
			zmenu_prov		  = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Runs the generic checks first, then the registered field rules, then cross-field checks
		/// that need queries. Each failure throws, so the first failing check stops the save before
		/// any row is written.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);

            // The rules are applied to the dictionary produced from the DTO, keyed by column name,
            // together with the insert flag.
            ValidationRules.Validate(a_insert, wflszpv.ToGDbTypeDictionary());

			//------------------------------------------------------------
			// Ostatni validace
			//------------------------------------------------------------

			// Nesmí být ixs_zpv	= '0000AWE0005J' nebo  ixs_zpv	 = '0000AWE0004O' 
			if ( wflszpv.ixs_zpv == "0000AWE0005J" || wflszpv.ixs_zpv == "0000AWE0004O")
			{
                throw new GNonFatalException(33050004, 33050001);
			}

			// Muže být null
			if (wflszpv.ico.IsNullOrEmptyOrWhiteSpaceValue())
				wflszpv.ucs = GString.Null;

			// ucs is cleared just above when ico is empty, so a ucs without an ico never reaches
			// this query. Otherwise a non-empty ucs must appear in ekosucs together with the same
			// ico. For example, a filled ico whose ucs matches no ekosucs row throws.
			if (! (wflszpv.ucs.IsNullOrEmptyOrWhiteSpaceValue() || Database.DbSelectCount(33050008, "SELECT COUNT(ucs) FROM vas.ekosucs WHERE ico = :ico AND ucs = :ucs",  new { wflszpv.ico, wflszpv.ucs})> 0)) 
			{
                throw new GNonFatalException(33050009, 33050002);
			}

            // zpusob_dor must be exactly 110, 100 or 0. A value such as 50 fails here even when it
            // exists in wflczpd and passed the lookup rule registered in GWflszpvInit.
            if (!new[] { (GInt16)110, (GInt16)100, (GInt16)0 }.Contains(povol_zpusob_dor => povol_zpusob_dor == wflszpv.zpusob_dor))
			{
                throw new GNonFatalException(33050010, 33050003);
			}

			// An empty mailbox is allowed. A filled one must exist in ginsmbx with typ_mbx 30,
			// which is stricter than the plain ginsmbx lookup rule registered in GWflszpvInit.
			if (!wflszpv.mailbox.IsNullOrEmptyOrWhiteSpaceValue() && (Database.DbSelectCount(33050011, "SELECT COUNT(mailbox) FROM vas.ginsmbx WHERE mailbox = :mailbox AND typ_mbx = :typ_mbx", new { wflszpv.mailbox, typ_mbx = 30 }) == 0) )
			{
                throw new GNonFatalException(33050012, 33050004);
			}
		}

		public override void DbSaveExtIntVazba(GString idExterni)
		{
			// Links this record's identifier with the external id under the segment of typ_obj.
			DbSaveExtIntVazba(wflszpv.ixs_zpv, idExterni, this.typ_obj.IdSeg);
		}

		/// <summary>
		/// Metoda slouzi k ulozeni zaznamu do tabulky ginhobj
		/// </summary>
		/// <param name="a_insert">Vkladana nebo editovana hodnota</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj = new GGinhobj();

			// sestaveni libovolnych informací od konkrétního objektu
			GString ginhobj_nazev	  = wflszpv.nazev 		?? wflszpv_orig.nazev;
			GInt16 ginhobj_aktivita	  = wflszpv.aktivita 	?? wflszpv_orig.aktivita;

			DbSave_ginhobj(a_insert, ginhobj_aktivita, ginhobj_nazev, "");
		}

        /// <summary>
        /// Replaces the record's agenda types in two steps. Every wflvzza row of the record is
        /// first set to aktivita 900, then each type in typy_agend is inserted or updated with
        /// AddDZ(100). Types absent from the array are not touched by the loop and keep 900. For
        /// example, with stored types 1 and 2 and an array holding 2 and 3, row 1 keeps 900 while
        /// rows 2 and 3 are written by the builder. Nothing happens for a record without an
        /// identifier.
        /// </summary>
        public void SetTypyAgendy(GWflvzzaDto[] typy_agend)
        {
            if (!wflszpv.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // Nejprve deaktivujeme vsechny existujici záznamy
                Database.DbCommand(33050013, "UPDATE vas.wflvzza SET aktivita = :aktivita WHERE ixs_zpv = :ixs_zpv", new { aktivita = 900, wflszpv.ixs_zpv });

                // Provedeme zmenu - udržování existujícího záznamu
                foreach (var typAgendy in typy_agend)
                {
                    // The key is ixs_zpv plus typ_ag, so a type listed twice in the array is
                    // written to the same row twice.
                    new GInsertUpdateBuilder().AddKey("ixs_zpv", wflszpv.ixs_zpv).AddKey("typ_ag", typAgendy.typ_ag).AddDZ(new GInt16(100)).RunInsertOrUpdate(this.Database, "vas.wflvzza", true);
                }
            }
        }

        /// <summary>
        /// Returns only this record's rows with aktivita 100, which is the agenda list SetOperace
        /// works from. A record without an identifier gets an empty array without a query.
        /// </summary>
        public GWflvzzaDto[] GetTypyAgendy()
        {
            if (!wflszpv.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
                return FillDto<GWflvzzaDto>(new GSelectBuilder().Add(GWflvzzaDto.ixs_zpvColumnName).Add(GWflvzzaDto.typ_agColumnName).Add(GWflvzzaDto.aktivitaColumnName).Add(GWflvzzaDto.dat_zmenaColumnName).Add(GWflvzzaDto.zmenu_provColumnName).From("vas.wflvzza wflvzza").Where(new GWhereBuilder().Add(GWflvzzaDto.ixs_zpvColumnName, wflszpv.ixs_zpv).Add(GWflvzzaDto.aktivitaColumnName, new GInt16(100)))).ToArray();

            return new GWflvzzaDto[0];
        }

		// Metoda vrati seznam vseho operaci v Telvovio Casove osy
		private List<GWflcozvDto> GetOperaceSeznam()
		{
			// Reads every wflcozv row unfiltered. SetOperace uses the list only to find the
			// operace_txt name of an operation.
			return FillDto<GWflcozvDto>(new GSelectBuilder()
                .Add(GWflcozvDto.operaceColumnName)
                .Add(GWflcozvDto.operace_txtColumnName)
                .Add(GWflcozvDto.k_vColumnName)
                .Add(GWflcozvDto.k_sColumnName)
                .From("vas.wflcozv wflcozv")
                ).ToList();
		}

        /// <summary>
        /// Dohledá nové a deaktivuje zrušené operace.
        /// </summary>
        public void SetOperace()
        {
            // Provedeme test zda se jedna o novy zaznamy ci o editaci stavajiciho
            if (!wflszpv.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                // One GGinhobj instance serves every wflsozv history write in this method, while
                // wflvszv history goes through SetZaznamGinhobj.
                GGinhobj ginhobj = new GGinhobj();

                // The three lists are read once, up front. The agenda types come from the active
                // wflvzza rows in the database, so SetTypyAgendy has to run before this method for
                // agenda changes to be reflected here.
                List<GWflcozvDto> operace = GetOperaceSeznam(); // Seznam vsech operaci v Telvovio Casove ose
                GWflvzzaDto[] typy_agend = GetTypyAgendy(); // Seznam vsech typu agend
                // The operations come from the ktg_zve currently held in the object, which may
                // differ from the stored value if it has not been saved yet.
                List<GWflvkzoDto> operaceKategorii = GetOperaceKategorie(); // Výpis operací dané kategorie podle ktg_zve

                // Provedeme zmenu pro wflsozv
                foreach (var operaceKategorie in operaceKategorii)
                {
                    // Provedeme test zda je dany záznam jiz zaznamenany
                    var wflsozvDto = new GWflsozvDto() { ixs_zpv = wflszpv.ixs_zpv, operace = operaceKategorie.operace };

                    // Nazev záznamu
                    GString nazev = operace.Find(item => item.operace == operaceKategorie.operace).operace_txt ?? (GString)"";

                    // wflsozv rows are keyed by ixs_zpv and operace. A missing row is created with
                    // null connection settings and AddDZ(100), and an existing row is set back to
                    // aktivita 100. In both cases a ginhobj entry is written under the key
                    // "ixs_zpv#operace#", for example "X#5#".
                    if (!Sql.DbTestExists(wflsozvDto))
                    {
                        Log.Info($"Založení operace způsobu zveřejnění: id [{wflszpv.ixs_zpv}] | operace [{operaceKategorie.operace}]");

                        new GInsertUpdateBuilder()
                            .AddKey("ixs_zpv", wflszpv.ixs_zpv)
                            .AddKey("operace", operaceKategorie.operace)
                            .Add("nazev", nazev)
                            .Add("popis", GString.Null)
                            .Add("url_ws", GString.Null)
                            .Add("ixs_cer", GString.Null)
                            .Add("name_ws", GString.Null)
                            .Add("pass_ws", GString.Null)
                            .Add("proxy_url", GString.Null)
                            .Add("name_proxy", GString.Null)
                            .Add("pass_proxy", GString.Null)
                            .Add("typ_srv", new GInt16(10))
                            .Add("server", GString.Null)
                            .Add("user_server", GString.Null)
                            .Add("pass_server", GString.Null)
                            .Add("id_operace", GString.Null)
                            .AddDZ((GInt16)100)
                            .RunInsertOrUpdate(this.Database, "vas.wflsozv", true);

                        // History for the new row is written with true here and with false in the
                        // branch below, with aktivita 100 and the operation's name in both.
                        ginhobj.DbSave(true, $"{wflszpv.ixs_zpv}#{operaceKategorie.operace}#", GGincobjEnumShort.Wflsozv.Value, 100, (string)nazev, (string)GString.Null);
                    }
                    else
                    {
                        Sql.DbCommand(33050014, "UPDATE vas.wflsozv SET aktivita = :aktivita WHERE  ixs_zpv = :ixs_zpv AND operace = :operace", new { aktivita = 100, wflszpv.ixs_zpv, operaceKategorie.operace });

                        Log.Info($"Operace způsobu zveřejnění existuje a je aktivní: id [{wflszpv.ixs_zpv}] | operace [{operaceKategorie.operace}]");

                        ginhobj.DbSave(false, $"{wflszpv.ixs_zpv}#{operaceKategorie.operace}#", GGincobjEnumShort.Wflsozv.Value, 100, (string)nazev, (string)GString.Null);
                    }

                    // Provedeme zmenu pro wflvszv
                    foreach (var typAgendy in typy_agend)
                    {
                        // Every active agenda type is crossed with the current operation, so n
                        // operations and m types lead to n×m wflvszv rows being created or
                        // reactivated; for example, 3 operations and 2 types give 6.
                        Log.Info($"Založení operace způsobu zveřejnění pro vznik žádosti a vlastní zveřejnění: id [{wflszpv.ixs_zpv}] | operace [{operaceKategorie.operace}] | agenda [{typAgendy.typ_ag}]");

                        var wflvszvDto = new GWflvszvDto() { ixs_zpv = wflszpv.ixs_zpv, operace = operaceKategorie.operace, typ_ag = typAgendy.typ_ag };

                        // wflvszv rows are keyed by ixs_zpv, operace and typ_ag. New rows start
                        // with priz_zakon, priz_epk, plan_zve and priz_pov_zve at 0 and no linked
                        // ixs_alv values.
                        if (!Sql.DbTestExists(wflvszvDto))
                        {
                            new GInsertUpdateBuilder()
                                .AddKey("ixs_zpv", wflszpv.ixs_zpv)
                                .AddKey("operace", operaceKategorie.operace)
                                .AddKey("typ_ag", typAgendy.typ_ag)
                                .Add("ixs_alv_ob_met", GString.Null)
                                .Add("ixs_alv_zve", GString.Null)
                                .Add("priz_zakon", new GInt16(0))
                                .Add("priz_epk", new GInt16(0))
                                .Add("plan_zve", new GInt16(0))
                                .Add("priz_pov_zve", new GInt16(0))
                                .AddDZ((GInt16)100)
                                .RunInsertOrUpdate(this.Database, "vas.wflvszv", true);

                            // wflvszv history uses the key "ixs_zpv#operace#typ_ag#", for example
                            // "X#5#7#", and is written only when SetZaznamGinhobj finds the
                            // Wflvszv object type.
                            SetZaznamGinhobj(true, $"{wflszpv.ixs_zpv}#{operaceKategorie.operace}#{typAgendy.typ_ag}#", 100, "", "");
                        }
                        else
                        {
                            Sql.DbCommand(33050015, "UPDATE vas.wflvszv SET aktivita = :aktivita WHERE  ixs_zpv = :ixs_zpv AND operace = :operace AND typ_ag = :typ_ag", new { aktivita = 100, wflszpv.ixs_zpv, operaceKategorie.operace, typAgendy.typ_ag });

                            Log.Info($"Operace způsobu zveřejnění pro vznik žádosti a vlastní zveřejnění existuje a je aktivní: id [{wflszpv.ixs_zpv}] | operace [{operaceKategorie.operace}] | agenda [{typAgendy.typ_ag}]");

                            SetZaznamGinhobj(false, $"{wflszpv.ixs_zpv}#{operaceKategorie.operace}#{typAgendy.typ_ag}#", 100, "", "");
                        }
                    }
                }

                // Vypiseme z db wflsozv chybejici operace pro dany kategorii zveřejňování
                string operaceNotList = "";

                // Builds one placeholder per operation so the list matches the values array handed
                // to the NOT IN clause below; three operations give "?, ?, ?".
                for (int i = 0; i < operaceKategorii.Count; i++)
                {
                    operaceNotList += "?";

                    if (i != operaceKategorii.Count - 1)
                    {
                        operaceNotList += ", ";
                    }
                }

                // Vypiseme z db wflvszv chybejici agendy pro dany kategorii zveřejňování
                string typAgNotList = "";

                // Builds the same placeholder list for the agenda types; two types give "?, ?".
                for (int i = 0; i < typy_agend.Length; i++)
                {
                    typAgNotList += "?";

                    if (i != typy_agend.Length - 1)
                    {
                        typAgNotList += ", ";
                    }
                }

                // Selects this record's wflsozv rows whose operation is no longer in the category.
                // With an empty list an empty GWhere is added instead, because NOT IN with no
                // items is not valid SQL.
                GSelectBuilder wflsozvZrusene = new GSelectBuilder().Add("ixs_zpv").Add("operace").From("vas.wflsozv")
                    .Where(new GWhereBuilder().Add("ixs_zpv", wflszpv.ixs_zpv)
                                              .Add(operaceKategorii.Count > 0
                                                       ? new GWhere("operace NOT IN (" + operaceNotList + ") ", operaceKategorii.Select(item => item.operace).ToArray())
                                                       : new GWhere()));

                // Each selected row is set to aktivita 900, and its history entry is rewritten
                // with 900 and the operation's name from wflcozv.
                foreach (GWflsozvDto operaceZpusob in FillDto<GWflsozvDto>(wflsozvZrusene))
                {
                    Log.Info($"Rušení operace způsobu zveřejnění: id [{operaceZpusob.ixs_zpv}] | operace [{operaceZpusob.operace}]");

                    Database.DbCommand(33050027, "UPDATE vas.wflsozv SET aktivita = :aktivita WHERE ixs_zpv = :ixs_zpv AND operace = :operace", new { aktivita = 900, operaceZpusob.ixs_zpv, operaceZpusob.operace });

                    ginhobj.DbSave(false, $"{wflszpv.ixs_zpv}#{operaceZpusob.operace}#", GGincobjEnumShort.Wflsozv.Value, 900, (string)(operace.Find(item => item.operace == operaceZpusob.operace).operace_txt ?? (GString)""), (string)GString.Null);
                }

                // A wflvszv row is cancelled when its operation has left the category or its
                // agenda type is no longer active. This select and the next one each cover one of
                // these two conditions.
                GSelectBuilder wflvszvOperace = new GSelectBuilder().Add("ixs_zpv").Add("operace").Add("typ_ag").From("vas.wflvszv")
                    .Where(new GWhereBuilder().Add("ixs_zpv", wflszpv.ixs_zpv)
                                              .Add(operaceKategorii.Count > 0
                                                       ? new GWhere("operace NOT IN (" + operaceNotList + ") ", operaceKategorii.Select(item => item.operace).ToArray())
                                                       : new GWhere()));

                GSelectBuilder wflvszvAgendy = new GSelectBuilder().Add("ixs_zpv").Add("operace").Add("typ_ag").From("vas.wflvszv")
                    .Where(new GWhereBuilder().Add("ixs_zpv", wflszpv.ixs_zpv)
                                              .Add(typy_agend.Length > 0
                                                       ? new GWhere("typ_ag NOT IN (" + typAgNotList + ") ", typy_agend.Select(item => item.typ_ag).ToArray())
                                                       : new GWhere()));

                // UnionDistinct joins both selects, so a row that meets both conditions is
                // deactivated and logged only once.
                foreach (GWflvszvDto typAgendyZpusobu in FillDto<GWflvszvDto>(wflvszvOperace.UnionDistinct(wflvszvAgendy)))
                {
                    Log.Info($"Rušení operace způsobu zveřejnění pro vznik žádosti a vlastní zveřejnění: id [{typAgendyZpusobu.ixs_zpv}] | operace [{typAgendyZpusobu.operace}] | agenda [{typAgendyZpusobu.typ_ag}]");

                    Database.DbCommand(33050016, "UPDATE vas.wflvszv SET aktivita = :aktivita WHERE ixs_zpv = :ixs_zpv AND operace = :operace AND typ_ag = :typ_ag", new { aktivita = 900, typAgendyZpusobu.ixs_zpv, typAgendyZpusobu.operace, typAgendyZpusobu.typ_ag });

                    // The history entry uses the same key format as at creation, now with aktivita
                    // 900.
                    SetZaznamGinhobj(false, $"{typAgendyZpusobu.ixs_zpv}#{typAgendyZpusobu.operace}#{typAgendyZpusobu.typ_ag}#", 900, "", "");
                }
            }
        }

        public void TestExistZeZakona()
        {
            // Throws unless no other record with the same ico and ucs has active priz_zakon 1 rows
            // for operation 0 that share an agenda type (wflvszv) or an ixs_typ (wflvzpv) with
            // this record's own such rows. A record without an identifier always throws, because
            // existBool stays false.
            bool existBool = false;

            // Provedeme test zda se jedna o novy zaznamy ci o editaci stavajiciho
            if (!wflszpv.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string selectIcoUcs = "";

                // The subquery that picks records with the same owner depends on which of ico and
                // ucs are set, because = never matches a null in SQL. With no ico it selects
                // records with no ico. With ico but no ucs it selects that ico with a null ucs.
                // With both set it selects the exact pair.
                if (wflszpv.ico.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    selectIcoUcs = "SELECT ixs_zpv FROM vas.wflszpv WHERE ico Is Null";
                }
                else if (wflszpv.ucs.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    selectIcoUcs = "SELECT ixs_zpv FROM vas.wflszpv WHERE ico = :ico AND ucs Is Null";
                }
                else
                {
                    selectIcoUcs = "SELECT ixs_zpv FROM vas.wflszpv WHERE ico = :ico AND ucs = :ucs";
                }

                // existBool becomes true when the count is zero. NOT (ixs_zpv = :ixs_zpv) excludes
                // the current record, and the inner select limits the comparison to the agenda
                // types this record itself has active with priz_zakon 1 for operation 0.
                existBool = Database.DbSelectCount(33050019, $@"
                        SELECT COUNT(*) FROM vas.wflvszv wflvszv
                        WHERE NOT (wflvszv.ixs_zpv = :ixs_zpv)
                        AND wflvszv.ixs_zpv IN ( {selectIcoUcs} )
				        AND wflvszv.operace 	 = :operace
				        AND wflvszv.aktivita	 = :aktivita	  		
				        AND wflvszv.priz_zakon   = :priz_zakon		
                        AND wflvszv.typ_ag IN ( SELECT wflvszv_b.typ_ag
                            FROM vas.wflvszv		wflvszv_b
						    WHERE wflvszv_b.ixs_zpv		= :ixs_zpv
							AND wflvszv_b.operace		= :operace
							AND wflvszv_b.aktivita	    = :aktivita	  		
		                   AND wflvszv_b.priz_zakon     = :priz_zakon)
                     ", 
                    new 
                    { 
                        wflszpv.ixs_zpv, 
                        operace			= 0, 
                        aktivita		= 100, 
                        priz_zakon		= 1, 
                        wflszpv.ico, 
                        wflszpv.ucs 
                    }
                ) <= 0;

                // The wflvzpv check runs only when wflvszv found no conflict, so a conflict in
                // either table alone is enough to block.
                if (existBool)
                {
                    existBool =  Database.DbSelectCount(33050020, $@"
                                     SELECT Count(*) FROM vas.wflvzpv wflvzpv
                         WHERE NOT( wflvzpv.ixs_zpv	= :ixs_zpv )
                         AND wflvzpv.ixs_zpv IN ( {selectIcoUcs} )
                         AND wflvzpv.operace		= :operace
                         AND wflvzpv.aktivita    = :aktivita
                         AND wflvzpv.priz_zakon 	= :priz_zakon
                         AND wflvzpv.ixs_typ IN ( SELECT wflvzpv_b.ixs_typ
                	FROM vas.wflvzpv 			wflvzpv_b
                	WHERE wflvzpv_b.ixs_zpv		= :ixs_zpv
                	AND wflvzpv_b.operace		= :operace
                	AND wflvzpv_b.aktivita	    = :aktivita
                	AND wflvzpv_b.priz_zakon    = :priz_zakon)
                     ",
                        new
                        {
                            wflszpv.ixs_zpv,
                            operace = 0,
                            aktivita = 100,
                            priz_zakon = 1,
                            wflszpv.ico,
                            wflszpv.ucs
                        }
                    ) <= 0;
                }
            }

            if (!existBool) throw new GNonFatalException(33050023, 33050005);
        }


        // Metoda vrati seznam kategorie operacich  v Telvovio Casove osy
        private List<GWflvkzoDto> GetOperaceKategorie()
        {
            // An empty category yields an empty list without a query, so SetOperace then creates
            // or reactivates no operations.
            if (!ktg_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return FillDto<GWflvkzoDto>(new GSelectBuilder()
                    .Add(GWflvkzoDto.ktg_zveColumnName)
                    .Add(GWflvkzoDto.operaceColumnName)
                    .From("vas.wflvkzo wflvkzo")
                    .Where(new GWhereBuilder().Add(GWflvkzoDto.ktg_zveColumnName, ktg_zve))
                    ).ToList();
            }

            return new List<GWflvkzoDto>();
        }

		/// <summary>
		/// Metoda zjisti zda existuje záznam v evidencích, ke kterým se vztahuje zveřejňovaný subjekt
		/// </summary>
		private GInt16 ExistZeZakona()
		{
			// Returns 1 when this record is itself active (aktivita 100) and appears among records
			// that have an active priz_zakon 1 row in one of two places. The first is wflvszv with
			// an agenda type present in ginctag. The second is wflvzpv with an ixs_typ whose
			// sslstyp category exists in ginckat. Otherwise it returns 0, including when the
			// identifier is empty and no row can match.
			return (GInt16)(
					(Database.DbSelectCount(33050024, @"SELECT COUNT(*) FROM	vas.wflszpv wflszpv
	                 WHERE	wflszpv.ixs_zpv IN (
								SELECT wflvszv.ixs_zpv
								FROM vas.wflvszv		wflvszv, 
									vas.ginctag		ginctag
							WHERE ginctag.typ_ag			= wflvszv.typ_ag
								AND wflvszv.aktivita		= :aktivita
								AND wflvszv.priz_zakon	    = :priz_zakon
						UNION	  
							SELECT wflvzpv.ixs_zpv
								FROM vas.wflvzpv		wflvzpv, 
									vas.sslstyp		sslstyp,
									vas.ginckat		ginckat
							WHERE wflvzpv.aktivita			= :aktivita
								AND sslstyp.ixs_typ			= wflvzpv.ixs_typ
								AND sslstyp.ktg_typ			= ginckat.ktg_typ
								AND wflvzpv.priz_zakon      = :priz_zakon
							)
		                AND wflszpv.aktivita = :aktivita	
		                AND wflszpv.ixs_zpv = :ixs_zpv", new { aktivita = 100, wflszpv.ixs_zpv, priz_zakon = 1}
										) > 0) ? 1 : 0
							);
		}

        private void SetZaznamGinhobj(bool typ_op, string sxs, short aktivita, string nazev, string poznamka)
        {
            // History for wflvszv is written only when ExistIdObjektu reports the Wflvszv object
            // type; otherwise the call does nothing.
            if (ExistIdObjektu(GGincobjEnumShort.Wflvszv) == true)
            {
                GGinhobj ginhobj = new GGinhobj();
                ginhobj.DbSave(typ_op, sxs, GGincobjEnumShort.Wflvszv.Value, aktivita, nazev, poznamka);
            }
        }

		// +++++++++++++++++++++++++++++++++++++++
		// Upresneni pristupu k DTO objektum
		// +++++++++++++++++++++++++++++++++++++++
		private GWflszpvDto wflszpv
		{
			// vlastni objekt DTO
			get { return (GWflszpvDto) this._dto; }
		}

		private GWflszpvDto wflszpv_orig
		{
			// originalni objekt DTO (ctene z database)
			// je naplnen pouze po databazove operaci read
			// pro ostatni operace je interne reseno vyuzito this._dto
			// volani techto operaci na prazdnem objektu vrati null
			get { return (GWflszpvDto) base._dto_orig; }
		}

		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// metody pro praci s interni strukturou objektu
		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++

		public string TableName
		{
			get { return _TableName; }
		}

		/// <summary>
		/// These getters return the static arrays themselves, shared by every instance, not copies
		/// of them.
		/// </summary>
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}

		public string[] Columns
		{
			get { return _Column; }
		}

		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}

		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}

		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}

		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}

		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// definice hodnot odpovidajicich databazovym polim
		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++

		// +++++++++++ identifikátor pozadavku +++++++++++++++

		public GString ixs_zpv
		{
			get { return wflszpv.ixs_zpv; }
			set { wflszpv.ixs_zpv = value; }
		}

		// +++++++++++ Název zveřejňovaného článku nebo dokumentu v dokumentovém katalogu +++++++++++++++

		public GString nazev
		{
			get { return wflszpv.nazev; }
			set { wflszpv.nazev = value; }
		}

		// +++++++++++ Stručný popis zveřejňovaného dokumentu +++++++++++++++

		public GString popis
		{
			get { return wflszpv.popis; }
			set { wflszpv.popis = value; }
		}

		// +++++++++++ Způsob zveřejňování (Web+úřad, Web, Úřad, Dokumentový katalog, ...) +++++++++++++++

		public GInt16 ktg_zve
		{
			get { return wflszpv.ktg_zve; }
			set { wflszpv.ktg_zve = value; }
		}

		// +++++++++++ Způsob dořučení dokumentů (z datové schránky od OVM, emailem od KO, prostřednictvím formuláře, ...) +++++++++++++++

		public GInt16 zpusob_dor
		{
			get { return wflszpv.zpusob_dor; }
			set { wflszpv.zpusob_dor = value; }
		}

		// +++++++++++ Termín pro zveřejnění po předání dokumentu k vyřízení +++++++++++++++

		public GInt16 termin_zve
		{
			get { return wflszpv.termin_zve; }
			set { wflszpv.termin_zve = value; }
		}

		// +++++++++++ Kategorie subjektů, které mohou zveřejňovat, subjekt může být: EvUS,rejstřík,OVM,osoba (člen statutárního orgánu OVM, nebo z formuláře) +++++++++++++++

		public GString ixs_esu
		{
			get { return wflszpv.ixs_esu; }
			set { wflszpv.ixs_esu = value; }
		}

		// +++++++++++ Povolení editace zveřejněných hodnot aby je mohla provádět kancelář +++++++++++++++

		public GInt16 priz_edit
		{
			get { return wflszpv.priz_edit; }
			set { wflszpv.priz_edit = value; }
		}

		// +++++++++++ Příznak, zda se zveřejňování nemá provádět systém uživatel automaticky, a to odesláním příslušného podání z Casové osy +++++++++++++++

		public GInt16 priz_aut_zve
		{
			get { return wflszpv.priz_aut_zve; }
			set { wflszpv.priz_aut_zve = value; }
		}

		// +++++++++++ Aktivita objektu +++++++++++++++

		public GInt16 aktivita
		{
			get { return wflszpv.aktivita; }
			set { wflszpv.aktivita = value; }
		}

		// +++++++++++ Datum poslední změny +++++++++++++++

		public GDateTime dat_zmena
		{
			get { return wflszpv.dat_zmena; }
			set { wflszpv.dat_zmena = value; }
		}

		// +++++++++++ Změnu provedl pracovník dle zadaného identifikátoru +++++++++++++++

		public GString zmenu_prov
		{
			get { return wflszpv.zmenu_prov; }
			set { wflszpv.zmenu_prov = value; }
		}

		// +++++++++++ Maximalni pocet souboru pro jednu operaci +++++++++++++++

		public GInt16 max_pocet_soub
		{
			get { return wflszpv.max_pocet_soub; }
			set { wflszpv.max_pocet_soub = value; }
		}

		// +++++++++++ Maximalni velikost souboru pro jednu operaci +++++++++++++++

		public GInt32 max_velikost_soub
		{
			get { return wflszpv.max_velikost_soub; }
			set { wflszpv.max_velikost_soub = value; }
		}

		// +++++++++++ Zweřejnovany detail je slozen z xml elemntu, pro ktery se uvadi xml namespace +++++++++++++++

		public GString xml_namespace
		{
			get { return wflszpv.xml_namespace; }
			set { wflszpv.xml_namespace = value; }
		}

		// +++++++++++ Identifikator rejstriku +++++++++++++++

		public GString id_rejstriku
		{
			get { return wflszpv.id_rejstriku; }
			set { wflszpv.id_rejstriku = value; }
		}

		// +++++++++++ Seznam zakazanych typu souboru od Přímého zveřejnění +++++++++++++++

		public GString povol_typ_soub
		{
			get { return wflszpv.povol_typ_soub; }
			set { wflszpv.povol_typ_soub = value; }
		}

		// +++++++++++ Pro jaké účely struktury bude formulář použit (povinné zveřejňování dokumentů jako danou ÚS, smlouvy, publikace, atd.) +++++++++++++++

		public GString ixs_ulz
		{
			get { return wflszpv.ixs_ulz; }
			set { wflszpv.ixs_ulz = value; }
		}

		// +++++++++++ IČO osoby, u které se předpokládá, že bude dokument k otištění dořučovat (datová schránka) +++++++++++++++

		public GString ico
		{
			get { return wflszpv.ico; }
			set { wflszpv.ico = value; }
		}

		// +++++++++++ Počet dní, po kterou se při Přímém zveřejnění do CÚEM bude v památkovém katalogu zobrazovat stav předaný dokument XYZ k vyřízení (Stav termín neznámý nebo Stav předaný ) +++++++++++++++

		public GInt16 poc_dni_sej
		{
			get { return wflszpv.poc_dni_sej; }
			set { wflszpv.poc_dni_sej = value; }
		}

		// +++++++++++ Složka mailboxu, přes který se má dávaj potvrzení o přijetí/vyřízení apod. zpět z úřadu +++++++++++++++

		public GString mailbox
		{
			get { return wflszpv.mailbox; }
			set { wflszpv.mailbox = value; }
		}

		// +++++++++++ Další číslo jednací, které se má při následujícím exportu (CSV/MySQL) pro daný systém použít (při Přímém zveřejnění do CÚEM je to další následující číslo po evident. čísle v spisové službě OVM) +++++++++++++++

		public GString ucs
		{
			get { return wflszpv.ucs; }
			set { wflszpv.ucs = value; }
		}

		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// Overrides
		// ++++++++++++++++++++++++++++++++++++++++++++++++++++++

		protected override void SetSxsBase(string a_sxs)
		{
			// Hands the key string to SetPkValuesFromSxs; GetSxsBase builds the same kind of
			// string in the other direction.
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string vSxs ="";
			// For an ixs-type object the key is the first primary-key value alone, with no
			// separator. Otherwise every key value is followed by '#', so values "A" and "7" would
			// give "A#7#". Here PkColumns holds only ixs_zpv.
			if (typ_obj.IsIxsType)
			{
				string a 	  = PkColumns[0];
				IGDbType value = GetValue(a);
				vSxs	 += Sql.ToUnlString(value);				
			}
			else
			{
				foreach(string a in PkColumns )
				{
					IGDbType value = GetValue(a);
					vSxs	+= Sql.ToUnlString(value) + "#";
				}
			}
			return vSxs;
		}

		public override void TrimValues()
		{
			// All twelve string columns are trimmed, and the numeric and date fields are left
			// alone. DbSave calls this before its emptiness test on ixs_zpv.
			GWflszpvDto dto = (GWflszpvDto) _dto;
			dto.ixs_zpv.DbTrim();
			dto.nazev.DbTrim();
			dto.popis.DbTrim();
			dto.ixs_esu.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.xml_namespace.DbTrim();
			dto.id_rejstriku.DbTrim();
			dto.povol_typ_soub.DbTrim();
			dto.ixs_ulz.DbTrim();
			dto.ico.DbTrim();
			dto.mailbox.DbTrim();
			dto.ucs.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for(int i = 0; i < Columns.Length; i++)
			{
				// Cuts each string value longer than its column to the column size; for example, a
				// 60-character nazev keeps its first 50 characters. Keys missing from the
				// dictionary, null values and non-GString values are skipped. The GString object
				// already in the dictionary is changed rather than replaced.
				if(_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null 
                    && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}			
		}				

		// SetValues pouze pro hodnoty databazoveho prostredi
		// hodnota je nastavena pouze pokud je != null
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// Passes every entry to SetValue, including extended names, which SetValue routes to
			// SetValueExt. With a_not_null_object set, an entry that is a null reference is
			// skipped and the field keeps its value, while a database-null object is still passed
			// through.
			foreach(string a_val_name in v_hodnoty.Keys)
			{
				if (! ( v_hodnoty[a_val_name] == null && a_not_null_object) ) 
				{
					SetValue(a_dto, a_val_name, v_hodnoty[a_val_name],a_truncate);
				}
			}
		}

		// vrati vsechny hodnoty databazoveho prostredi
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary vHodnoty = new GDbTypeDictionary();
			IGDbType 	   vValue;
				
			// Values are collected in the order of Columns, so the dictionary holds only the 22
			// database columns and none of the extended fields. With a_not_null_object set, a
			// field that is a null reference is left out.
			for(int i = 0; i < Columns.Length; i++)
			{
				vValue = GetValue(a_dto, Columns[i]);
				if (! ( vValue == null && a_not_null_object) ) vHodnoty.Add(Columns[i], vValue);
			}
				
			return vHodnoty;
		} 

		// SetValue - slouzi k pokryti hodnot databazoveho prostredi
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value,bool a_truncate)
		{

			// Extended names are handled first, but only when the target is this object's own DTO.
			// For any other DTO they fall through to the switch and end in its default case.
			if(a_dto == _dto && SetValueExt(a_val_name,a_value))
			{	
             return;
			}

			// The check is an exact type match, so a class derived from GWflszpvDto is rejected as
			// well.
			if(a_dto.GetType() != typeof(GWflszpvDto)) 	
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflszpv",typeof(GWflszpvDto).ToString()));
			}

			//Na požadavek projektantu, aby to zkracovalo a nehlásilo chyby.
			if (a_value != null && !a_value.IsNull && a_truncate)
			{
			   // With a_truncate set, a string longer than its column is cut in place before being
			   // stored; for example, a 120-character popis keeps its first 100 characters.
			   for(int i = 0; i < Columns.Length; i++)
			   {
					if(a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
					{
						((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
					}
				}
		   }
		   GWflszpvDto vEntita = (GWflszpvDto) a_dto;
            try
			{
				// Each numeric column accepts a ready GInt16 or GInt32 or anything its converter
				// can handle, and a GDbTypeNull becomes a typed null. String columns need a
				// GString and fail on the cast otherwise.
				switch(a_val_name)
				{				
					case "ixs_zpv":
						if(a_value is GDbTypeNull)
							vEntita.ixs_zpv	 		= GDbType.GetNull<GString>();							
						else
							vEntita.ixs_zpv = (GString) a_value;
						break;
						
					case "nazev":
						if(a_value is GDbTypeNull)
							vEntita.nazev	 		= GDbType.GetNull<GString>();							
						else
							vEntita.nazev = (GString) a_value;
						break;
						
					case "popis":
						if(a_value is GDbTypeNull)
							vEntita.popis	 		= GDbType.GetNull<GString>();							
						else
							vEntita.popis = (GString) a_value;
						break;
						
					case "ktg_zve":
						if(a_value is GDbTypeNull)
							vEntita.ktg_zve	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            // Anything that is not already a GInt16 goes through GInt16Converter,
                            // and a failure there is rewrapped by the catch below.
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.ktg_zve = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.ktg_zve = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "zpusob_dor":
						if(a_value is GDbTypeNull)
							vEntita.zpusob_dor	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.zpusob_dor = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.zpusob_dor = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "termin_zve":
						if(a_value is GDbTypeNull)
							vEntita.termin_zve	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.termin_zve = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.termin_zve = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "ixs_esu":
						if(a_value is GDbTypeNull)
							vEntita.ixs_esu	 		= GDbType.GetNull<GString>();							
						else
							vEntita.ixs_esu = (GString) a_value;
						break;
						
					case "priz_edit":
						if(a_value is GDbTypeNull)
							vEntita.priz_edit	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.priz_edit = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.priz_edit = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "priz_aut_zve":
						if(a_value is GDbTypeNull)
							vEntita.priz_aut_zve	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.priz_aut_zve = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.priz_aut_zve = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "aktivita":
						if(a_value is GDbTypeNull)
							vEntita.aktivita	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.aktivita = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.aktivita = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					// dat_zmena also accepts a GDate, which is turned into a GDateTime through
					// DateTime.
					case "dat_zmena":
						if(a_value is GDbTypeNull)
							vEntita.dat_zmena	 		= GDbType.GetNull<GDateTime>();						
						else if(a_value is GDate)	
							vEntita.dat_zmena = new GDateTime((DateTime) (GDate) a_value);
						else
							vEntita.dat_zmena = (GDateTime) a_value;
						break;
						
					case "zmenu_prov":
						if(a_value is GDbTypeNull)
							vEntita.zmenu_prov	 		= GDbType.GetNull<GString>();							
						else
							vEntita.zmenu_prov = (GString) a_value;
						break;
						
					case "max_pocet_soub":
						if(a_value is GDbTypeNull)
							vEntita.max_pocet_soub	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.max_pocet_soub = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.max_pocet_soub = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "max_velikost_soub":
						if(a_value is GDbTypeNull)
							vEntita.max_velikost_soub	 		= GDbType.GetNull<GInt32>();							
						else
                        {
                            GInt32 val = a_value as GInt32;
                            if (val != null)
                            {
                                vEntita.max_velikost_soub = val;
                            }
                            else
                            {
                                GInt32Converter conv = new GInt32Converter();
                                vEntita.max_velikost_soub = (GInt32)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "xml_namespace":
						if(a_value is GDbTypeNull)
							vEntita.xml_namespace	 		= GDbType.GetNull<GString>();							
						else
							vEntita.xml_namespace = (GString) a_value;
						break;
						
					case "id_rejstriku":
						if(a_value is GDbTypeNull)
							vEntita.id_rejstriku	 		= GDbType.GetNull<GString>();							
						else
							vEntita.id_rejstriku = (GString) a_value;
						break;
						
					case "povol_typ_soub":
						if(a_value is GDbTypeNull)
							vEntita.povol_typ_soub	 		= GDbType.GetNull<GString>();							
						else
							vEntita.povol_typ_soub = (GString) a_value;
						break;
						
					case "ixs_ulz":
						if(a_value is GDbTypeNull)
							vEntita.ixs_ulz	 		= GDbType.GetNull<GString>();							
						else
							vEntita.ixs_ulz = (GString) a_value;
						break;
						
					case "ico":
						if(a_value is GDbTypeNull)
							vEntita.ico	 		= GDbType.GetNull<GString>();							
						else
							vEntita.ico = (GString) a_value;
						break;
						
					case "poc_dni_sej":
						if(a_value is GDbTypeNull)
							vEntita.poc_dni_sej	 		= GDbType.GetNull<GInt16>();							
						else
                        {
                            GInt16 val = a_value as GInt16;
                            if (val != null)
                            {
                                vEntita.poc_dni_sej = val;
                            }
                            else
                            {
                                GInt16Converter conv = new GInt16Converter();
                                vEntita.poc_dni_sej = (GInt16)conv.ConvertFrom(a_value);
                            }
                        }

                        break;
						
					case "mailbox":
						if(a_value is GDbTypeNull)
							vEntita.mailbox	 		= GDbType.GetNull<GString>();							
						else
							vEntita.mailbox = (GString) a_value;
						break;
						
					case "ucs":
						if(a_value is GDbTypeNull)
							vEntita.ucs	 		= GDbType.GetNull<GString>();							
						else
							vEntita.ucs = (GString) a_value;
						break;
										
					// An unknown name throws here, but the catch below wraps this exception in an
					// InvalidCastException. Callers therefore see the same exception type for
					// unknown names and for values of the wrong type.
					default: 
						throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,"GWflszpvDto"));
				} 			
			}
			catch(Exception ex)
			{
				throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,"GWflszpvDto"),ex);
			}
		}
		
		// GetValue - slouzi k vyzvednuti hodnot databazoveho prostredi
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
		
			// Only the 22 column names are accepted here. Extended names are served by GetValueExt
			// and would reach this switch's default case.
			if(a_dto.GetType() != typeof(GWflszpvDto)) 	
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflszpv",typeof(GWflszpvDto).ToString()));
			}
			
			GWflszpvDto vEntita = (GWflszpvDto) a_dto;			
			IGDbType vValue = null;
				
			switch(a_val_name)
			{				
				case "ixs_zpv":
					vValue = vEntita.ixs_zpv;
					break;
					
				case "nazev":
					vValue = vEntita.nazev;
					break;
					
				case "popis":
					vValue = vEntita.popis;
					break;
					
				case "ktg_zve":
					vValue = vEntita.ktg_zve;
					break;
					
				case "zpusob_dor":
					vValue = vEntita.zpusob_dor;
					break;
					
				case "termin_zve":
					vValue = vEntita.termin_zve;
					break;
					
				case "ixs_esu":
					vValue = vEntita.ixs_esu;
					break;
					
				case "priz_edit":
					vValue = vEntita.priz_edit;
					break;
					
				case "priz_aut_zve":
					vValue = vEntita.priz_aut_zve;
					break;
					
				case "aktivita":
					vValue = vEntita.aktivita;
					break;
					
				case "dat_zmena":
					vValue = vEntita.dat_zmena;
					break;
					
				case "zmenu_prov":
					vValue = vEntita.zmenu_prov;
					break;
					
				case "max_pocet_soub":
					vValue = vEntita.max_pocet_soub;
					break;
					
				case "max_velikost_soub":
					vValue = vEntita.max_velikost_soub;
					break;
					
				case "xml_namespace":
					vValue = vEntita.xml_namespace;
					break;
					
				case "id_rejstriku":
					vValue = vEntita.id_rejstriku;
					break;
					
				case "povol_typ_soub":
					vValue = vEntita.povol_typ_soub;
					break;
					
				case "ixs_ulz":
					vValue = vEntita.ixs_ulz;
					break;
					
				case "ico":
					vValue = vEntita.ico;
					break;
					
				case "poc_dni_sej":
					vValue = vEntita.poc_dni_sej;
					break;
					
				case "mailbox":
					vValue = vEntita.mailbox;
					break;
					
				case "ucs":
					vValue = vEntita.ucs;
					break;
					
				default: 
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
							
			return vValue;
		} 
    }
}
