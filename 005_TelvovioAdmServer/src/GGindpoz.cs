/*
 * Maps one row of the gindpoz table onto a typed DTO held by the base class, and saves that row.
 * Seven parallel static arrays describe the columns by index. SetValue and GetValue turn a column
 * name into a DTO field, converting between 16- and 32-bit integers and between date and datetime
 * on the way in. DbSave picks insert or update from whether por_cislo is set. An insert fills
 * defaults and audit values, validates, makes sure a ginsobj record exists, takes the next
 * por_cislo as max + 1 for the same sxs and typ_obj, and then inserts; an update first requires
 * the row to exist and loads its original.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server {
	public class GGindpoz : GAdmAppLogicDto, IGDtoControler {

		#region Konstrukce

		/// <summary>
		/// Typed view of the base _dto; the cast holds because the constructor always passes a new
		/// GGindpozDto to the base.
		/// </summary>
		private GGindpozDto gindpoz {
			get { return (GGindpozDto)_dto; }
		}

		private GGindpozDto gindpoz_orig {
			get { return (GGindpozDto)_dto_orig; }
		}

		#endregion

		#region Konstanty

		static readonly string _TableName = "gindpoz";
		/// <summary>
		/// The three key columns; GetSxsBase reads them in this order, and each must also appear in
		/// _Column.
		/// </summary>
		static readonly string[] _PkColumn = new string[3] { "sxs", "typ_obj", "por_cislo" };
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel:
		/// index i in each describes the same column, and i equals that column's value in the
		/// Column enum (sxs = 0 through nazev = 14), so a column change must touch every array and
		/// the enum together.
		/// </summary>
		static readonly string[] _Column = new string[15] { "sxs", "typ_obj", "por_cislo", "typ_ag", "ixs_fun", "verejna", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "dat_mpd", "tiskova", "ixs_lpc", "dat_plat_do", "nazev" };
		static readonly string[] _DbColumnType = new string[15] { "CHAR(50)", "SMALLINT", "INTEGER", "SMALLINT", "CHAR(12)", "SMALLINT", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "CHAR(12)", "DATE", "VARCHAR(254)" };
		static readonly string[] _ColumnType = new string[15] { "GString", "GInt16", "GInt32", "GInt16", "GString", "GInt16", "GString", "GInt16", "GDateTime", "GString", "GDateTime", "GInt16", "GString", "GDate", "GString" };
		/// <summary>
		/// Only entries whose _ColumnType is GString are read as maximum character counts, by
		/// TruncateValues and SetValue; poznamka, for example, is cut to 254 characters.
		/// </summary>
		static readonly int[] _ColumnSize = new int[15] { 50, 2, 4, 2, 12, 2, 254, 2, 3, 12, 3, 2, 12, 0, 254 };
		static readonly bool[] _ColumnMandatory = new bool[15] { true, true, true, true, true, true, false, true, true, true, true, true, true, true, false };



		#endregion

		#region IGDtoControler Members

		/// <summary>
		/// Repeats the _ColumnSize numbers by name as separate fields; nothing in this class ties
		/// the two together, so an edit to one must be copied to the other.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort sxs                              = 50;
			public static ushort typ_obj                          = 2;
			public static ushort por_cislo                        = 4;
			public static ushort typ_ag                           = 2;
			public static ushort ixs_fun                          = 12;
			public static ushort verejna                          = 2;
			public static ushort poznamka                         = 254;
			public static ushort aktivita                         = 2;
			public static ushort dat_zmena                        = 3;
			public static ushort zmenu_prov                       = 12;
			public static ushort dat_mpd                          = 3;
			public static ushort tiskova                          = 2;
			public static ushort ixs_lpc                          = 12;
			public static ushort dat_plat_do                      = 0;
			public static ushort nazev                            = 254;
		}

		/// <summary>
		/// Each value is the index of that column in the static arrays above.
		/// </summary>
		public enum Column
			{
				sxs = 0,
				typ_obj = 1,
				por_cislo = 2,
				typ_ag = 3,
				ixs_fun = 4,
				verejna = 5,
				poznamka = 6,
				aktivita = 7,
				dat_zmena = 8,
				zmenu_prov = 9,
				dat_mpd = 10,
				tiskova = 11,
				ixs_lpc = 12,
				dat_plat_do = 13,
				nazev = 14,
			}

		/// <summary>
		/// These accessors return the shared static arrays themselves, not copies, so changing an
		/// element affects every instance.
		/// </summary>
		public string TableName {
			get { return _TableName; }
		}

		public string[] PkColumns {
			get { return _PkColumn; }
		}

		public string[] Columns {
			get { return _Column; }
		}

		public string[] DbColumnsType {
			get { return _DbColumnType; }
		}

		public string[] ColumnsType {
			get { return _ColumnType; }
		}

		public int[] ColumnsSize {
			get { return _ColumnSize; }
		}

		public bool[] ColumnMandatory {
			get { return _ColumnMandatory; }
		}

		#endregion

		#region Data

		/// <summary>
		/// Each property reads or writes the DTO field directly, with no trimming, truncation or
		/// type conversion; those happen only in TrimValues and SetValue.
		/// </summary>
		public GString sxs {
			get { return gindpoz.sxs; }
			set { gindpoz.sxs = value; }
		}

		public GInt32 por_cislo {
			get { return gindpoz.por_cislo; }
			set { gindpoz.por_cislo = value; }
		}

		public GInt16 typ_ag {
			get { return gindpoz.typ_ag; }
			set { gindpoz.typ_ag = value; }
		}

		public GString ixs_fun {
			get { return gindpoz.ixs_fun; }
			set { gindpoz.ixs_fun = value; }
		}

		public GInt16 verejna {
			get { return gindpoz.verejna; }
			set { gindpoz.verejna = value; }
		}

		public GString poznamka {
			get { return gindpoz.poznamka; }
			set { gindpoz.poznamka = value; }
		}

		public GInt16 aktivita {
			get { return gindpoz.aktivita; }
			set { gindpoz.aktivita = value; }
		}

		public GDateTime dat_zmena {
			get { return gindpoz.dat_zmena; }
			set { gindpoz.dat_zmena = value; }
		}

		public GString zmenu_prov {
			get { return gindpoz.zmenu_prov; }
			set { gindpoz.zmenu_prov = value; }
		}

		public GDateTime dat_mpd {
			get { return gindpoz.dat_mpd; }
			set { gindpoz.dat_mpd = value; }
		}

		public GInt16 tiskova {
			get { return gindpoz.tiskova; }
			set { gindpoz.tiskova = value; }
		}

		public GString ixs_lpc {
			get { return gindpoz.ixs_lpc; }
			set { gindpoz.ixs_lpc = value; }
		}

		public GDate dat_plat_do {
			get { return gindpoz.dat_plat_do; }
			set { gindpoz.dat_plat_do = value; }
		}

		public GString nazev {
			get { return gindpoz.nazev; }
			set { gindpoz.nazev = value; }
		}

		#endregion

		#region Methods

		protected override void SetSxsBase(string a_sxs) {
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// When typ_obj says the object is an IXS type, the key is only the first key column (sxs)
		/// in ToUnlString form. Otherwise every key column is written followed by "#", so key
		/// values A, B and C give "A#B#C#", ending with a separator.
		/// </summary>
		protected override string GetSxsBase() {
			string v_sxs = "";

			if (typ_obj.IsIxsType) {
				string v_column = PkColumns[0];
				IGDbType pk_column_value = GetValue(v_column);

				v_sxs += Sql.ToUnlString(pk_column_value);
			} else {
				foreach (string v_column in PkColumns) {
					IGDbType pk_column_value = GetValue(v_column);
					v_sxs += Sql.ToUnlString(pk_column_value) + "#";
				}
			}
			return v_sxs;
		}
		
		/// <summary>
		/// Trims only the six string fields, and only on this instance's own DTO; numeric and date
		/// fields stay as they are.
		/// </summary>
		public override void TrimValues() {
			GGindpozDto a_dto = (GGindpozDto)_dto;

			a_dto.sxs.DbTrim();
			a_dto.ixs_fun.DbTrim();
			a_dto.poznamka.DbTrim();
			a_dto.zmenu_prov.DbTrim();
			a_dto.ixs_lpc.DbTrim();
			a_dto.nazev.DbTrim();
		}

		/// <summary>
		/// For every GString column present in a_values whose value is exactly a GString and longer
		/// than its size, the value is cut in place to its first _ColumnSize characters; a
		/// 60-character sxs becomes its first 50. Keys that are not columns are ignored.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values) {
			
			for (int i = 0; i < Columns.Length; i++) {
				if (_ColumnType[i] == "GString" &&
					a_values.ContainsKey(_Column[i]) &&
					a_values[_Column[i]] != null &&
					a_values[_Column[i]].GetType() == typeof(GString) &&
					_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length) {
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// When a_not_null_object is true, null entries are skipped and the DTO keeps its current
		/// value; otherwise nulls go on to SetValue. An unknown key makes SetValue throw partway
		/// through the loop, after earlier keys were already set.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
			foreach (string key in v_hodnoty.Keys) {
				if (!(v_hodnoty[key] == null && a_not_null_object)) {
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Returns the columns in _Column order, leaving out null values when a_not_null_object is
		/// true.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
			GDbTypeDictionary ret = new GDbTypeDictionary();
			foreach (string key in Columns) {
				IGDbType value = GetValue(a_dto, key);
				if (!(value == null && a_not_null_object)) {
					ret.Add(key, value);
				}
			}
			return (ret);
		}
		
		//Vola SetValueExt - upraveno
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
			// Only when the target is this instance's own DTO does SetValueExt get the first
			// chance to handle the value; if it returns true, nothing below runs. Any other DTO
			// must be exactly GGindpozDto.
			bool v_set_value_ext = false;
			if (a_dto == _dto) {
				v_set_value_ext = SetValueExt(a_val_name, a_value);
			}

			if (!v_set_value_ext) {
				if (a_dto.GetType() != typeof(GGindpozDto)) {
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindpoz", typeof(GGindpozDto).ToString()));
				}

				// Truncation changes the passed GString object in place, so the caller's instance
				// is shortened too.
				if (a_value != null && a_truncate) {
					for (int i = 0; i < Columns.Length; i++) {
						if (a_val_name == _Column[i] &&
							_ColumnType[i] == "GString" &&
							a_value.GetType() == typeof(GString) &&
							_ColumnSize[i] < ((GString)a_value).Value.Length) {
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GGindpozDto v_access_dto = (GGindpozDto)a_dto;
				
				// Every failure in the switch, including an invalid cast and the
				// NotImplementedException for an unknown name, comes out as an
				// InvalidCastException with the original as its inner exception.
				try {
					switch (a_val_name) {
						case "sxs":
							// A GDbTypeNull marker is turned into a typed null of the field's own
							// type, not stored as the marker.
							if (a_value is GDbTypeNull) {
								v_access_dto.sxs = GDbType.GetNull<GString>();
							} else {
								v_access_dto.sxs = (GString)a_value;
							}
							break;
						case "typ_obj":
							if (a_value is GDbTypeNull) {
								v_access_dto.typ_obj = GDbType.GetNull<GInt16>();
							} else if (a_value is GInt32) {
								// A GInt32 given for a SMALLINT column is narrowed with
								// GInt16.Parse; por_cislo below does the opposite widening from
								// GInt16.
								v_access_dto.typ_obj = GInt16.Parse((GInt32)a_value);
							} else {
								v_access_dto.typ_obj = (GInt16)a_value;
							}
							break;
						case "por_cislo":
							if (a_value is GDbTypeNull) {
								v_access_dto.por_cislo = GDbType.GetNull<GInt32>();
							} else if (a_value is GInt16) {
								v_access_dto.por_cislo = GInt32.Parse((GInt16)a_value);
							} else {
								v_access_dto.por_cislo = (GInt32)a_value;
							}
							break;
						case "typ_ag":
							if (a_value is GDbTypeNull) {
								v_access_dto.typ_ag = GDbType.GetNull<GInt16>();
							} else if (a_value is GInt32) {
								v_access_dto.typ_ag = GInt16.Parse((GInt32)a_value);
							} else {
								v_access_dto.typ_ag = (GInt16)a_value;
							}
							break;
						case "ixs_fun":
							if (a_value is GDbTypeNull) {
								v_access_dto.ixs_fun = GDbType.GetNull<GString>();
							} else {
								v_access_dto.ixs_fun = (GString)a_value;
							}
							break;
						case "verejna":
							if (a_value is GDbTypeNull) {
								v_access_dto.verejna = GDbType.GetNull<GInt16>();
							} else if (a_value is GInt32) {
								v_access_dto.verejna = GInt16.Parse((GInt32)a_value);
							} else {
								v_access_dto.verejna = (GInt16)a_value;
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull) {
								v_access_dto.poznamka = GDbType.GetNull<GString>();
							} else {
								v_access_dto.poznamka = (GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull) {
								v_access_dto.aktivita = GDbType.GetNull<GInt16>();
							} else if (a_value is GInt32) {
								v_access_dto.aktivita = GInt16.Parse((GInt32)a_value);
							} else {
								v_access_dto.aktivita = (GInt16)a_value;
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) {
								v_access_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							} else if (a_value is GDate) {
								// A GDate given for a datetime column is widened through DateTime;
								// dat_plat_do below does the reverse and keeps only the date.
								v_access_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							} else {
								v_access_dto.dat_zmena = (GDateTime)a_value;
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) {
								v_access_dto.zmenu_prov = GDbType.GetNull<GString>();
							} else {
								v_access_dto.zmenu_prov = (GString)a_value;
							}
							break;
						case "dat_mpd":
							if (a_value is GDbTypeNull) {
								v_access_dto.dat_mpd = GDbType.GetNull<GDateTime>();
							} else if (a_value is GDate) {
								v_access_dto.dat_mpd = new GDateTime((DateTime)(GDate)a_value);
							} else {
								v_access_dto.dat_mpd = (GDateTime)a_value;
							}
							break;
						case "tiskova":
							if (a_value is GDbTypeNull) {
								v_access_dto.tiskova = GDbType.GetNull<GInt16>();
							} else if (a_value is GInt32) {
								v_access_dto.tiskova = GInt16.Parse((GInt32)a_value);
							} else {
								v_access_dto.tiskova = (GInt16)a_value;
							}
							break;
						case "ixs_lpc":
							if (a_value is GDbTypeNull) {
								v_access_dto.ixs_lpc = GDbType.GetNull<GString>();
							} else {
								v_access_dto.ixs_lpc = (GString)a_value;
							}
							break;
						case "dat_plat_do":
							if (a_value is GDbTypeNull) {
								v_access_dto.dat_plat_do = GDbType.GetNull<GDate>();
							} else if (a_value is GDateTime) {
								v_access_dto.dat_plat_do = new GDate((DateTime)(GDateTime)a_value);
							} else {
								v_access_dto.dat_plat_do = (GDate)a_value;
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull) {
								v_access_dto.nazev = GDbType.GetNull<GString>();
							} else {
								v_access_dto.nazev = (GString)a_value;
							}
							break;
						default:
							throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné["+a_val_name+"] DTO na objektu: [" + "GGindpozDto" + "] funcí [SetValue]");
					} 
				}
				catch (Exception e) {
					throw new InvalidCastException("Chyba při nastavení interní proměnné["+a_val_name+"] DTO na objektu: [" + "GGindpozDto" + "] funcí [SetValue]", e);
				}
			}
		}

		/// <summary>
		/// Needs exactly a GGindpozDto and returns the field as stored, which may be null. An
		/// unknown name throws InvalidOperationException directly, not wrapped as in SetValue.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
			if (a_dto.GetType() != typeof(GGindpozDto)) {
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindpoz", typeof(GGindpozDto).ToString()));
			}

			GGindpozDto v_access_dto = (GGindpozDto)a_dto;
			IGDbType ret = null;
			switch (a_val_name) {
				case "sxs":
				ret = (v_access_dto.sxs);
				break;
				case "typ_obj":
				ret = (v_access_dto.typ_obj);
				break;
				case "por_cislo":
				ret = (v_access_dto.por_cislo);
				break;
				case "typ_ag":
				ret = (v_access_dto.typ_ag);
				break;
				case "ixs_fun":
				ret = (v_access_dto.ixs_fun);
				break;
				case "verejna":
				ret = (v_access_dto.verejna);
				break;
				case "poznamka":
				ret = (v_access_dto.poznamka);
				break;
				case "aktivita":
				ret = (v_access_dto.aktivita);
				break;
				case "dat_zmena":
				ret = (v_access_dto.dat_zmena);
				break;
				case "zmenu_prov":
				ret = (v_access_dto.zmenu_prov);
				break;
				case "dat_mpd":
				ret = (v_access_dto.dat_mpd);
				break;
				case "tiskova":
				ret = (v_access_dto.tiskova);
				break;
				case "ixs_lpc":
				ret = (v_access_dto.ixs_lpc);
				break;
				case "dat_plat_do":
				ret = (v_access_dto.dat_plat_do);
				break;
				case "nazev":
				ret = (v_access_dto.nazev);
				break;
				default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return ret;
		}

		#endregion
		
		#region Database Functions

		/// <summary>
		/// typ_obj is set right after the DTO is created, because GetSxsBase, the por_cislo query
		/// and the ginsobj record all depend on it.
		/// </summary>
		public GGindpoz() : base(new GGindpozDto()) {
			typ_obj = GGincobjEnumShort.Gindpoz;
		}

        public override void DbSave(GRezimObjEnum a_rezim) {
			Rezim = a_rezim;
			// Trimming comes first so that defaults, validation and the database see trimmed
			// strings.
			TrimValues();

			// Plain save means insert when por_cislo is missing or null and update otherwise; a
			// new object whose por_cislo was never set is therefore inserted.
			if (Rezim == GRezimObjEnum.save) {
				if (gindpoz.por_cislo == null || gindpoz.por_cislo.IsNull) {
					Rezim = GRezimObjEnum.insert;
				} else {
					Rezim = GRezimObjEnum.update;
				}
			}

			bool v_insert = false;
			if (Rezim == GRezimObjEnum.insert) {
				v_insert = true;
				SetDefaultValue();
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				// The ginsobj parent record is handled before the new number is taken. The number
				// is computed after validation, so CheckValue sees por_cislo still empty.
				DbSave_ginsobj();
				this.por_cislo = this.DbGetNew_por_cislo();

				// nazev is not mandatory; if it is still empty it is built from the new number, so
				// por_cislo 4 gives "Poznámka č.4".
				if (!this.nazev.HasValue()) {
					nazev = "Poznámka č." + por_cislo;
				}

                DbInsert();
			} else {
				// An update needs the row to exist, otherwise GAppDataException is thrown with the
				// current key. The original row is loaded before computing values, and defaults
				// are not applied on update.
				if (!DbTestExists()) throw new GAppDataException(21300423, 21300029, GetSxs(), "PK");
				DbLoadOrig();
				
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				DbUpdate();
			}
		}

		/// <summary>
		/// Fills only fields that have no value, except dat_mpd, which is always reset to the
		/// current time. dat_plat_do defaults to the server date plus 100 years, and poznamka to a
		/// single space.
		/// </summary>
		public override void SetDefaultValue() {
			GGinscas v_scassp = new GGinscas();

			if (!ixs_fun.HasValue()) {ixs_fun = ServerContext.GetSessionInfo().IxsFun;}
			if (!verejna.HasValue()) {verejna = (GInt16)GGincpanEnumShort.Ano;}
			if (!tiskova.HasValue()) {tiskova = (GInt16)GGincpanEnumShort.Ano;}

			if (!dat_plat_do.HasValue()) {dat_plat_do = (GDate)v_scassp.GetServerDateTime(false).BaseValue.AddYears(100);}
			if (!aktivita.HasValue()) {aktivita = (GInt16)GGincaktEnumShort.Aktivni;}
			if (!poznamka.HasValue()) {poznamka = " ";}
			dat_mpd = new GDateTimeCurrent();
		}
		
		/// <summary>
		/// Sets the audit fields on both insert and update, whatever a_insert is, overwriting any
		/// value the caller gave; typ_ag comes from the session here.
		/// </summary>
		public override void SetComputeValue(bool a_insert) {
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
			typ_ag = SessionInfo.TypAg;
		}
		
		/// <summary>
		/// TryValidate runs first, and then the rule set checks the DTO converted to a dictionary.
		/// </summary>
		public override void CheckValue(bool a_insert) {
			TryValidate(a_insert);

			ValidationRules.Validate(a_insert, gindpoz.ToGDbTypeDictionary(), null);
		}

		/// <summary>
		/// Returns the largest por_cislo for this sxs and typ_obj plus one. With no matching rows
		/// Max gives null and the result is 1; a maximum of 7 gives 8.
		/// </summary>
		public int DbGetNew_por_cislo() {
			GInt32 v_return = new GInt32();
			string v_sql = @"SELECT Max(por_cislo) por_cislo
      FROM vas.gindpoz
     WHERE sxs = :a_sxs
   AND typ_obj = :a_typ_obj";

			this.Sql.DbSelect(21300424, v_sql, new { a_sxs = gindpoz.sxs, a_typ_obj = gindpoz.typ_obj }
			, new { por_cislo = v_return });

			if (!v_return.HasValue()) {
				v_return = (GInt16)1;
			} else {
				v_return = v_return + 1;
			}

			return (int)v_return;
		}

		/// <summary>
		/// Builds a ginsobj record from this row's sxs, typ_obj, typ_ag and aktivita with the fixed
		/// name "x", and inserts it only if DbTestExists reports that none exists; an existing
		/// record is left unchanged.
		/// </summary>
		void DbSave_ginsobj() {
			GGinsobjDto rec = new GGinsobjDto();
			rec.sxs = gindpoz.sxs;
			rec.typ_obj = gindpoz.typ_obj;
			rec.typ_ag = gindpoz.typ_ag;
			rec.aktivita = gindpoz.aktivita;
			rec.nazev = "x";
			if (!Sql.DbTestExists(rec)) {
				Sql.DbInsert(rec);
			}
		}

		/// <summary>
		/// Always throws; this object has no external link save.
		/// </summary>
		public override void DbSaveExtIntVazba(GString idExterni) {
			throw new GNotImplementedException(21300425, 21300151);
		}

		#endregion
	}
}
