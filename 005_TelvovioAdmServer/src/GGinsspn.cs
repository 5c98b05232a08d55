/*
 * Wraps one ginsspn table record, held in a GGinsspnDto, as server application logic. Every
 * constructor registers the validation rules. SetDefaultValue fills empty fields, SetComputeValue
 * stamps the change time and user, and CheckValue runs the rules over the DTO's current values.
 * The private column arrays are index-aligned metadata that truncation reads by position. SetValue
 * and GetValue map column names to DTO fields through switches, and the DbSave override always
 * throws.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	public class GGinsspn : GAdmAppLogicDtoGen<GGinsspnDto>, IGDtoControler
	{
		public GGinsspn() { GGinsspnInit(); }
		public GGinsspn(GDatabase database) : base(database) { GGinsspnInit(); }
		public GGinsspn(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GGinsspnInit(); }


		/// <summary>
		/// Every constructor calls this. Rules are keyed by column name, and the IsInDb rules take
		/// a lookup table and column: aktivita must exist in gincakt.aktivita, zmenu_prov in
		/// ginszmp.ixs_zmp, ico in ekosico.ico. The dat_od/dat_do rule checks the two dates
		/// together as a lower/higher pair.
		/// </summary>
		private void GGinsspnInit()
		{
			// This must come first because the next rule casts typ_obj, and GetSxsBase and
			// DbSaveExtIntVazba also read it.
			typ_obj = GGincobjEnumShort.Ginsspn;
			ValidationRules.Add("ixs_spn", ValidatorActionAccess, (GGincobjEnumShort)typ_obj);
			ValidationRules.Add("ixs_spn", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsspn.IxsNeurceno);
			ValidationRules.Add("ixs_spn", ValidatorIxsIsInDb, (string)GGincobjEnumShort.Ginsspn.STabName, "ixs_spn");
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("ico", ValidatorNotNull);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("dat_od", ValidatorNotNull);
			ValidationRules.Add("dat_do", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ico", this.ValidatorIsInDb, "ekosico", "ico");
		}

		/// <summary>
		/// Throws for every a_rezim value, so no save mode succeeds through this override.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			throw new GNonFatalException(33001194, 33000423);
		}
		/// <summary>
		/// Fills a field only when it has no value, so values the caller already set are kept.
		/// dat_do becomes the server time plus 100 years: a server time T gives T + 100 years. The
		/// two dates come from separate GetServerDateTime calls on the same GGinscas.
		/// </summary>
		public override void SetDefaultValue()
		{
			GGinscas ginscas = new GGinscas();

			if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			if (!poznamka.HasValue()) poznamka = " ";
			if (!dat_od.HasValue()) dat_od = ginscas.GetServerDateTime(false);
			if (!dat_do.HasValue()) dat_do = (GDateTime)ginscas.GetServerDateTime(false).BaseValue.AddYears(100);
			
		}
		/// <summary>
		/// Runs the same way for inserts and updates. It overwrites both audit columns on every
		/// call, so any values the caller put there are replaced by the current time and the
		/// session's IxsZmp.
		/// </summary>
		public override void SetComputeValue(Boolean a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			
		}
		/// <summary>
		/// TryValidate runs first. The registered rules then validate a dictionary built from the
		/// current DTO, with null passed as the third argument instead of values from ginsspn_orig.
		/// </summary>
		public override void CheckValue(Boolean a_insert)
		{
			this.TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ((IGDto)ginsspn).ToGDbTypeDictionary(), (GDbTypeDictionary)null);
			
		}
		/// <summary>
		/// Links the external id to this record's ixs_spn under the segment id of typ_obj.
		/// </summary>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			this.DbSaveExtIntVazba(ixs_spn, idExterni, (GString)typ_obj.IdSeg);
		}
        public override void DbSave_ginhobj(bool a_insert)
        {
		}

		/// <summary>
		/// Every column property reads and writes through this cast. If _dto holds any other DTO
		/// type, the cast throws InvalidCastException.
		/// </summary>
		private GGinsspnDto ginsspn
		{
			get { return (GGinsspnDto)_dto; }
		}

		private GGinsspnDto ginsspn_orig
		{
			get { return (GGinsspnDto)_dto_orig; }
		}

		#region === Columns definition ===

		#region ColumnSize 
		/// <summary>
		/// The values match _ColumnSize. For the datetime columns, 3 matches the FRACTION(3)
		/// precision, and for the SMALLINT column it is 2. Only the GString entries serve as
		/// character limits in truncation.
		/// </summary>
		public static class ColumnSize
		{
			public static UInt16 ixs_spn = 12;
			public static UInt16 ico = 10;
			public static UInt16 nazev = 100;
			public static UInt16 dat_od = 3;
			public static UInt16 dat_do = 3;
			public static UInt16 poznamka = 254;
			public static UInt16 aktivita = 2;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
		}
		#endregion


		#region Column enum
		/// <summary>
		/// Member order matches _Column, so a member's position is its index into the metadata
		/// arrays.
		/// </summary>
		public enum Column
		{
			ixs_spn,
			ico,
			nazev,
			dat_od,
			dat_do,
			poznamka,
			aktivita,
			dat_zmena,
			zmenu_prov
		}
		#endregion


        /// <summary>
        /// Index i describes the same column in every array. A column added or moved must change
        /// all of them at the same position, because TruncateValues and SetValue read _ColumnType
        /// and _ColumnSize by index. Of these columns, only poznamka is marked not mandatory.
        /// </summary>
        private static readonly string _TableName = @"ginsspn";
        private static readonly string[] _PkColumn = { "ixs_spn"};
        private static readonly string[] _Column = { "ixs_spn", "ico", "nazev", "dat_od", "dat_do", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = {"CHAR(12)", "CHAR(10)", "CHAR(100)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
        private static readonly string[] _ColumnType = {"GString", "GString", "GString", "GDateTime", "GDateTime", "GString", "GInt16", "GDateTime", "GString"};
        private static readonly int[] _ColumnSize = { 12, 10, 100, 3, 3, 254, 2, 3, 12 };
		private static readonly bool[] _ColumnMandatory = {true, true, true, true, true, false, true, true, true };


		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
        #endregion

        #region === Properties definition ===
        public GString ixs_spn
		{
			get { return ginsspn.ixs_spn; }
			set { ginsspn.ixs_spn = value; }
		}

		public GString ico
		{
			get { return ginsspn.ico; }
			set { ginsspn.ico = value; }
		}

		public GString nazev
		{
			get { return ginsspn.nazev; }
			set { ginsspn.nazev = value; }
		}

		public GDateTime dat_od
		{
			get { return ginsspn.dat_od; }
			set { ginsspn.dat_od = value; }
		}

		public GDateTime dat_do
		{
			get { return ginsspn.dat_do; }
			set { ginsspn.dat_do = value; }
		}

		public GString poznamka
		{
			get { return ginsspn.poznamka; }
			set { ginsspn.poznamka = value; }
		}

		public GInt16 aktivita
		{
			get { return ginsspn.aktivita; }
			set { ginsspn.aktivita = value; }
		}

		public GDateTime dat_zmena
		{
			get { return ginsspn.dat_zmena; }
			set { ginsspn.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return ginsspn.zmenu_prov; }
			set { ginsspn.zmenu_prov = value; }
		}

		#endregion

		#region === Ostatni ===

		#region	SxSekvence Base func static set	GetSxsBase() / SetSxsBase()
		/// <summary>
		/// The parsing is left to SetPkValuesFromSxs, which must match the format that GetSxsBase
		/// builds.
		/// </summary>
		protected override void SetSxsBase(string a_sxs) { this.SetPkValuesFromSxs(a_sxs); }
		/// <summary>
		/// For an ixs-type object, the key is the unl string of the first PK column with no
		/// separator. Otherwise each PK column is followed by '#', so the single ixs_spn key "A"
		/// would give "A#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string ret = "";
			if (typ_obj.IsIxsType)
			{
				string colIxs = PkColumns[0];
				IGDbType ixs = GetValue(colIxs);
				ret += Sql.ToUnlString(ixs);
			}
			else
			{
				foreach (string c in PkColumns)
				{
					IGDbType str = GetValue(c);
					ret += Sql.ToUnlString(str) + "#";
				}
			}
			return ret;
		}
		#endregion
		/// <summary>
		/// Trims only the five string columns in place. Datetime and SMALLINT fields are left
		/// unchanged.
		/// </summary>
		public override void TrimValues()
		{
			GGinsspnDto tmp = (GGinsspnDto)_dto;
			tmp.ixs_spn.DbTrim();
			tmp.ico.DbTrim();
			tmp.nazev.DbTrim();
			tmp.poznamka.DbTrim();
			tmp.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// Cuts over-long strings in place inside the dictionary; a 130-character nazev keeps its
		/// first 100. Missing keys, null entries and IsNull values are skipped. So are values whose
		/// runtime type is not exactly GString, because GetType is compared for equality.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				//nejdřív řešit string, pak by šlo genericky zbytek typů
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
					&& a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
				{
					if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
						((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}
		/// <summary>
		/// With a_not_null_object set, null entries are skipped. Otherwise nulls go to SetValue as
		/// well. Entries are applied in dictionary key order.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string s in v_hodnoty.Keys)
			{
				if (  ! ( (v_hodnoty[s] == null) & a_not_null_object ) )
					SetValue(a_dto, s, v_hodnoty[s], a_truncate);
			}
		}
		/// <summary>
		/// Builds the dictionary in _Column order. A null value is left out only when
		/// a_not_null_object is true.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary d = new GDbTypeDictionary();
			foreach (string colIxs in Columns)
			{
				IGDbType v = GetValue(a_dto, colIxs);
				if (  ! ( (v == null) & a_not_null_object ) )
					d.Add(colIxs, v);
			}
			return d;
		}
		/// <summary>
		/// When a_dto is this object's own DTO, SetValueExt gets the first chance. If it returns
		/// true, the switch below does not run, so neither truncation nor the type check happens.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool OK = false;

			if ((a_dto == _dto)) OK = SetValueExt(a_val_name, a_value);

			if (!OK)
			{
				// This checks the exact type, so a subclass of GGinsspnDto is rejected too.
				if (a_dto.GetType() != typeof(GGinsspnDto))
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsspn", typeof(GGinsspnDto)));

				// Truncation changes the caller's GString object itself rather than a copy: a
				// 14-character ico value passed in ends up as its first 10 characters.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						//nejdřív řešit string, pak by šlo genericky zbytek typů
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
						{
							if (_ColumnSize[i] < ((GString)a_value).Value.Length)
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GGinsspnDto tmp = (GGinsspnDto)a_dto;

				// Any failure in the switch is rethrown as InvalidCastException with the cause as
				// its inner exception. That covers a bad cast, a failed conversion, or the
				// NotImplementedException for an unknown column name.
				try
				{
					switch (a_val_name)
					{
						case "ixs_spn":
						if (a_value is GDbTypeNull) tmp.ixs_spn = GDbType.GetNull<GString>();
						else tmp.ixs_spn = (GString)a_value;
						break;

						case "ico":
						if (a_value is GDbTypeNull) tmp.ico = GDbType.GetNull<GString>();
						else tmp.ico = (GString)a_value;
						break;

						case "nazev":
						if (a_value is GDbTypeNull) tmp.nazev = GDbType.GetNull<GString>();
						else tmp.nazev = (GString)a_value;
						break;

						// The three datetime columns take either GDate, widened through the
						// GDateTime constructor, or GDateTime. Any other type fails the cast.
						case "dat_od":
						if (a_value is GDbTypeNull) tmp.dat_od = GDbType.GetNull<GDateTime>();
						else if (a_value is GDate) tmp.dat_od = new GDateTime((GDate)a_value);
						else tmp.dat_od = (GDateTime)a_value;
						break;

						case "dat_do":
						if (a_value is GDbTypeNull) tmp.dat_do = GDbType.GetNull<GDateTime>();
						else if (a_value is GDate) tmp.dat_do = new GDateTime((GDate)a_value);
						else tmp.dat_do = (GDateTime)a_value;
						break;

						case "poznamka":
						if (a_value is GDbTypeNull) tmp.poznamka = GDbType.GetNull<GString>();
						else tmp.poznamka = (GString)a_value;
						break;

						// A GInt16 is stored as it is. Any other type goes through
						// GInt16Converter, and if that fails the catch below reports it as
						// InvalidCastException.
						case "aktivita":
							if (a_value is GDbTypeNull) tmp.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt16 GDbTypeType) tmp.aktivita = GDbTypeType;
							else
							{
								GInt16Converter conv = new GInt16Converter();
								tmp.aktivita = (GInt16)conv.ConvertFrom(a_value);
							}
						break;

						case "dat_zmena":
						if (a_value is GDbTypeNull) tmp.dat_zmena = GDbType.GetNull<GDateTime>();
						else if (a_value is GDate) tmp.dat_zmena = new GDateTime((GDate)a_value);
						else tmp.dat_zmena = (GDateTime)a_value;
						break;

						case "zmenu_prov":
						if (a_value is GDbTypeNull) tmp.zmenu_prov = GDbType.GetNull<GString>();
						else tmp.zmenu_prov = (GString)a_value;
						break;

						default:
						throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsspnDto"));
					} // switch
				}
				catch (Exception e)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsspnDto"), e);
				}
			} // if (!OK)
		}


		/// <summary>
		/// Uses the same exact-type check as SetValue. An unknown name raises
		/// InvalidOperationException directly, because unlike in SetValue there is no wrapping
		/// catch here.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGinsspnDto))
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsspn", typeof(GGinsspnDto)));

			IGDbType r = null;
			GGinsspnDto tmp = (GGinsspnDto)a_dto;
			switch (a_val_name)
			{
				case "ixs_spn":
				r = tmp.ixs_spn;
				break;

				case "ico":
				r = tmp.ico;
				break;

				case "nazev":
				r = tmp.nazev;
				break;

				case "dat_od":
				r = tmp.dat_od;
				break;

				case "dat_do":
				r = tmp.dat_do;
				break;

				case "poznamka":
				r = tmp.poznamka;
				break;

				case "aktivita":
				r = tmp.aktivita;
				break;

				case "dat_zmena":
				r = tmp.dat_zmena;
				break;

				case "zmenu_prov":
				r = tmp.zmenu_prov;
				break;

				default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return r;
		}

        #endregion
    }


}
