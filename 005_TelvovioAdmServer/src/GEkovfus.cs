/*
 * Keeps one ekovfus row in a GEkovfusDto and moves it between callers and the database. DbLoad
 * fills the row and then reads display names from ekosuus, ekosucs and ginsfun into extra text
 * fields. DbSave trims the keys and picks insert or update. It then fills defaults and computed
 * values, validates, writes the row, and finally records a ginhobj entry. On insert, validation
 * needs a matching active GEkovfns row and creates one when priz_create_ucs is 1. The static
 * column arrays are read in parallel by index, and the Column enum gives the same order.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
//using Telvovio.General.ApplicationServer.QueryControlers; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using System.Linq;
using Telvovio.Support.Database;
//using Telvovio.General.ApplicationServer.DataLayer; // namespace declared by no part

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Besides the nine DTO columns, the object carries four extension fields that do not belong to
	/// the DTO and are reached only through the Ext methods.
	/// </summary>
	public class GEkovfus : GAdmAppLogicDtoGen<Interface.GEkovfusDto>, Telvovio.General.ApplicationInterface.IGDtoControler
	{


		/// <summary>
		/// The setter goes through SetValue by name rather than assigning the field, while the
		/// getter reads the backing field directly.
		/// </summary>
		public GString ixs_fun_txt { get { return _ixs_fun_txt; } set { SetValue("ixs_fun_txt", value); } }
		private GString _ixs_fun_txt;

		public GString uus_txt { get { return _uus_txt; } set { SetValue("uus_txt", value); } }
		private GString _uus_txt;

		public GString ucs_txt { get { return _ucs_txt; } set { SetValue("ucs_txt", value); } }
		private GString _ucs_txt;
		public GInt16 priz_create_ucs { get { return _priz_create_ucs; } set { SetValue("priz_create_ucs", value); } }
		/// <summary>
		/// Starts as Null, and DbLoad sets it to 0. CheckValue creates the GEkovfns row only when
		/// it equals 1.
		/// </summary>
		private GInt16 _priz_create_ucs = GInt16.Null;

		public GEkovfus() : base()
		{
			GEkovfusInit();
		}
		public GEkovfus(Telvovio.Support.Database.GDatabase database) : base(database)
		{
			GEkovfusInit();
		}
		public GEkovfus(Telvovio.General.ApplicationServer.GServerContext serverContext, Telvovio.Support.Database.GDatabase database = null) : base(serverContext, database)
		{
			GEkovfusInit();
		}
		/// <summary>
		/// All three constructors call this, so the object type and the validation rules are set
		/// whichever base constructor runs.
		/// </summary>
		private void GEkovfusInit()
		{
			typ_obj = GGincobjEnumShort.Ekovfus;

			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			// Rule on the pair dat_od, dat_do. When both are empty on insert, SetDefaultValue puts
			// dat_do 100 years after dat_od.
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			// The three values ico, ucs and uus are checked together as one key of ekosuus, not
			// one by one.
			ValidationRules.Add("ico,ucs,uus", ValidatorIsInDb, "ekosuus", "ico,ucs,uus");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
		}
		/// <summary>
		/// The name fields are queried after base.DbLoad, because the queries bind their parameters
		/// from the freshly loaded DTO. Fields are written directly, bypassing SetValue.
		/// </summary>
		public override void DbLoad()
		{
			base.DbLoad();
			_uus_txt = EkosuusTxt();
			_ucs_txt = EkosucsTxt();
			_ixs_fun_txt = GinsfunTxt();


			// A loaded record therefore never creates a GEkovfns row unless a caller sets the flag
			// to 1 afterwards.
			_priz_create_ucs = 0;
		}
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			// Trimming comes before the existence test and validation, so key values are compared
			// without padding.
			TrimValues();
			if (Rezim == GRezimObjEnum.save)
			{
				// Save mode resolves to insert when no row exists and to update otherwise. For
				// example, an existing key turns save into update.
				if (!DbTestExists()) { Rezim = GRezimObjEnum.insert; }
				else { Rezim = GRezimObjEnum.update; }
			}

			bool insert = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				SetDefaultValue();
				SetComputeValue(insert);
				CheckValue(insert);
				DbInsert();
			}
			else
			{
				// An explicit update needs the row to exist. The error carries the sxs and the key
				// column names joined as "ico,ucs,uus,ixs_fun".
				if (!DbTestExists())
				{
					throw new GAppDataException(33000327, 21300029, GetSxs(), string.Join(",", PkColumns));
				}
				// The original row is loaded before compute and validation, so ekovfus_orig is
				// available later as the fallback in DbSave_ginhobj.
				DbLoadOrig();
				SetComputeValue(insert);
				CheckValue(insert);
				DbUpdate();
			}
			// Runs after either branch and gets the insert flag, so the ginhobj entry follows the
			// row write.
			DbSave_ginhobj(insert);
		}
		/// <summary>
		/// Adds the four extension values to the dictionary it was given and returns that same
		/// instance.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{

			GetValueExt("ixs_fun_txt", out IGDbType _ixs_fun_txt_temp_value);
			values.Set("ixs_fun_txt", _ixs_fun_txt_temp_value);
			GetValueExt("uus_txt", out IGDbType _uus_txt_temp_value);
			values.Set("uus_txt", _uus_txt_temp_value);
			GetValueExt("ucs_txt", out IGDbType _ucs_txt_temp_value);
			values.Set("ucs_txt", _ucs_txt_temp_value);
			GetValueExt("priz_create_ucs", out IGDbType _priz_create_ucs_temp_value);
			values.Set("priz_create_ucs", _priz_create_ucs_temp_value);
			return values;
		}
		/// <summary>
		/// Returns true only when both the name and the value type match. A GString passed for
		/// priz_create_ucs, for example, returns false, and SetValue then falls through to the DTO
		/// switch.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool res = false;
			if (a_var_name == "ixs_fun_txt" && a_value is GString) { _ixs_fun_txt = (GString)a_value; res = true; }
			if (a_var_name == "uus_txt" && a_value is GString) { _uus_txt = (GString)a_value; res = true; }
			if (a_var_name == "ucs_txt" && a_value is GString) { _ucs_txt = (GString)a_value; res = true; }
			if (a_var_name == "priz_create_ucs" && a_value is GInt16) { _priz_create_ucs = (GInt16)a_value; res = true; }
			return res;
		}
		/// <summary>
		/// Values are read through the properties. Any other name yields null and false.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "ixs_fun_txt") { a_value = ixs_fun_txt; return true; }
			if (a_var_name == "uus_txt") { a_value = uus_txt; return true; }
			if (a_var_name == "ucs_txt") { a_value = ucs_txt; return true; }
			if (a_var_name == "priz_create_ucs") { a_value = priz_create_ucs; return true; }

			a_value = null;
			return false;
		}
		/// <summary>
		/// Called only on the insert path, and only empty values are filled, so caller-supplied
		/// values win.
		/// </summary>
		public override void SetDefaultValue()
		{
			var _ginhtzp = new Telvovio.Gin.Server.GGinscas();
			if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
			if (!dat_od.HasValue()) { dat_od = (GDate)_ginhtzp.GetServerDateTime(); }
			// dat_do becomes the server time plus 100 years, converted to GDate like dat_od.
			if (!dat_do.HasValue()) { dat_do = (GDate)_ginhtzp.GetServerDateTime().BaseValue.AddYears(100); }
		}

		/// <summary>
		/// Runs on both insert and update. Whatever the caller sent is overwritten with the current
		/// time and the session's IxsZmp.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// TryValidate runs first, then the registered rules against the DTO's values, then the
		/// checks below in order.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);

			ValidationRules.Validate(a_insert, ekovfus.ToGDbTypeDictionary());

			// The ico that GetIcoObj returns for ixs_fun from ginsfun must equal this row's ico,
			// otherwise a non-fatal error stops the save.
			if (this.GetIcoObj(ixs_fun, "ginsfun", "ixs_fun") != ico)
			{
				throw new GNonFatalException(33000494, 33000139);
			}

			if (Rezim == GRezimObjEnum.insert)
			{
				// On insert the record needs an existing GEkovfns row with the same ixs_fun, ucs
				// and ico and aktivita equal to 100 (active). ico and ucs are compared in memory after the
				// reader returns the rows filtered by ixs_fun and ixs_top.
				if (CreateServer<GReaderAdeEkovfns>().GetData(new GFilter<Interface.FilterGAdeEkovfns>[] { new GFilter<Interface.FilterGAdeEkovfns>(Interface.FilterGAdeEkovfns.ixs_fun, OperatorEnum.Equals, ixs_fun), new GFilter<Interface.FilterGAdeEkovfns>(Interface.FilterGAdeEkovfns.aktivita, OperatorEnum.Equals, new GInt16(100)) }, false).ToList().Where((item) => item.ucs == ucs && item.ico == ico).ToList().Count() <= 0)
				{
					// Only the value 1 creates the missing row. Null, 0 or any other value raises
					// the non-fatal error instead.
					if (priz_create_ucs == 1)
					{
						// The new GEkovfns row copies the key parts, the aktivita and both dates,
						// so it gets the same validity period as this row.
						var _ekovfus = new Telvovio.Adm.Interface.GEkovfnsDto()
						{
							ixs_fun = ixs_fun,
							ucs = ucs,
							ico = ico,
							aktivita = aktivita,
							dat_od = dat_od,
							dat_do = dat_do,
						};
						var _ekovfn = new GEkovfns();
						_ekovfn.SetValues(_ekovfus.ToGDbTypeDictionary());
						// Save mode lets GEkovfns choose insert or update itself. This write
						// happens during validation, before this row's DbInsert runs.
						_ekovfn.DbSave(GRezimObjEnum.save);
					}
					else { throw new Telvovio.General.GNonFatalException(33000495, 33000140); }

				}
			}
		}

		/// <summary>
		/// The label joins ico with the three looked-up names, separated by " x ", in the order ucs
		/// name, uus name, fun name.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			var _ginhobj = new GGinhobj();

			var _sxs_temp = $"{ico} x {EkosucsTxt()} x {EkosuusTxt()} x {GinsfunTxt()}";
			// Uses the current aktivita and falls back to the original row's value when the DTO
			// field is null. The value is passed on as a short.
			GInt16 _ixs_tobj_temp = ekovfus.aktivita ?? ekovfus_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)_ixs_tobj_temp, _sxs_temp);
		}

		/// <summary>
		/// Parameters :ucs, :ico and :uus are bound from the ekovfus DTO, and the single nazev
		/// value is written into _result.
		/// </summary>
		private GString EkosuusTxt()
		{
			var _result = new GString();
			Sql.DbSelect(33000385, "SELECT nazev FROM vas.ekosuus WHERE ucs = :ucs AND ico = :ico AND uus = :uus", ekovfus, new GOutput<GString>(_result));
			return _result;
		}

		private GString EkosucsTxt()
		{
			var _result = new GString();
			Sql.DbSelect(33000325, "SELECT nazev FROM vas.ekosucs WHERE ucs = :ucs AND ico = :ico", ekovfus, new GOutput<GString>(_result));
			return _result;
		}

		private GString GinsfunTxt()
		{
			var _result = new GString();
			Sql.DbSelect(33000386, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ekovfus, new GOutput<GString>(_result));
			return _result;
		}

		/// <summary>
		/// Typed views over the base _dto and _dto_orig. The cast fails if either holds another DTO
		/// type.
		/// </summary>
		private Interface.GEkovfusDto ekovfus { get { return (Interface.GEkovfusDto)_dto; } }
		private Interface.GEkovfusDto ekovfus_orig { get { return (Interface.GEkovfusDto)_dto_orig; } }
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>
		/// These column properties read and write the DTO directly, with no SetValue call and no
		/// truncation.
		/// </summary>
		public GString ico { get { return ekovfus.ico; } set { ekovfus.ico = value; } }
		public GString ucs { get { return ekovfus.ucs; } set { ekovfus.ucs = value; } }
		public GString uus { get { return ekovfus.uus; } set { ekovfus.uus = value; } }
		public GString ixs_fun { get { return ekovfus.ixs_fun; } set { ekovfus.ixs_fun = value; } }
		public GInt16 aktivita { get { return ekovfus.aktivita; } set { ekovfus.aktivita = value; } }
		public GDate dat_od { get { return ekovfus.dat_od; } set { ekovfus.dat_od = value; } }
		public GDate dat_do { get { return ekovfus.dat_do; } set { ekovfus.dat_do = value; } }
		public GDateTime dat_zmena { get { return ekovfus.dat_zmena; } set { ekovfus.dat_zmena = value; } }
		public GString zmenu_prov { get { return ekovfus.zmenu_prov; } set { ekovfus.zmenu_prov = value; } }

		/// <summary>
		/// Parses the sxs back into the key columns.
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// For an ixs object type only the first key column, ico, is used. Otherwise all four key
		/// values are written, each followed by "#", so the string ends in "#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if (typ_obj.IsIxsType)
			{
				string _pk = PkColumns[0];
				IGDbType pk_i = GetValue(_pk);
				sxs += Sql.ToUnlString(pk_i);
			}
			else
			{
				foreach (var pk_name in PkColumns)
				{
					IGDbType pk_i = GetValue(pk_name);
					sxs += Sql.ToUnlString(pk_i) + "#";
				}
			}
			return sxs;
		}

		/// <summary>
		/// Trims the five string fields in place. Each of them must be non-null when this runs.
		/// </summary>
		public override void TrimValues()
		{
			var _d = (Interface.GEkovfusDto)_dto;
			_d.ico.DbTrim();
			_d.ucs.DbTrim();
			_d.uus.DbTrim();
			_d.ixs_fun.DbTrim();
			_d.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// Shortens GString values longer than their column size by changing the objects in the
		/// dictionary. For example, a 12-character ucs is cut to its first 10 characters.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// When a_not_null_object is set, null entries are skipped, so they leave the current value
		/// alone. Otherwise each entry goes to SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (var _key in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[_key] == null && a_not_null_object))
				{
					SetValue(a_dto, _key, v_hodnoty[_key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Only the nine columns are read, so the extension fields never appear here. A null value
		/// is dropped when a_not_null_object is set.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			var _result = new GDbTypeDictionary();

			foreach (var _key in Columns)
			{
				IGDbType _value = GetValue(a_dto, _key);
				if (!(_value == null && a_not_null_object))
				{
					_result.Add(_key, _value);
				}
			}
			return _result;
		}
		/// <summary>
		/// Extension names are tried first, and only when a_dto is this object's own _dto by
		/// reference. For any other DTO they fall to the switch and fail.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool _isExSet = false;
			if ((object)a_dto == (object)_dto)
			{
				_isExSet = SetValueExt(a_val_name, a_value);
			}

			if (!_isExSet)
			{
				if (a_dto.GetType() != typeof(Interface.GEkovfusDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GEkovfus), typeof(Interface.GEkovfusDto).ToString()));
				}
				// Truncation applies only to non-null GString values of string columns and changes
				// the passed object itself.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				var _dto_used = (Interface.GEkovfusDto)a_dto;
				{
					try
					{
						switch (a_val_name)
						{
							case "ico":
								if (a_value is GDbTypeNull) { _dto_used.ico = GDbType.GetNull<GString>(); }
								else
								{
									_dto_used.ico = (GString)a_value;
								}
								break;
							case "ucs":
								if (a_value is GDbTypeNull) { _dto_used.ucs = GDbType.GetNull<GString>(); }
								else
								{
									_dto_used.ucs = (GString)a_value;
								}
								break;
							case "uus":
								if (a_value is GDbTypeNull) { _dto_used.uus = GDbType.GetNull<GString>(); }
								else
								{
									_dto_used.uus = (GString)a_value;
								}
								break;
							case "ixs_fun":
								if (a_value is GDbTypeNull) { _dto_used.ixs_fun = GDbType.GetNull<GString>(); }
								else
								{
									_dto_used.ixs_fun = (GString)a_value;
								}
								break;
							case "aktivita":
								if (a_value is GDbTypeNull) { _dto_used.aktivita = GDbType.GetNull<GInt16>(); }
								else if (a_value is GInt16)
								{
									_dto_used.aktivita = ((GInt16)a_value);
								}
								else
								{
									// Values of other types go through GInt16Converter. If
									// conversion fails, the error is rewrapped below.
									var _GInt16Converter = new GInt16Converter();
									_dto_used.aktivita = (GInt16)_GInt16Converter.ConvertFrom(a_value);
								}
								break;
							case "dat_od":
								if (a_value is GDbTypeNull) { _dto_used.dat_od = GDbType.GetNull<GDate>(); }
								else if (a_value is GDateTime)
								{
									// A GDateTime is reduced to a GDate built from its BaseValue.
									// dat_zmena below does the reverse conversion.
									_dto_used.dat_od = new GDate(((GDateTime)a_value).BaseValue);
								}
								else
								{
									_dto_used.dat_od = (GDate)a_value;
								}
								break;
							case "dat_do":
								if (a_value is GDbTypeNull) { _dto_used.dat_do = GDbType.GetNull<GDate>(); }
								else if (a_value is GDateTime)
								{
									_dto_used.dat_do = new GDate(((GDateTime)a_value).BaseValue);
								}
								else
								{
									_dto_used.dat_do = (GDate)a_value;
								}
								break;
							case "dat_zmena":
								if (a_value is GDbTypeNull) { _dto_used.dat_zmena = GDbType.GetNull<GDateTime>(); }
								else if (a_value is GDate)
								{
									_dto_used.dat_zmena = new GDateTime(((GDate)a_value).BaseValue);
								}
								else
								{
									_dto_used.dat_zmena = (GDateTime)a_value;
								}
								break;
							case "zmenu_prov":
								if (a_value is GDbTypeNull) { _dto_used.zmenu_prov = GDbType.GetNull<GString>(); }
								else
								{
									_dto_used.zmenu_prov = (GString)a_value;
								}
								break;

							default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(Interface.GEkovfusDto)));
						}
					}
					catch (Exception e)
					{
						// Any failure, including an unknown name or a bad cast, surfaces as
						// InvalidCastException with the original exception kept as the inner one.
						throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(Interface.GEkovfusDto)), e);
					}
				}
			}
		}

		/// <summary>
		/// Covers the nine columns only. Extension names throw InvalidOperationException here and
		/// must go through GetValueExt.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(Interface.GEkovfusDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GEkovfus), typeof(Interface.GEkovfusDto).ToString()));
			}

			var _dto_used = (Interface.GEkovfusDto)a_dto;
			IGDbType _value = null;
			{
				switch (a_val_name)
				{
					case "ico":
						_value = _dto_used.ico;
						break;
					case "ucs":
						_value = _dto_used.ucs;
						break;
					case "uus":
						_value = _dto_used.uus;
						break;
					case "ixs_fun":
						_value = _dto_used.ixs_fun;
						break;
					case "aktivita":
						_value = _dto_used.aktivita;
						break;
					case "dat_od":
						_value = _dto_used.dat_od;
						break;
					case "dat_do":
						_value = _dto_used.dat_do;
						break;
					case "dat_zmena":
						_value = _dto_used.dat_zmena;
						break;
					case "zmenu_prov":
						_value = _dto_used.zmenu_prov;
						break;
					default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
				}
			}
			return _value;
		}

		static readonly string _TableName = "ekovfus";
		/// <summary>
		/// The key order here fixes the order of parts in the sxs built by GetSxsBase.
		/// </summary>
		private static readonly string[] _PkColumn = { "ico", "ucs", "uus", "ixs_fun" };
		/// <summary>
		/// All the column arrays below are parallel and indexed by position, so an entry added or
		/// moved must change in each array and in the Column enum.
		/// </summary>
		private static readonly string[] _Column = { "ico", "ucs", "uus", "ixs_fun", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };
		private static readonly string[] _DbColumnType = { "CHAR(10)", "CHAR(10)", "CHAR(10)", "CHAR(12)", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GString", "GInt16", "GDate", "GDate", "GDateTime", "GString" };
		/// <summary>
		/// For GString columns the size is the character limit used when truncating. Sizes of the
		/// other types are never read by the truncation code.
		/// </summary>
		private static readonly int[] _ColumnSize = { 10, 10, 10, 12, 2, 0, 0, 3, 12 };
		private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, false, false, true, true };

		/// <summary>
		/// Repeats _ColumnSize per column name, so both must be changed together.
		/// </summary>
		public static class ColumnSize { public static ushort ico = 10, ucs = 10, uus = 10, ixs_fun = 12, aktivita = 2, dat_od = 0, dat_do = 0, dat_zmena = 3, zmenu_prov = 12; }
		public enum Column { ico = 0, ucs = 1, uus = 2, ixs_fun = 3, aktivita = 4, dat_od = 5, dat_do = 6, dat_zmena = 7, zmenu_prov = 8 } ;
	}
}
