using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server {
	public class GEkosrea : GAdmAppLogicDtoGen<GEkosreaDto>, IGDtoControler { 
		private static readonly string _TableName = "ekosrea";
		private static readonly string[] _PkColumn = new string[] { "ico","cis_real" };
		private static readonly string[] _Column = new string[] { 
			"ico","cis_real","aktivita","poznamka","nazev","dat_zmena","zmenu_prov","ucs","uus" };
		private static readonly string[] _DbColumnType = new string[] { 
			"CHAR(10)","CHAR(6)","SMALLINT","CHAR(50)","CHAR(50)","DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(10)","CHAR(10)" };
		private static readonly string[] _ColumnType = new string[] { 
			"GString","GString","GInt16","GString","GString","GDateTime","GString","GString","GString" };
		/// <summary>
		/// Sizes follow the order of _Column; for dat_zmena 3 is the fraction precision, not a
		/// length.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 10,6,2,50,50,3,12,10,10 };
		private static readonly bool[] _ColumnMandatory = new bool[] { true,true,true,false,true,true,true,false,true };

		public static class ColumnSize {
			public static ushort ico = 10;
			public static ushort cis_real = 6;
			public static ushort aktivita = 2;
			public static ushort poznamka = 50;
			public static ushort nazev = 50;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort ucs = 10;
			public static ushort uus = 10;
		}

		public enum Column {
			ico,
			cis_real,
			aktivita,
			poznamka,
			nazev,
			dat_zmena,
			zmenu_prov,
			ucs,
			uus
		}

		/// <summary>
		/// Inicializuje nově zkonstruovanou instanci třídy GEkosrea.
		/// </summary>
		public GEkosrea() {
			GEkosreaInit();
		}

		/// <summary>
		/// Inicializuje nově zkonstruovanou instanci třídy GEkosrea podle zadané databáze.
		/// </summary>
		public GEkosrea(GDatabase database) : base(database) {
			GEkosreaInit();
		}

		/// <summary>
		/// Inicializuje nově zkonstruovanou instanci třídy GEkosrea podle zadaného serveru pro pravidla.
		/// </summary>
		public GEkosrea(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) {
			GEkosreaInit();
		}

		/// <summary>
		/// Inicializuje nově zkonstruovanou instanci třídy GEkosrea.
		/// </summary>
		private void GEkosreaInit() {
			typ_obj = GGincobjEnumShort.Ekosrea;
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("cis_real", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("ico", ValidatorIcoAccess);

			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("uus", ValidatorNotNull);
			// The ico, ucs and uus triple has to exist together in ekosuus.
			ValidationRules.Add("ico,ucs,uus", ValidatorIsInDb, "ekosuus", "ico,ucs,uus");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
		}

		/// <summary>
		/// Funkce pro uložení záznamu
		/// </summary>
		/// <param name="a_rezim">Režim uložení</param>
		public override void DbSave(GRezimObjEnum a_rezim) {
			Rezim = a_rezim;
			// Trimming runs before the existence check, so the key is looked up with surrounding
			// spaces removed.
			TrimValues();
			// Mode Je is resolved by an existence check: a missing row becomes an insert, an
			// existing one a replacing update.
			if (Rezim == GRezimObjEnum.save)
				if (!DbTestExists()) Rezim = GRezimObjEnum.insert;
				else Rezim = GRezimObjEnum.update;
			bool bInsert = false;
			if (Rezim == GRezimObjEnum.insert) {
				bInsert = true;
				// Defaults are applied on insert only; an update never fills in aktivita or
				// poznamka.
				SetDefaultValue();
				SetComputeValue(bInsert);
				CheckValue(bInsert);
				DbInsert();
			}
			else {
				// Every non-insert mode needs the row to exist; the error carries the key as built
				// by GetSxs and the key column names.
				if (!DbTestExists()) throw new GAppDataException(33000645, 21300029, GetSxs(), string.Join(",", PkColumns));
				// The original row is loaded before computing and validating, so DbSave_ginhobj
				// can fall back to stored nazev and aktivita when the update leaves them null.
				DbLoadOrig();
				SetComputeValue(bInsert);
				CheckValue(bInsert);
				DbUpdate();
			}
			DbSave_ginhobj(bInsert);
		}

		/// <summary>
		/// Funkce pro nastavení defaultní hodnoty do DTO záznamu
		/// </summary>
		public override void SetDefaultValue() {
			if (!aktivita.HasValue()) aktivita = GGincaktEnumShort.Aktivni;
			// poznamka gets a single space rather than staying empty when no value is given.
			if (!poznamka.HasValue()) poznamka = new GString(" ");
		}

		/// <summary>
		/// Funkce pro nastavení dopočitatelných hodnot v DTO záznamu
		/// </summary>
		/// <param name='a_insert'>Příznak pro INSERT (true) nebo UPDATE (false)</param>
		public override void SetComputeValue(bool a_insert) {
			// The change stamp and the session's change author are set on every save, overwriting
			// any value the caller passed in.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Funkce rozhraní pro kontrolu hodnot DTO záznamu
		/// </summary>
		/// <param name='a_insert'>Příznak pro INSERT (true) nebo UPDATE (false)</param>
		public override void CheckValue(bool a_insert) {
			TryValidate(a_insert);
			// Rules run against the DTO's current values, so they see the defaults and computed
			// values set just before.
			ValidationRules.Validate(a_insert, ekosrea.ToGDbTypeDictionary());
		}

		/// <summary>
		/// Funkce pro nastavení dopočitatelných hodnot v OBJ záznamu
		/// </summary>
		/// <param name='a_insert'>Příznak pro INSERT (true) nebo UPDATE (false)</param>
		public override void DbSave_ginhobj(bool a_insert) {
			GGinhobj hobj = new GGinhobj();
			// On insert ekosrea_orig is never loaded by DbSave, so these fallbacks only apply
			// after DbLoadOrig on an update.
			GString nazev_sub = (ekosrea.nazev ?? ekosrea_orig.nazev);
			GInt16 aktivita_sub = (ekosrea.aktivita ?? ekosrea_orig.aktivita);
			DbSave_ginhobj(a_insert, aktivita_sub, nazev_sub, "");
		}

		/// Metoda vrací vlastní nákladová střediska záznamu seřazená podle roku.
		/// Je-li ico nebo cis_real prázdný nebo null, dojde k vyvolání vyjimky
		public GEkodreaExtDto[] GetVlastniNakladovaStrediska() {
			// Both key parts are required, because the query filters on them and an empty key
			// would not identify one unit.
			if (ico.IsNullOrEmptyOrWhiteSpaceValue() || cis_real.IsNullOrEmptyOrWhiteSpaceValue())
				throw new GNonFatalException(33000641, 33000167);
			// The left join keeps years whose nks_vl has no matching ekosnks row; nks_vl_txt is
			// then null.
			return FillDto<GEkodreaExtDto>(new GSelectBuilder()
				.Add("ekodrea.ico")
				.Add("ekodrea.cis_real")
				.Add("ekodrea.rok")
				.Add("ekodrea.nks_vl")
				.Add("ekodrea.poznamka")
				.Add("ekodrea.dat_zmena")
				.Add("ekodrea.zmenu_prov")
				.Add("ekosnks.nazev", "nks_vl_txt")
				.From("vas.ekodrea ekodrea")
				.LeftJoin("vas.ekosnks ekosnks", "ekodrea.ico = ekosnks.ico AND ekodrea.nks_vl = ekosnks.nks")
				.Where(new GWhereBuilder {
					{ "ekodrea.ico", OperatorEnum.Equals, ico },
					{ "ekodrea.cis_real", OperatorEnum.Equals, cis_real }
				}).OrderBy("rok ASC")).ToArray();
		}

		/// Metoda nastaví vlastní nákladová střediska, naplněná parametry (rok, nks a poznámka), do ekodrea.
		/// Metoda zajistí doplnění nebo aktualizaci všech zadaných nákladových středisek v ekodrea.
		/// Je-li ico, cis_real prázdný nebo null, dojde k vyvolání vyjimky.
		public void SetVlastniNakladovaStrdiska(GEkodreaDto[] nakladovaStrediska) {
			// Checked here as well as in GetVlastniNakladovaStrediska, but with its own message
			// code, so the caller sees which operation failed.
			if (ico.IsNullOrEmptyOrWhiteSpaceValue() || cis_real.IsNullOrEmptyOrWhiteSpaceValue())
				throw new GNonFatalException(33000644, 33000167);
			// Loaded once before the loop, so two items with the same rok are both compared
			// against the stored state and both written, the later one overwriting the earlier.
			GEkodreaExtDto[] dbStrediska = GetVlastniNakladovaStrediska();
			foreach (GEkodreaDto nakladoveStredisko in nakladovaStrediska) {
				// A stored row matches on ico, cis_real (both trimmed) and rok; only the first
				// match is compared, and unchanged rows are skipped so their dat_zmena and
				// zmenu_prov stay as they were.
				List<GEkodreaExtDto> existuje = dbStrediska.Where(item => ((GEkodreaDto)item).ico.Trim() == ico.Trim() && ((GEkodreaDto)item).cis_real.Trim() == cis_real.Trim() && ((GEkodreaDto)item).rok == nakladoveStredisko.rok).ToList();
				// poznamka and nks_vl are compared after trimming, so values that differ only in
				// leading or trailing spaces count as unchanged and are not written again.
				if (existuje.Count() > 0 && ((GEkodreaDto)existuje[0]).poznamka.Trim() == nakladoveStredisko.poznamka.Trim() && ((GEkodreaDto)existuje[0]).nks_vl.Trim() == nakladoveStredisko.nks_vl.Trim())
					continue;
				// Keyed on ico, cis_real and rok, so each year holds at most one own cost centre
				// per unit; the keys come from this record, not from the array item.
				new GInsertUpdateBuilder()
					.AddKey("ico", ico)
					.AddKey("cis_real", cis_real)
					.AddKey("rok", nakladoveStredisko.rok)
					.Add("nks_vl", nakladoveStredisko.nks_vl)
					.Add("poznamka", nakladoveStredisko.poznamka)
					.Add("dat_zmena", new GDateTimeCurrent())
					.Add("zmenu_prov", ServerContext.GetSessionInfo().IxsZmp)
					.RunInsertOrUpdate(this.Database, "vas.ekodrea", true);
			}
		}

		private GEkosreaDto ekosrea {
			get { return (GEkosreaDto)_dto; }
		}
		private GEkosreaDto ekosrea_orig {
			get { return (GEkosreaDto)_dto_orig; }
		}

		/// <summary>
		/// Metoda vrátí název primární tabulky DTO
		/// </summary>
		public string TableName { get { return _TableName; } }

		/// <summary>
		/// Metoda vrátí pole názvů primárních klíčů DTO
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }

		/// <summary>
		/// Metoda vrátí pole názvů atributů DTO
		/// </summary>
		public string[] Columns { get { return _Column; } }

		/// <summary>
		/// Metoda vrátí pole názvů datových typů db atributů DTO
		/// </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }

		/// <summary>
		/// Metoda vrátí pole názvů programovacích datových typů DTO
		/// </summary>
		public string[] ColumnsType { get { return _ColumnType; } }

		/// <summary>
		/// Metoda vrátí pole velikostí atributů DTO
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }

		/// <summary>
		/// Metoda vrátí pole povinnosti atributů DTO
		/// </summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>
		/// Type: CHAR(10), Povinný: true
		/// </summary>
		public GString ico {
			get { return ekosrea.ico; }
			set { ekosrea.ico = value; }
		}

		/// <summary>
		/// Type: CHAR(6), Povinný: true
		/// </summary>
		public GString cis_real {
			get { return ekosrea.cis_real; }
			set { ekosrea.cis_real = value; }
		}

		/// <summary>
		/// Type: SMALLINT, Povinný: true
		/// </summary>
		public GInt16 aktivita {
			get { return ekosrea.aktivita; }
			set { ekosrea.aktivita = value; }
		}

		/// <summary>
		/// Type: CHAR(50), Povinný: false
		/// </summary>
		public GString poznamka {
			get { return ekosrea.poznamka; }
			set { ekosrea.poznamka = value; }
		}

		/// <summary>
		/// Type: CHAR(50), Povinný: true
		/// </summary>
		public GString nazev {
			get { return ekosrea.nazev; }
			set { ekosrea.nazev = value; }
		}

		/// <summary>
		/// Type: DATETIME YEAR TO FRACTION(3), Povinný: true
		/// </summary>
		public GDateTime dat_zmena {
			get { return ekosrea.dat_zmena; }
			set { ekosrea.dat_zmena = value; }
		}

		/// <summary>
		/// Type: CHAR(12), Povinný: true
		/// </summary>
		public GString zmenu_prov {
			get { return ekosrea.zmenu_prov; }
			set { ekosrea.zmenu_prov = value; }
		}

		/// <summary>
		/// Type: CHAR(10), Povinný: false
		/// </summary>
		public GString ucs {
			get { return ekosrea.ucs; }
			set { ekosrea.ucs = value; }
		}

		/// <summary>
		/// Type: CHAR(10), Povinný: true
		/// </summary>
		public GString uus {
			get { return ekosrea.uus; }
			set { ekosrea.uus = value; }
		}


		/// <summary>
		/// Metoda pro set_sxs s konkretním DTO objektem
		/// </summary>
		/// <param name="a_sxs">Hodnoty primárního klíče</param>
		protected override void SetSxsBase(String a_sxs) {
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Metoda pro get_sxs konkretního DTO objektu
		/// </summary>
		/// <returns>Hodnoty primárního klíče, oddělovač mezi hodnotami je #</returns>
		protected override string GetSxsBase() {
			string sxs = "";
			// For ixs-type objects the key is only the first primary-key column with no separator;
			// otherwise every column is followed by "#", for example "A#B#" for two columns.
			if (typ_obj.IsIxsType) {
				string PkColumn = PkColumns[0];
				var value = base.GetValue(PkColumn);
				sxs += base.Sql.ToUnlString(value);
			}
			else {
				foreach (string val in PkColumns) {
					//value může být null
					var value = base.GetValue(val);
					// A null value is still written, with its separator, so the position of each
					// column in the key stays fixed.
					sxs += base.Sql.ToUnlString(value) + "#";
				}
			}
			return sxs;
		}

		/// Ze všech vlastností ojektu ořeže mezery na začátku a na konci.
		public override void TrimValues() {
			GEkosreaDto dto = (GEkosreaDto)_dto;
			(dto.ico).DbTrim();
			(dto.cis_real).DbTrim();
			(dto.poznamka).DbTrim();
			(dto.nazev).DbTrim();
			(dto.zmenu_prov).DbTrim();
			(dto.ucs).DbTrim();
			(dto.uus).DbTrim();
		}

		/// <summary>
		/// Funkce pro oříznutí textových hodnot v parametrech uložení za systémovou délku db sloupce
		/// </summary>
		/// <param name='a_values'>Values pro oříznutí délky textových atributů</param>
		public override void TruncateValues(GDbTypeDictionary a_values) {
			for (int Idx = 0; Idx < Columns.Length; Idx++) {
				// Only non-null GString values longer than the column size are shortened; for
				// example a 60-character nazev is cut to 50 characters.
				if (_ColumnType[Idx] != "GString" || !a_values.ContainsKey(_Column[Idx]) || a_values[_Column[Idx]] == null ||
				a_values[_Column[Idx]].IsNull || a_values[_Column[Idx]].GetType() != typeof(GString) ||
				(a_values[_Column[Idx]] as GString).IsNull || _ColumnSize[Idx] >= ((GString)a_values[_Column[Idx]]).Value.Length) continue;
				((GString)a_values[_Column[Idx]]).Value = ((GString)a_values[_Column[Idx]]).Value.Substring(0, _ColumnSize[Idx]);
			}
		}

		/// <summary>
		/// Funkce pro setování hodnot do dto
		/// </summary>
		/// <param name='a_dto'>DTO</param>
		/// <param name='v_hodnoty'>Dictionary hodnot</param>
		/// <param name='a_not_null_object'>Příznak nastavení null</param>
		/// <param name='a_truncate'>Příznak oříznutí textových hodnot</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
			foreach (string hod in v_hodnoty.Keys) {
				// With a_not_null_object set, null entries are skipped and the DTO keeps its
				// current value; a GDbTypeNull entry is not skipped and sets the field to null.
				if (v_hodnoty[hod] == null && a_not_null_object) continue;
				SetValue(a_dto, hod, v_hodnoty[hod], a_truncate);
			}
		}

		/// <summary>
		/// Funkce pro setování hodnot z dto do Dictionary
		/// </summary>
		/// <param name='a_dto'>DTO</param>
		/// <param name='a_not_null_object'>Příznak nastavení null</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
			GDbTypeDictionary d = new GDbTypeDictionary();
			foreach (var column in Columns) {
				IGDbType val = GetValue(a_dto, column);
				// The same flag leaves null fields out of the result instead of adding them with a
				// null value.
				if (val == null && a_not_null_object) continue;
				d.Add(column, val);
			}
			return d;
		}

		/// <summary>
		/// Funkce pro setování hodnoty v dto
		/// </summary>
		/// <param name='a_dto'>DTO</param>
		/// <param name='a_val_name'>Název hodnoty</param>
		/// <param name='a_value'>Hodnota která se nastavuje</param>
		/// <param name='a_truncate'>Příznak zkrácení textových hodnot</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
			bool ok = false;
			//jedná se o GEkosrea
			if (a_dto == this._dto) {
				ok = SetValueExt(a_val_name, a_value);
			}
			if (!ok) {

				if (a_dto.GetType() != typeof(GEkosreaDto)) throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosrea", typeof(GEkosreaDto).ToString()));

				// Truncation shortens the GString passed in, so the caller's instance is changed
				// as well.
				if (a_value != null && !a_value.IsNull && a_truncate) {
					for (int Idx = 0; Idx < Columns.Length; Idx++) {
						if (a_val_name != _Column[Idx] || _ColumnType[Idx] != "GString" || a_value.GetType() != typeof(GString) ||
							a_value.IsNull || _ColumnSize[Idx] >= ((GString)a_value).Value.Length) continue;
						((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[Idx]);
					}
				}
				var dto = (GEkosreaDto)a_dto;
				//nastaveni hodnoty
				try {
					switch (a_val_name) {
						case "ico":
							if (a_value is GDbTypeNull) {
								dto.ico = GDbType.GetNull<GString>();
							}
							else {
								dto.ico = (GString)a_value;
							}
							break;
						case "cis_real":
							if (a_value is GDbTypeNull) {
								dto.cis_real = GDbType.GetNull<GString>();
							}
							else {
								dto.cis_real = (GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull) {
								dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else {
								// Values of another type go through GInt16Converter; any
								// conversion error is rethrown below as InvalidCastException.
								if (a_value is GInt16 a_GInt16) {
									dto.aktivita = a_GInt16;
								}
								else {
									GInt16Converter cInt16 = new GInt16Converter();
									dto.aktivita = (GInt16)cInt16.ConvertFrom(a_value);
								}
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull) {
								dto.poznamka = GDbType.GetNull<GString>();
							}
							else {
								dto.poznamka = (GString)a_value;
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull) {
								dto.nazev = GDbType.GetNull<GString>();
							}
							else {
								dto.nazev = (GString)a_value;
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) {
								dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else {
								// A date-only value is widened to a GDateTime.
								if (a_value is GDate) {
									dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
								}
								else {
									dto.dat_zmena = (GDateTime)a_value;
								}
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) {
								dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else {
								dto.zmenu_prov = (GString)a_value;
							}
							break;
						case "ucs":
							if (a_value is GDbTypeNull) {
								dto.ucs = GDbType.GetNull<GString>();
							}
							else {
								dto.ucs = (GString)a_value;
							}
							break;
						case "uus":
							if (a_value is GDbTypeNull) {
								dto.uus = GDbType.GetNull<GString>();
							}
							else {
								dto.uus = (GString)a_value;
							}
							break;
		
						default:
							throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkosreaDto"));
					}
				}
				catch (Exception ex) {
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkosreaDto"), ex);
				}
			}
		}

		/// <summary>
		/// Funkce pro získání hodnoty dto
		/// </summary>
		/// <param name='a_dto'>DTO</param>
		/// <param name='a_val_name'>Název hodnoty</param>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
			if (a_dto.GetType() != typeof(GEkosreaDto)) throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkosrea", typeof(GEkosreaDto).ToString()));
			var dto = (GEkosreaDto)a_dto;
			IGDbType val = null;
			switch (a_val_name) {
				case "ico":
					val = dto.ico;
					break;
				case "cis_real":
					val = dto.cis_real;
					break;
				case "aktivita":
					val = dto.aktivita;
					break;
				case "poznamka":
					val = dto.poznamka;
					break;
				case "nazev":
					val = dto.nazev;
					break;
				case "dat_zmena":
					val = dto.dat_zmena;
					break;
				case "zmenu_prov":
					val = dto.zmenu_prov;
					break;
				case "ucs":
					val = dto.ucs;
					break;
				case "uus":
					val = dto.uus;
					break;

				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return val;
		}

	}
}
