/*
 * Loads, validates and saves one row of the gindpro table, held in a GGindproDto. DbSave trims the
 * values and turns the save mode into insert or update. It then fills defaults (insert only) and
 * computed fields, runs the validation rules registered in GGindproInit, writes the row and
 * records a ginhobj entry. The typed properties, SetValue and GetValue all act on the DTO in _dto;
 * SetValue and GetValue pick the field by column name. The static arrays at the end describe the
 * columns in parallel, entry by entry in the same position.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Server;

/*
 * Třída pro databázový DataModel pro tabulku: [gindpro]
 */

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Works on the DTO stored in the base class fields _dto and _dto_orig; the private gindpro and
	/// gindpro_orig properties cast them to GGindproDto.
	/// </summary>
	public class GGindpro : GAdmAppLogicDtoGen<GGindproDto>
		, IGDtoControler
	{
		//-----------------------------------------------------------------------------------------------

		#region Konstruktory a inicializace
		/// <summary> konstruktor (Kód referenční funkce pro knihovního klienta) </summary>
		public GGindpro() { GGindproInit(); }
		/// <summary> konstruktor s argumentem instance databáze (Kód referenční funkce pro knihovního klienta) </summary>
		public GGindpro(GDatabase database) : base(database) { GGindproInit(); }
		/// <summary> konstruktor s argumentem instance databáze (Kód referenční funkce pro aplikační SERVERSIDE) </summary>
		public GGindpro(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGindproInit(); }

		/// <summary> Zodpovědný pro inicializaci metod, které jsou pro SERVERSIDE společné pro všechny konstruktory</summary>
		private void GGindproInit()
		{
			// GetSxsBase reads typ_obj.IsIxsType to choose the key string format, so this has to
			// be set before a key string is built.
			typ_obj = GGincobjEnumShort.Gindpro;

            // One column can carry several rules. aktivita is checked here against the enum, at
            // the not-null block below, and for existence in gincakt.
            ValidationRules.Add( nameof(gindpro.aktivita),			ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add( nameof(gindpro.nazev)			,	ValidatorNotNullOrEmpty);
			// ixs_pro gets an access check against the Ginspro object type on top of its existence
			// check in ginspro further down.
			ValidationRules.Add( nameof(gindpro.ixs_pro)		,	ValidatorActionAccess, GGincobjEnumShort.Ginspro);


			// On insert, SetDefaultValue and SetComputeValue run before CheckValue and fill each
			// of these columns. zmenu_prov is the exception: it takes whatever the session
			// supplies.
			ValidationRules.Add( nameof(gindpro.aktivita)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.priz_pov)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.priz_pole)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.priz_edit)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.dat_zmena)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.zmenu_prov)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.priz_ro)			, ValidatorNotNull);
			ValidationRules.Add( nameof(gindpro.priz_vir)			, ValidatorNotNull);


			// The arguments after the validator name the lookup table and column. The column can
			// differ from the checked field: zmenu_prov is looked up as ginszmp.ixs_zmp.
			ValidationRules.Add(nameof(gindpro.ixs_pro)			,	ValidatorIsInDb, "ginspro", "ixs_pro");
			ValidationRules.Add(nameof(gindpro.ixs_stv)			,	ValidatorIsInDb, "ginsstv", "ixs_stv");
			ValidationRules.Add(nameof(gindpro.priz_edit)		,	ValidatorIsInDb, "gincped", "priz_edit");
			ValidationRules.Add(nameof(gindpro.priz_pole)		,	ValidatorIsInDb, "gincpol", "priz_pole");
			ValidationRules.Add(nameof(gindpro.priz_pov)		,	ValidatorIsInDb, "gincpov", "priz_pov");
			ValidationRules.Add(nameof(gindpro.priz_vir)		,	ValidatorIsInDb, "gincpvi", "priz_vir");
			ValidationRules.Add(nameof(gindpro.aktivita)		,	ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add(nameof(gindpro.zmenu_prov)		,	ValidatorIsInDb, "ginszmp", "ixs_zmp");

		}
		#endregion
		//-----------------------------------------------------------------------------------------------

		#region Databazové metody
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// Rezim stays on the instance, and the branches below read it after it may have been
			// rewritten.
			Rezim = a_rezim;
            // Trimming comes first, so the existence test, defaults, validation and the write all
            // see trimmed strings.
            TrimValues();

			// Only the save mode is resolved here. Any mode other than insert, including update,
			// goes down the update branch below.
			if (Rezim == GRezimObjEnum.save)
			{
				if (DbTestExists()) Rezim = GRezimObjEnum.update;
				else Rezim = GRezimObjEnum.insert;
			}

			// This flag goes to SetComputeValue, CheckValue and DbSave_ginhobj, so all three know
			// which path was taken.
			var insert = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// Defaults are filled only for new rows. An update leaves unset fields as they
				// are.
				SetDefaultValue();
				SetComputeValue(insert);
				CheckValue(insert);
				DbInsert();
			}
			else
			{
				// An update of a row that doesn't exist fails. The exception carries the key
				// string from GetSxs and the key column names joined as "ixs_pro,ixs_stv".
				if (!DbTestExists()) throw new GAppDataException(21300768, 21300029, new string[] { GetSxs(), string.Join(",", PkColumns) });

                // Loads the stored row as the original. DbSave_ginhobj falls back to gindpro_orig
                // when the new nazev or aktivita is null.
                DbLoadOrig();

                SetComputeValue(insert);
                CheckValue(insert);
				DbUpdate();
			}


			#region definice insertu do ginhobj
			// Runs after both the insert and the update path, with the insert flag passed on.
			DbSave_ginhobj(insert);
			#endregion
		}
		#endregion

		//-----------------------------------------------------------------------------------------------

		#region GAppLogicDto (skutečná implementace metod - REALIZACE)
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
            // Each default applies only when the field has no value, so values from the caller are
            // kept. A missing nazev takes ixs_stv, which also satisfies the nazev not-empty rule
            // when ixs_stv is set.
            if (!aktivita.HasValue()) aktivita = GGincaktEnumShort.Aktivni;
            if (!priz_pov.HasValue()) priz_pov = 0;
			if (!priz_pole.HasValue()) priz_pole = 0;
			if (!priz_edit.HasValue()) priz_edit = 0;
			if (!priz_ro.HasValue()) priz_ro = 0;
			if (!priz_vir.HasValue()) priz_vir = 0;
			if (!nazev.HasValue()) nazev = ixs_stv;
		}
		public override void SetComputeValue(bool a_insert)
		{
            // Runs on every insert and update, so dat_zmena and zmenu_prov always hold the time
            // and user of the latest save.
            dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // kod is built only when both linked records resolve. An empty or unknown key makes
            // its lookup return null, and the existence validators then report it.
            var ginsstv = GetGinsstv();
            // Inside this method the local named gindpro hides the private gindpro property, so
            // here it means the linked ginspro record.
            var gindpro = GetGinspro();
            // Joins the two linked codes with an underscore. For example, codes "AB" and "CD" give
            // kod "AB_CD". The kod column is CHAR(13).
            if (gindpro != null && ginsstv != null) kod = string.Format("{0}_{1}", gindpro.kod, ginsstv.kod);
		}
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first. Then the registered rules are checked against the DTO's
			// values as a dictionary, with the insert flag passed in.
			TryValidate(a_insert);

            ValidationRules.Validate(a_insert, gindpro.ToGDbTypeDictionary());
		}
		public override void DbSave_ginhobj(bool a_insert)
		{
			var ginhobj = new GGinhobj();
			// The ?? operator tests for a null reference only. A GString object whose IsNull is
			// true is used as is and is not replaced by the original value.
			var c_nazev = gindpro.nazev ?? gindpro_orig.nazev;
			var c_aktivita = gindpro.aktivita ?? gindpro_orig.aktivita;
			base.DbSave_ginhobj(a_insert, c_aktivita, c_nazev);
		}

		/// <summary>
		/// Returns the first ginspro row whose ixs_pro matches, or null when ixs_pro is empty. The
		/// SQL text ends in WHERE and goes to FillDto together with the condition in cmdWhere.
		/// </summary>
		public GGinsproDto GetGinspro()
		{
			if (!ixs_pro.IsNullOrEmpty)
			{
				var cmdWhere = new GWhereBuilder();
				cmdWhere.Add("ginspro.ixs_pro", OperatorEnum.Equals, ixs_pro);

				string sqlAll = "SELECT ginspro.* FROM vas.ginspro ginspro WHERE ";

				return FillDto<GGinsproDto>(sqlAll, cmdWhere).FirstOrDefault();
			}
			return null;
		}

		/// <summary>
		/// Same pattern as GetGinspro, for the ginsstv row matching ixs_stv. Returns null when
		/// ixs_stv is empty.
		/// </summary>
		public GGinsstvDto GetGinsstv()
		{
			if (!ixs_stv.IsNullOrEmpty)
			{
				var cmdWhere = new GWhereBuilder();
				cmdWhere.Add("ginsstv.ixs_stv", OperatorEnum.Equals, ixs_stv);

				string sqlAll = "SELECT ginsstv.* FROM vas.ginsstv ginsstv WHERE ";

				return FillDto<GGinsstvDto>(sqlAll, cmdWhere).FirstOrDefault();
			}
			return null;
		}
		#endregion

		//-----------------------------------------------------------------------------------------------

		#region GDataModelControler (skutečná implementace metod - REALIZACE)
		/// <summary> automatická objektová reference na tabulku gindpro</summary>
		private GGindproDto gindpro { get { return (GGindproDto)_dto; } }

		/// <summary> automatická objektová reference na tabulku gindpro [ORIGINÁL]</summary>
		private GGindproDto gindpro_orig { get { return (GGindproDto)_dto_orig; } }

		/// <summary> Identifikace/Zakódování Tabulky [gindpro] pro DBServices [ DbSelect,IExistsPk,IDbInsert,IDbUpdate,IDbDelete ]</summary>
		public string TableName { get { return _TableName; } }

		/// <summary> Identifikace/Zakódování parametrů Replikační [ DbSelect,IExistsPk,IDbInsert,IDbUpdate,IDbDelete ]</summary>
		public string[] PkColumns { get { return _PkColumn; } }

		/// <summary> Identifikace/Zakódování Sloupců [ DbSelect,IExistsPk,IDbInsert,IDbUpdate,IDbDelete ]</summary>
		public string[] Columns { get { return _Column; } }

		/// <summary> Identifikace/Zakódování Databázových datových typů [ nepovinné ]</summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }

		/// <summary> Identifikace/Zakódování Sloupců [ DbSelect,IExistsPk,IDbInsert,IDbUpdate,IDbDelete ]</summary>
		public string[] ColumnsType { get { return _ColumnType; } }

		/// <summary> Identifikace/Zakodovani Sloupců Maximalních délek sloupců [ IDbInsert,IDbUpdate ]</summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }

		/// <summary> Identifikace/Zakodovani Sloupců Povinnosti [ IDbInsert,IDbUpdate ]</summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
		#region properties pro vlastnosti dtoGindpro

		/// <summary>
		/// Each property reads and writes the field on the current DTO in _dto, so a change shows
		/// at once in GetValue and in the saved row.
		/// </summary>
		public GString ixs_pro { get { return gindpro.ixs_pro; } set {gindpro.ixs_pro = value; } }
		public GString ixs_stv { get { return gindpro.ixs_stv; } set {gindpro.ixs_stv = value; } }
		public GString nazev { get { return gindpro.nazev; } set {gindpro.nazev = value; } }
		public GInt16 aktivita { get { return gindpro.aktivita; } set {gindpro.aktivita = value; } }
		public GInt16 priz_pov { get { return gindpro.priz_pov; } set {gindpro.priz_pov = value; } }
		public GInt16 priz_pole { get { return gindpro.priz_pole; } set {gindpro.priz_pole = value; } }
		public GInt16 priz_edit { get { return gindpro.priz_edit; } set {gindpro.priz_edit = value; } }
		public GDateTime dat_zmena { get { return gindpro.dat_zmena; } set {gindpro.dat_zmena = value; } }
		public GString zmenu_prov { get { return gindpro.zmenu_prov; } set {gindpro.zmenu_prov = value; } }
		public GInt16 priz_ro { get { return gindpro.priz_ro; } set {gindpro.priz_ro = value; } }
		public GString kod { get { return gindpro.kod; } set {gindpro.kod = value; } }
		public GInt16 priz_vir { get { return gindpro.priz_vir; } set {gindpro.priz_vir = value; } }
		public GInt16 k_v { get { return gindpro.k_v; } set {gindpro.k_v = value; } }
		public GString kod_form { get { return gindpro.kod_form; } set {gindpro.kod_form = value; } }
		#endregion

		/// <summary>
		/// Parses the key string back into the primary key columns.
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// Builds the key string from the PkColumns values, each converted by Sql.ToUnlString. For
		/// an ixs type only the first key column is used, with no separator. Otherwise each key
		/// value gets a trailing "#", for example "P1#S1#".
		/// </summary>
		protected override string GetSxsBase()
		{
			var sxs = "";
			if (typ_obj.IsIxsType)
			{
				int i = 0;
				var pkColumn = PkColumns[i];
				var pkVal = GetValue(pkColumn);
				sxs += Sql.ToUnlString(pkVal);
			}
			else
			{
				for (int i = 0; i < PkColumns.Length; i++)
				{
					var pkColumn = PkColumns[i];
					var pkVal = GetValue(pkColumn);
					sxs += Sql.ToUnlString(pkVal) + "#";
				}
			}

			return sxs;
		}

        /// <summary>
        /// Only the string columns are trimmed. Numeric and date fields are left as they are.
        /// </summary>
        public override void TrimValues()
        {
            var d = (GGindproDto)_dto;
            d.ixs_pro.DbTrim();
            d.ixs_stv.DbTrim();
            d.nazev.DbTrim();
            d.zmenu_prov.DbTrim();
            d.kod.DbTrim();
            d.kod_form.DbTrim();
        }

        /// <summary>
        /// Shortens, in place in the dictionary, each GString value that is longer than the size
        /// for its column. Only entries whose column is typed GString, that are present, not null
        /// and of exact type GString are touched. For example, a 60-character nazev keeps its first
        /// 50 characters.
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
		/// When a_not_null_object is true, entries holding a null reference are skipped. Otherwise
		/// they are passed on too, so they reach SetValue as null.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in v_hodnoty.Keys)
			{
	
				if (v_hodnoty[key] != null || !a_not_null_object) this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
			}
		}
		/// <summary>
		/// Walks Columns in array order, so the dictionary lists values in column order. A null
		/// value is left out only when a_not_null_object is true.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			var v_hodnoty = new GDbTypeDictionary();
			foreach (string key in Columns)
			{
				var val = GetValue(a_dto, key);
				if (val != null || !a_not_null_object) v_hodnoty.Add(key, val);
			}
			return v_hodnoty;
		}


		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool findInCustom = false;
			// The custom hook runs only when the target is this instance's own DTO. If SetValueExt
			// reports it handled the name, the generic assignment below is skipped.
			if (a_dto == _dto) //porovnáváme datum s instancí DTO objektu nad kterým se volá metoda SetValue
			{
				findInCustom = SetValueExt(a_val_name, a_value);
			}

			if (!findInCustom)
			{

				// Checks the exact type, so even a subclass of GGindproDto is rejected.
				if (a_dto.GetType() != typeof(GGindproDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindpro", typeof(GGindproDto).ToString()));
				}

                // Applies the same length rule as TruncateValues, to a single value. For example,
                // ixs_pro "ABCDEFGHIJKLMN" (14 characters) becomes "ABCDEFGHIJKL" (12).
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !((GString)a_value).IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GGindproDto uk = (GGindproDto)a_dto;
                // Every failure in the switch, including NotImplementedException for an unknown
                // name, reaches the caller as an InvalidCastException with the cause kept as the
                // inner exception.
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_pro":
                            // A GDbTypeNull marker becomes a typed null GString, so the field
                            // keeps its declared type.
                            if (a_value is GDbTypeNull) uk.ixs_pro = GDbType.GetNull<GString>(); else uk.ixs_pro = (GString)a_value;
                            break;
                        case "ixs_stv":
                            if (a_value is GDbTypeNull) uk.ixs_stv = GDbType.GetNull<GString>(); else uk.ixs_stv = (GString)a_value;
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull) uk.nazev = GDbType.GetNull<GString>(); else uk.nazev = (GString)a_value;
                            break;
                        case "aktivita":
                            // Numeric columns accept GInt64 and GInt32 values and convert them
                            // with GInt16.Parse. Any other type is cast directly to GInt16.
                            if (a_value is GDbTypeNull) uk.aktivita = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.aktivita = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.aktivita = GInt16.Parse((GInt32)a_value); else uk.aktivita = (GInt16)a_value;
                            break;
                        case "priz_pov":
                            if (a_value is GDbTypeNull) uk.priz_pov = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.priz_pov = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.priz_pov = GInt16.Parse((GInt32)a_value); else uk.priz_pov = (GInt16)a_value;
                            break;
                        case "priz_pole":
                            if (a_value is GDbTypeNull) uk.priz_pole = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.priz_pole = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.priz_pole = GInt16.Parse((GInt32)a_value); else uk.priz_pole = (GInt16)a_value;
                            break;
                        case "priz_edit":
                            if (a_value is GDbTypeNull) uk.priz_edit = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.priz_edit = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.priz_edit = GInt16.Parse((GInt32)a_value); else uk.priz_edit = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            // A GDate value is widened to a GDateTime. Anything else is cast
                            // directly.
                            if (a_value is GDbTypeNull) uk.dat_zmena = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) uk.dat_zmena = new GDateTime((GDate)a_value); else uk.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) uk.zmenu_prov = GDbType.GetNull<GString>(); else uk.zmenu_prov = (GString)a_value;
                            break;
                        case "priz_ro":
                            if (a_value is GDbTypeNull) uk.priz_ro = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.priz_ro = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.priz_ro = GInt16.Parse((GInt32)a_value); else uk.priz_ro = (GInt16)a_value;
                            break;
                        case "kod":
                            if (a_value is GDbTypeNull) uk.kod = GDbType.GetNull<GString>(); else uk.kod = (GString)a_value;
                            break;
                        case "priz_vir":
                            if (a_value is GDbTypeNull) uk.priz_vir = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.priz_vir = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.priz_vir = GInt16.Parse((GInt32)a_value); else uk.priz_vir = (GInt16)a_value;
                            break;
                        case "k_v":
                            if (a_value is GDbTypeNull) uk.k_v = GDbType.GetNull<GInt16>(); else if (a_value is GInt64) uk.k_v = GInt16.Parse((GInt64)a_value); else if (a_value is GInt32) uk.k_v = GInt16.Parse((GInt32)a_value); else uk.k_v = (GInt16)a_value;
                            break;
                        case "kod_form":
                            if (a_value is GDbTypeNull) uk.kod_form = GDbType.GetNull<GString>(); else uk.kod_form = (GString)a_value;
                            break;
                        default:
                            // Any name not in _Column lands here.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindproDto"));
                    }
                }
                catch (Exception e)
                {
                    // Callers see one exception type whatever went wrong inside the switch.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindproDto"), e);
                }
            }
		}

		/// <summary>
		/// Returns the field object held by the DTO itself. Unlike SetValue, an unknown name throws
		/// InvalidOperationException without being wrapped.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGindproDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindpro", typeof(GGindproDto).ToString()));
			}
			GGindproDto uk = (GGindproDto)a_dto;
			IGDbType retVal = null;
			switch (a_val_name)
			{
				case "ixs_pro":
					retVal = uk.ixs_pro;
					break;
				case "ixs_stv":
					retVal = uk.ixs_stv;
					break;
				case "nazev":
					retVal = uk.nazev;
					break;
				case "aktivita":
					retVal = uk.aktivita;
					break;
				case "priz_pov":
					retVal = uk.priz_pov;
					break;
				case "priz_pole":
					retVal = uk.priz_pole;
					break;
				case "priz_edit":
					retVal = uk.priz_edit;
					break;
				case "dat_zmena":
					retVal = uk.dat_zmena;
					break;
				case "zmenu_prov":
					retVal = uk.zmenu_prov;
					break;
				case "priz_ro":
					retVal = uk.priz_ro;
					break;
				case "kod":
					retVal = uk.kod;
					break;
				case "priz_vir":
					retVal = uk.priz_vir;
					break;
				case "k_v":
					retVal = uk.k_v;
					break;
				case "kod_form":
					retVal = uk.kod_form;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return retVal;
		}
		#endregion
		//-----------------------------------------------------------------------------------------------
		#region Statické soukromé proměnné pro informace o typu tabulky [gindpro] a identifikace/zakódovaní jednotlivých (sloupců)

		private static readonly String _TableName = "gindpro";

		/// <summary>
		/// The key column order matters: GetSxsBase joins the values in this order, and the ixs
		/// form uses only ixs_pro.
		/// </summary>
		private static readonly String[] _PkColumn = new String[]{"ixs_pro","ixs_stv"};

		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
		/// arrays of 14 entries. The entry at a given position in each belongs to the same column,
		/// and truncation and dispatch rely on that.
		/// </summary>
		private static readonly String[] _Column = new String[]{"ixs_pro","ixs_stv","nazev","aktivita","priz_pov","priz_pole","priz_edit","dat_zmena","zmenu_prov","priz_ro","kod","priz_vir","k_v","kod_form"};

		private static readonly String[] _DbColumnType = new String[]{"CHAR(12)","CHAR(12)","CHAR(50)","SMALLINT"/*GInt16*/,"SMALLINT"/*GInt16*/,"SMALLINT"/*GInt16*/,"SMALLINT"/*GInt16*/,"DATETIME YEAR TO FRACTION(3)","CHAR(12)","SMALLINT"/*GInt16*/,"CHAR(13)","SMALLINT"/*GInt16*/,"SMALLINT"/*GInt16*/,"VARCHAR(254)"};

		/// <summary>
		/// The truncation checks compare these entries with "GString", so only those columns are
		/// ever shortened.
		/// </summary>
		private static readonly String[] _ColumnType = new String[]{"GString","GString","GString","GInt16","GInt16","GInt16","GInt16","GDateTime","GString","GInt16","GString","GInt16","GInt16","GString"};

		/// <summary>
		/// For string columns the number is a character limit. For the SMALLINT entries (2) and the
		/// date entry (3) it is not a character length, and truncation never reads it.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[]{12,12,50,2,2,2,2,3,12,2,13,2,2,254};

		/// <summary>
		/// Only nazev, kod, k_v and kod_form are not mandatory. Both key columns are.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[]{true,true,false,true,true,true,true,true,true,true,false,true,false,false};

		#endregion

		//-----------------------------------------------------------------------------------------------
		#region Statické soukromé promměné pro  Identifikace jednotlivých atributů tabulky pro KEY-VALUES  , max-délky

		/// <summary> Pole k-v pro získávaní počtu znaků v databázi , max-délky </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Holds the same sizes as _ColumnSize, looked up by column name instead of position.
			/// </summary>
			public static ushort ixs_pro = 12;
			public static ushort ixs_stv = 12;
			public static ushort nazev = 50;
			public static ushort aktivita = 2;
			public static ushort priz_pov = 2;
			public static ushort priz_pole = 2;
			public static ushort priz_edit = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort priz_ro = 2;
			public static ushort kod = 13;
			public static ushort priz_vir = 2;
			public static ushort k_v = 2;
			public static ushort kod_form = 254;
		}
        /// <summary>
        /// Each member's value equals the position of its column in _Column and the parallel
        /// arrays, starting at ixs_pro = 0.
        /// </summary>
        public enum Column
		{
			ixs_pro, // 0
			ixs_stv, // 1
			nazev, // 2
			aktivita, // 3
			priz_pov, // 4
			priz_pole, // 5
			priz_edit, // 6
			dat_zmena, // 7
			zmenu_prov, // 8
			priz_ro, // 9
			kod, // 10
			priz_vir, // 11
			k_v, // 12
			kod_form, // 13
		}
		#endregion
	}
}
