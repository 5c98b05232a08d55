/*
 * Maps one row of the "szrsprf" table onto a GSzrsprfDto and supplies the table's column metadata,
 * validation rules and save logic to the generic base class. Callers read and write the seven
 * column properties, which forward to the current DTO, or go through the name-keyed
 * GetValue/SetValue pair, which switch on the column name. DbSave turns save mode into insert or
 * update, rejects insert with an exception, and for an existing row loads the original, recomputes
 * the audit columns, validates, updates and then writes the ginhobj record. The static metadata
 * arrays are parallel, indexed by the Column enum, and are used when truncating strings and
 * building the key string.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Both DTO accessors cast the base class's _dto and _dto_orig fields, so the base class must
	/// hold GSzrsprfDto instances there, or every property and save step throws
	/// InvalidCastException.
	/// </summary>
	public class GSzrsprf : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GSzrsprfDto>, Telvovio.General.ApplicationInterface.IGDtoControler
	{
		public GSzrsprf()
		{
			GSzrsprfInit();
		}
	
		public GSzrsprf(Telvovio.Support.Database.GDatabase database)
			: base(database)
		{
			GSzrsprfInit();
		}
	
		public GSzrsprf(Telvovio.General.ApplicationServer.GServerContext serverContext, Telvovio.Support.Database.GDatabase database = null)
			: base(serverContext, database)
		{
			GSzrsprfInit();
		}
	
		/// <summary>
		/// Shared by all three constructors. typ_obj is assigned first because the kod_pravni_formy
		/// rule receives it as an argument, and GetSxsBase later reads typ_obj.IsIxsType.
		/// </summary>
		private void GSzrsprfInit()
		{
			typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Szrsprf;
			// aktivita gets three rules under the same column name: enum membership here, not-null
			// below, and existence in gincakt below.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));
			ValidationRules.Add("kod_pravni_formy", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("nazev_prav_formy", ValidatorNotNull);
			ValidationRules.Add("cas_odpovedi", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("typ_org", ValidatorNotNull);
			// Existence checks look the value up in another table's column: typ_org in
			// ginctyo.typ_org, aktivita in gincakt.aktivita, zmenu_prov in ginszmp.ixs_zmp.
			ValidationRules.Add("typ_org", ValidatorIsInDb, "ginctyo", "typ_org");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
	
		/// <summary>
		/// Trimming runs before the existence test. A save on a missing row becomes insert, and
		/// insert always throws GNonFatalException, so this path never creates a row. Update or any
		/// other mode on a missing row throws GAppDataException, carrying the key value and column
		/// name.
		/// </summary>
		public override void DbSave(Telvovio.General.ApplicationInterface.GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			TrimValues();
			if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.save)
			{
				if (!DbTestExists())
				{
					Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.insert;
				}
				else
				{
					Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.update;
				}
			}
	
			// Stays false and is passed to each later step, so they all run with update semantics.
			bool insert = false;
			if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.insert)
			{
				throw new Telvovio.General.GNonFatalException(33001042, 33000290);
			}
			else if (!this.DbTestExists())
			{
				throw new Telvovio.General.GAppDataException(33001044, 21300029, new string[] { this.kod_pravni_formy.ToString(), "kod_pravni_formy" });
			}
			// Must run before SetComputeValue, which copies cas_odpovedi from the original DTO.
			// Validation runs after the audit columns are filled, so their not-null rules pass.
			DbLoadOrig();
			SetComputeValue(insert);
			CheckValue(insert);
			DbUpdate();
			DbSave_ginhobj(insert);
		}
	
		/// <summary>
		/// aktivita falls back to the Aktivni enum value only when it has no value; an existing
		/// value is kept.
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!this.aktivita.HasValue())
			{
				this.aktivita = (Telvovio.General.GInt16)Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni;
			}
		}
	
		/// <summary>
		/// Branches on Rezim, not on a_insert. Under DbSave, Rezim is never insert by this point,
		/// so the else branch runs: the change time and session user are refreshed, and any
		/// caller-supplied cas_odpovedi is replaced by the stored one.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			if (Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.insert)
			{
				this.dat_zmena = new Telvovio.General.GDateTimeCurrent();
				this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
				this.cas_odpovedi = new Telvovio.General.GDateTimeCurrent();
			}
			else
			{
				this.dat_zmena = new Telvovio.General.GDateTimeCurrent();
				this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
				this.cas_odpovedi = szrsprf_orig.cas_odpovedi;
			}
		}
	
		/// <summary>
		/// TryValidate runs first. Then the registered rules run against a dictionary built from
		/// the current DTO.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, szrsprf.ToGDbTypeDictionary(), null);
			return;
		}
	
		/// <summary>
		/// The name and aktivita written to ginhobj come from the current DTO. When the current
		/// value is a null reference, the original's value is used instead.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			{
				GGinhobj _ = new GGinhobj();
				Telvovio.General.GString ixn = szrsprf.nazev_prav_formy ?? szrsprf_orig.nazev_prav_formy;
				Telvovio.General.GInt16 aktid = szrsprf.aktivita ?? szrsprf_orig.aktivita;
				DbSave_ginhobj(a_insert, (short)aktid, (string)ixn, "");
			}
		}
	
		/// <summary>
		/// The key's string form followed by "#".
		/// </summary>
		public override string GetSxs()
		{
			return this.kod_pravni_formy.ToString() + "#";
		}
	
		private Telvovio.Adm.Interface.GSzrsprfDto szrsprf
		{
			get
			{
				return (Telvovio.Adm.Interface.GSzrsprfDto)_dto;
			}
		}
	
		private Telvovio.Adm.Interface.GSzrsprfDto szrsprf_orig
		{
			get
			{
				return (Telvovio.Adm.Interface.GSzrsprfDto)_dto_orig;
			}
		}
	
		/// <summary>
		/// The metadata properties return the shared static arrays themselves, not copies, so
		/// writing into an element changes it for every instance.
		/// </summary>
		public string TableName
		{
			get
			{
				return _TableName;
			}
		}
	
		public string[] PkColumns
		{
			get
			{
				return _PkColumn;
			}
		}
	
		public string[] Columns
		{
			get
			{
				return _Column;
			}
		}
	
		public string[] DbColumnsType
		{
			get
			{
				return _DbColumnType;
			}
		}
	
		public string[] ColumnsType
		{
			get
			{
				return _ColumnType;
			}
		}
	
		public int[] ColumnsSize
		{
			get
			{
				return _ColumnSize;
			}
		}
	
		public bool[] ColumnMandatory
		{
			get
			{
				return _ColumnMandatory;
			}
		}
	
		/// <summary>
		/// These properties read and write the current DTO only; the original loaded by DbLoadOrig
		/// is reachable only through szrsprf_orig.
		/// </summary>
		public Telvovio.General.GInt32 kod_pravni_formy
		{
			get
			{
				return szrsprf.kod_pravni_formy;
			}
			set
			{
				szrsprf.kod_pravni_formy = value;
			}
		}
		public Telvovio.General.GString nazev_prav_formy
		{
			get
			{
				return szrsprf.nazev_prav_formy;
			}
			set
			{
				szrsprf.nazev_prav_formy = value;
			}
		}
		public Telvovio.General.GDateTime cas_odpovedi
		{
			get
			{
				return szrsprf.cas_odpovedi;
			}
			set
			{
				szrsprf.cas_odpovedi = value;
			}
		}
		public Telvovio.General.GInt16 aktivita
		{
			get
			{
				return szrsprf.aktivita;
			}
			set
			{
				szrsprf.aktivita = value;
			}
		}
		public Telvovio.General.GDateTime dat_zmena
		{
			get
			{
				return szrsprf.dat_zmena;
			}
			set
			{
				szrsprf.dat_zmena = value;
			}
		}
		public Telvovio.General.GString zmenu_prov
		{
			get
			{
				return szrsprf.zmenu_prov;
			}
			set
			{
				szrsprf.zmenu_prov = value;
			}
		}
		public Telvovio.General.GInt16 typ_org
		{
			get
			{
				return szrsprf.typ_org;
			}
			set
			{
				szrsprf.typ_org = value;
			}
		}
		
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
			return;
		}
	
		/// <summary>
		/// For an IsIxsType object, the key string is the first primary key column with no
		/// separator. Otherwise each key column is followed by "#". With the single key here, the
		/// two forms differ only by the trailing "#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string ssxs = "";
			if (typ_obj.IsIxsType)
			{
				string id_n = PkColumns[0];
				Telvovio.General.IGDbType val = GetValue(id_n);
				ssxs += Sql.ToUnlString(val);
			}
			else
			{
				foreach (string s in PkColumns)
				{
					Telvovio.General.IGDbType val = GetValue(s);
					ssxs = ssxs + Sql.ToUnlString(val) + "#";
				}
			}
	
			return ssxs;
		}
	
		/// <summary>
		/// Trims the two string columns of the current DTO in place; the other columns are
		/// untouched.
		/// </summary>
		public override void TrimValues()
		{
			Telvovio.Adm.Interface.GSzrsprfDto dto = (Telvovio.Adm.Interface.GSzrsprfDto)_dto;
			dto.nazev_prav_formy.DbTrim();
			dto.zmenu_prov.DbTrim();
			return;
		}
	
		/// <summary>
		/// Shortens, in place, every GString value in the dictionary that is longer than its column
		/// size. Only nazev_prav_formy (240) and zmenu_prov (12) are string columns. A
		/// 250-character name keeps its first 240 characters; null entries, missing keys and values
		/// of other types are skipped.
		/// </summary>
		public override void TruncateValues(Telvovio.General.GDbTypeDictionary a_values)
		{
			for (int j = 0; j < Columns.Length; j++)
			{
				if (_ColumnType[j] == "GString" && a_values.ContainsKey(_Column[j]) && a_values[_Column[j]] != null && !a_values[_Column[j]].IsNull
				&& a_values[_Column[j]].GetType() == typeof(Telvovio.General.GString) && !((Telvovio.General.GString)a_values[_Column[j]]).IsNull && _ColumnSize[j] < ((Telvovio.General.GString)a_values[_Column[j]]).Value.Length)
				{
					((Telvovio.General.GString)a_values[_Column[j]]).Value = ((Telvovio.General.GString)a_values[_Column[j]]).Value.Substring(0, _ColumnSize[j]);
				}
			}
			return;
		}
	
		/// <summary>
		/// When a_not_null_object is true, entries holding a null reference are skipped. Otherwise
		/// they reach SetValue. Each key must be handled by SetValueExt or name one of the seven
		/// columns.
		/// </summary>
		public override void SetValues(Telvovio.General.IGDto a_dto, Telvovio.General.GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string val_name in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[val_name] == null && a_not_null_object))
				{
					SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
				}
			}
			return;
		}
	
		/// <summary>
		/// Builds the dictionary in _Column order. Null values are left out when a_not_null_object
		/// is true.
		/// </summary>
		public override Telvovio.General.GDbTypeDictionary GetValues(Telvovio.General.IGDto a_dto, bool a_not_null_object)
		{
			var valdic = new Telvovio.General.GDbTypeDictionary();
			foreach (string col in Columns)
			{
				Telvovio.General.IGDbType val = GetValue(a_dto, col);
				if (!(val == null && a_not_null_object))
				{
					valdic.Add(col, val);
				}
			}
			return valdic;
		}
	
		/// <summary>
		/// SetValueExt is consulted only for this object's own DTO; if it handles the name, nothing
		/// else happens. The type check is exact, so a subclass of GSzrsprfDto is rejected.
		/// </summary>
		public override void SetValue(Telvovio.General.IGDto a_dto, string a_val_name, Telvovio.General.IGDbType a_value, bool a_truncate)
		{
			bool extended_value = false;
			if (a_dto == _dto)
			{
				extended_value = SetValueExt(a_val_name, a_value);
			}
			if (!extended_value)
			{
				if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSzrsprfDto))
				{
					throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrsprf", typeof(Telvovio.Adm.Interface.GSzrsprfDto).ToString()));
				}
				// Truncation modifies the passed-in GString object. For example, a 15-character
				// zmenu_prov with a_truncate set is cut to its first 12 characters before
				// assignment.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int j = 0; j < Columns.Length; j++)
					{
						if (a_val_name == _Column[j] && _ColumnType[j] == "GString" && a_value.GetType() == typeof(Telvovio.General.GString) && !a_value.IsNull && _ColumnSize[j] < ((Telvovio.General.GString)a_value).Value.Length)
						{
							((Telvovio.General.GString)a_value).Value = ((Telvovio.General.GString)a_value).Value.Substring(0, _ColumnSize[j]);
						}
					}
				}
				Telvovio.Adm.Interface.GSzrsprfDto szrsprf = (Telvovio.Adm.Interface.GSzrsprfDto)a_dto;
				// Any failure inside the switch is rethrown as InvalidCastException with the
				// original as inner exception. This includes the NotImplementedException for an
				// unknown column name.
				try
				{
					switch (a_val_name)
					{
						case "kod_pravni_formy":
						// Each case maps GDbTypeNull to a typed null. Integer columns take a
						// matching type directly and convert anything else. Date-time columns
						// widen a GDate through System.DateTime. String columns are cast directly.
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.kod_pravni_formy = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt32>();
						}
						else if (a_value as Telvovio.General.GInt32 != null)
						{
							szrsprf.kod_pravni_formy = (Telvovio.General.GInt32)a_value;
						}
						else
						{
							var converter = new Telvovio.General.GInt32Converter();
							szrsprf.kod_pravni_formy = (Telvovio.General.GInt32)converter.ConvertFrom(a_value);
						}
						break;
						
						case "nazev_prav_formy":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.nazev_prav_formy = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
						}
						else
						{
							szrsprf.nazev_prav_formy = (Telvovio.General.GString)a_value;
						}
						break;
						
						case "cas_odpovedi":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.cas_odpovedi = Telvovio.General.GDbType.GetNull<Telvovio.General.GDateTime>();
						}
						else if (a_value is Telvovio.General.GDate)
						{
							szrsprf.cas_odpovedi = new Telvovio.General.GDateTime((System.DateTime)(Telvovio.General.GDate)a_value);
						}
						else
						{
							szrsprf.cas_odpovedi = (Telvovio.General.GDateTime)a_value;
						}
						break;
						
						case "aktivita":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.aktivita = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
						}
						else if (a_value as Telvovio.General.GInt16 != null)
						{
							szrsprf.aktivita = (Telvovio.General.GInt16)a_value;
						}
						else
						{
							var converter = new Telvovio.General.GInt16Converter();
							szrsprf.aktivita = (Telvovio.General.GInt16)converter.ConvertFrom(a_value);
						}
						break;
						
						case "dat_zmena":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.dat_zmena = Telvovio.General.GDbType.GetNull<Telvovio.General.GDateTime>();
						}
						else if (a_value is Telvovio.General.GDate)
						{
							szrsprf.dat_zmena = new Telvovio.General.GDateTime((System.DateTime)(Telvovio.General.GDate)a_value);
						}
						else
						{
							szrsprf.dat_zmena = (Telvovio.General.GDateTime)a_value;
						}
						break;
						
						case "zmenu_prov":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.zmenu_prov = Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
						}
						else
						{
							szrsprf.zmenu_prov = (Telvovio.General.GString)a_value;
						}
						break;
						
						case "typ_org":
						if (a_value is Telvovio.General.GDbTypeNull)
						{
							szrsprf.typ_org = Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
						}
						else if (a_value as Telvovio.General.GInt16 != null)
						{
							szrsprf.typ_org = (Telvovio.General.GInt16)a_value;
						}
						else
						{
							var converter = new Telvovio.General.GInt16Converter();
							szrsprf.typ_org = (Telvovio.General.GInt16)converter.ConvertFrom(a_value);
						}
						break;
						
						default:
						throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsprfDto"));
					}
				}
				catch (Exception ex)
				{
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsprfDto"), ex);
				}
			}
			return;
		}
	
		/// <summary>
		/// An unknown column name throws InvalidOperationException, which, unlike in SetValue, is
		/// not wrapped. The returned value is the DTO's own object, not a copy.
		/// </summary>
		public override Telvovio.General.IGDbType GetValue(Telvovio.General.IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSzrsprfDto))
			{
				throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrsprf", typeof(Telvovio.Adm.Interface.GSzrsprfDto).ToString()));
			}
			Telvovio.Adm.Interface.GSzrsprfDto szrsprf = (Telvovio.Adm.Interface.GSzrsprfDto)a_dto;
			Telvovio.General.IGDbType val = null;
			switch (a_val_name)
			{
				case "kod_pravni_formy":
				val = szrsprf.kod_pravni_formy;
				break;
				
				case "nazev_prav_formy":
				val = szrsprf.nazev_prav_formy;
				break;
				
				case "cas_odpovedi":
				val = szrsprf.cas_odpovedi;
				break;
				
				case "aktivita":
				val = szrsprf.aktivita;
				break;
				
				case "dat_zmena":
				val = szrsprf.dat_zmena;
				break;
				
				case "zmenu_prov":
				val = szrsprf.zmenu_prov;
				break;
				
				case "typ_org":
				val = szrsprf.typ_org;
				break;
				
				default:
				throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return val;
		}
	
		/// <summary>
		/// The arrays are parallel: position i in each describes the column at _Column[i], matching
		/// the Column enum.
		/// </summary>
		private static readonly string _TableName = "szrsprf";
		private static readonly string[] _PkColumn = new string[] { "kod_pravni_formy" };
		private static readonly string[] _Column = new string[] { "kod_pravni_formy", "nazev_prav_formy", "cas_odpovedi", "aktivita", "dat_zmena", "zmenu_prov", "typ_org" };
		private static readonly string[] _DbColumnType = new string[] { "INTEGER", "VARCHAR(240)", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT" };
		private static readonly string[] _ColumnType = new string[] { "GInt32", "GString", "GDateTime", "GInt16", "GDateTime", "GString", "GInt16" };
		/// <summary>
		/// The truncation code reads only the entries of GString columns.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 4, 240, 3, 2, 3, 12, 2 };
		/// <summary>
		/// Every column is marked mandatory.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true };
	
		public enum Column
		{
			kod_pravni_formy = 0,
			nazev_prav_formy = 1,
			cas_odpovedi = 2,
			aktivita = 3,
			dat_zmena = 4,
			zmenu_prov = 5,
			typ_org = 6
		}
	
		/// <summary>
		/// Public mutable copies of the _ColumnSize values. Changing them does not affect
		/// _ColumnSize, which truncation uses.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort kod_pravni_formy = 4;
			public static ushort nazev_prav_formy = 240;
			public static ushort cas_odpovedi = 3;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort typ_org = 2;
		}

	}
}
