/*
 * Loads, validates and saves one row of table srvvrfu, keyed by ixs_fun and ixp_den, keeping the
 * row's values in a GSrvvrfuDto held in the base class's _dto, with _dto_orig holding the stored
 * original on update. DbSave resolves the save mode to insert or update, fills defaults on insert,
 * stamps change time and user, runs the rules registered in GSrvvrfuInit, writes the row, then
 * records a history entry. DbLoad also fills two lookup names that are not columns, which
 * GetValueExt and SetValueExt expose by name beside the columns. Static arrays describe the
 * columns in the order of the Column enum, and SetValue, GetValue and TruncateValues index them by
 * that order.
 */
using System;
using Telvovio.General;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public class GSrvvrfu : GAdmAppLogicDtoGen<GSrvvrfuDto>, IGDtoControler
	{
		/// <summary>
		/// Pomocná proměnná, která se nastaví funkcí DbLoad a slouží pro uložení hodnoty připadného komentáře z číselníku
		/// </summary>
		private GString _ixp_den_txt;
		/// <summary>
		/// Only SetValueExt and DbLoad write the backing field directly; the setter goes through
		/// the base SetValue by name, and SetValueExt is where the name ixp_den_txt is matched to
		/// this field.
		/// </summary>
		public GString ixp_den_txt
		{
			get { return _ixp_den_txt; }
			set { SetValue("ixp_den_txt", value); }
		}
		/// <summary>
		/// Pomocná proměnná, která se nastaví funkcí DbLoad a slouží pro uložení hodnoty připadného komentáře z číselníku
		/// </summary>
		private GString _ixs_fun_txt;
		public GString ixs_fun_txt
		{
			get { return _ixs_fun_txt; }
			set { SetValue("ixs_fun_txt", value); }
		}

		/// <summary>
		/// Every constructor calls GSrvvrfuInit, so typ_obj and the validation rules are set
		/// however the object is created.
		/// </summary>
		public GSrvvrfu() : base()
		{
			this.GSrvvrfuInit();
		}
		public GSrvvrfu(GDatabase database) : base(database)
		{
			this.GSrvvrfuInit();
		}

		public GSrvvrfu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			this.GSrvvrfuInit();
		}

		#region Standardni metody aplikační logiky

		// *******************************************************************************************
		// Aplikační logika nástroje GENERATOR - CSharp
		// Vygenerováno dne : 01.10.2018 15:35:17

		/// <summary>
		/// Konstruktor obsahující datové validace
		/// </summary>
		private void GSrvvrfuInit()
		{
			// typ_obj is set first because the ixp_den access rule takes it as an argument, and
			// GetSxsBase reads it to choose the key format.
			this.typ_obj = GGincobjEnumShort.Srvvrfu;

			//ixp_den
			this.ValidationRules.Add("ixp_den", this.ValidatorActionAccess, this.typ_obj);
			//aktivita
			this.ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			//dat_od
			this.ValidationRules.Add("dat_od", this.ValidatorNotNull);
			//dat_do
			this.ValidationRules.Add("dat_do", this.ValidatorNotNull);
			//dat_od x dat_do
			this.ValidationRules.Add("dat_od", "dat_do", this.ValidatorLowerHigher);
			//aktivita
			this.ValidationRules.Add("aktivita", this.ValidatorNotNull);
			//dat_zmena
			this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
			//zmenu_prov
			this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);

			// aktivita
			this.ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
			// zmenu_prov
			this.ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}


		// *******************************************************************************************

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// The requested mode is stored in Rezim first, because the steps below read and may
			// replace it.
			this.Rezim = a_rezim;

			// Key values are trimmed before the existence test and before any write, so the lookup
			// and the stored row use the same key text.
			this.TrimValues();
			// Only the save mode is resolved here: no stored row means insert, otherwise update;
			// callers passing insert or update directly skip this test.
			if (this.Rezim == GRezimObjEnum.save)
			{
				if (!this.DbTestExists())
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}
			bool v_insert = false;
			if (this.Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;
				// The order matters: defaults fill dat_od and dat_do, and SetComputeValue fills
				// dat_zmena and zmenu_prov, before CheckValue runs the NotNull rules on those
				// columns.
				this.SetDefaultValue();
				this.SetComputeValue(v_insert);
				this.CheckValue(v_insert);
				this.DbInsert();
			}
			else
			{
				// An update needs an existing row; otherwise a GAppDataException is thrown
				// carrying the SXS key and the key column names joined as "ixs_fun,ixp_den".
				if (!this.DbTestExists())
				{
					throw new GAppDataException(33000041, 21300029, GetSxs(), String.Join(",", PkColumns));
				}
				// Loads the stored row as the original, which the history step falls back to for
				// aktivita; on insert no original is loaded.
				DbLoadOrig();
				this.SetComputeValue(v_insert);
				this.CheckValue(v_insert);
				this.DbUpdate();
			}

			// pokud dojde změně obj.
			this.DbSave_ginhobj(v_insert);
		}


		#region DbLoad
		
		public override void DbLoad()
		{
			// The lookups run after the base load, so they use the key values just read into the
			// DTO.
			base.DbLoad();
			_ixp_den_txt = this.SrvsplaTxt();
			_ixs_fun_txt = this.GinsfunTxt();
		}

		/// <summary>
		/// GetValuesExt - pokud obsahuje aplikační logika proměnné je 
		/// </summary>
		/// <param name="values"></param>
		/// <returns></returns>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			// Adds the two lookup names to the dictionary it is given and returns that same
			// instance.
			IGDbType value;
			GetValueExt("ixp_den_txt", out value);
			values.Set("ixp_den_txt", value);

			GetValueExt("ixs_fun_txt", out value);
			values.Set("ixs_fun_txt", value);

			return values;
		}

		/// <summary>
		/// Nastaveni hodnot proměnné obsažených v aplikační logice
		/// </summary>
		/// <param name="a_var_name">jmněno proměnné</param>
		/// <param name="a_value">ukazatel na hodnotu</param>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			// Returns true only when the name matches and the value is a GString; any other value
			// type for these names returns false, so SetValue then treats the name as a column and
			// fails.
			bool ret = false;
			if (a_var_name == "ixp_den_txt" && a_value is GString)
			{
				this._ixp_den_txt = (GString)a_value;
				ret = true;
			}
			if (a_var_name == "ixs_fun_txt" && a_value is GString)
			{
				this._ixs_fun_txt = (GString)a_value;
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Values to logic aplication are not saved in to DB
		/// </summary>
		/// <param name="a_var_name">variable name</param>
		/// <param name="a_value">value</param>
		/// <returns></returns>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			// Any name other than the two lookup names yields null and false.
			if (a_var_name == "ixp_den_txt")
			{
				a_value = this.ixp_den_txt;
				return true;
			}
			else if (a_var_name == "ixs_fun_txt")
			{
				a_value = this.ixs_fun_txt;
				return true;
			}
			a_value = null;
			return false;
		}

		#endregion
		

		#region DbSave

		/// <summary>
		/// SetDefaultValue
		/// </summary>
		public override void SetDefaultValue()
		{
			// Each default is applied only when the value is missing, so values supplied by the
			// caller are kept.
			GGinscas ginscas = new GGinscas();
			if (!this.aktivita.HasValue())
            {
				this.aktivita = (GInt16)(short)GGincaktEnumShort.Aktivni;
			}
			if (!this.dat_od.HasValue())
			{
				// dat_do defaults to the same server date moved forward one hundred years.
				this.dat_od = (GDate)ginscas.GetServerDateTime(false);
			}
			if (!this.dat_do.HasValue())
			{
				this.dat_do = (GDate)ginscas.GetServerDateTime(false).BaseValue.AddYears(100);
			}
		}

		/// <summary>
		/// SetComputeValue
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			// Runs on insert and update alike, so any dat_zmena or zmenu_prov given by the caller
			// is overwritten with the current time and the session's IxsZmp.
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// CheckValue, pokud hodnota není validní vyhodí se vyjímka
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first, then the rules from GSrvvrfuInit are checked against the
			// DTO's values as a dictionary.
			this.TryValidate(a_insert);

            this.ValidationRules.Validate(a_insert, this.srvvrfu.ToGDbTypeDictionary());
		}

		/// <summary>
		/// Uložení změněného objektu do tabulky History objektů
		/// </summary>
		/// <param name="a_insert"></param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj = new GGinhobj();
			// The history text is the two lookup names joined by " x ", queried again here rather
			// than taken from the cached fields.
			string txtHis = $"{this.SrvsplaTxt()} x {this.GinsfunTxt()}";
			// The ?? falls back to the original only when the current value is a null reference.
			GInt16 aktivita = this.srvvrfu.aktivita ?? this.srvvrfu_orig.aktivita;
			this.DbSave_ginhobj(a_insert, (short)aktivita, txtHis);
		}

		private GString SrvsplaTxt()
		{
			// Returns an empty name when ixp_den is empty or whitespace; otherwise the query binds
			// :ixp_den from the DTO and matches it against column ixs_pla.
			string result = "";
			if (!this.ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
			{
				result = this.Database.DbSelectGString(33000031, "SELECT nazev FROM vas.srvspla WHERE ixs_pla = :ixp_den", this.srvvrfu);
			}

			return result;
		}

		private GString GinsfunTxt()
		{
			// Same pattern as SrvsplaTxt, keyed by ixs_fun against vas.ginsfun.
			string result = "";
			if (!this.ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
			{
                result = this.Database.DbSelectGString(33000032, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", this.srvvrfu);
			}

			return result;
		}

		#endregion DbSave

		#endregion
		/// <summary>
		/// Typed views of the base class's current and original DTO; each access casts again.
		/// </summary>
		private Telvovio.Adm.Interface.GSrvvrfuDto srvvrfu
		{
			get { return (GSrvvrfuDto)this._dto; }
		}
		private Telvovio.Adm.Interface.GSrvvrfuDto srvvrfu_orig
		{
			get { return (GSrvvrfuDto)this._dto_orig; }
		}

		// *******************************************************************************************
		//
		// Nasledujici metody a promene generuje nastroj generator a nemely by byt menene rucne.
		//

		private static readonly string _TableName = "srvvrfu";
		public string TableName
		{
			get { return _TableName; }
		}
		/// <summary>
		/// Key order is ixs_fun then ixp_den; GetSxsBase builds the SXS in this order.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "ixs_fun", "ixp_den" };
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}
		/// <summary>
		/// These arrays are parallel: index i in each describes the same column as Column value i,
		/// e.g. index 2 is aktivita, SMALLINT, GInt16, size 2, mandatory.
		/// </summary>
		private static readonly string[] _Column = new string[] { "ixs_fun", "ixp_den", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };
		public string[] Columns
		{
			get { return _Column; }
		}
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GDate", "GDate", "GDateTime", "GString" };
		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}
		/// <summary>
		/// Sizes only drive truncation of GString columns, e.g. 12 characters for ixs_fun.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 12, 2, 0, 0, 3, 12 };
		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}
		/// <summary>
		/// dat_od and dat_do are marked not mandatory here, yet they get NotNull rules and are
		/// filled by defaults on insert.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, false, true, true };
		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}

		public enum Column
		{
			ixs_fun = 0
			, ixp_den = 1
			, aktivita = 2
			, dat_od = 3
			, dat_do = 4
			, dat_zmena = 5
			, zmenu_prov = 6
		}

		/// <summary>
		/// Repeats the values of _ColumnSize, addressable by column name.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_fun = 12;
			public static ushort ixp_den = 12;
			public static ushort aktivita = 2;
			public static ushort dat_od = 0;
			public static ushort dat_do = 0;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// Column properties read and write the current DTO directly, so changes go straight into
		/// _dto.
		/// </summary>
		public GString ixs_fun
		{
			get { return this.srvvrfu.ixs_fun; }
			set { this.srvvrfu.ixs_fun = value; }
		}
		public GString ixp_den
		{
			get { return this.srvvrfu.ixp_den; }
			set { this.srvvrfu.ixp_den = value; }
		}
		public GInt16 aktivita
		{
			get { return this.srvvrfu.aktivita; }
			set { this.srvvrfu.aktivita = value; }
		}
		public GDate dat_od
		{
			get { return this.srvvrfu.dat_od; }
			set { this.srvvrfu.dat_od = value; }
		}
		public GDate dat_do
		{
			get { return this.srvvrfu.dat_do; }
			set { this.srvvrfu.dat_do = value; }
		}
		public GDateTime dat_zmena
		{
			get { return this.srvvrfu.dat_zmena; }
			set { this.srvvrfu.dat_zmena = value; }
		}
		public GString zmenu_prov
		{
			get { return this.srvvrfu.zmenu_prov; }
			set { this.srvvrfu.zmenu_prov = value; }
		}

		#region Servisni metody vyzadujici specifičky popis podle typu objektu,
		/// <summary>
		/// SetPkValuesFromSxs - Set Pk Values from SXS - Servisni metoda pro GAppLogic a GDtoControler(při provolání v Task)
		/// </summary>
		/// <param name="a_sxs"></param>
		protected override void SetSxsBase(string a_sxs)
		{
			GDtoControlerInterfaceExtensions.SetPkValuesFromSxs(this, a_sxs);
		}

		/// <summary>
		/// GetSxsBase - sestavení SXS z hodnot primárního klíče
		/// </summary>
		protected override string GetSxsBase()
		{
			// For an ixs-type object only the first key column, ixs_fun, is used with no
			// separator; otherwise each key value is rendered and followed by "#", so keys
			// rendered as a and b give "a#b#".
			string sxs = "";
			if (this.typ_obj.IsIxsType)
			{
				string pkColumn = PkColumns[0];
				IGDbType value = base.GetValue(pkColumn);
				sxs += this.Sql.ToUnlString(value);
			}
			else
			{
				foreach (string pkColumn in PkColumns)
				{
					IGDbType value = base.GetValue(pkColumn);
					sxs = sxs + this.Sql.ToUnlString(value) + "#";
				}
			}
			return sxs;
		}

		public override void TrimValues()
		{
			// Only the three string columns are trimmed; dates and aktivita are left as they are.
			GSrvvrfuDto _srvvrfu = (GSrvvrfuDto)this._dto;
			GDbTypeInterfaceExtensions.DbTrim(_srvvrfu.ixs_fun);
			GDbTypeInterfaceExtensions.DbTrim(_srvvrfu.ixp_den);
			GDbTypeInterfaceExtensions.DbTrim(_srvvrfu.zmenu_prov);
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Shortens each GString value longer than its column size in place, changing the
			// object inside the dictionary; e.g. a 15-character ixs_fun keeps its first 12
			// characters. Missing keys, nulls and non-GString values are skipped.
			for (int i = 0; i < this.Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(this.Columns[i]) && a_values[this.Columns[i]] != null && !(a_values[this.Columns[i]].IsNull) && a_values[this.Columns[i]].GetType() == typeof(GString) && !((GString)a_values[this.Columns[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[this.Columns[i]]).Value.Length)
				{
					((GString)a_values[this.Columns[i]]).Value = ((GString)a_values[this.Columns[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// SetValues - nastavení hodnot proměnných objektu ze slovníku
		/// </summary>
		/// <param name="a_dto"></param>
		/// <param name="v_hodnoty"></param>
		/// <param name="a_not_null_object"></param>
		/// <param name="a_truncate"></param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// With a_not_null_object, entries whose value is a null reference are skipped;
			// otherwise each entry goes through SetValue.
			foreach (string nameProperty in v_hodnoty.Keys)
			{
				if (v_hodnoty[nameProperty] == null && a_not_null_object)
				{
					continue;
				}
				this.SetValue(a_dto, nameProperty, v_hodnoty[nameProperty], a_truncate);
			}
		}

		/// <summary>
		/// Return dictionary variable - value on actuall object
		/// </summary>
		/// <param name="a_dto"></param>
		/// <param name="a_not_null_object"></param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Returns only the table columns, never the lookup names, which GetValuesExt adds.
			GDbTypeDictionary ret = new GDbTypeDictionary();
			foreach (string val in this.Columns)
			{
				IGDbType value = GetValue(a_dto, val);
				if (value == null && a_not_null_object)
				{
					continue;
				}
				ret.Add(val, value);
			}
			return ret;
		}

		#endregion

		#region probably generated only get methods

		/// <summary>
		/// SetValue - nastaveni hodnoty proměnné objektu dle jména
		/// </summary>
		/// <param name="a_dto"></param>
		/// <param name="a_val_name">jmeno proměnné</param>
		/// <param name="a_value">ukazatel na hodnotu</param>
		/// <param name="a_truncate">Pokud je true tak se provede oříznutí hodnot řetězce podle DB </param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// The lookup names are accepted only when the target is this object's own DTO; for any
			// other DTO instance they reach the column switch and fail.
			bool v_set_value = false;
			if (a_dto == this._dto)
			{
				v_set_value = this.SetValueExt(a_val_name, a_value);
			}

			if (!v_set_value)
			{
				// The type check is exact, so a subclass of GSrvvrfuDto is rejected.
				if (a_dto.GetType() != typeof(GSrvvrfuDto))
				{
					throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} "
						, "GSrvvrfu"
						, typeof(GSrvvrfuDto).ToString())
					);
				}
				// Truncation changes the caller's GString object in place, not a copy.
				if (a_value != null && !(a_value.IsNull) && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !(a_value.IsNull) && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GSrvvrfuDto _srvvrfu = (GSrvvrfuDto)a_dto;
				// Any error in the switch, including the NotImplementedException for an unknown
				// name, is rethrown as an InvalidCastException carrying the original as inner
				// exception.
				try
				{
					// GDbTypeNull becomes a typed null; aktivita also accepts GInt64 or GInt32
					// through GInt16.Parse, and the date columns convert between GDate and
					// GDateTime.
					switch (a_val_name)
					{
						case "ixs_fun":
							if (a_value is GDbTypeNull) { _srvvrfu.ixs_fun = GDbType.GetNull<GString>(); }
							else _srvvrfu.ixs_fun = (GString)a_value;
							break;
						case "ixp_den":
							if (a_value is GDbTypeNull) { _srvvrfu.ixp_den = GDbType.GetNull<GString>(); }
							else _srvvrfu.ixp_den = (GString)a_value;
							break;
						case "aktivita":
							if (a_value is GDbTypeNull) { _srvvrfu.aktivita = GDbType.GetNull<GInt16>(); }
							else if (a_value is GInt64) _srvvrfu.aktivita = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32) _srvvrfu.aktivita = GInt16.Parse((GInt32)a_value);
							else _srvvrfu.aktivita = (GInt16)a_value;
							break;
						case "dat_od":
							if (a_value is GDbTypeNull) { _srvvrfu.dat_od = GDbType.GetNull<GDate>(); }
							else if (a_value is GDateTime) _srvvrfu.dat_od = new GDate((DateTime)(GDateTime)a_value);
							else _srvvrfu.dat_od = (GDate)a_value;
							break;
						case "dat_do":
							if (a_value is GDbTypeNull) { _srvvrfu.dat_do = GDbType.GetNull<GDate>(); }
							else if (a_value is GDateTime) _srvvrfu.dat_do = new GDate((DateTime)(GDateTime)a_value);
							else _srvvrfu.dat_do = (GDate)a_value;
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) { _srvvrfu.dat_zmena = GDbType.GetNull<GDateTime>(); }
							else if (a_value is GDate) _srvvrfu.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							else _srvvrfu.dat_zmena = (GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) { _srvvrfu.zmenu_prov = GDbType.GetNull<GString>(); }
							else _srvvrfu.zmenu_prov = (GString)a_value;
							break;
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvrfuDto"));
					}
				}
				catch (Exception ex)
				{
					throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvrfuDto"), ex);
				}
			}
		}

		/// <summary>
		/// GetValue - Získání hodnoty proměnné objektu dle jména
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Unlike SetValue, an unknown name, including the two lookup names, throws
			// InvalidOperationException without wrapping.
			if (a_dto.GetType() != typeof(GSrvvrfuDto))
			{
				throw new GArgumentException(String.Format("Interní chyba aplikace."
					+ "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} "
					, "GSrvvrfu"
					, typeof(GSrvvrfuDto).ToString())
				);
			}
			GSrvvrfuDto _srvvrfu = (GSrvvrfuDto)a_dto;
			IGDbType ret = null;
			switch (a_val_name)
			{
				case "ixs_fun":
					ret = _srvvrfu.ixs_fun;
					break;
				case "ixp_den":
					ret = _srvvrfu.ixp_den;
					break;
				case "aktivita":
					ret = _srvvrfu.aktivita;
					break;
				case "dat_od":
					ret = _srvvrfu.dat_od;
					break;
				case "dat_do":
					ret = _srvvrfu.dat_do;
					break;
				case "dat_zmena":
					ret = _srvvrfu.dat_zmena;
					break;
				case "zmenu_prov":
					ret = _srvvrfu.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return ret;
		}

		#endregion
	}
}
