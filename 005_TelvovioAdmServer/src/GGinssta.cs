/*
 * Maps one row of the ginssta table, keyed by ip_adr, onto a typed GGinsstaDto and adds the load
 * and save rules for that row. DbLoad reads the row and then fills four values that are not table
 * columns: a screen size string, plus the last install time, highest install version and install
 * type text, which it gets from vas.ginlins and resources. DbSave first turns the save mode into
 * insert or update with an existence test, and trims text. It sets defaults only on insert, stamps
 * the change fields, and on update copies the hardware and client columns back from the stored
 * row. It then validates, writes, and records the object through DbSave_ginhobj. The static column
 * arrays run parallel, index by index, to the Column enum, and the SetValue, GetValue and Truncate
 * methods use them to move named values in and out of the DTO.
 */
using System;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Autogenerovaný datový objekt GGinssta
	/// </summary>
	public class GGinssta : GAdmAppLogicDtoGen<GGinsstaDto>, IGDtoControler
	{
		/// <summary>
		/// Backing field for a value computed in DbLoad from screenwidth and screenheight. The name
		/// display is not in _Column, so the value is never written to the table.
		/// </summary>
		private GString _display;
		/// <summary>
		/// Rozloen okna klienta z torho je instalovn ve formtu width x height
		/// </summary>
		public GString display { get { return _display; } set { SetValue("display", value); } }

		/// <summary>
		/// Filled in DbLoad with the largest dat_zmena among the vas.ginlins rows that have this
		/// ip_adr.
		/// </summary>
		private GDateTime _gin_inst_last;
		/// <summary>
		/// Datum a as poslisti instalace.
		/// </summary>
		public GDateTime gin_inst_last { get { return _gin_inst_last; } set { SetValue("gin_inst_last", value); } }

		/// <summary>
		/// Filled in DbLoad with the largest revize_akt among the vas.ginlins rows for this ip_adr,
		/// as ordered by the database for that column.
		/// </summary>
		private GString _gin_inst_ver;
		/// <summary>
		/// Nejvyssi verze klienta Gin z instalaci teto stanice.
		/// </summary>
		public GString gin_inst_ver { get { return _gin_inst_ver; } set { SetValue("gin_inst_ver", value); } }

		/// <summary>
		/// Filled in DbLoad from gin_inst_type. It stays null when the type is empty or is not one
		/// of the three handled install types.
		/// </summary>
		private GString _gin_inst_type_txt;
		/// <summary>
		/// Textovy popis typu instalace.
		/// </summary>
		public GString gin_inst_type_txt { get { return _gin_inst_type_txt; } set { SetValue("gin_inst_type_txt", value); } }


		/// <summary>
		/// Zkladn konstruktor
		/// </summary>
		public GGinssta()
		{
			// Each constructor runs GGinsstaInit, so the object type and the validation rules are
			// set up however the object is created.
			GGinsstaInit();
		}

		/// <summary>
		/// Konstruktor s asociac k databzi
		/// </summary>
		/// <param name="database">Databze, pro kterou se podkld vytv jako objekt</param>
		public GGinssta(GDatabase database) : base(database)
		{
			GGinsstaInit();
		}

		/// <summary>
		/// Instance objektu GGinssta, jej auditn zznamy se budou v databzi pod server kontextem 
		/// <param name="serverContext">Kontext serveru podkladu</param>
		/// <param name="database">Databze, pro kterou se podkld vytv jako objekt</param>
		/// </summary>
		public GGinssta(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			// database defaults to null, so the object can be built with only a server context and
			// both are passed on to the base class.
			GGinsstaInit();
		}

		/// <summary>
		/// Sets typ_obj before the rules are added, because the ip_adr access rule receives the
		/// typ_obj value at the moment it is registered. The order of the Add calls is the order in
		/// which rules are added for a column. aktivita ends up with three rules: enum membership,
		/// not null, and existence in gincakt.
		/// </summary>
		private void GGinsstaInit()
		{
	        typ_obj = GGincobjEnumShort.Ginssta;
			// priz_restrict is marked as a disabled column only when the database version check in
			// IsPovolPrizRestrict fails.
			if (!IsPovolPrizRestrict())
			{
				AddDisabledColumn("priz_restrict");
			}
			// The ip_adr key is checked by the action-access validator, which is given this
			// object's type.
			ValidationRules.Add("ip_adr", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_restrict", ValidatorNotNull);
			// aktivita must exist as gincakt.aktivita, and zmenu_prov as ginszmp.ixs_zmp, on top
			// of their not-null rules.
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			// ico has only an existence rule against ekosico.ico and no not-null rule.
			ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
		}

		/// <summary>
		/// Provede se nastaven pomocnch hodnot v tabulce.
		/// </summary>
		public override void DbLoad()
		{
			// The base load must run first, so that screenwidth, screenheight, gin_inst_type and
			// ip_adr hold the stored row before the derived values are built from them.
			base.DbLoad();
			// For example, width 1920 and height 1080 give "1920 x 1080". If either part is null,
			// empty or whitespace, display becomes GString.Null, so a half size is never shown.
			if (screenwidth.IsNullOrEmptyOrWhiteSpaceValue() || screenheight.IsNullOrEmptyOrWhiteSpaceValue())
			{
				_display = GString.Null;
			}
			else
			{
				_display = string.Format("{0} x {1}", screenwidth, screenheight);
			}
			// These helpers run two queries against vas.ginlins for this ip_adr, and they do so on
			// every load.
			_gin_inst_last = GetGinInstLast();
			_gin_inst_ver = GetGinInstVer();
			_gin_inst_type_txt = GetGinInstTypetxt();
		}

		/// <summary>
		/// Provede zpracovn vsech FK u pripojenych DTO objektu a bussines logiku pro ulozen dat <br/>
		/// zde je mo provade log pred ulozenm a po ulozen do Db
		/// </summary>
		/// <param name="a_rezim">Rezim ukladani insert/update</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// A caller may pass save, insert or update. The save mode is resolved below, while an
			// explicit insert or update is used as given.
			Rezim = a_rezim;
			// Trimming comes first, so the existence test, defaults, validation and write all work
			// on the trimmed text values.
			TrimValues();
			// For save, the mode becomes insert when no row exists for the key and update when one
			// does.
			if (Rezim == GRezimObjEnum.save)
			{
				if (!DbTestExists())
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}
			// The local a_insert flag is passed to each step and to DbSave_ginhobj, so each of
			// them knows which branch ran.
			var a_insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				a_insert = true;
				// Defaults are set only on insert, and before the computed values and validation,
				// so the rules check the filled-in values.
				SetDefaultValue();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbInsert();
			}
			else
			{
				// The update branch tests existence again, which also covers a caller who passed
				// update directly. If the row is missing, it throws GAppDataException and passes
				// ip_adr with its column name.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000978, 21300029, ip_adr, "ip_adr");
				}
				// DbLoadOrig must run before SetComputeValue. The update branch there copies many
				// columns from ginssta_orig, which must hold the stored row at that point.
				DbLoadOrig();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbUpdate();
			}
			// The ginhobj record is written only after the row insert or update has succeeded,
			// because an exception above stops the method before this call.
			DbSave_ginhobj(a_insert);
		}


		/// <summary>
		/// Handles only the four computed names, and only when the value has the matching G type.
		/// It returns false for any other name or for a wrong type. In that case SetValue goes on
		/// to its column switch, which for a computed name ends in NotImplementedException, wrapped
		/// as InvalidCastException.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			var erc = false;
			switch (a_var_name)
			{
				case "display":
					if (a_value is GString)
					{
						_display = (GString)a_value;
						erc = true;
					}
					break;
				case "gin_inst_last":
					if (a_value is GDateTime)
					{
						_gin_inst_last = (GDateTime)a_value;
						erc = true;
					}
					break;
				case "gin_inst_ver":
					if (a_value is GString)
					{
						_gin_inst_ver = (GString)a_value;
						erc = true;
					}
					break;
				case "gin_inst_type_txt":
					if (a_value is GString)
					{
						_gin_inst_type_txt = (GString)a_value;
						erc = true;
					}
					break;
			}
			return erc;
		}

		/// <summary>
		/// Returns the four computed properties by name. For any other name it sets the out value
		/// to null and returns false, which lets callers fall back to the column values.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{

			switch (a_var_name)
			{
				case "display":
					a_value = display;
					return true;
				case "gin_inst_last":
					a_value = gin_inst_last;
					return true;
				case "gin_inst_ver":
					a_value = gin_inst_ver;
					return true;
				case "gin_inst_type_txt":
					a_value = gin_inst_type_txt;
					return true;
				default:
					a_value = null;
					return false;
			}
		}

		/// <summary>
		/// Adds the four computed values to the dictionary it is given and returns that same
		/// instance. The bool results of GetValueExt are not checked, because each name passed is
		/// one it handles.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType i_display;
			GetValueExt("display", out i_display);
			values.Set("display", i_display);
			IGDbType i_gin_inst_last;
			GetValueExt("gin_inst_last", out i_gin_inst_last);
			values.Set("gin_inst_last", i_gin_inst_last);
			IGDbType i_gin_inst_ver;
			GetValueExt("gin_inst_ver", out i_gin_inst_ver);
			values.Set("gin_inst_ver", i_gin_inst_ver);
			IGDbType i_gin_inst_type_txt;
			GetValueExt("gin_inst_type_txt", out i_gin_inst_type_txt);
			values.Set("gin_inst_type_txt", i_gin_inst_type_txt);

			return values;
		}

		/// <summary>
		/// Nastavt defaultn honoty pro nov zznam slouz pro GUI aplikci.
		/// </summary>
		public override void SetDefaultValue()
		{
			var c_ginssta = new GGinscas();
			if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
			arw = 111;
			if (!poznamka.HasValue()) { poznamka = " "; }
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both change fields are overwritten on every insert and update: dat_zmena with the
			// current time and zmenu_prov with the session's IxsZmp. Caller values for them are
			// therefore never kept.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			// priz_restrict keeps the caller's value only when the database version check passes
			// and the licence certificate exists. Otherwise it is forced to 0. Because &&
			// short-circuits, the licence is not looked up when the version check already failed.
			priz_restrict = IsPovolPrizRestrict() && ServerContext.GetSharedLogic().LicencniCertifikatExists("1110", "323") ? priz_restrict : new GInt16(0);
			// This branch checks Rezim rather than a_insert. On update, all 37 hardware, OS,
			// client, location and ico columns are restored from the stored row. As a result, an
			// update through DbSave can change only aktivita, arw, poznamka, dat_od, dat_do, nazev
			// and priz_restrict, besides the stamped fields.
			if (Rezim == GRezimObjEnum.update)
			{
				ram = ginssta_orig.ram;
				hdd = ginssta_orig.hdd;
				cpu = ginssta_orig.cpu;
				os = ginssta_orig.os;
				cputype = ginssta_orig.cputype;
				language = ginssta_orig.language;
				osfixesrevision = ginssta_orig.osfixesrevision;
				osmajorrevision = ginssta_orig.osmajorrevision;
				osminorrevision = ginssta_orig.osminorrevision;
				screenheight = ginssta_orig.screenheight;
				screenwidth = ginssta_orig.screenwidth;
				ostype = ginssta_orig.ostype;
				gin_adr = ginssta_orig.gin_adr;
				gin_inst_type = ginssta_orig.gin_inst_type;
				db_net_adr = ginssta_orig.db_net_adr;
				db_net_verze = ginssta_orig.db_net_verze;
				hdd_txt = ginssta_orig.hdd_txt;
				hdd_free_txt = ginssta_orig.hdd_free_txt;
				ixs_ref = ginssta_orig.ixs_ref;
				ico = ginssta_orig.ico;
				budova_kod = ginssta_orig.budova_kod;
				segment_kod = ginssta_orig.segment_kod;
				mistnost_kod = ginssta_orig.mistnost_kod;
				cpu_max_speed = ginssta_orig.cpu_max_speed;
				cpu_name = ginssta_orig.cpu_name;
				cpu_id = ginssta_orig.cpu_id;
				cpu_description = ginssta_orig.cpu_description;
				disk_c_free_size = ginssta_orig.disk_c_free_size;
				disk_c_total_size = ginssta_orig.disk_c_total_size;
				os_current_version = ginssta_orig.os_current_version;
				os_edition_id = ginssta_orig.os_edition_id;
				os_product_name = ginssta_orig.os_product_name;
				os_bit = ginssta_orig.os_bit;
				client_version = ginssta_orig.client_version;
				client_type = ginssta_orig.client_type;
				client_charset = ginssta_orig.client_charset;
				dot_net_framework = ginssta_orig.dot_net_framework;
			}
		}

		/// <summary>
		/// Runs TryValidate first and then the rules registered in GGinsstaInit. Those rules check
		/// the live DTO, turned into a dictionary of column values, so they see the values after
		/// trimming, defaults and computation.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginssta.ToGDbTypeDictionary());
		}	

		/// <summary>
		/// Does nothing unless ExistIdObjektu is true. The name and activity come from the current
		/// DTO and fall back to the original row only when the current field is a null reference.
		/// The ?? evaluates ginssta_orig only in that case.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			if (ExistIdObjektu())
			{
				var c_ginhobj = new GGinhobj();
				var sNazev = ginssta.nazev ?? ginssta_orig.nazev;
				var iAktivita = (Int16)(ginssta.aktivita ?? ginssta_orig.aktivita);
				DbSave_ginhobj(a_insert, iAktivita, sNazev, "" );
			}
		}	

		/// <summary>
		/// The reference string for this object is simply its ip_adr key.
		/// </summary>
		public override string GetSxs()
		{
			return ip_adr;
		}

		#region Funkce pro nastaveni a zjisteni pomocnych hodnot v tabulce.

		/// <summary>
		/// The key is bound to the :ip_adr placeholder through the anonymous object's ip_adr
		/// property. SQL MAX gives NULL when no ginlins row matches, and the numeric first argument
		/// is passed through unchanged as an identifier.
		/// </summary>
		private GDateTime GetGinInstLast()
		{
			return Database.DbSelectGDateTime(33000975, @"SELECT MAX(dat_zmena) FROM vas.ginlins WHERE ip_adr = :ip_adr", new { ip_adr });
		}

		/// <summary>
		/// Runs the same lookup as GetGinInstLast but over revize_akt, and returns a GString rather
		/// than a date.
		/// </summary>
		private GString GetGinInstVer()
		{
			return Database.DbSelectGString(33000976, @"SELECT MAX(revize_akt) FROM vas.ginlins WHERE ip_adr = :ip_adr", new { ip_adr });
		}

		/// <summary>
		/// Starts from GString.Null. It switches on the raw value of gin_inst_type, compared with
		/// the InstType members cast to Int32, and each of the three members maps to its own
		/// resource text. Any other value leaves the result null.
		/// </summary>
		private GString GetGinInstTypetxt()
		{
			var retVal = GString.Null;
			if (!gin_inst_type.IsNullOrEmptyOrWhiteSpaceValue())
			{
				switch (gin_inst_type.BaseValue)
				{
					case (Int32)GGinsta.InstType.fir:
						retVal = GResources.GetResourceText(33000317);
						break;
					case (Int32)GGinsta.InstType.vzd:
						retVal = GResources.GetResourceText(33000318);
						break;
					case (Int32)GGinsta.InstType.net:
						retVal = GResources.GetResourceText(33000319);
						break;
				}
			}
			return retVal;
		}
		#endregion
		#region Custom kod

		/// <summary>
		/// Vraci true, pokud databaze splnuje minimalni verzi pro priznak restrikce.
		/// </summary>
		/// <returns></returns>
	   	public bool IsPovolPrizRestrict()
		{
			// Passes fixed arguments to ServerContext.TestMinDbVersion. The result decides both
			// whether priz_restrict is disabled in GGinsstaInit and whether its value survives
			// SetComputeValue.
			return ServerContext.TestMinDbVersion(524, 2, 32, 524, 3, 21);
		}

	   	#endregion 
  		#region Autogenerovan kod

		/// <summary>
		/// Typed view of the base _dto, which every column property below reads and writes.
		/// </summary>
		private GGinsstaDto ginssta { get { return (GGinsstaDto)_dto; } }

		/// <summary>
		/// Typed view of _dto_orig. On update, SetComputeValue reads it after DbLoadOrig, and
		/// DbSave_ginhobj reads it as a fallback.
		/// </summary>
		private GGinsstaDto ginssta_orig { get { return (GGinsstaDto)_dto_orig; } }
		#region Implementation of IGDtoControler

		/// <summary>
		/// Jmno tabulky
		/// </summary>
		public string TableName { get { return _TableName; } }

		/// <summary>
		/// Jmna sloupc primrnho klce
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }

		/// <summary>
		/// Pole nzv sloupcu
		/// </summary>
		public string[] Columns { get { return _Column; } }

		/// <summary>
		/// Pole typu sloupcu v databzi
		/// </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }

		/// <summary>
		/// Pole nzv typu sloupcu
		/// </summary>
		public string[] ColumnsType { get { return _ColumnType; } }

		/// <summary>
		/// Pole dlek sloupcu
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }

		/// <summary>
		/// Pole povinnch (mandatory) sloupcu
		/// </summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		#endregion

		/// <summary>
		/// The key is a single column, so PkColumns has one entry and GetSxsBase builds its
		/// reference from ip_adr alone.
		/// </summary>
		private static readonly string _TableName ="ginssta";
		private static readonly string[] _PkColumn =new string[] {"ip_adr"};
		/// <summary>
		/// The column arrays run parallel: index i in _Column, _DbColumnType, _ColumnType,
		/// _ColumnSize and _ColumnMandatory describes the same column. Each array has 47 entries,
		/// in the order of the Column enum. A column added or moved in one array must be changed in
		/// all of them.
		/// </summary>
		private static readonly string[] _Column =new string[] {"ip_adr", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "nazev", "ram", "hdd", "cpu", "os", "cputype", "language", "osfixesrevision", "osmajorrevision", "osminorrevision", "screenheight", "screenwidth", "ostype", "gin_adr", "gin_inst_type", "db_net_adr", "db_net_verze", "hdd_txt", "hdd_free_txt", "ixs_ref", "ico", "budova_kod", "segment_kod", "mistnost_kod", "cpu_max_speed", "cpu_name", "cpu_id", "cpu_description", "disk_c_free_size", "disk_c_total_size", "os_current_version", "os_edition_id", "os_product_name", "os_bit", "client_version", "client_type", "client_charset", "dot_net_framework", "priz_restrict"};
		private static readonly string[] _DbColumnType =new string[] {"CHAR(50)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(254)", "INTEGER", "INTEGER", "VARCHAR(254)", "VARCHAR(254)", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "VARCHAR(254)", "INTEGER", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "CHAR(12)", "CHAR(10)", "CHAR(8)", "CHAR(8)", "CHAR(8)", "INTEGER", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "INTEGER", "INTEGER", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT"};
		/// <summary>
		/// The truncation code compares these entries with the literal "GString", so only columns
		/// typed that way are ever shortened.
		/// </summary>
		private static readonly string[] _ColumnType =new string[] {"GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString", "GString", "GInt32", "GInt32", "GString", "GString", "GInt32", "GInt32", "GInt32", "GInt32", "GInt32", "GInt32", "GInt32", "GInt32", "GString", "GInt32", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GInt32", "GString", "GString", "GString", "GInt32", "GInt32", "GString", "GString", "GString", "GInt16", "GString", "GString", "GString", "GString", "GInt16"};
		/// <summary>
		/// For GString columns the entry is the maximum text length used for truncation; poznamka
		/// is 254, so a 300-character note keeps its first 254 characters. For other types it
		/// matches the storage width, 2 for SMALLINT and 4 for INTEGER, and this file does not use
		/// those entries.
		/// </summary>
		private static readonly int[] _ColumnSize =new int[] {50, 2, 2, 254, 0, 0, 3, 12, 254, 4, 4, 254, 254, 4, 4, 4, 4, 4, 4, 4, 4, 254, 4, 254, 254, 254, 254, 12, 10, 8, 8, 8, 4, 254, 254, 254, 4, 4, 254, 254, 254, 2, 254, 254, 254, 254, 2};
		/// <summary>
		/// The only entries marked true are ip_adr, aktivita, dat_zmena, zmenu_prov and
		/// priz_restrict. nazev is not mandatory here, even though a not-null-or-empty rule is
		/// registered for it.
		/// </summary>
		private static readonly bool[] _ColumnMandatory =new bool[] {true, true, false, false, false, false, true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, true};

  		/// <summary>
		/// Nzvoslov sloupcu tabulky
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Each member's ordinal equals the index of the same column in the static arrays
			/// above.
			/// </summary>
			ip_adr,
			aktivita,
			arw,
			poznamka,
			dat_od,
			dat_do,
			dat_zmena,
			zmenu_prov,
			nazev,
			ram,
			hdd,
			cpu,
			os,
			cputype,
			language,
			osfixesrevision,
			osmajorrevision,
			osminorrevision,
			screenheight,
			screenwidth,
			ostype,
			gin_adr,
			gin_inst_type,
			db_net_adr,
			db_net_verze,
			hdd_txt,
			hdd_free_txt,
			ixs_ref,
			ico,
			budova_kod,
			segment_kod,
			mistnost_kod,
			cpu_max_speed,
			cpu_name,
			cpu_id,
			cpu_description,
			disk_c_free_size,
			disk_c_total_size,
			os_current_version,
			os_edition_id,
			os_product_name,
			os_bit,
			client_version,
			client_type,
			client_charset,
			dot_net_framework,
			priz_restrict,
		}

		/// <summary>
		/// Dlky sloupcu
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Holds the same values as _ColumnSize, by name. The truncation in this file reads
			/// _ColumnSize, not these fields.
			/// </summary>
			public static UInt16 ip_adr = 50;
			public static UInt16 aktivita = 2;
			public static UInt16 arw = 2;
			public static UInt16 poznamka = 254;
			public static UInt16 dat_od = 0;
			public static UInt16 dat_do = 0;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
			public static UInt16 nazev = 254;
			public static UInt16 ram = 4;
			public static UInt16 hdd = 4;
			public static UInt16 cpu = 254;
			public static UInt16 os = 254;
			public static UInt16 cputype = 4;
			public static UInt16 language = 4;
			public static UInt16 osfixesrevision = 4;
			public static UInt16 osmajorrevision = 4;
			public static UInt16 osminorrevision = 4;
			public static UInt16 screenheight = 4;
			public static UInt16 screenwidth = 4;
			public static UInt16 ostype = 4;
			public static UInt16 gin_adr = 254;
			public static UInt16 gin_inst_type = 4;
			public static UInt16 db_net_adr = 254;
			public static UInt16 db_net_verze = 254;
			public static UInt16 hdd_txt = 254;
			public static UInt16 hdd_free_txt = 254;
			public static UInt16 ixs_ref = 12;
			public static UInt16 ico = 10;
			public static UInt16 budova_kod = 8;
			public static UInt16 segment_kod = 8;
			public static UInt16 mistnost_kod = 8;
			public static UInt16 cpu_max_speed = 4;
			public static UInt16 cpu_name = 254;
			public static UInt16 cpu_id = 254;
			public static UInt16 cpu_description = 254;
			public static UInt16 disk_c_free_size = 4;
			public static UInt16 disk_c_total_size = 4;
			public static UInt16 os_current_version = 254;
			public static UInt16 os_edition_id = 254;
			public static UInt16 os_product_name = 254;
			public static UInt16 os_bit = 2;
			public static UInt16 client_version = 254;
			public static UInt16 client_type = 254;
			public static UInt16 client_charset = 254;
			public static UInt16 dot_net_framework = 254;
			public static UInt16 priz_restrict = 2;
		}

		/// <summary>
		/// Primrn kli IP adr (IP adresa GIN klienta).
		/// </summary>
		public GString ip_adr
		{
			// Like every column property below, this one forwards straight to the field on the
			// live DTO, with no checks and no truncation. Rules and trimming are applied only
			// during DbSave.
			get { return ginssta.ip_adr; }
			set { ginssta.ip_adr = value; }
		}

		/// <summary>
		/// Odkaz n GINCAKT (Aktivita objektu GIN).
		/// </summary>
		public GInt16 aktivita
		{
			get { return ginssta.aktivita; }
			set { ginssta.aktivita = value; }
		}

		/// <summary>
		/// Hodnota arw (vychozi 111).
		/// </summary>
		public GInt16 arw
		{
			// Any value set here is replaced by 111 when the row is inserted through DbSave.
			get { return ginssta.arw; }
			set { ginssta.arw = value; }
		}

		/// <summary>
		/// Kolonka pro libovolny text.
		/// </summary>
		public GString poznamka
		{
			get { return ginssta.poznamka; }
			set { ginssta.poznamka = value; }
		}

		/// <summary>
		/// Datum Od kdy je objekt platn.
		/// </summary>
		public GDate dat_od
		{
			get { return ginssta.dat_od; }
			set { ginssta.dat_od = value; }
		}

		/// <summary>
		/// Datum Do kdy je objekt platn.
		/// </summary>
		public GDate dat_do
		{
			get { return ginssta.dat_do; }
			set { ginssta.dat_do = value; }
		}

		/// <summary>
		/// Datum a as posledn zmny.
		/// </summary>
		public GDateTime dat_zmena
		{
			// Overwritten with the current time by SetComputeValue on each save, so a caller's
			// value is not stored.
			get { return ginssta.dat_zmena; }
			set { ginssta.dat_zmena = value; }
		}

		/// <summary>
		/// Odkaz n GINSZMP (uivatel provdjc zmnu).
		/// </summary>
		public GString zmenu_prov
		{
			// Overwritten by SetComputeValue with the session's IxsZmp on each save.
			get { return ginssta.zmenu_prov; }
			set { ginssta.zmenu_prov = value; }
		}

		/// <summary>
		/// Nzev pro interkativn prci (jednoznan ve spojen s typem objektu).
		/// </summary>
		public GString nazev
		{
			get { return ginssta.nazev; }
			set { ginssta.nazev = value; }
		}

		/// <summary>
		/// Celkov pamov kapacita v MB.
		/// </summary>
		public GInt32 ram
		{
			get { return ginssta.ram; }
			set { ginssta.ram = value; }
		}

		/// <summary>
		/// Kapacita HDD v MB.
		/// </summary>
		public GInt32 hdd
		{
			get { return ginssta.hdd; }
			set { ginssta.hdd = value; }
		}

		/// <summary>
		/// Typ a podrobnj nastaven CPU.
		/// </summary>
		public GString cpu
		{
			get { return ginssta.cpu; }
			set { ginssta.cpu = value; }
		}

		/// <summary>
		/// Typ a podrobnj nastaven OS.
		/// </summary>
		public GString os
		{
			get { return ginssta.os; }
			set { ginssta.os = value; }
		}

		/// <summary>
		/// Typ CPU.
		/// </summary>
		public GInt32 cputype
		{
			get { return ginssta.cputype; }
			set { ginssta.cputype = value; }
		}

		/// <summary>
		/// Jazyk.
		/// </summary>
		public GInt32 language
		{
			get { return ginssta.language; }
			set { ginssta.language = value; }
		}

		/// <summary>
		/// Revize oprav OS.
		/// </summary>
		public GInt32 osfixesrevision
		{
			get { return ginssta.osfixesrevision; }
			set { ginssta.osfixesrevision = value; }
		}

		/// <summary>
		/// Hlavni cislo verze OS.
		/// </summary>
		public GInt32 osmajorrevision
		{
			get { return ginssta.osmajorrevision; }
			set { ginssta.osmajorrevision = value; }
		}

		/// <summary>
		/// Vedlejsi cislo verze OS.
		/// </summary>
		public GInt32 osminorrevision
		{
			get { return ginssta.osminorrevision; }
			set { ginssta.osminorrevision = value; }
		}

		/// <summary>
		/// Vka plochy.
		/// </summary>
		public GInt32 screenheight
		{
			// Together with screenwidth, this is read in DbLoad to build display. On update,
			// DbSave restores it from the stored row.
			get { return ginssta.screenheight; }
			set { ginssta.screenheight = value; }
		}

		/// <summary>
		/// ka plochy.
		/// </summary>
		public GInt32 screenwidth
		{
			get { return ginssta.screenwidth; }
			set { ginssta.screenwidth = value; }
		}

		/// <summary>
		/// Typ OS.
		/// </summary>
		public GInt32 ostype
		{
			get { return ginssta.ostype; }
			set { ginssta.ostype = value; }
		}

		/// <summary>
		/// Adresa GIN.
		/// </summary>
		public GString gin_adr
		{
			get { return ginssta.gin_adr; }
			set { ginssta.gin_adr = value; }
		}

		/// <summary>
		/// Typ instalace 0=Firemni 1=Vzdelavaci 2=Sitova.
		/// </summary>
		public GInt32 gin_inst_type
		{
			// GetGinInstTypetxt reads this value to choose the install type text. Values outside
			// the three InstType members give no text.
			get { return ginssta.gin_inst_type; }
			set { ginssta.gin_inst_type = value; }
		}

		/// <summary>
		/// Sitova adresa databazoveho klienta.
		/// </summary>
		public GString db_net_adr
		{
			get { return ginssta.db_net_adr; }
			set { ginssta.db_net_adr = value; }
		}

		/// <summary>
		/// Verze databzovho klienta.
		/// </summary>
		public GString db_net_verze
		{
			get { return ginssta.db_net_verze; }
			set { ginssta.db_net_verze = value; }
		}

		/// <summary>
		/// Textovy popis HDD.
		/// </summary>
		public GString hdd_txt
		{
			get { return ginssta.hdd_txt; }
			set { ginssta.hdd_txt = value; }
		}

		/// <summary>
		/// Textovy popis volneho mista na HDD.
		/// </summary>
		public GString hdd_free_txt
		{
			get { return ginssta.hdd_free_txt; }
			set { ginssta.hdd_free_txt = value; }
		}

		/// <summary>
		/// Referencni identifikator.
		/// </summary>
		public GString ixs_ref
		{
			get { return ginssta.ixs_ref; }
			set { ginssta.ixs_ref = value; }
		}

		/// <summary>
		/// Odkaz na EKOSICO - ICO pracovni stanice.
		/// </summary>
		public GString ico
		{
			get { return ginssta.ico; }
			set { ginssta.ico = value; }
		}

		/// <summary>
		/// Kod budovy.
		/// </summary>
		public GString budova_kod
		{
			get { return ginssta.budova_kod; }
			set { ginssta.budova_kod = value; }
		}

		/// <summary>
		/// Kod segmentu.
		/// </summary>
		public GString segment_kod
		{
			get { return ginssta.segment_kod; }
			set { ginssta.segment_kod = value; }
		}

		/// <summary>
		/// Kod mistnosti.
		/// </summary>
		public GString mistnost_kod
		{
			get { return ginssta.mistnost_kod; }
			set { ginssta.mistnost_kod = value; }
		}

		/// <summary>
		/// Maximlna frekvence CPU.
		/// </summary>
		public GInt32 cpu_max_speed
		{
			get { return ginssta.cpu_max_speed; }
			set { ginssta.cpu_max_speed = value; }
		}

		/// <summary>
		/// Nzev CPU.
		/// </summary>
		public GString cpu_name
		{
			get { return ginssta.cpu_name; }
			set { ginssta.cpu_name = value; }
		}

		/// <summary>
		/// Identifikaor CPU.
		/// </summary>
		public GString cpu_id
		{
			get { return ginssta.cpu_id; }
			set { ginssta.cpu_id = value; }
		}

		/// <summary>
		/// Popis CPU.
		/// </summary>
		public GString cpu_description
		{
			get { return ginssta.cpu_description; }
			set { ginssta.cpu_description = value; }
		}

		/// <summary>
		/// Volne misto na disku C.
		/// </summary>
		public GInt32 disk_c_free_size
		{
			get { return ginssta.disk_c_free_size; }
			set { ginssta.disk_c_free_size = value; }
		}

		/// <summary>
		/// Velikost disku C.
		/// </summary>
		public GInt32 disk_c_total_size
		{
			get { return ginssta.disk_c_total_size; }
			set { ginssta.disk_c_total_size = value; }
		}

		/// <summary>
		/// Aktualni verze OS.
		/// </summary>
		public GString os_current_version
		{
			get { return ginssta.os_current_version; }
			set { ginssta.os_current_version = value; }
		}

		/// <summary>
		/// ID edice OS.
		/// </summary>
		public GString os_edition_id
		{
			get { return ginssta.os_edition_id; }
			set { ginssta.os_edition_id = value; }
		}

		/// <summary>
		/// Nzev OS.
		/// </summary>
		public GString os_product_name
		{
			get { return ginssta.os_product_name; }
			set { ginssta.os_product_name = value; }
		}

		/// <summary>
		/// Architektura OS nap. 32 nebo 64.
		/// </summary>
		public GInt16 os_bit
		{
			get { return ginssta.os_bit; }
			set { ginssta.os_bit = value; }
		}

		/// <summary>
		/// Verze GIN klienta.
		/// </summary>
		public GString client_version
		{
			get { return ginssta.client_version; }
			set { ginssta.client_version = value; }
		}

		/// <summary>
		/// Typ GIN klienta.
		/// </summary>
		public GString client_type
		{
			get { return ginssta.client_type; }
			set { ginssta.client_type = value; }
		}

		/// <summary>
		/// Pouit kdovn.
		/// </summary>
		public GString client_charset
		{
			get { return ginssta.client_charset; }
			set { ginssta.client_charset = value; }
		}

		/// <summary>
		/// Verze .NET framworku.
		/// </summary>
		public GString dot_net_framework
		{
			get { return ginssta.dot_net_framework; }
			set { ginssta.dot_net_framework = value; }
		}

		/// <summary>
		/// Priznak restrikce.
		/// </summary>
		public GInt16 priz_restrict
		{
			// SetComputeValue may replace this with 0, depending on the database version check and
			// the licence check.
			get { return ginssta.priz_restrict; }
			set { ginssta.priz_restrict = value; }
		}


		/// <summary>
		/// Nastav pr. klic DTO na zklad sxs sentence
		/// </summary>
		/// <param name="a_sxs">referen sentence</param>
		protected override void SetSxsBase(string a_sxs)
		{
			// Sets the key columns from a reference string built by GetSxsBase; the parsing itself
			// is done in SetPkValuesFromSxs.
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Zskej pr. klic DTO jako referen sentenci
		/// </summary>
		/// <returns> refernn sentence objektu</returns>
		protected override string GetSxsBase()
		{
			var sSXS = "";
			if (this.typ_obj.IsIxsType)
			{
				string sPKey = PkColumns[0];
				IGDbType olPKVal = GetValue(sPKey);
				sSXS = sSXS + Sql.ToUnlString(olPKVal);
			}
			else
			{
				foreach (string sPkey in this.PkColumns)
				{
					IGDbType olPKVal = GetValue(sPkey);
					sSXS = sSXS + Sql.ToUnlString(olPKVal) + @"#";
				}
			}
			return sSXS;
		}

		/// <summary>
		/// Odstraneni WHITESPACE v textovych sloupcich
		/// </summary>
		public override void TrimValues()
		{
			// Calls DbTrim on each of the 26 GString columns of the live DTO. Numeric and date
			// columns are left alone. A new text column needs its own line here.
			GGinsstaDto c_dto = (GGinsstaDto)_dto;
			c_dto.ip_adr.DbTrim();
			c_dto.poznamka.DbTrim();
			c_dto.zmenu_prov.DbTrim();
			c_dto.nazev.DbTrim();
			c_dto.cpu.DbTrim();
			c_dto.os.DbTrim();
			c_dto.gin_adr.DbTrim();
			c_dto.db_net_adr.DbTrim();
			c_dto.db_net_verze.DbTrim();
			c_dto.hdd_txt.DbTrim();
			c_dto.hdd_free_txt.DbTrim();
			c_dto.ixs_ref.DbTrim();
			c_dto.ico.DbTrim();
			c_dto.budova_kod.DbTrim();
			c_dto.segment_kod.DbTrim();
			c_dto.mistnost_kod.DbTrim();
			c_dto.cpu_name.DbTrim();
			c_dto.cpu_id.DbTrim();
			c_dto.cpu_description.DbTrim();
			c_dto.os_current_version.DbTrim();
			c_dto.os_edition_id.DbTrim();
			c_dto.os_product_name.DbTrim();
			c_dto.client_version.DbTrim();
			c_dto.client_type.DbTrim();
			c_dto.client_charset.DbTrim();
			c_dto.dot_net_framework.DbTrim();

		}

		/// <summary>
		/// Zkrati textove hodnoty na maximalni delku sloupce
		/// </summary>
		/// <param name="a_values">slovnik hodnot (nazev sloupce, hodnota IGDbType)</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Walks the columns by index and shortens a value only when the column type is
			// GString, the dictionary holds a non-null GString for it, and the text is longer than
			// the column size. The GString objects in the dictionary are changed in place, so
			// anyone else holding them sees the shorter text.
			for (int i=0 ; i< Columns.Length ; ++i)
			{
				if (((_ColumnType[i] == "GString")) && (a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!(a_values[_Column[i]].IsNull)) && (a_values[_Column[i]].GetType() == typeof(GString)) && (!((GString)a_values[_Column[i]]).IsNull) && (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// Funkce pro naplnn DTO vlastnost vloenmi hodnotami
		/// </summary>
		/// <param name="a_dto">overovan objek DTO; mus bt DtoType</param>
		/// <param name="v_hodnoty">slovnk (stringly typovanch hodnot)</param>
		/// <param name="a_not_null_object">Pokud je true pak se pokusi vloit do hodnot jen objekty, ktera nejsou NULL (nejsou null)</param>
		/// <param name="a_truncate">true = oriznout retezce na delku sloupce</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// Calls SetValue once for each key in the dictionary. A null entry is skipped only
			// when a_not_null_object is true; otherwise it is passed on to SetValue.
			foreach (string sName in v_hodnoty.Keys)
			{
				if (!((v_hodnoty[sName] == null) & (a_not_null_object)))
				{
					SetValue(a_dto, sName, v_hodnoty[sName], a_truncate);
				}
			}
		}

		/// <summary>
		/// Funkce pro ziskani vsech vlastnosti z DTO
		/// </summary>
		/// <param name="a_dto">overovan objek DTO; mus bt DtoType</param>
		/// <param name="a_not_null_object">Pokud je true pak se vrati jen objekty, ktere nejsou null</param>
		/// <returns>vrac objekt GDbTypeDictionary; klem je nzev vlastnosti objektu</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Reads only the names in Columns, in table order, so the four computed values are
			// never included; GetValuesExt adds them. A null reference is left out only when
			// a_not_null_object is true.
			GDbTypeDictionary values = new GDbTypeDictionary();
			foreach (string sName in Columns)
			{
				IGDbType value = GetValue(a_dto, sName);
				if (!((value == null) & (a_not_null_object)))
				{
					values.Add(sName, value);
				}
			}
			return values;
		}

		/// <summary>
		/// Slouzi k nastaveni interni promenne DTO.
		/// </summary>
		/// <param name="a_dto">overovan objek DTO; mus bt DtoType</param>
		/// <param name="a_val_name">nzev promenne v objektu typu DtoType</param>
		/// <param name="a_value">hodnota v nezavislem typu</param>
		/// <param name="a_truncate">true = oriznout retezce na delku sloupce</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// The computed names are offered to SetValueExt only when a_dto is this object's own
			// live DTO, which is checked by reference. For any other DTO those names reach the
			// column switch and throw.
			bool erc = false;
			if (a_dto == _dto)
			{
				erc = SetValueExt(a_val_name, a_value);
			}
			if (!erc)
			{
				// The type test is exact, so an instance of a class derived from GGinsstaDto is
				// also rejected.
				if (a_dto.GetType() != typeof(GGinsstaDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinssta", typeof (GGinsstaDto).ToString()));
				}
				// Truncation happens only when it is requested and the value is not null. It
				// shortens the passed GString object itself, so the caller's instance is changed
				// too. For example, a 60-character ip_adr becomes its first 50 characters.
				if (a_value != null && !(a_value.IsNull) && a_truncate)
				{
					for (int i=0 ; i< Columns.Length ; ++i)
					{
						if ((a_val_name == _Column[i]) && ((_ColumnType[i] == "GString")) && (a_value.GetType() == typeof(GString)) && (!a_value.IsNull) && (_ColumnSize[i] < ((GString)a_value).Value.Length))
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GGinsstaDto c_dto;
				c_dto = (GGinsstaDto)a_dto;
				// Any exception inside the switch is rethrown as InvalidCastException, with the
				// column name in the message and the original exception as inner. This includes a
				// failed cast, a failed conversion, and the NotImplementedException thrown for an
				// unknown name.
				try
				{
					switch (a_val_name)
					{
						case "ip_adr":
							// A GDbTypeNull value becomes a typed null of the column's G type.
							// Each case below follows this pattern.
							if (a_value is GDbTypeNull)
							{
								c_dto.ip_adr = GDbType.GetNull<GString>();
							}
							else
							{
								// Text columns are cast directly, so a value that is not a GString
								// fails here and ends up as the wrapped InvalidCastException.
								c_dto.ip_adr = (GString)a_value;
							}
						break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								c_dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								// For numeric columns, a value already of the right G type is
								// stored as it is. Any other G type, such as a GInt32 for this
								// SMALLINT column, goes through GInt16Converter.ConvertFrom.
								GInt16 con_dst = a_value as GInt16;
								if (con_dst != null)
								{
									c_dto.aktivita = con_dst;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									c_dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "arw":
							if (a_value is GDbTypeNull)
							{
								c_dto.arw = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 con_dst = a_value as GInt16;
								if (con_dst != null)
								{
									c_dto.arw = con_dst;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									c_dto.arw = (GInt16)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "poznamka":
							if (a_value is GDbTypeNull)
							{
								c_dto.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.poznamka = (GString)a_value;
							}
						break;
						case "dat_od":
							if (a_value is GDbTypeNull)
							{
								c_dto.dat_od = GDbType.GetNull<GDate>();
							}
							else if (a_value is GDateTime)
							{
								// dat_od and dat_do also accept a GDateTime, which is passed to
								// GDate through DateTime. Any other non-null type is cast directly
								// to GDate.
								c_dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
							}
							else
							{
								c_dto.dat_od = (GDate)a_value;
							}
						break;
						case "dat_do":
							if (a_value is GDbTypeNull)
							{
								c_dto.dat_do = GDbType.GetNull<GDate>();
							}
							else if (a_value is GDateTime)
							{
								c_dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
							}
							else
							{
								c_dto.dat_do = (GDate)a_value;
							}
						break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								c_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								// dat_zmena also accepts a GDate, widened to GDateTime through
								// DateTime.
								c_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							}
							else
							{
								c_dto.dat_zmena = (GDateTime)a_value;
							}
						break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								c_dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.zmenu_prov = (GString)a_value;
							}
						break;
						case "nazev":
							if (a_value is GDbTypeNull)
							{
								c_dto.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.nazev = (GString)a_value;
							}
						break;
						case "ram":
							if (a_value is GDbTypeNull)
							{
								c_dto.ram = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.ram = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.ram = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "hdd":
							if (a_value is GDbTypeNull)
							{
								c_dto.hdd = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.hdd = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.hdd = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "cpu":
							if (a_value is GDbTypeNull)
							{
								c_dto.cpu = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.cpu = (GString)a_value;
							}
						break;
						case "os":
							if (a_value is GDbTypeNull)
							{
								c_dto.os = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.os = (GString)a_value;
							}
						break;
						case "cputype":
							if (a_value is GDbTypeNull)
							{
								c_dto.cputype = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.cputype = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.cputype = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "language":
							if (a_value is GDbTypeNull)
							{
								c_dto.language = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.language = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.language = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "osfixesrevision":
							if (a_value is GDbTypeNull)
							{
								c_dto.osfixesrevision = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.osfixesrevision = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.osfixesrevision = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "osmajorrevision":
							if (a_value is GDbTypeNull)
							{
								c_dto.osmajorrevision = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.osmajorrevision = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.osmajorrevision = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "osminorrevision":
							if (a_value is GDbTypeNull)
							{
								c_dto.osminorrevision = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.osminorrevision = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.osminorrevision = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "screenheight":
							if (a_value is GDbTypeNull)
							{
								c_dto.screenheight = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.screenheight = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.screenheight = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "screenwidth":
							if (a_value is GDbTypeNull)
							{
								c_dto.screenwidth = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.screenwidth = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.screenwidth = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "ostype":
							if (a_value is GDbTypeNull)
							{
								c_dto.ostype = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.ostype = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.ostype = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "gin_adr":
							if (a_value is GDbTypeNull)
							{
								c_dto.gin_adr = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.gin_adr = (GString)a_value;
							}
						break;
						case "gin_inst_type":
							if (a_value is GDbTypeNull)
							{
								c_dto.gin_inst_type = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.gin_inst_type = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.gin_inst_type = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "db_net_adr":
							if (a_value is GDbTypeNull)
							{
								c_dto.db_net_adr = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.db_net_adr = (GString)a_value;
							}
						break;
						case "db_net_verze":
							if (a_value is GDbTypeNull)
							{
								c_dto.db_net_verze = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.db_net_verze = (GString)a_value;
							}
						break;
						case "hdd_txt":
							if (a_value is GDbTypeNull)
							{
								c_dto.hdd_txt = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.hdd_txt = (GString)a_value;
							}
						break;
						case "hdd_free_txt":
							if (a_value is GDbTypeNull)
							{
								c_dto.hdd_free_txt = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.hdd_free_txt = (GString)a_value;
							}
						break;
						case "ixs_ref":
							if (a_value is GDbTypeNull)
							{
								c_dto.ixs_ref = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.ixs_ref = (GString)a_value;
							}
						break;
						case "ico":
							if (a_value is GDbTypeNull)
							{
								c_dto.ico = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.ico = (GString)a_value;
							}
						break;
						case "budova_kod":
							if (a_value is GDbTypeNull)
							{
								c_dto.budova_kod = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.budova_kod = (GString)a_value;
							}
						break;
						case "segment_kod":
							if (a_value is GDbTypeNull)
							{
								c_dto.segment_kod = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.segment_kod = (GString)a_value;
							}
						break;
						case "mistnost_kod":
							if (a_value is GDbTypeNull)
							{
								c_dto.mistnost_kod = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.mistnost_kod = (GString)a_value;
							}
						break;
						case "cpu_max_speed":
							if (a_value is GDbTypeNull)
							{
								c_dto.cpu_max_speed = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.cpu_max_speed = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.cpu_max_speed = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "cpu_name":
							if (a_value is GDbTypeNull)
							{
								c_dto.cpu_name = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.cpu_name = (GString)a_value;
							}
						break;
						case "cpu_id":
							if (a_value is GDbTypeNull)
							{
								c_dto.cpu_id = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.cpu_id = (GString)a_value;
							}
						break;
						case "cpu_description":
							if (a_value is GDbTypeNull)
							{
								c_dto.cpu_description = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.cpu_description = (GString)a_value;
							}
						break;
						case "disk_c_free_size":
							if (a_value is GDbTypeNull)
							{
								c_dto.disk_c_free_size = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.disk_c_free_size = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.disk_c_free_size = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "disk_c_total_size":
							if (a_value is GDbTypeNull)
							{
								c_dto.disk_c_total_size = GDbType.GetNull<GInt32>();
							}
							else
							{
								GInt32 con_dst = a_value as GInt32;
								if (con_dst != null)
								{
									c_dto.disk_c_total_size = con_dst;
								}
								else
								{
									GInt32Converter converter = new GInt32Converter();
									c_dto.disk_c_total_size = (GInt32)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "os_current_version":
							if (a_value is GDbTypeNull)
							{
								c_dto.os_current_version = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.os_current_version = (GString)a_value;
							}
						break;
						case "os_edition_id":
							if (a_value is GDbTypeNull)
							{
								c_dto.os_edition_id = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.os_edition_id = (GString)a_value;
							}
						break;
						case "os_product_name":
							if (a_value is GDbTypeNull)
							{
								c_dto.os_product_name = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.os_product_name = (GString)a_value;
							}
						break;
						case "os_bit":
							if (a_value is GDbTypeNull)
							{
								c_dto.os_bit = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 con_dst = a_value as GInt16;
								if (con_dst != null)
								{
									c_dto.os_bit = con_dst;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									c_dto.os_bit = (GInt16)converter.ConvertFrom(a_value);
								}
							}
						break;
						case "client_version":
							if (a_value is GDbTypeNull)
							{
								c_dto.client_version = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.client_version = (GString)a_value;
							}
						break;
						case "client_type":
							if (a_value is GDbTypeNull)
							{
								c_dto.client_type = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.client_type = (GString)a_value;
							}
						break;
						case "client_charset":
							if (a_value is GDbTypeNull)
							{
								c_dto.client_charset = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.client_charset = (GString)a_value;
							}
						break;
						case "dot_net_framework":
							if (a_value is GDbTypeNull)
							{
								c_dto.dot_net_framework = GDbType.GetNull<GString>();
							}
							else
							{
								c_dto.dot_net_framework = (GString)a_value;
							}
						break;
						case "priz_restrict":
							if (a_value is GDbTypeNull)
							{
								c_dto.priz_restrict = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 con_dst = a_value as GInt16;
								if (con_dst != null)
								{
									c_dto.priz_restrict = con_dst;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									c_dto.priz_restrict = (GInt16)converter.ConvertFrom(a_value);
								}
							}
						break;
						default:
						{
							// An unknown column name throws here, and the catch below turns it
							// into an InvalidCastException.
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GGinsstaDto", "SetValue"));
						}
					}
				}
				catch (Exception exc)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GGinsstaDto", "SetValue"), exc);
				}
			}		
		}

		/// <summary>
		/// Slouzi k ziskani hodnoty vlastnosti objektu DTO<br/>
		/// pozn. v pripade nutnosti vraci null (nikdy nevraci defaultnim konstruktorem vytvoreny objekt!<br/>
		/// tedy napriklad GString.Null apod.)
		/// </summary>
		/// <param name="a_dto">DTO</param>
		/// <param name="a_val_name">nazev hodnoty</param>
		/// <returns>hodnota (v faleznem pripade null)</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The same exact-type rule as in SetValue. Here, however, the exceptions are not
			// wrapped, so an unknown name reaches the caller as InvalidOperationException.
			if (a_dto.GetType() != typeof(GGinsstaDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinssta", typeof (GGinsstaDto).ToString()));
			}
			GGinsstaDto c_dto = (GGinsstaDto)a_dto;
			// The DTO field is returned as it is, so an unset field comes back as a null
			// reference. The computed names are not handled here and throw; GetValueExt is what
			// serves them.
			IGDbType outValue = null;
			switch (a_val_name)
			{
				case "ip_adr":
					outValue = c_dto.ip_adr;
					break;
				case "aktivita":
					outValue = c_dto.aktivita;
					break;
				case "arw":
					outValue = c_dto.arw;
					break;
				case "poznamka":
					outValue = c_dto.poznamka;
					break;
				case "dat_od":
					outValue = c_dto.dat_od;
					break;
				case "dat_do":
					outValue = c_dto.dat_do;
					break;
				case "dat_zmena":
					outValue = c_dto.dat_zmena;
					break;
				case "zmenu_prov":
					outValue = c_dto.zmenu_prov;
					break;
				case "nazev":
					outValue = c_dto.nazev;
					break;
				case "ram":
					outValue = c_dto.ram;
					break;
				case "hdd":
					outValue = c_dto.hdd;
					break;
				case "cpu":
					outValue = c_dto.cpu;
					break;
				case "os":
					outValue = c_dto.os;
					break;
				case "cputype":
					outValue = c_dto.cputype;
					break;
				case "language":
					outValue = c_dto.language;
					break;
				case "osfixesrevision":
					outValue = c_dto.osfixesrevision;
					break;
				case "osmajorrevision":
					outValue = c_dto.osmajorrevision;
					break;
				case "osminorrevision":
					outValue = c_dto.osminorrevision;
					break;
				case "screenheight":
					outValue = c_dto.screenheight;
					break;
				case "screenwidth":
					outValue = c_dto.screenwidth;
					break;
				case "ostype":
					outValue = c_dto.ostype;
					break;
				case "gin_adr":
					outValue = c_dto.gin_adr;
					break;
				case "gin_inst_type":
					outValue = c_dto.gin_inst_type;
					break;
				case "db_net_adr":
					outValue = c_dto.db_net_adr;
					break;
				case "db_net_verze":
					outValue = c_dto.db_net_verze;
					break;
				case "hdd_txt":
					outValue = c_dto.hdd_txt;
					break;
				case "hdd_free_txt":
					outValue = c_dto.hdd_free_txt;
					break;
				case "ixs_ref":
					outValue = c_dto.ixs_ref;
					break;
				case "ico":
					outValue = c_dto.ico;
					break;
				case "budova_kod":
					outValue = c_dto.budova_kod;
					break;
				case "segment_kod":
					outValue = c_dto.segment_kod;
					break;
				case "mistnost_kod":
					outValue = c_dto.mistnost_kod;
					break;
				case "cpu_max_speed":
					outValue = c_dto.cpu_max_speed;
					break;
				case "cpu_name":
					outValue = c_dto.cpu_name;
					break;
				case "cpu_id":
					outValue = c_dto.cpu_id;
					break;
				case "cpu_description":
					outValue = c_dto.cpu_description;
					break;
				case "disk_c_free_size":
					outValue = c_dto.disk_c_free_size;
					break;
				case "disk_c_total_size":
					outValue = c_dto.disk_c_total_size;
					break;
				case "os_current_version":
					outValue = c_dto.os_current_version;
					break;
				case "os_edition_id":
					outValue = c_dto.os_edition_id;
					break;
				case "os_product_name":
					outValue = c_dto.os_product_name;
					break;
				case "os_bit":
					outValue = c_dto.os_bit;
					break;
				case "client_version":
					outValue = c_dto.client_version;
					break;
				case "client_type":
					outValue = c_dto.client_type;
					break;
				case "client_charset":
					outValue = c_dto.client_charset;
					break;
				case "dot_net_framework":
					outValue = c_dto.dot_net_framework;
					break;
				case "priz_restrict":
					outValue = c_dto.priz_restrict;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return outValue;
		}
		#endregion
	}
}
