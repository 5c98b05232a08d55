/*
 * Maps one row of the ginssgn table, keyed by ixs_ref, onto a GGinssgnDto held by the base class,
 * and exposes each column as a property that reads and writes that DTO. Two extra values,
 * empty_podpis and ixs_ref_txt, live in private fields outside the DTO and go through GetValueExt
 * and SetValueExt, which SetValue tries first when it is given the current DTO. DbSave trims
 * values, turns an update into an insert when no row has the key, fills defaults on insert, stamps
 * dat_zmena and zmenu_prov, validates, writes the row and then calls DbSave_ginhobj. The static
 * column arrays are parallel, indexed in the order of the Column enum, and TruncateValues and
 * SetValue depend on that order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public class GGinssgn : GAdmAppLogicDtoGen<GGinssgnDto>, IGDtoControler
	{
		/// <summary>
		/// The getter reads the private field, but the setter does not assign it; it hands the name
		/// and value to the base SetValue.
		/// </summary>
		public GBoolean empty_podpis
		{
			get { return _empty_podpis; }
			set { base.SetValue("empty_podpis", value); }
		}
		
		public GString ixs_ref_txt
		{
			get { return _ixs_ref_txt; }
			set { base.SetValue("ixs_ref_txt", value); }
		}
		

		
		/// <summary>
		/// Starting at GBoolean.Null and GString.Null means GetValueExt yields a null-typed value
		/// rather than a C# null before anything sets these.
		/// </summary>
		private GBoolean _empty_podpis = GBoolean.Null;
		
		private GString _ixs_ref_txt = GString.Null;
		
		
		public GGinssgn() : base()
		{
			GGinssgnInit();
		}
		public GGinssgn(GDatabase database) : base(database)
		{
			GGinssgnInit();
		}

		public GGinssgn(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GGinssgnInit();
		}
		
		/// <summary>
		/// Called by every constructor, so each instance gets the same disabled column, object type
		/// and validation rules.
		/// </summary>
		private void GGinssgnInit() {
			// These are the same two version tests as in DbSave_ginhobj. soubor_pri is disabled
			// only when both fail.
			if (!ServerContext.TestMinDbVersion(390, 4, 69, 390, 5, 12)
			&& !ServerContext.TestMinDbVersion(524, 1, 44, 524, 2, 15))
			{
				AddDisabledColumn("soubor_pri");
			}
			// typ_obj is read later by GetSxsBase, through IsIxsType, and by DbSaveExtIntVazba,
			// through IdSeg.
			this.typ_obj = GGincobjEnumShort.Ginssgn;

			ValidationRules.Add("ixs_ref", ValidatorActionAccess, GGincobjEnumShort.Ginsref);
			// The two string arguments are passed through exactly as written. The rule applies to
			// ixs_ref together with the Ginsref IxsNeurceno value.
			ValidationRules.Add("ixs_ref", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsref.IxsNeurceno,"0000SR000021","0000SR000016");
			ValidationRules.Add("vyska", ValidatorNotNull);
			ValidationRules.Add("sirka", ValidatorNotNull);
			// In DbSave, CheckValue runs after SetComputeValue. These two rules therefore see the
			// stamped values, not whatever the caller sent.
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // ixs_ref must match an ixs_ref in ginsref, and zmenu_prov must match an ixs_zmp in
            // ginszmp.
            ValidationRules.Add("ixs_ref", ValidatorIsInDb, "ginsref", "ixs_ref");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		
		public override void DbLoad()
		{
			base.DbLoad();
		}
		
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			// Trimming comes first, so the COUNT query below and all later steps use the trimmed
			// key.
			TrimValues();
			
			// Only an update request is checked here. When no row has this key, it becomes an
			// insert, so callers may request update for a record that is not stored yet. An insert
			// request is never switched to update.
			if (Rezim == GRezimObjEnum.update)
			{
				//ZJISTI JESTLI TENTO ZAZNAM JE NOVY
				if (Sql.DbSelectCount(33000791, "SELECT COUNT(*) FROM vas.ginssgn WHERE ixs_ref = :ixs_ref", new { this.ixs_ref }) == 0)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			// The flag is true only on the insert path. It is passed as the a_insert argument to
			// SetComputeValue, CheckValue and DbSave_ginhobj.
			bool zpracovat_i_orig = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				zpracovat_i_orig = true;
				// Defaults are applied only to new rows and before validation. An update keeps
				// whatever poznamka holds.
				SetDefaultValue();
				SetComputeValue(zpracovat_i_orig);
				CheckValue(zpracovat_i_orig);
				DbInsert();
			}
			else
			{
				// Every mode other than insert comes here. When no row exists, it throws
				// GAppDataException with the key value and the column name ixs_ref.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000793, 21300029, (string)this.ixs_ref, "ixs_ref");
				}
				
				// The stored row is loaded before any computed value is set or anything is
				// written.
				DbLoadOrig();
				
				SetComputeValue(zpracovat_i_orig);
				CheckValue(zpracovat_i_orig);
				DbUpdate();
			}
			// This runs after both the insert and the update path.
			DbSave_ginhobj(zpracovat_i_orig);
		}
		
		/// <summary>
		/// Adds the two extra values to the given dictionary under their own names and returns the
		/// same dictionary instance.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType tempVar;
			this.GetValueExt("empty_podpis", out tempVar);
			values.Set("empty_podpis", tempVar);
			IGDbType tempVar2;
			this.GetValueExt("ixs_ref_txt", out tempVar2);
			values.Set("ixs_ref_txt", tempVar2);
			return values;
		}
		
		/// <summary>
		/// Answers only for the two extra names. For any column name it gives null and false, so
		/// callers fall back to the DTO.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "empty_podpis")
			{
				a_value = this.empty_podpis;
				return true;
			}
			
			if (a_var_name == "ixs_ref_txt")
			{
				a_value = this.ixs_ref_txt;
				return true;
			}

			a_value = null;
			return false;
		}
		
		/// <summary>
		/// A GDbTypeNull resets the field to its Null value, a matching type is stored as is, and
		/// any other type throws GNotImplementedException with the type name. Unknown names return
		/// false.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool rc = false;
			if (a_var_name == "empty_podpis")
			{
				if (a_value is GDbTypeNull)
				{
					this._empty_podpis = GBoolean.Null;
				}
				else if (a_value is GBoolean)
				{
					this._empty_podpis = (GBoolean)a_value;
				}
				else
				{
					throw new GNotImplementedException(33000788, 21300152, a_value.GetType().ToString());
				}
				rc = true;
			}
			if (a_var_name == "ixs_ref_txt")
			{
				if (a_value is GDbTypeNull)
				{
					this._ixs_ref_txt = GString.Null;
				}
				else if (a_value is GString)
				{
					this._ixs_ref_txt = (GString)a_value;
				}
				else
				{
					throw new GNotImplementedException(33000789, 21300152, a_value.GetType().ToString());
				}
				rc = true;
			}
			return rc;
		}
		
		public override void SetDefaultValue()
		{
			// When poznamka has no value, a single space is stored. For example, a new row sent
			// without poznamka is saved with " ".
			if (!( (IGDbType)poznamka).HasValue()) {
				poznamka = " ";
			}
		}
		
		public override void SetComputeValue(bool a_insert) {
			// The change time and the session's IxsZmp overwrite any caller-supplied values on
			// every save.
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}
		
		public override void CheckValue(bool a_insert) {
		    TryValidate(a_insert);
		    // The rules are checked against a dictionary built from the DTO columns only, so
		    // empty_podpis and ixs_ref_txt are not validated here.
		    ValidationRules.Validate(a_insert, ginssgn.ToGDbTypeDictionary(), null);
		}
		
		public override void DbSaveExtIntVazba(GString idExterni) {
                             // Links the external id to this record through its key and the
                             // segment id of typ_obj.
                             DbSaveExtIntVazba(ixs_ref, idExterni, typ_obj.IdSeg);
		}
		
		public override void DbSave_ginhobj(bool a_insert) {
			//Čreba u starší verze není Format toho čo se ukládá do ginhtxt podporován
			if (ServerContext.TestMinDbVersion(390, 4, 69, 390, 5, 12)
			|| ServerContext.TestMinDbVersion(524, 1, 44, 524, 2, 15)) {
				GGinhobj tempVar = new GGinhobj();
                // This is the nazev of the referenced ginsref row, or empty text when ixs_ref is
                // null or empty.
                GString colVal = DbLoad_ginsref();
                GInt16 countLimit = new GInt16(100);
                // The limit is cast from GInt16 to short, and the ginsref name is passed as plain
                // string text.
                DbSave_ginhobj(a_insert, (short)countLimit, (string)colVal, "");
            }
		}

		public override string GetSxs()
		{
			return this.ixs_ref.ToString();
		}

		GString DbLoad_ginsref() {
			// Starting from an empty GString means a null or empty key returns empty text without
			// running the query. Otherwise DbSelect fills rc from the nazev column.
			GString rc = new GString("");
            if (!ixs_ref.IsNullOrEmpty) {
				Sql.DbSelect(33000787, "SELECT nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref", new { this.ixs_ref },
				             new { rc });
            }
			return rc;
		}
		
		/// <summary>
		/// ZISKA IÇO, KTERÉ JE PŘIŘAZENÉ K DANÉMU SUBJEKTU
		/// </summary>
		public GString GetIcoIxsRef() {
		   // The same pattern as DbLoad_ginsref. A null or empty key skips the query and returns
		   // empty text; otherwise the ico column of ginsref fills the result.
		   GString ico_result = new GString("");
		    if (!ixs_ref.IsNullOrEmpty) {
                Sql.DbSelect(33000790, "SELECT ico FROM vas.ginsref WHERE ixs_ref = :ixs_ref", new { this.ixs_ref },
                    new { ico_result });
		    }
		    return ico_result;
		}

		/// <summary>
		/// Casts the base DTO on every access, so every column property depends on _dto being a
		/// GGinssgnDto.
		/// </summary>
		private GGinssgnDto ginssgn
		{
			get { return (GGinssgnDto)_dto; }
		}

		private GGinssgnDto ginssgn_orig
		{
			get { return (GGinssgnDto)_dto_orig; }
		}
		#region Enumerator
		/// <summary>
		/// Each value is the index of that column in the static arrays below, for example sirka = 3
		/// and _ColumnType[3] = "GInt32".
		/// </summary>
		public enum Column
		{
			ixs_ref = 0,
			podklad = 1,
			vyska = 2,
			sirka = 3,
			poznamka = 4,
			dat_zmena = 5,
			zmenu_prov = 6,
			soubor_pri = 7
		}
		#endregion

		#region Columns
		/// <summary>
		/// Only podklad is read from here by _ColumnSize. The other entries there are literals, so
		/// changing the other fields here does not change truncation.
		/// </summary>
		public static class ColumnSize {
			public static ushort ixs_ref = 12;
			public static ushort podklad = 0;
			public static ushort vyska = 4;
			public static ushort sirka = 4;
			public static ushort poznamka = 50;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort soubor_pri = 50;
		}
		#endregion
		#region Properties

		private static readonly string _TableName = "ginssgn";
        public string TableName
        {
            get {
                return _TableName;
            }
        }

		/// <summary>
		/// There is a single key column. GetSxsBase reads only PkColumns[0] for IXS-type objects.
		/// </summary>
		private static readonly string[] _PkColumn = {
			"ixs_ref"
		};
		public string[] PkColumns {
			get {
				return _PkColumn;
			}
		}

		/// <summary>
		/// The order must match Column, _DbColumnType, _ColumnType, _ColumnSize and
		/// _ColumnMandatory, because all are read by the same index.
		/// </summary>
		private static readonly string[] _Column = {
			"ixs_ref",
			"podklad",
			"vyska",
			"sirka",
			"poznamka",
			"dat_zmena",
			"zmenu_prov",
			"soubor_pri"
		};
        public string[] Columns
        {
            get {
                 return _Column;
            }
        }

		private static readonly string[] _DbColumnType = {
			"CHAR(12)",
			"BLOB",
			"INTEGER",
			"INTEGER",
			"CHAR(50)",
			"DATETIME YEAR TO FRACTION(3)",
			"CHAR(12)",
			"VARCHAR(50)"
		};
		public string[] DbColumnsType {
			get {
				return _DbColumnType;
			}
		}

		private static readonly string[] _ColumnType = {
			"GString",
			"GBlob",
			"GInt32",
			"GInt32",
			"GString",
			"GDateTime",
			"GString",
			"GString"
		};
		public string[] ColumnsType {
			get {
				return _ColumnType;
			}
		}

		/// <summary>
		/// podklad gets size 0 from ColumnSize. It is a GBlob column, so the GString truncation
		/// checks never use that size.
		/// </summary>
		private static readonly int[] _ColumnSize = {
			12,
			ColumnSize.podklad,
			4,
			4,
			50,
			3,
			12,
			50
		};
		public int[] ColumnsSize {
			get {
				return _ColumnSize;
			}
		}

					
		/// <summary>
		/// Mandatory columns are ixs_ref, vyska, sirka, dat_zmena and zmenu_prov.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = {
			true,
			false,
			true,
			true,
			false,
			true,
			true,
			false
		};
		public bool[] ColumnMandatory {
			get {
				return _ColumnMandatory;
			}
		}

	
		/// <summary>
		/// These properties write the DTO directly, with no trimming or truncation. Those steps
		/// happen only in TrimValues, TruncateValues and SetValue.
		/// </summary>
		public GString ixs_ref {
			get {
				return ginssgn.ixs_ref;
			}
			set {
				ginssgn.ixs_ref = value;
			}
		}
		public GBlob podklad {
			get {
				return ginssgn.podklad;
			}
			set {
				ginssgn.podklad = value;
			}
		}
		public GInt32 vyska {
			get {
				return ginssgn.vyska;
			}
			set {
				ginssgn.vyska = value;
			}
		}
		public GInt32 sirka {
			get {
				return ginssgn.sirka;
			}
			set {
				ginssgn.sirka = value;
			}
		}
		public GString poznamka {
			get {
				return ginssgn.poznamka;
			}
			set {
				ginssgn.poznamka = value;
			}
		}
		public GDateTime dat_zmena {
			get {
				return ginssgn.dat_zmena;
			}
			set {
				ginssgn.dat_zmena = value;
			}
		}
		public GString zmenu_prov {
			get {
				return ginssgn.zmenu_prov;
			}
			set {
				ginssgn.zmenu_prov = value;
			}
		}
		public GString soubor_pri {
			get {
				return ginssgn.soubor_pri;
			}
			set {
				ginssgn.soubor_pri = value;
			}
		}
		#endregion
		#region Methods
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		
		/// <summary>
		/// For IXS-type objects the key is rendered without a separator. Otherwise each key value
		/// is followed by "#", so a key rendered as "A1" gives "A1#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if (typ_obj.IsIxsType) {
				string columnName = PkColumns[0];
				IGDbType column = GetValue(columnName);
				sxs += Sql.ToUnlString(column);
			} else {
				foreach (string column_name in PkColumns) {
					IGDbType column = GetValue(column_name);
					sxs += Sql.ToUnlString(column) + "#";
				}
			}
			return sxs;
		}
		
		public override void TrimValues()
		{
			// Only the four string columns are trimmed. The caller's DTO objects are changed in
			// place.
			GGinssgnDto temp = ((GGinssgnDto)(this._dto));
			temp.ixs_ref.DbTrim();
			temp.poznamka.DbTrim();
			temp.zmenu_prov.DbTrim();
			temp.soubor_pri.DbTrim();
		}
		
		/// <summary>
		/// Cuts over-long GString values to the column size in place, inside the dictionary's own
		/// objects. For example, a 60-character poznamka keeps its first 50 characters. Values
		/// whose type is not exactly GString are left as they are.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int index = 0; index < Columns.Length; index++)
			{
				if ((_ColumnType[index] == "GString"
					    && ((Dictionary<string, IGDbType>)a_values).ContainsKey(Columns[index])
					    && ((Dictionary<string, IGDbType>)a_values)[Columns[index]] != null
					    && !((Dictionary<string, IGDbType>)a_values)[Columns[index]].IsNull
					    && ((Dictionary<string, IGDbType>)a_values)[Columns[index]].GetType() == typeof(GString)
					    && !((GString)((Dictionary<string, IGDbType>)a_values)[Columns[index]]).IsNull
					    && _ColumnSize[index] < ((GString)((Dictionary<string, IGDbType>)a_values)[Columns[index]]).Value.Length))
				{
					((GString)((Dictionary<string, IGDbType>)a_values)[Columns[index]]).Value = ((GString)((Dictionary<string, IGDbType>)a_values)[Columns[index]]).Value.Substring(0, _ColumnSize[index]);
				}
			}
		}
		
		/// <summary>
		/// When a_not_null_object is true, entries holding a C# null are skipped. When it is false,
		/// they are passed on to SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in ((Dictionary<string, IGDbType>)v_hodnoty).Keys)
			{
				if (!(((Dictionary<string, IGDbType>)v_hodnoty)[key] == null & a_not_null_object))
				{
					this.SetValue(a_dto, key, ((Dictionary<string, IGDbType>)v_hodnoty)[key], a_truncate);
				}
			}
		}
		
		/// <summary>
		/// Reads only the eight table columns, not the two extra values. A C# null is left out when
		/// a_not_null_object is true.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary values = new GDbTypeDictionary();
			foreach (string name in this.Columns)
			{
				IGDbType value = GetValue(a_dto, name);
				if (!(value == null & a_not_null_object))
				{
					values.Add(name, value);
				}
			}
			return values;
		}
		
		/// <summary>
		/// The extra values are taken only when a_dto is the current DTO. Otherwise, or for a
		/// column name, the DTO type is checked and the column switch below is used.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool setValueDone = false;
			if (a_dto == _dto)
			{
				setValueDone = SetValueExt(a_val_name, a_value);
			}
			if (!setValueDone)
			{
				if (a_dto.GetType() != typeof(GGinssgnDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinssgn", typeof(GGinssgnDto).ToString()));
				}
				
				// Truncation changes the passed GString itself, so the caller's object is
				// shortened too. For example, a 15-character ixs_ref becomes its first 12
				// characters.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int index = 0; index < Columns.Length; index++)
					{
						if (a_val_name == _Column[index] && _ColumnType[index] == "GString"
						    && a_value.GetType() == typeof(GString)
						    && !a_value.IsNull
						    && _ColumnSize[index] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[index]);
						}
					}
				}

				GGinssgnDto dto = (GGinssgnDto)a_dto;
				try {
					switch (a_val_name) {
						case "ixs_ref":
							if (a_value is GDbTypeNull) {
								dto.ixs_ref = GDbType.GetNull<GString>();
							} else {
								dto.ixs_ref = (GString)a_value;
							}
							break;
						case "podklad":
							if (a_value is GDbTypeNull) {
								dto.podklad = GDbType.GetNull<GBlob>();
							} else {
								dto.podklad = (GBlob)a_value;
							}
							break;
						case "vyska":
							if (a_value is GDbTypeNull) {
								dto.vyska = GDbType.GetNull<GInt32>();
							} else {
								// A GInt32 is stored directly. Any other type is converted with
								// GInt32Converter, and a failed conversion is wrapped by the catch
								// below.
								GInt32 value = a_value as GInt32;
								if (value != null) {
									dto.vyska = value;
								} else {
									GInt32Converter converter = new GInt32Converter();
									dto.vyska = (GInt32)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "sirka":
							if (a_value is GDbTypeNull) {
								dto.sirka = GDbType.GetNull<GInt32>();
							} else {
								GInt32 value = a_value as GInt32;
								if (value != null) {
									dto.sirka = value;
								} else {
									GInt32Converter converter = new GInt32Converter();
									dto.sirka = (GInt32)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull) {
								dto.poznamka = GDbType.GetNull<GString>();
							} else {
								dto.poznamka = (GString)a_value;
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) {
								dto.dat_zmena = GDbType.GetNull<GDateTime>();
							} else {
								// A GDate is widened to GDateTime through DateTime. Other values
								// are cast directly.
								if (a_value is GDate)
								{
									dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
								}
								else
								{
									dto.dat_zmena = (GDateTime)a_value;
								}
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) {
								dto.zmenu_prov = GDbType.GetNull<GString>();
							} else {
								dto.zmenu_prov = (GString)a_value;
							}
							break;
						case "soubor_pri":
							if (a_value is GDbTypeNull) {
								dto.soubor_pri = GDbType.GetNull<GString>();
							} else {
								dto.soubor_pri = (GString)a_value;
							}
							break;
						default:
							 throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinssgnDto"));
					}
				} catch (Exception ex) {
					throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinssgnDto"),ex);
				}
			}
		}
		
		/// <summary>
		/// Only the eight columns are known here. The extra value names throw
		/// InvalidOperationException, so they must be read through GetValueExt.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGinssgnDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinssgn", typeof(GGinssgnDto).ToString()));
			}
			
			GGinssgnDto dto = (GGinssgnDto)a_dto;
			switch (a_val_name) {
				case "ixs_ref":
				return dto.ixs_ref;
				case "podklad":
				return dto.podklad;
				case "vyska":
				return dto.vyska;
				case "sirka":
				return dto.sirka;
				case "poznamka":
				return dto.poznamka;
				case "dat_zmena":
				return dto.dat_zmena;
				case "zmenu_prov":
				return dto.zmenu_prov;
				case "soubor_pri":
				return dto.soubor_pri;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
		}
		#endregion
	}
}
