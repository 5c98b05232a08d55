/*
 * Handles one row of the ginvvsk table, keyed by ixs_vsk and ixs_usr, inside the admin application
 * server: loading, saving, validation and name-based value access. DbSave picks insert or update
 * from the requested mode, then runs defaults (insert only), computed stamps, validation and the
 * database write, in that order. The typed column properties and the generic GetValue/SetValue
 * share the DTO in _dto, and parallel static arrays describe each column's name, type and size.
 * Three extra display texts are kept in fields outside the DTO; they are filled by DbLoad and
 * reached by name only through GetValueExt/SetValueExt.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{

	public class GGinvvsk : GAdmAppLogicDtoGen<GGinvvskDto>, IGDtoControler
	{
		/// <summary>
		/// Display text filled in DbLoad by LoadGinsfunRfTxt; the setter passes the name to
		/// SetValue instead of writing the field, and SetValueExt is what assigns the backing
		/// field.
		/// </summary>
		private GString _ixs_usr_txt = GString.Null;
		public GString ixs_usr_txt
		{
			get { return _ixs_usr_txt; }
			set { SetValue("ixs_usr_txt", value); }
		}

		private GString _ixs_vsk_txt = GString.Null;
		public GString ixs_vsk_txt
		{
			get { return _ixs_vsk_txt; }
			set { SetValue("ixs_vsk_txt", value); }
		}

		private GString _zmenu_prov_txt = GString.Null;
		public GString zmenu_prov_txt
		{
			get { return _zmenu_prov_txt; }
			set { SetValue("zmenu_prov_txt", value); }
		}
		#region Konstruktor třídy
		/// <summary>
		/// Konstruktor třídy
		/// </summary>
		public GGinvvsk() { GGinvvskInit(); }
		/// <summary>
		/// Konstruktor třídy
		/// </summary>
		public GGinvvsk(GDatabase database) : base(database) { GGinvvskInit(); }
		/// <summary>
		/// Konstruktor třídy
		/// </summary>
		public GGinvvsk(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinvvskInit(); }
		#endregion
		private void GGinvvskInit()
		{
			// Set before the rules are built, because the access rule on ixs_vsk takes typ_obj as
			// its argument.
			typ_obj = GGincobjEnumShort.Ginvvsk;

			ValidationRules.Add("ixs_vsk", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}

		#region Metody objektu
		public override void DbLoad()
		{
			// The base load fills the DTO first, so the lookups below can use its key values.
			base.DbLoad();
			ixs_usr_txt = LoadGinsfunRfTxt();
			ixs_vsk_txt = LoadGinsvskTxt();
			// The text comes from the zmenu_prov value the base load just put in the DTO.
			zmenu_prov_txt = GetZmenuProvTxt(zmenu_prov);
		}
		#region DbSave a pomocne metody
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trimming comes before the existence test, so keys with trailing blanks match the
			// stored row.
			TrimValues();
			// A plain save becomes an update when the row with this key exists, and an insert
			// otherwise.
			if (Rezim == GRezimObjEnum.save)
			{
				if (DbTestExists())
				{
					Rezim = GRezimObjEnum.update;
				}
				else
				{
					Rezim = GRezimObjEnum.insert;
				}
			}

			bool is_insert = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				is_insert = true;
				// Defaults run only on insert and after TrimValues, so the single-space poznamka
				// default is not trimmed away before the write.
				SetDefaultValue();
				SetComputeValue(is_insert);
				CheckValue(is_insert);
				DbInsert();
			}
			else
			{
				if (!DbTestExists())
				{
					// An update of a missing row fails; the message arguments are the object's sxs
					// key and the key column names joined with commas, here "ixs_vsk,ixs_usr".
					throw new GAppDataException(33001175, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });
				}
				// Loads the stored row into the original DTO; DbSave_ginhobj falls back to its
				// aktivita when the current value is null.
				DbLoadOrig();

				SetComputeValue(is_insert);
				CheckValue(is_insert);
				DbUpdate();
			}

			// Runs for both insert and update, after the row write.
			DbSave_ginhobj(is_insert);
		}

		/// <summary>
		/// Adds the three display texts to the dictionary it is given and returns that same
		/// instance.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			GetValueExt("ixs_vsk_txt", out IGDbType val_ixs_vsk_txt); values.Set("ixs_vsk_txt", val_ixs_vsk_txt);
			GetValueExt("ixs_usr_txt", out IGDbType val_ixs_usr_txt); values.Set("ixs_usr_txt", val_ixs_usr_txt);
			GetValueExt("zmenu_prov_txt", out IGDbType val_zmenu_prov_txt); values.Set("zmenu_prov_txt", val_zmenu_prov_txt);
			return values;
		}

		/// <summary>
		/// Returns false for any other name, or when the value is not a GString; then the caller
		/// handles the name as a column.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool result = false;
			switch(a_var_name)
			{
				case "ixs_vsk_txt":
					if (a_value is GString)
					{
						this._ixs_vsk_txt = ((GString)a_value); result = true;
					}
					break;
				case "ixs_usr_txt":
					if (a_value is GString)
					{
						this._ixs_usr_txt = ((GString)a_value); result = true;
					}
					break;
				case "zmenu_prov_txt":
					if (a_value is GString)
					{
						this._zmenu_prov_txt = ((GString)a_value); result = true;
					}
					break;
				default:
					break;
			}
			return result;
		}

		/// <summary>
		/// Only the three display texts are answered here; column names give false and a null out
		/// value.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			switch(a_var_name)
			{
				case "ixs_vsk_txt": a_value = this.ixs_vsk_txt; return true;
				case "ixs_usr_txt": a_value = this.ixs_usr_txt; return true;
				case "zmenu_prov_txt": a_value = this.zmenu_prov_txt; return true;
				default: break;
			}
			a_value = null;
			return false;
		}

		public override void SetDefaultValue()
		{
			// Each default applies only where the DTO field has no value, so values supplied by
			// the caller are kept.
			GGinscas cas = new GGinscas();
			if (!ginvvsk.aktivita.HasValue())
			{
				aktivita = (short)GGincaktEnumShort.Aktivni;
			}

			if (!ginvvsk.poznamka.HasValue())
			{
				poznamka = " ";
			}

			if (!ginvvsk.dat_od.HasValue())
			{
				dat_od = cas.GetServerDateTime();
			}

			if (!ginvvsk.dat_do.HasValue())
			{
				// The validity end defaults to the server time plus 100 years; a row created on a
				// server date in year 2000 gets an end in year 2100.
				dat_do = (GDateTime)cas.GetServerDateTime().BaseValue.AddYears(100);
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Stamped on every insert and update, before CheckValue, so the not-null rules on
			// dat_zmena and zmenu_prov see these values.
			dat_zmena = new GDateTimeCurrent();

			// The change author comes from the current session, which is why the rule on
			// zmenu_prov checks this session value against ginszmp.
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}
		public override void CheckValue(bool a_insert)
		{
			// Runs the generic validation and then the rule set from GGinvvskInit against the
			// current DTO values.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginvvsk.ToGDbTypeDictionary());

			Database.DbSelectGInt16(33001170, @"SELECT urceni_spis_z FROM vas.ginsvsk WHERE ixs_vsk = :ixs_vsk",
				new { ixs_vsk });

			// The priz_vazba_fun check applies only when the database passes the version test in
			// IsPovolPrizVazbaFun; a stored value of 0 for this ixs_vsk then rejects the save.
			if (IsPovolPrizVazbaFun() &&
				Database.DbSelectGInt16(33001176, @"SELECT priz_vazba_fun FROM vas.ginsvsk WHERE ixs_vsk = :ixs_vsk",
					new { ixs_vsk })
					== (GInt16)(short)0)
			{
				throw new GNonFatalException(33001177, 33000399);
			}

			// The user key must exist in ginsusr; a count of 0 rejects the save.
			if (Database.DbSelectCount(33001168, @"SELECT COUNT(*) FROM vas.ginsusr WHERE ixs_usr = :ixs_usr",
				new { ixs_usr }) == 0)
			{
				throw new GNonFatalException(33001169, 33000397);
			}
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			// The history record is written only when the object id check succeeds.
			if ((bool)ExistIdObjektu(null))
			{
				var xinhobj = new GGinhobj();
				// The key text is the ginsvsk name, then " - ", then the ginsusr name.
				string insert_key = $"{LoadGinsvskTxt()} - {LoadGinsfunTxt()}";
				// Uses the current aktivita and falls back to the original row's value when the
				// current one is null.
				GInt16 hakt = ginvvsk.aktivita ?? ginvvsk_orig.aktivita;

				DbSave_ginhobj(a_insert, (short)hakt, insert_key);
			}
		}
		#endregion

		#endregion

		#region Metody
		private GString LoadGinsfunRfTxt()
		{
			// Reads nazev_rf from ginsfun, looking it up by this row's ixs_usr value.
			return (GString)Database.DbSelectString(33001172, @"SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
				new { ixs_fun = ixs_usr });
		}
		private GString LoadGinsfunTxt()
		{
			return (GString)Database.DbSelectString(33001174, @"SELECT nazev FROM vas.ginsusr WHERE ixs_usr = :ixs_usr",
				new { ixs_usr });
		}
		private GString LoadGinsvskTxt()
		{
			return (GString)Database.DbSelectString(33001173, @"SELECT nazev FROM vas.ginsvsk WHERE ixs_vsk = :ixs_vsk",
				new { ixs_vsk });
		}
		private bool IsPovolPrizVazbaFun()
		{
			// True when either version test passes.
			var result = (ServerContext.TestMinDbVersion(525, 2, 32)) ||
				(ServerContext.TestMinDbVersion(525, 3, 4));
			return result;
		}

		/// <summary>
		/// Typed view of the shared DTO that the column properties and validation read and write.
		/// </summary>
		private GGinvvskDto ginvvsk { get { return (GGinvvskDto)_dto; } }
		/// <summary>
		/// Typed view of the row loaded by DbLoadOrig; it holds values only after that call.
		/// </summary>
		private GGinvvskDto ginvvsk_orig { get { return (GGinvvskDto)_dto_orig; } }

		#endregion
		#region Generovany kod

		private static readonly string _TableName = @"ginvvsk";
		public string TableName => _TableName;

		/// <summary>
		/// Key order sets the order of values in the sxs key built by GetSxsBase.
		/// </summary>
		private static readonly string[] _PkColumn = { @"ixs_vsk", @"ixs_usr" };
		public string[] PkColumns => _PkColumn;

		/// <summary>
		/// The column arrays below are parallel: index i in each array describes the same column,
		/// in this order.
		/// </summary>
		private static readonly string[] _Column = { @"ixs_vsk", @"ixs_usr", @"nazev", @"dat_od", @"dat_do", @"poznamka", @"aktivita", @"dat_zmena", @"zmenu_prov" };
		public string[] Columns => _Column;

		private static readonly string[] _DbColumnType = { @"CHAR(12)", @"CHAR(12)", @"VARCHAR(100)", @"DATETIME YEAR TO FRACTION(3)", @"DATETIME YEAR TO FRACTION(3)", @"VARCHAR(254)", @"SMALLINT", @"DATETIME YEAR TO FRACTION(3)", @"CHAR(12)" };
		public string[] DbColumnsType => _DbColumnType;

		private static readonly string[] _ColumnType = { @"GString", @"GString", @"GString", @"GDateTime", @"GDateTime", @"GString", @"GInt16", @"GDateTime", @"GString" };
		public string[] ColumnsType => _ColumnType;

		/// <summary>
		/// Sizes apply as character limits only to GString columns; the datetime entries (3) are
		/// not used for truncation.
		/// </summary>
		private static readonly int[] _ColumnSize = { 12, 12, 100, 3, 3, 254, 2, 3, 12 };
		public int[] ColumnsSize => _ColumnSize;

		/// <summary>
		/// Marks which columns are mandatory, in the same order as _Column: nazev and poznamka are
		/// not.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, false, true, true, true };
		public bool[] ColumnMandatory => _ColumnMandatory;

		public static class ColumnSize
		{
			public static ushort ixs_vsk = 12;
			public static ushort ixs_usr = 12;
			public static ushort nazev = 100;
			public static ushort dat_od = 3;
			public static ushort dat_do = 3;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// Members follow the same order as _Column, so a member's value equals its array index.
		/// </summary>
		public enum Column { ixs_vsk, ixs_usr, nazev, dat_od, dat_do, poznamka, aktivita, dat_zmena, zmenu_prov }

		public GString ixs_vsk { get { return ginvvsk.ixs_vsk; } set { ginvvsk.ixs_vsk = value; } }
		public GString ixs_usr { get { return ginvvsk.ixs_usr; } set { ginvvsk.ixs_usr = value; } }
		public GString nazev { get { return ginvvsk.nazev; } set { ginvvsk.nazev = value; } }
		public GDateTime dat_od { get { return ginvvsk.dat_od; } set { ginvvsk.dat_od = value; } }
		public GDateTime dat_do { get { return ginvvsk.dat_do; } set { ginvvsk.dat_do = value; } }
		public GString poznamka { get { return ginvvsk.poznamka; } set { ginvvsk.poznamka = value; } }
		public GInt16 aktivita { get { return ginvvsk.aktivita; } set { ginvvsk.aktivita = value; } }
		public GDateTime dat_zmena { get { return ginvvsk.dat_zmena; } set { ginvvsk.dat_zmena = value; } }
		public GString zmenu_prov { get { return ginvvsk.zmenu_prov; } set { ginvvsk.zmenu_prov = value; } }

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		protected override string GetSxsBase()
		{
			string result = "";
			// An ixs-type object uses only the first key column, with no separator; otherwise each
			// key value is followed by "#", so ixs_vsk V1 and ixs_usr U1 give "V1#U1#" when the
			// UNL form is the plain text.
			if (typ_obj.IsIxsType)
			{
				string value_column_name = PkColumns[0];
				IGDbType val = GetValue(value_column_name);
				result = result + Sql.ToUnlString(val);
			}
			else
			{
				foreach (string value_column_name in PkColumns)
				{
					IGDbType val = GetValue(value_column_name);
					result = result + Sql.ToUnlString(val) + "#";
				}
			}
			return result;
		}

		public override void TrimValues()
		{
			// Only the five string columns are trimmed; the dates and aktivita are left as they
			// are.
			GGinvvskDto dto = (GGinvvskDto)_dto;

			dto.ixs_vsk.DbTrim();
			dto.ixs_usr.DbTrim();
			dto.nazev.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < this.Columns.Length; i++)
			{
				// Cuts a string value longer than its column in place; a 300-character poznamka is
				// cut to its first 254 characters, and null or non-GString values are skipped.
				if ((string)_ColumnType[i] == "GString" &&
				    a_values.ContainsKey(_Column[i])
				    && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
				    && a_values[_Column[i]].GetType() == typeof(GString)
				    && !((GString)a_values[_Column[i]]).IsNull
				    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string klic in v_hodnoty.Keys)
			{
				// With a_not_null_object, null entries are skipped and the DTO keeps its values;
				// otherwise a null is passed on to SetValue.
				if (!(v_hodnoty[klic] == null && a_not_null_object))
				{
					SetValue(a_dto, klic, v_hodnoty[klic], a_truncate);
				}
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary dico = new GDbTypeDictionary();
			foreach (string val in this.Columns)
			{
				IGDbType val_out = GetValue(a_dto, val);
				// With a_not_null_object, columns whose value is null are left out of the
				// dictionary.
				if (!(val_out == null && a_not_null_object))
				{
					dico.Add(val, val_out);

				}
			}
			return dico;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool bla = false;
			// The display-text names are tried first, and only when the target is this object's
			// own DTO; if SetValueExt takes the name, nothing below runs.
			if (a_dto == this._dto) { bla = SetValueExt(a_val_name, a_value); }
			if (!bla)
			{
				if(a_dto.GetType() != typeof(GGinvvskDto))
				{
					throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {nameof(GGinvvsk)} je očekáván DTO objekt typu {typeof(GGinvvskDto).ToString()} ");
				}
				// Truncation, when asked for, cuts the value object itself, so the caller's
				// instance is changed too.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int i = 0; i<Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && (string)_ColumnType[i] == "GString"
						    && a_value.GetType() == typeof(GString)
						    && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				var value_dto = (GGinvvskDto)a_dto;
				try
				{
					switch(a_val_name)
					{
						case nameof(ixs_vsk):
							// A GDbTypeNull is replaced with a typed null of the column's type, so
							// the DTO never holds the untyped null object.
							if (a_value is GDbTypeNull) {
								value_dto.ixs_vsk = GDbType.GetNull<GString>();
							}
							else {
								value_dto.ixs_vsk = (GString)a_value;
							}
							break;
						case nameof(ixs_usr):
							if (a_value is GDbTypeNull) {
								value_dto.ixs_usr = GDbType.GetNull<GString>();
							}
							else {
								value_dto.ixs_usr = (GString)a_value;
							}
							break;
						case nameof(nazev):
							if (a_value is GDbTypeNull) {
								value_dto.nazev = GDbType.GetNull<GString>();
							}
							else {
								value_dto.nazev = (GString)a_value;
							}
							break;
						case nameof(dat_od):
							if (a_value is GDbTypeNull) {
								value_dto.dat_od = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate) {
								value_dto.dat_od = new GDateTime((GDate)a_value);
							}
							else {
								value_dto.dat_od = (GDateTime)a_value;
							}
							break;
						case nameof(dat_do):
							if (a_value is GDbTypeNull) {
								value_dto.dat_do = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate) {
								value_dto.dat_do = new GDateTime((GDate)a_value);
							}
							else {
								value_dto.dat_do = (GDateTime)a_value;
							}
							break;
						case nameof(poznamka):
							if (a_value is GDbTypeNull) {
								value_dto.poznamka = GDbType.GetNull<GString>();
							}
							else {
								value_dto.poznamka = (GString)a_value;
							}
							break;
						case nameof(aktivita):
							if (a_value is GDbTypeNull) {
								value_dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16 _a0_tmp) {
								value_dto.aktivita = _a0_tmp;
							}
							else {
								// Any value that is neither null nor GInt16 goes through
								// GInt16Converter, so a value of another type can be stored in
								// aktivita.
								GInt16Converter converter = new GInt16Converter();
								value_dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
							}
							break;
						case nameof(dat_zmena):
							if (a_value is GDbTypeNull) {
								value_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate) {
								value_dto.dat_zmena = new GDateTime((GDate)a_value);
							}
							else {
								value_dto.dat_zmena = (GDateTime)a_value;
							}
							break;
						case nameof(zmenu_prov):
							if (a_value is GDbTypeNull) {
								value_dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else {
								value_dto.zmenu_prov = (GString)a_value;
							}
							break;
						default: throw new System.NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGinvvskDto)}] funcí [{nameof(SetValue)}]");
					}
				}
				catch(Exception ex)
				{
					// Every failure in the switch is rethrown as InvalidCastException with the
					// column name, including a bad cast and the unknown-name exception from the
					// default case.
					throw new System.InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GGinvvskDto)}] funcí [{nameof(SetValue)}]", ex);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Only the exact DTO type is accepted; a derived type is rejected as well.
			if (a_dto.GetType() != typeof(GGinvvskDto))
			{
				throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {nameof(GGinvvsk)} je očekáván DTO objekt typu {typeof(GGinvvskDto).ToString()} ");
			}
			var value_dto = (GGinvvskDto)a_dto;
			IGDbType result = null;

			// Only the nine table columns are known here; the display texts are read through
			// GetValueExt, and any other name throws.
			switch(a_val_name)
			{
				case nameof(ixs_vsk):
					result = value_dto.ixs_vsk;
					break;
				case nameof(ixs_usr):
					result = value_dto.ixs_usr;
					break;
				case nameof(nazev):
					result = value_dto.nazev;
					break;
				case nameof(dat_od):
					result = value_dto.dat_od;
					break;
				case nameof(dat_do):
					result = value_dto.dat_do;
					break;
				case nameof(poznamka):
					result = value_dto.poznamka;
					break;
				case nameof(aktivita):
					result = value_dto.aktivita;
					break;
				case nameof(dat_zmena):
					result = value_dto.dat_zmena;
					break;
				case nameof(zmenu_prov):
					result = value_dto.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return result;
		}
		#endregion
	}
}
