/*
 * Manages one row of the ekoskom table (key ixs_fun plus ico) through a GEkoskomDto, adding the
 * ixs_fun_txt value, which is not a column and is looked up from vas.ginsfun. DbSave turns save
 * mode into insert or update, fills defaults and computed fields, runs the registered rules and
 * the database cross-checks, writes the row and then writes the ginhobj record. The generic value
 * plumbing (SetValue, GetValue, GetValues, TruncateValues) matches column names against switch
 * statements and static parallel arrays indexed by the Column enum. ixs_fun_txt travels beside the
 * columns through the Ext methods.
 */
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// The rules are registered in GEkoskomInit, and the DbSave pipeline calls the overridden hooks
	/// in a fixed order.
	/// </summary>
	public class GEkoskom : GAdmAppLogicDtoGen<GEkoskomDto>, IGDtoControler
	{
		#region Promenne

		/// <summary>
		/// Held outside the DTO, so GetValues and DbSave never touch it; only DbLoad and
		/// SetValueExt assign it.
		/// </summary>
		private GString _ixs_fun_txt;
		/// <summary>
		/// Funkce
		/// </summary>
		public GString ixs_fun_txt
		{
			get { return _ixs_fun_txt; }
			// The setter never writes the field itself; the value lands in _ixs_fun_txt only when
			// SetValueExt accepts it.
			set { this.SetValue("ixs_fun_txt", value); }
		}

		#endregion

		#region Konstruktory

		public GEkoskom()
		{
			// Every constructor runs the same init, so typ_obj and the validation rules are set
			// however the object is built.
			GEkoskomInit();
		}

		public GEkoskom(Support.Database.GDatabase database)
			: base(database)
		{
			GEkoskomInit();
		}

		public GEkoskom(GServerContext serverContext, Support.Database.GDatabase database = null)
			: base(serverContext, database)
		{
			GEkoskomInit();
		}

		#endregion

		#region Metody

		private void GEkoskomInit()
		{
			// typ_obj.IsIxsType decides whether GetSxsBase builds the key from the first primary
			// key column alone or from all of them.
			typ_obj = GGincobjEnumShort.Ekoskom;

			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			// This rule pairs dat_od with dat_do, so the two dates are checked against each other
			// as well as each being non-null.
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_kom", ValidatorNotNull);
			ValidationRules.Add("priz_zad", ValidatorNotNull);
			// For ValidatorIsInDb, the trailing arguments name the lookup table and the column the
			// value must appear in.
			ValidationRules.Add("priz_kom", ValidatorIsInDb, "ekocprk", "priz_kom");
			ValidationRules.Add("priz_zad", ValidatorIsInDb, "gincpan", "priz_an");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			// ico has a lookup rule but no ValidatorNotNull entry here.
			ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
		}
		public override void DbLoad()
		{
			// The base load must come first, because GinsfunTxt binds :ixs_fun from the freshly
			// loaded DTO.
			base.DbLoad();

			// Načte k textovou informace k položkám typu IxsType
			_ixs_fun_txt = GinsfunTxt();
		}

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trimming comes before DbTestExists, so the key lookup and the later checks see
			// trimmed values.
			TrimValues();

			// Rezim s1: Pouze zkusí dohledat, jestli už objekt existuje, a v tomto případě změní režim na S3, jinak na S2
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

			// Only the insert branch sets this flag; it is passed on to the compute, validation
			// and ginhobj steps.
			bool v_insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;

				// Naplni default hodnoty v pripade insertu
				SetDefaultValue();
				// Naplni vypocitavane hodnoty
				SetComputeValue(v_insert);
				// Provede validace
				CheckValue(v_insert);

				// This is reached only if CheckValue threw nothing, since every failed check
				// raises an exception.
				DbInsert();
			}
			else
			{
				// An explicit update of a missing row fails, and the error carries the Sxs key and
				// the primary key column names.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000649, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
				}
				// Loads _dto_orig, which DbSave_ginhobj falls back on when the current aktivita is
				// null.
				DbLoadOrig();        //nactu vychozi hodnoty zaznamu
				// Naplni vypocitavane hodnoty
				SetComputeValue(v_insert);
				// Provede validace
				CheckValue(v_insert);

				DbUpdate();   			//UPDATE
			}
			// Runs on both paths, after the row itself has been written.
			DbSave_ginhobj(v_insert);
		}

		/// <summary>
		/// Mutates and returns the same dictionary it was given, adding only ixs_fun_txt.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType v_val;
			this.GetValueExt("ixs_fun_txt", out v_val);

			values.Set("ixs_fun_txt", v_val);

			return values;
		}

		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool v_rc = false;

			// Any other name, or a value that is not a GString, returns false, so SetValue goes on
			// to the DTO columns.
			if ((a_var_name == "ixs_fun_txt") && (a_value is GString))
			{
				_ixs_fun_txt = (GString)a_value;
				v_rc = true;
			}

			return v_rc;
		}

		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "ixs_fun_txt")
			{
				a_value = this.ixs_fun_txt;
				return true;
			}
			a_value = null;
			return false;
		}

		/// <summary>
		/// Fills only empty fields, so values the caller supplied are kept on insert.
		/// </summary>
		public override void SetDefaultValue()
		{
			GGinscas sysDate = new GGinscas();
			if (!aktivita.HasValue()) aktivita = (short)GGincaktEnumShort.Aktivni;
			if (!dat_od.HasValue()) dat_od = (GDate)sysDate.GetServerDateTime();
			// The end date defaults to 100 years after the server time used for dat_od.
			if (!dat_do.HasValue()) dat_do = sysDate.GetServerDateTime().BaseValue.AddYears(100);
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both fields are overwritten on every insert and update, which satisfies their
			// not-null rules before CheckValue runs.
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			// The registered rules run against the DTO's own values, not against the wrapper
			// properties.
			ValidationRules.Validate(a_insert, ekoskom.ToGDbTypeDictionary());

			// The two cross-table checks run only when inserting; num_komp is checked on every
			// save.
			if (Rezim == GRezimObjEnum.insert)
			{
				TestIxsFuninIxsOrj();
				TestIcoRealizator();
			}

			// Kontrola pole num_komp
			CheckNumKomp();
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj v_ginhobj = new GGinhobj();

			// Builds the object label as ico, then " - ", then the function name, which is queried
			// again here rather than taken from _ixs_fun_txt.
			string v_uziv_ozn = $"{ico} - {GinsfunTxt()}";
			// Takes the current aktivita, or the originally loaded one when the current value is
			// null.
			GInt16 aktivita = ekoskom.aktivita ?? ekoskom_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)aktivita, v_uziv_ozn);
		}


		/// <summary>
		/// Vybere hodnotu atributu [nazev] z tabulky [ginsfun]
		/// </summary>
		GString GinsfunTxt()
		{
			GString rv_ixs_fun_txt = new GString();
			// The statement binds :ixs_fun from the ekoskom DTO and reads the nazev column into
			// rv_ixs_fun_txt.
			Sql.DbSelect(33000667, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", ekoskom, new { rv_ixs_fun_txt });
			return rv_ixs_fun_txt;
		}

		#region Validace cross objektu

		/// <summary>
		/// Kontrola, že realizátor (atribut cis_real) je v tabulce ekosrea veden ve vztahu k organizaci (atribut ico)
		/// </summary>
		private void TestIcoRealizator()
		{
			// Counts ekosrea rows where both cis_real and ico match, so a realizer linked to a
			// different organization counts as zero.
			long pocet_radku_s_ico = Database.DbSelectCount(33000656, "SELECT COUNT(cis_real) FROM vas.ekosrea WHERE cis_real = :cis_real AND ico = :ico", new { cis_real, ico });

			if (pocet_radku_s_ico == 0)
			{
				throw new GNonFatalException(33000660, 33000173); // Realizátor projektu EKO není ve vztahu s organizací odpovědnou za projekt EKO
			}
		}

		/// <summary>
		/// Test, jestli atribut num_komp - jsou to 4 numerické znaky v rozsahu 0000 až 9999
		/// </summary>
		private void CheckNumKomp()
		{
			// Null, empty and whitespace-only values are rejected before the length and digit
			// tests.
			if (num_komp.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GNonFatalException(33000661, 33000175); // Pořadové číslo komponenty EKO může být pouze 4 numerické znaky v rozsahu 0000 až 9999
			}

			// Exactly four characters are required; for example, "12" fails here.
			if (num_komp.BaseValue.ToCharArray().Count() != 4)
			{
				throw new GNonFatalException(33000662, 33000176); // Pořadové číslo komponenty EKO může být pouze 4 numerické znaky v rozsahu 0000 až 9999
			}
			// The pattern has no anchors, but after the length test it must cover the whole
			// string: "0042" passes, "12a4" fails.
			if (!Regex.Match(num_komp.BaseValue, @"[0-9]{4}").Success)
			{
				throw new GNonFatalException(33000663, 33000177); // Pořadové číslo komponenty EKO může být pouze 4 numerické znaky v rozsahu 0000 až 9999
			}
		}


		/// <summary>
		/// Metoda, která testuje, jestli zadaný řídící orgán (atribut ixs_fun) 
		/// je povolený pro vazbu s danou organizací (atribut ico)
		/// Řídící orgán se smí v projektu EKO vázat s organizací ve vztahu: 
		/// 1) přímo (nebo pokud je organizace v projektu EKO definovaná přímo součástí této instituce), 
		/// 2) přes nadřízený úřad
		/// </summary>
		private void TestIxsFuninIxsOrj()
		{
			// Selects the distinct ixs_fun values from ginsfun that pass the conditions below.
			var sql_base = new GSelectBuilder()
				.Distinct()
				.Add("ginsfun.ixs_fun")
				.From("vas.ginsfun ginsfun");

			// The allowed org units have an ixs_isu equal either to the ekosico ixs_esu of this
			// ico, or to a ginsesu unit whose ixs_nad is that ixs_esu. ico is bound once for each
			// of the two placeholders.
			var query_builder = new GWhereBuilder(
				new GWhere($@"ginsfun.ixs_orj IN 
                        (SELECT ginsorj.ixs_orj FROM vas.ginsorj ginsorj WHERE ixs_isu IN 
                        (SELECT ixs_esu FROM vas.ekosico ekosico WHERE ico = ? 
                        UNION SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu, vas.ekosico ekosico 
                        WHERE ekosico.ico = ? AND ekosico.ixs_esu = ginsesu.ixs_nad))"
				    , ico, ico)
				, new GWhere("ginsfun.ixs_fun = ?", ixs_fun)
			);

			var where_clause_query = sql_base.Where(query_builder);
			var items = this.FillDto<GGinsfunDto>(where_clause_query);

			// An empty result means this ixs_fun is not among the allowed functions for the
			// organization, so the insert is refused.
			if (items.Count == 0)
			{
				throw new GNonFatalException(33000666, 33000179); // Předaný orgán veřejné správy nesmí být s organizací nesouvisející
			}
		}

		#endregion
		#endregion

		#region Generovane

		/// <summary>
		/// Casts the base _dto; every wrapper property below reads and writes through it.
		/// </summary>
		private GEkoskomDto ekoskom
		{
			get { return (GEkoskomDto)_dto; }
		}

		/// <summary>
		/// Filled by DbLoadOrig, which runs only on the update path of DbSave.
		/// </summary>
		private GEkoskomDto ekoskom_orig
		{
			get { return (GEkoskomDto)_dto_orig; }
		}

		public string TableName
		{
			get { return _TableName; }
		}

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

		/// <summary>
		/// These properties write straight to the DTO, skipping the type checks and truncation in
		/// SetValue.
		/// </summary>
		public GString ixs_fun
		{
			get { return ekoskom.ixs_fun; }
			set { ekoskom.ixs_fun = value; }
		}

		public GString num_komp
		{
			get { return ekoskom.num_komp; }
			set { ekoskom.num_komp = value; }
		}

		public GInt16 aktivita
		{
			get { return ekoskom.aktivita; }
			set { ekoskom.aktivita = value; }
		}

		public GDate dat_od
		{
			get { return ekoskom.dat_od; }
			set { ekoskom.dat_od = value; }
		}

		public GDate dat_do
		{
			get { return ekoskom.dat_do; }
			set { ekoskom.dat_do = value; }
		}

		public GDateTime dat_zmena
		{
			get { return ekoskom.dat_zmena; }
			set { ekoskom.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return ekoskom.zmenu_prov; }
			set { ekoskom.zmenu_prov = value; }
		}

		public GString ico
		{
			get { return ekoskom.ico; }
			set { ekoskom.ico = value; }
		}

		public GString cis_real
		{
			get { return ekoskom.cis_real; }
			set { ekoskom.cis_real = value; }
		}

		public GInt16 priz_kom
		{
			get { return ekoskom.priz_kom; }
			set { ekoskom.priz_kom = value; }
		}

		public GInt16 priz_zad
		{
			get { return ekoskom.priz_zad; }
			set { ekoskom.priz_zad = value; }
		}

		protected override void SetSxsBase(string a_sxs)
		{
			((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Builds the string key: for an IxsType object only the first primary key column
		/// (ixs_fun), with no separator; otherwise each primary key value, as converted by
		/// Sql.ToUnlString, followed by "#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string v_sxs = "";
			if (typ_obj.IsIxsType)
			{
				string v_pk_column = PkColumns[0];
				IGDbType v_val = base.GetValue(v_pk_column);
				v_sxs += Sql.ToUnlString(v_val);
			}
			else
			{
				foreach (string v_pk_column in PkColumns)
				{
					IGDbType v_val = base.GetValue(v_pk_column);
					v_sxs = v_sxs + Sql.ToUnlString(v_val) + "#";
				}
			}
			return v_sxs;
		}

		/// <summary>
		/// Only the five string columns are trimmed; the dates and smallints are left as they are.
		/// </summary>
		public override void TrimValues()
		{
			GEkoskomDto v_dto = (GEkoskomDto)_dto;
			v_dto.ixs_fun.DbTrim();
			v_dto.num_komp.DbTrim();
			v_dto.zmenu_prov.DbTrim();
			v_dto.ico.DbTrim();
			v_dto.cis_real.DbTrim();
		}

		/// <summary>
		/// Shortens GString values in place to their column size; for example, a cis_real of
		/// "ABCDEFGH" (size 6) becomes "ABCDEF". Absent keys and non-string columns are skipped.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			Dictionary<string, IGDbType> v_values = a_values;
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] != "GString" || !v_values.ContainsKey(_Column[i]))
				{
					continue;
				}

				IGDbType v_val = v_values[_Column[i]];
				if (v_val != null && !v_val.IsNull && v_val.GetType() == typeof(GString))
				{
					GString v_str = (GString)v_val;
					if (!v_str.IsNull && _ColumnSize[i] < v_str.Value.Length)
					{
						v_str.Value = v_str.Value.Substring(0, _ColumnSize[i]);
					}
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			Dictionary<string, IGDbType> v_values = v_hodnoty;
			foreach (string v_key in v_values.Keys)
			{
				// With a_not_null_object set, null entries are skipped, leaving the existing DTO
				// values unchanged.
				if (v_values[v_key] != null || !a_not_null_object)
				{
					SetValue(a_dto, v_key, v_values[v_key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Walks Columns in order, so ixs_fun_txt never appears here; GetValuesExt adds it.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_values = new GDbTypeDictionary();
			foreach (string v_column in Columns)
			{
				IGDbType v_val = GetValue(a_dto, v_column);
				if (v_val != null || !a_not_null_object)
				{
					((Dictionary<string, IGDbType>)v_values).Add(v_column, v_val);
				}
			}
			return v_values;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_ext = false;
			// Extension values are tried only for the main DTO, not for _dto_orig or foreign DTOs.
			if (object.ReferenceEquals(a_dto, _dto))
			{
				v_ext = SetValueExt(a_val_name, a_value);
			}
			if (v_ext)
			{
				return;
			}

			// The comparison is on the exact type, so subclasses of GEkoskomDto are rejected as
			// well.
			if (a_dto.GetType() != typeof(GEkoskomDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkoskom", typeof(GEkoskomDto).ToString()));
			}

			// Truncation changes the caller's GString object itself, not a copy.
			if (a_value != null && !a_value.IsNull && a_truncate)
			{
				for (int i = 0; i < Columns.Length; i++)
				{
					if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && _ColumnSize[i] < ((GString)a_value).Value.Length)
					{
						((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
					}
				}
			}

			GEkoskomDto v_dto = (GEkoskomDto)a_dto;
			try
			{
				switch (a_val_name)
				{
					case "ixs_fun":
						// A GDbTypeNull becomes a typed null, so the DTO field always keeps its
						// declared type.
						v_dto.ixs_fun = (a_value is GDbTypeNull) ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "num_komp":
						v_dto.num_komp = (a_value is GDbTypeNull) ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "aktivita":
						v_dto.aktivita = (a_value is GDbTypeNull) ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
						break;
					case "dat_od":
						v_dto.dat_od = ToGDate(a_value);
						break;
					case "dat_do":
						v_dto.dat_do = ToGDate(a_value);
						break;
					case "dat_zmena":
						// A GDate is accepted and widened to a GDateTime, mirroring ToGDate for
						// the date-only columns.
						if (a_value is GDbTypeNull)
						{
							v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
						}
						else if (a_value is GDate)
						{
							v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
						}
						else
						{
							v_dto.dat_zmena = (GDateTime)a_value;
						}
						break;
					case "zmenu_prov":
						v_dto.zmenu_prov = (a_value is GDbTypeNull) ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "ico":
						v_dto.ico = (a_value is GDbTypeNull) ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "cis_real":
						v_dto.cis_real = (a_value is GDbTypeNull) ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "priz_kom":
						v_dto.priz_kom = (a_value is GDbTypeNull) ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
						break;
					case "priz_zad":
						v_dto.priz_zad = (a_value is GDbTypeNull) ? GDbType.GetNull<GInt16>() : ToGInt16(a_value);
						break;
					// Because this throw sits inside the try, an unknown name reaches the caller
					// as an InvalidCastException that wraps the NotImplementedException.
					default:
						throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkoskomDto"));
				}
			}
			catch (Exception ex)
			{
				throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkoskomDto"), ex);
			}
		}

		/// <summary>
		/// Returns the same instance when the value is already a GInt16; anything else goes through
		/// GInt16Converter.
		/// </summary>
		private static GInt16 ToGInt16(IGDbType a_value)
		{
			GInt16 v_val = a_value as GInt16;
			if ((object)v_val != null)
			{
				return v_val;
			}
			return (GInt16)new GInt16Converter().ConvertFrom(a_value);
		}

		/// <summary>
		/// GDbTypeNull and GDateTime are handled; any other type is cast directly, and a failed
		/// cast is wrapped by SetValue.
		/// </summary>
		private static GDate ToGDate(IGDbType a_value)
		{
			if (a_value is GDbTypeNull)
			{
				return GDbType.GetNull<GDate>();
			}
			if (a_value is GDateTime)
			{
				return new GDate((DateTime)(GDateTime)a_value);
			}
			return (GDate)a_value;
		}

		/// <summary>
		/// Unlike SetValue, this has no extension branch, so asking for ixs_fun_txt raises
		/// InvalidOperationException.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GEkoskomDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkoskom", typeof(GEkoskomDto).ToString()));
			}

			GEkoskomDto v_dto = (GEkoskomDto)a_dto;
			switch (a_val_name)
			{
				case "ixs_fun":
					return v_dto.ixs_fun;
				case "num_komp":
					return v_dto.num_komp;
				case "aktivita":
					return v_dto.aktivita;
				case "dat_od":
					return v_dto.dat_od;
				case "dat_do":
					return v_dto.dat_do;
				case "dat_zmena":
					return v_dto.dat_zmena;
				case "zmenu_prov":
					return v_dto.zmenu_prov;
				case "ico":
					return v_dto.ico;
				case "cis_real":
					return v_dto.cis_real;
				case "priz_kom":
					return v_dto.priz_kom;
				case "priz_zad":
					return v_dto.priz_zad;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
		}

		/// <summary>
		/// The arrays below are parallel: the same position describes the same column, and the
		/// Column enum gives that position.
		/// </summary>
		private static readonly string _TableName = "ekoskom";
		private static readonly string[] _PkColumn = new string[] { "ixs_fun", "ico" };
		private static readonly string[] _Column = new string[] { "ixs_fun", "num_komp", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "ico", "cis_real", "priz_kom", "priz_zad" };
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(4)", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(10)", "CHAR(6)", "SMALLINT", "SMALLINT" };
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GDate", "GDate", "GDateTime", "GString", "GString", "GString", "GInt16", "GInt16" };
		/// <summary>
		/// Truncation reads these sizes only for GString columns, so the entries for dates and
		/// smallints are never used by it.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 4, 2, 0, 0, 3, 12, 10, 6, 2, 2 };
		private static readonly bool[] _ColumnMandatory = new bool[] { true, false, true, false, false, true, true, true, false, true, true };

		/// <summary>
		/// Repeats the _ColumnSize values per column name; these fields are public static and not
		/// readonly.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_fun = 12;
			public static ushort num_komp = 4;
			public static ushort aktivita = 2;
			public static ushort dat_od = 0;
			public static ushort dat_do = 0;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort ico = 10;
			public static ushort cis_real = 6;
			public static ushort priz_kom = 2;
			public static ushort priz_zad = 2;
		}

		/// <summary>
		/// Each value is the index of that column in _Column and its sibling arrays.
		/// </summary>
		public enum Column : int
		{
			ixs_fun = 0,
			num_komp = 1,
			aktivita = 2,
			dat_od = 3,
			dat_do = 4,
			dat_zmena = 5,
			zmenu_prov = 6,
			ico = 7,
			cis_real = 8,
			priz_kom = 9,
			priz_zad = 10,
		}

		#endregion
	}
}
