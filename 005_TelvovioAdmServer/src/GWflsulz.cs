using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	/****************************************************************
	* Třída:        GWflsulz
	* Popis:        Rutiny pro práci s daty úložných místo typové upozornění
	* Datum vzniku: 14.06.2007 10:53:18
	* Datum změny:  14.06.2007 13:39:33
	****************************************************************/
	public class GWflsulz : GAdmAppLogicDtoGen<GWflsulzDto>, IGDtoControler
	{
		#region Konstruktory
		/// <summary>
		/// Every constructor calls GWflsulzInit, so each instance registers its validation rules
		/// exactly once.
		/// </summary>
		public GWflsulz() : base() 
		{ 
			GWflsulzInit(); 
		}
		public GWflsulz(GDatabase database) : base(database) 
		{ 
			GWflsulzInit(); 
		}
		public GWflsulz(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) 
		{ 
			GWflsulzInit(); 
		}
		#endregion

		#region Definovani pravidel pro validaci
		private void GWflsulzInit()
		{
			// typ_obj must be set first because the access rule below takes it as its argument.
			typ_obj = GGincobjEnumShort.Wflsulz;
			ValidationRules.Add("ixs_ulz", ValidatorActionAccess, typ_obj);
			// Keys equal to IxsNeurceno of this object type are passed to the system-protection
			// check.
			ValidationRules.Add("ixs_ulz", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflsulz.IxsNeurceno);
			// The key must exist in the table named by STabName, column ixs_ulz.
			ValidationRules.Add("ixs_ulz", ValidatorIxsIsInDb, GGincobjEnumShort.Wflsulz.STabName, "ixs_ulz");
			// aktivita must be a value of GGincaktEnumShort.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_pub", ValidatorNotNull);
			ValidationRules.Add("priz_ud", ValidatorNotNull);
			ValidationRules.Add("priz_vycet", ValidatorNotNull);
			
			// The flag must exist in the wflcpub dictionary table.
			ValidationRules.Add("priz_pub", ValidatorIsInDb, "wflcpub", "priz_pub");
			// The flag must exist in the wflcpud dictionary table.
			ValidationRules.Add("priz_ud", ValidatorIsInDb, "wflcpud", "priz_ud");
			// priz_vycet must be a value of GGincpanEnumShort.
			ValidationRules.Add("priz_vycet", ValidatorIsInIGDbEnumShort, typeof(GGincpanEnumShort));
		}
		#endregion

		/******************************************************************
		* Metoda:       DbSave
		* Popis:        Provede zápis dat do databáze.
		*               Prázdná data nejsou povolena.
		*               Pro uložní dat je potřeba naplnit objekt daty ze struktury.
		*               Pro prázdnou adresu RezimObjEnum se vyhledávají data ve struktuře na základě PK.
		*               Pokud data nejsou nalezena, tak se načte prázdná struktura, nastavní se do default hodnoty
		*               a insertuje se DB.
		*               Pokud data jsou dohledána jsou načtena do objektu, obsah struktury se porovná s nalezenýmy daty
		*               a je proveden update
		******************************************************************/
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim; //Pokud je RezimObjEnum Empty je Rezim reinterpretován
			// Trimming happens before the mode is chosen, so the null-or-empty test on ixs_ulz
			// sees the trimmed value.
			TrimValues();
			if (Rezim == GRezimObjEnum.save)
			{
				// A null or empty key means insert. Any other key means update, which fails above
				// if no row with that key exists.
				if ((ixs_ulz == null) || (ixs_ulz.IsNullOrEmpty))
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}
			bool jeInsert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				jeInsert = true;
				// Defaults come before SetComputeValue and CheckValue, so an unset aktivita is
				// already filled when the NotNull rule checks it.
				SetDefaultValue();
				SetComputeValue(jeInsert);
				CheckValue(jeInsert);
				// The new key is generated only after CheckValue, so the insert-time rules on
				// ixs_ulz run against the value from before generation.
				ixs_ulz = DbGetNewIxs();
				DbInsert();
			}
			else
			{
				// An update needs an existing row; a missing ixs_ulz row raises GAppDataException
				// carrying the key value, so an update mode never turns into an insert.
				if (!base.DbTestExists()) { throw new GAppDataException(21300619, 21300029, (string)ixs_ulz, "ixs_ulz"); }
				// The original row is loaded before the audit fields and validation.
				// DbSave_ginhobj falls back to these values when nazev or aktivita are null in the
				// current DTO.
				DbLoadOrig(); //nacitani puvodnich hodnot
				SetComputeValue(jeInsert);
				CheckValue(jeInsert);
				DbUpdate();
			}
			// The common object register is written on both insert and update, after the table
			// row.
			DbSave_ginhobj(jeInsert);
		}

		/******************************************************************
		* Metoda:       SetDefaultValue
		* Popis:        Nastavi základní hodnoty pro struktury.
		******************************************************************/
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
			//Namisto explicitniho uvedeni vsech sloupcu se nastavuji jen PK
			ClearValues(PkColumns);
			
			// Only an unset aktivita is defaulted, to active (0); a value supplied by the caller
			// is kept.
			if (!aktivita.HasValue()) { aktivita = (GInt16) GGincaktEnumShort.Aktivni; }// (0)Aktivni
			// An unset poznamka becomes a single space. A value supplied by the caller is kept.
			if (!poznamka.HasValue()) { poznamka = " "; }
		}

		/******************************************************************
		* Metoda:       SetComputeValue
		* Popis:        Nastavi výpočtové hodnoty pro struktury.
		******************************************************************/
		public override void SetComputeValue(bool a_insert)
		{
			// The audit fields are overwritten on both insert and update, so any value the caller
			// set for dat_zmena or zmenu_prov is replaced.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp; 
		}

		/******************************************************************
		* Metoda:       CheckValue
		* Popis:        Provede kontrolu dat
		******************************************************************/
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			// Validation runs on the full column dictionary of the current DTO, including values
			// filled by defaults and compute.
			ValidationRules.Validate(a_insert, wflsulz.ToGDbTypeDictionary());
		}
		
		/******************************************************************
		* Metoda:       DbSaveExtIntVazba
		* Popis:        Zapíše vazbu externího na právě vkládáno vnitřní ID
		******************************************************************/
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			// The external ID is linked to the current ixs_ulz, so this is meaningful only once
			// the key has been assigned.
			DbSaveExtIntVazba(ixs_ulz, idExterni, typ_obj.IdSeg);
		}
		
		/******************************************************************
		* Metoda:       DbSave_ginhobj
		* Popis:        uloží do tabulky ginhobj
		******************************************************************/
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj lGinhobj = new GGinhobj();
			// The current value wins when it is not null; otherwise the value loaded by DbLoadOrig
			// on the update path is used.
			GString popis 		= wflsulz.nazev 	?? wflsulz_orig.nazev;
			GInt16 	aktivita 	= wflsulz.aktivita 	?? wflsulz_orig.aktivita;
			this.DbSave_ginhobj(a_insert, (short)aktivita, (string)popis);
		}

		#region Property
		/// <summary>DTO (Data Transfer Object) Objekt </summary>
		private GWflsulzDto wflsulz 	{ get { return (GWflsulzDto)_dto; } }
		/// <summary>DTO (Data Transfer Object) Objekt s daty loadovanými z databáze použitý v případě Update</summary>
		private GWflsulzDto wflsulz_orig { get { return (GWflsulzDto)_dto_orig; } }
		/// <summary>Jméno tabulky, ze které je DTO objekt plněn daty </summary>
		public string TableName { get { return _TableName; } }
		/// <summary>Pole jmen sloupců </summary>
		public string[] PkColumns { get { return _PkColumn; } }
		/// <summary>Pole jmen sloupců </summary>
		public string[] Columns { get { return _Column; } }
		/// <summary>Pole typů databázových sloupců </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }
		/// <summary>Pole typů datových sloupců </summary>
		public string[] ColumnsType { get { return _ColumnType; } }
		/// <summary>Pole délek datových sloupců</summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }
		/// <summary>Pole povinnosti zadání sloupců</summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>Je to ID pro jméno souboru, ve kterém je šablona pro spravovanou upozornění</summary>
		public GString ixs_ulz 	{ get { return wflsulz.ixs_ulz; } set{wflsulz.ixs_ulz = value;} }
		/// <summary>Název úložného místa je defaultně shodný s IXS, může být změněn</summary>
		public GString nazev   	{ get { return wflsulz.nazev; } set{wflsulz.nazev = value;} }
		/// <summary>Poznámka</summary>
		public GString poznamka	{ get { return wflsulz.poznamka; } set{wflsulz.poznamka = value;} }
		/// <summary>Aktivita záznamu: aktivní = 0, neaktivní = 1</summary>
		public GInt16 aktivita 	{ get { return wflsulz.aktivita; } set{wflsulz.aktivita = value;} }
		/// <summary>Datum a čas posledního zápisu do databáze - yyyy-MM-dd hh:mm:ss.SSS</summary>
		public GDateTime dat_zmena 	{ get { return wflsulz.dat_zmena; } set{wflsulz.dat_zmena = value;} }
		/// <summary>Interní id posledního pracovníka, který záznam změnil</summary>
		public GString zmenu_prov 	{ get { return wflsulz.zmenu_prov; } set{wflsulz.zmenu_prov = value;} }
		/// <summary>Příznak publikovat+, slovník wflcpub</summary>
		public GInt16 priz_pub	{ get { return wflsulz.priz_pub; } set{wflsulz.priz_pub = value;} }
		/// <summary>Příznak udržovat+, slovník wflcpud</summary>
		public GInt16 priz_ud 	{ get { return wflsulz.priz_ud; } set{wflsulz.priz_ud = value;} }
		/// <summary>Příznak získat všechny soubory v úložném místě+</summary>
		public GInt16 priz_vycet	{ get { return wflsulz.priz_vycet; } set{wflsulz.priz_vycet = value;} }
		#endregion

		#region Interni SXS metody

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string lblock = "";
			// For an IXS-type object only the first key column is used, with no separator.
			// Otherwise every key value is followed by '#', so two key values "A" and "B" give
			// "A#B#".
			if (typ_obj.IsIxsType)
			{
				// PkColumns holds the single column ixs_ulz, so index 0 is always that key.
				string pkColumn = PkColumns[0];
				IGDbType colValue = GetValue(pkColumn);
				lblock += Sql.ToUnlString(colValue);
			}
			else
			{
				foreach (string pkColumn in PkColumns)
				{
					IGDbType colValue = GetValue(pkColumn);
					lblock += Sql.ToUnlString(colValue) + '#';
				}
			}
			return lblock;
		}
		#endregion

		#region IGDtoControler
		/// <summary>Jméno tabulky</summary>
		private static readonly string      _TableName       = "wflsulz";
		/// <summary>Pole jmen sloupců primárního klíče</summary>
		private static readonly string[]    _PkColumn        = { "ixs_ulz" };
		/// <summary>Pole jmen sloupců </summary>
		private static readonly string[]    _Column          = { "ixs_ulz", "nazev", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "priz_pub", "priz_ud", "priz_vycet" };
		/// <summary>Pole typů databázových sloupců </summary>
		private static readonly string[]    _DbColumnType    = { "CHAR(12)", "CHAR(50)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT" };
		/// <summary>Pole typů datových sloupců </summary>
		private static readonly string[]    _ColumnType      = { "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GInt16", "GInt16" };
		/// <summary>Pole délek datových sloupců</summary>
		private static readonly int[]       _ColumnSize      = { 12, 50, 50, 2, 3, 12, 2, 2, 2 };
		/// <summary>Pole povinnosti zadání sloupců</summary>
		private static readonly bool[]      _ColumnMandatory = { true, true, false, true, true, true, true, true, true };

		/// <summary>
		/// Poři je nutné synchronizovat s Columns
		/// Označení databázových sloupců tabulky pro IGDtoControler
		/// </summary>
		public enum Column
		{
			/// <summary>ID pro jméno souboru</summary>
			ixs_ulz = 0,
			/// <summary>Název úložného místa</summary>
			nazev = 1,
			/// <summary>Poznámka</summary>
			poznamka = 2,
			/// <summary>Aktivita záznamu: 0 - aktivní</summary>
			aktivita = 3,			
			/// <summary>Datum a čas posledního zápisu do databáze </summary>
			dat_zmena = 4,
			/// <summary>Provozovatel, který záznam posledně měnil</summary>
			zmenu_prov = 5,
			/// <summary>Příznak publikovat+, slovník wflcpub</summary>
			priz_pub = 6,
			/// <summary>Příznak udržovat+, slovník wflcpud</summary>
			priz_ud = 7,
			/// <summary>Příznak získat všechny soubory v úložném místě+</summary>
			priz_vycet = 8
		}

		//Velikosti sloupců -------------------------------------------------
		/// <summary>
		/// Definice velikosti databázových sloupců tabulky pro migrace a komunikaci s DC<br/>
		/// User attributy (Atributes) se nepoužívají z důvodu rychlejšího zpracování
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>ID pro jméno souboru</summary>
			public static ushort ixs_ulz = 12;
			/// <summary>Název úložného místa</summary>
			public static ushort nazev = 50;
			/// <summary>Poznámka</summary>
			public static ushort poznamka = 50;
			/// <summary>Aktivita záznamu: 0 - aktivní</summary>
			public static ushort aktivita = 2;
			/// <summary>Datum a čas posledního zápisu do databáze </summary>
			public static ushort dat_zmena = 3;
			/// <summary>Provozovatel, který záznam posledně měnil</summary>
			public static ushort zmenu_prov = 12;
			/// <summary>Příznak publikovat+, slovník wflcpub</summary>
			public static ushort priz_pub = 2;
			/// <summary>Příznak udržovat+, slovník wflcpud</summary>
			public static ushort priz_ud = 2;
			/// <summary>Příznak získat všechny soubory v úložném místě+</summary>
			public static ushort priz_vycet = 2;
		}
		#endregion IGDtoControler

		#region Interni metody
		public override void TrimValues()
		{
			GWflsulzDto thisDto = this._dto as GWflsulzDto;
			// Only the text columns are trimmed; numeric and date columns are left unchanged.
			thisDto.ixs_ulz.DbTrim();
			thisDto.nazev.DbTrim();
			thisDto.poznamka.DbTrim();
			thisDto.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// Ořízne textové hodnoty v <paramref name="a_values"/> na velikost databázových sloupců
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// The index walks _Column, _ColumnType and _ColumnSize together, so these arrays and
			// the Column enum must keep the same order and length.
			for (int iii = 0; iii < Columns.Length; iii++)
			{
				string column = _Column[iii];
				// Absent keys, null entries, non-GString values and database nulls are skipped.
				// Only strings longer than the column size are cut, in place.
				if ((_ColumnType[iii] == "GString")
					&& a_values.ContainsKey(column)
					&& (a_values[column] != null)
					&& (a_values[column].GetType() == typeof(GString))
					&& !a_values[column].IsNull
					&& (_ColumnSize[iii] < ((GString)a_values[column]).Value.Length))
				{
					((GString)a_values[column]).Value = ((GString)a_values[column]).Value.Substring(0, _ColumnSize[iii]);
				}
			}
		}
		#endregion

		#region IGDto
		/// <summary>
		/// Sada hodnot z objektu <see cref="IGDto"/>
		/// vkládá do interních proměnných v <see cref="Columns"/>
		/// <para/>
		/// Nepoužívat u <see cref="GDbJoinDto"/> - muže dojit k neželaným chování
		/// z důvodu nejednoznačnosti-stejné IDT více zdrojů v DJ
		/// </summary>
		/// <param name="a_dto">Objekt s daty</param>
		/// <param name="v_hodnoty">Hodnoty pro vložení</param>
		/// <param name="a_not_null_object"><para/>True, pokud objekt z property <see cref="IGDbType"/> == null, nebude setován.
		/// Pokud false, bude brán na null - je to přiřazeno jako <see cref="GDbType.GetNull()"/></param>
		/// <param name="a_truncate">True, pokud se mají data ořezat pro setování hodnoty dle velikostí databáze</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in v_hodnoty.Keys)
			{
				// With a_not_null_object true, null entries are skipped and the DTO keeps its
				// value. With false, null is passed on to SetValue.
				if (!(v_hodnoty[key] == null && a_not_null_object)) { SetValue(a_dto, key, v_hodnoty[key], a_truncate); }
			}
		}
		
		/// <summary>
		/// Načte data z interních proměnných do
		/// Dictionary<br/>
		/// Nepoužívat u GDbJoinDto - muže dojit k neželaným chování<br/>
		/// z důvodu nejednoznačnosti-stejné IDT více zdrojů v DJ
		/// </summary>
		/// <param name="a_dto">Objekt s daty</param>
		/// <param name="a_not_null_object">True, pokud objekt z property GDbType==null, nebude setován.
		/// Pokud false, bude brán na null - je to přiřazeno jako <see cref="GDbType.GetNull()"/></param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary values = new GDbTypeDictionary();
			foreach (string key in Columns)
			{
				IGDbType temp = GetValue(a_dto, key);
				// Keys are added in Columns order. With a_not_null_object true, a null property is
				// left out of the dictionary instead of being stored as null.
				if (!(temp == null && a_not_null_object)) { values.Add(key, temp); }
			}
			return values;
		}
		
		/// <summary>
		/// Nastaví hodnotu na objektu <paramref name="a_dto"/>
		/// pro danou vlastnost. <para/>
		/// Objekt musí být správného typu dle Column se kterým se pracuje <para/>
		/// <paramref name="a_val_name"/> musí být hodnota z Column<para/>
		/// Na <paramref name="a_value"/> se provede kontrola,<para/>
		/// - že smí být null - není-li tak hodí exception.
		///   Datové objekty, které se neočekávají, protože
		///   nelze provést konverzi - vrací exception<para/>
		/// <paramref name="a_truncate"/> - nepovinný parametr - false<para/>
		/// data jsou ořezaná dle velikosti databázového sloupce
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// Pokus o dohledání vnitřních proměnných
			bool nalezeno = false;
			// When the target is this instance's own DTO, SetValueExt gets the first chance; the
			// switch below runs only if it reports that the name was not handled.
			if(ReferenceEquals(a_dto,this._dto)) { nalezeno = this.SetValueExt(a_val_name, a_value); }

			if (!nalezeno)
			{
				if(a_dto.GetType() != typeof(GWflsulzDto))
				{
					throw new GArgumentException("Interní chyba aplikace. Pro volání funkce SetValue() na objektu "
						+ nameof(GWflsulz) + " je očekáván DTO objekt typu " + typeof(GWflsulzDto).ToString() + " ");
				}
				
				//Před AssignCompatibleFromGDbType dát Truncate
				if ((a_value != null) && a_truncate)
				{
					for (int iii = 0; iii < Columns.Length; iii++)
					{
						if ((a_val_name == _Column[iii])
							&& (_ColumnType[iii] == "GString")
							&& (a_value.GetType() == typeof(GString))
							&& !a_value.IsNull
							&& (_ColumnSize[iii] < ((GString)a_value).Value.Length))
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[iii]);
						}
					}
				}
				GWflsulzDto thisDto = (GWflsulzDto)a_dto;
				try
				{
					switch(a_val_name)
					{
						case "ixs_ulz":
							if (a_value is GDbTypeNull) { thisDto.ixs_ulz = GDbType.GetNull<GString>(); }
							else { thisDto.ixs_ulz = (GString) a_value; }
							break;
						case "nazev":
							if (a_value is GDbTypeNull) { thisDto.nazev = GDbType.GetNull<GString>(); }
							else { thisDto.nazev = (GString) a_value; }
							break;
						case "poznamka":
							if (a_value is GDbTypeNull) { thisDto.poznamka = GDbType.GetNull<GString>(); }
							else { thisDto.poznamka = (GString) a_value; }
							break;
						case "aktivita":
							// Wider integers are accepted through GInt16.Parse. Any other type is
							// cast directly, and a mismatch ends in the InvalidCastException
							// below.
							if (a_value is GDbTypeNull) { thisDto.aktivita = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { thisDto.aktivita = GInt16.Parse((GInt64) a_value); }
							else if (a_value is GInt32) { thisDto.aktivita = GInt16.Parse((GInt32) a_value); }
							else { thisDto.aktivita = (GInt16) a_value; }
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) { thisDto.dat_zmena = GDbType.GetNull<GDateTime>(); }
							else if (a_value is GDate) { thisDto.dat_zmena = new GDateTime((GDate) a_value); }
							else { thisDto.dat_zmena = (GDateTime) a_value; }
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) { thisDto.zmenu_prov = GDbType.GetNull<GString>(); }
							else { thisDto.zmenu_prov = (GString) a_value; }
							break;
						case "priz_pub":
							if (a_value is GDbTypeNull) { thisDto.priz_pub = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { thisDto.priz_pub = GInt16.Parse((GInt64) a_value); }
							else if (a_value is GInt32) { thisDto.priz_pub = GInt16.Parse((GInt32) a_value); }
							else { thisDto.priz_pub = (GInt16) a_value; }
							break;
						case "priz_ud":
							if (a_value is GDbTypeNull) { thisDto.priz_ud = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { thisDto.priz_ud = GInt16.Parse((GInt64) a_value); }
							else if (a_value is GInt32) { thisDto.priz_ud = GInt16.Parse((GInt32) a_value); }
							else { thisDto.priz_ud = (GInt16) a_value; }
							break;
						case "priz_vycet":
							if (a_value is GDbTypeNull) { thisDto.priz_vycet = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) { thisDto.priz_vycet = GInt16.Parse((GInt64) a_value); }
							else if (a_value is GInt32) { thisDto.priz_vycet = GInt16.Parse((GInt32) a_value); }
							else { thisDto.priz_vycet = (GInt16) a_value; }
							break;
						default:
							throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné["
								+ a_val_name + "] DTO na objektu: [" + nameof(GWflsulzDto) + "] funcí [SetValue]");
					}
				}
				catch (Exception eee)
				{
					// Every failure in the switch is rethrown here as InvalidCastException,
					// including the NotImplementedException for an unknown column name, so callers
					// see an unknown name as a cast error with the original as the inner
					// exception.
					throw new InvalidCastException("Chyba při nastavení interní proměnné["
						+ a_val_name + "] DTO na objektu: [" + nameof(GWflsulzDto) + "] funcí [SetValue]", eee);
				}
			}
		}
		/// <summary>
		/// Vrací hodnotu z objektu <paramref name="a_dto"/> pro danou vlastnost <br/>
		/// Objekt musí být správného typu dle Column se kterým se pracuje <br/>
		/// <paramref name="a_val_name"/> musí být hodnota z Column<br/>
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The check compares the exact type, so a type derived from GWflsulzDto is rejected as
			// well.
			if(a_dto.GetType() != typeof(GWflsulzDto))
			{
				throw new GArgumentException("Interní chyba aplikace."
					+ "Pro volání funkce GetValue() na objektu "
					+ nameof(GWflsulz)
					+ " je očekáván DTO objekt typu "
					+ typeof(GWflsulzDto).ToString() + " ");
			}
			GWflsulzDto thisDto = (GWflsulzDto) a_dto;
			IGDbType value = (IGDbType)null;			
			switch(a_val_name)
			{
				case "ixs_ulz":
					value = thisDto.ixs_ulz;
					break;
				case "nazev":
					value = thisDto.nazev;
					break;
				case "poznamka":
					value = thisDto.poznamka;
					break;
				case "aktivita":
					value = thisDto.aktivita;
					break;
				case "dat_zmena":
					value = thisDto.dat_zmena;
					break;
				case "zmenu_prov":
					value = thisDto.zmenu_prov;
					break;
				case "priz_pub":
					value = thisDto.priz_pub;
					break;
				case "priz_ud":
					value = thisDto.priz_ud;
					break;
				case "priz_vycet":
					value = thisDto.priz_vycet;
					break;
				default:
					// Unlike SetValue, an unknown name here surfaces as InvalidOperationException,
					// not wrapped.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return value;
		}
		#endregion
	}
} // Telvovio.Adm.Server
