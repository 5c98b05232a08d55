/*
 * Maps rows of the wflsepo table, keyed by stav_epod and por_cislo, onto a GWflsepoDto and writes
 * them back. One logical record per stav_epod is spread over several rows: row por_cislo 0 holds
 * the predmet text and rows 1 and up hold consecutive 254-character pieces of popis. DbLoad
 * rebuilds popis and predmet from those rows and reads stav_epod_txt from wflcsep. DbSave rejects
 * inserts and requires the record to exist. It then stamps the audit columns, validates, deletes
 * and rewrites every row for the stav_epod, and finally records a ginhobj entry. The GetValue and
 * SetValue families send the two non-database names to plain fields and every other name to the
 * DTO.
 */
using Telvovio.Adm.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Generovaný objekt GWflsepoDto<br/>
	/// Typ  není v katalogu 
	/// </summary>
	public class GWflsepo : GAdmAppLogicDtoGen<GWflsepoDto>, IGDtoControler 
	{
		#region Public Sub Types
		/// <summary>
		/// Each ordinal equals the position of the same column in _Column and in the other
		/// per-column arrays.
		/// </summary>
		public enum Column
		{
			stav_epod = 0	//SMALLINT,
			, por_cislo = 1	//SMALLINT,
			, popis = 2	//VARCHAR(254) NOT NULL,
			, dat_zmena = 3	//DATETIME YEAR TO FRACTION(3) NOT NULL,
			, zmenu_prov = 4	//CHAR(12) NOT NULL
		}

		/// <summary>
		/// These are database widths. Truncation reads _ColumnSize instead, where popis is 4000.
		/// </summary>
		public static class ColumnSize
		{
			public static UInt16 stav_epod = 2; //SMALLINT
			public static UInt16 por_cislo = 2; //SMALLINT
			public static UInt16 popis = 254; //VARCHAR
			public static UInt16 dat_zmena = 3; //DATETIME
			public static UInt16 zmenu_prov = 12; //CHAR
		}
		#endregion Public Sub Types

		#region Private Static Readonly Variables
		private static readonly string _TableName = "wflsepo";
		/// <summary>
		/// This is a composite key. GetSxsBase builds the key string from these columns in this
		/// order.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "stav_epod", "por_cislo" };
		private static readonly string[] _Column = new string[] { "stav_epod", "por_cislo", "popis", "dat_zmena", "zmenu_prov" };
		private static readonly string[] _DbColumnType = new string[] { "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType = new string[] { "GInt16", "GInt16", "GString", "GDateTime", "GString" };
		/// <summary>
		/// Only GString columns use this table, in TruncateValues and SetValue. popis may hold up
		/// to 4000 characters in the DTO, and DbUpdateSpecial stores it as 254-character rows.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 2, 2, 4000, 3, 12 };
		/// <summary>
		/// All five columns are mandatory, including both key parts.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true};
		#endregion Private Static Readonly Variables

		#region Public Properties
		/// <summary>
		/// Filled from wflcsep on DbLoad and assigned through SetValueExt. It lives outside the
		/// DTO, so GetValues never returns it.
		/// </summary>
		public GString _stav_epod_txt;
		/// <summary>
		/// ! Není v databázi<br/>
		/// </summary>
		public GString stav_epod_txt
		{
			get { return _stav_epod_txt; }
			set { base.SetValue("stav_epod_txt", value); }
		}
		/// <summary>
		/// Holds the popis of the row with por_cislo 0 for the current stav_epod. It is loaded by
		/// GetPredmet and written back as row 0 by DbUpdateSpecial.
		/// </summary>
		public GString _predmet;
		/// <summary>
		/// ! Není v databázi<br/>
		/// </summary>
		public GString predmet
		{
			get { return _predmet; }
			set { base.SetValue("predmet", value); }
		}
		#endregion Public Properties

		#region Constructors
		public GWflsepo() : base() { GWflsepoInit(); }
		public GWflsepo(GDatabase database) : base(database) { GWflsepoInit(); }
		public GWflsepo(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GWflsepoInit(); }
		
		/// <summary>
		/// stav_epod is checked twice: once for action access on this object type, and once for
		/// existence in wflcsep.stav_epod. zmenu_prov must exist in ginszmp.ixs_zmp.
		/// </summary>
		private void GWflsepoInit()
		{
			this.typ_obj = GGincobjEnumShort.Wflsepo;
			this.ValidationRules.Add("stav_epod", this.ValidatorActionAccess, this.typ_obj);
			this.ValidationRules.Add("popis", this.ValidatorNotNull);
			this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
			this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);
			this.ValidationRules.Add("stav_epod", this.ValidatorIsInDb, "wflcsep", "stav_epod");
			this.ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion Constructors

		#region DB CRUD Operation
		public override void DbLoad()
		{
			base.DbLoad();
			this._stav_epod_txt = GetStavEpodTxt();
			this._predmet = GetPredmet();
			// Replaces the popis of the loaded row with the text joined from all rows above 0. For
			// example, rows 1 and 2 holding 254 and 46 characters give a 300-character popis.
			this.popis = GetAllPopis();
		}

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// A save request becomes update when the key already exists and insert otherwise.
			this.Rezim = a_rezim;
			if (this.Rezim == GRezimObjEnum.save)
			{
				if (DbTestExists()) this.Rezim = GRezimObjEnum.update; else this.Rezim = GRezimObjEnum.insert;
			}
			#region Variables
			// v_insert stays false throughout, so compute, validation and ginhobj all run in
			// update mode.
			bool v_insert = false;
			#endregion Variables
			#region ActionAccess(Insert)
			// Any insert is rejected here, so only an existing stav_epod can be saved.
			if (this.Rezim == GRezimObjEnum.insert) throw new GNonFatalException(33001113, 21300304);
			#endregion ActionAccess(Insert)
			// Repeats the existence check for callers that pass update directly.
			if (!DbTestExists()) throw new GAppDataException(33001116, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
			// Loads the stored values before the computed and rewritten ones replace them.
			DbLoadOrig();
			#region Compute
			SetComputeValue(v_insert);
			#endregion Compute
			#region Validate
			this.CheckValue(v_insert);
			#endregion Validate
			#region LogicDbUpdate
			// Runs after validation, so rows are deleted only once the values have passed the
			// rules.
			DbUpdateSpecial();
			#endregion LogicDbUpdate
			#region DbSave_ginhobj
			this.DbSave_ginhobj(v_insert);
			#endregion DbSave_ginhobj
		}

		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			// Returns true only for stav_epod_txt or predmet with a GString value. Any other case
			// returns false, which makes SetValue fall through to the DTO.
			bool v_setVal = false;
			switch (a_var_name)
			{
				case "stav_epod_txt":
					if (a_value is GString) { _stav_epod_txt = (GString)a_value; v_setVal = true; }
					break;
				case "predmet":
					if (a_value is GString) { _predmet = (GString)a_value; v_setVal = true; }
					break;
			}
			return v_setVal;
		}

		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			switch (a_var_name)
			{
				case "stav_epod_txt": a_value = this.stav_epod_txt; return true;
				case "predmet": a_value = this.predmet; return true;
				// A false return tells the caller that the name belongs to the DTO columns.
				default: a_value = null; return false;
			}
		}
		
		/// <summary>
		/// Adds both extra values to the dictionary it is given and returns that same instance.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{ 
			IGDbType a_value;
			GetValueExt("stav_epod_txt", out a_value);
			values.Set("stav_epod_txt", a_value);
			GetValueExt("predmet", out a_value);
			values.Set("predmet", a_value);
			return values; 
		}

		public override void SetDefaultValue()
		{
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both audit columns are overwritten on every save with the current time and the
			// session's IxsZmp, whatever the caller supplied.
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			// Rules run against the DTO's column values only, so the two extra fields are not
			// validated here.
			ValidationRules.Validate(a_insert, this.wflsepo.ToGDbTypeDictionary());
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj v_ginhobj = new GGinhobj();
			// The history description comes from the wflcsep text for stav_epod, not from popis.
			GString v_popis = GetStavEpodTxt();
			GInt16 v_osco = new GInt16(100); // zvolim error, protoze nevim, jestli jiste editace, nebo insert
			DbSave_ginhobj(a_insert, (short)v_osco, (string)v_popis, "");
		}

		private GString GetStavEpodTxt()
		{
			return this.Database.DbSelectGString(33001111, "SELECT stav_epod_txt FROM vas.wflcsep WHERE stav_epod = :stav_epod", new { stav_epod = this.stav_epod });
		}

		private GString GetAllPopis()
		{
			// Selects only the continuation rows (por_cislo above 0) in key order and joins them
			// without a separator. With no such rows, the result is the freshly constructed
			// GString.
			string[] v_popisList = this.Database.DbSelectStringArray(33001112, "SELECT popis FROM vas.wflsepo WHERE stav_epod = :stav_epod AND por_cislo > :por_cislo ORDER BY por_cislo", new { stav_epod = this.stav_epod, por_cislo = 0 });
			GString v_popis = new GString();
			foreach (string popisPart in v_popisList)
			{
				v_popis += (GString)popisPart;
			}
			return v_popis;
		}

		private GString GetPredmet()
		{
			// Row 0 is read separately because it carries the predmet and not a piece of popis.
			return this.Database.DbSelectGString(33001135, "SELECT popis FROM vas.wflsepo WHERE stav_epod = :stav_epod AND por_cislo = :por_cislo", new { stav_epod = this.stav_epod, por_cislo = 0 });
		}

		private void DbUpdateSpecial()
		{
			string insertSQL = "INSERT INTO vas.wflsepo (stav_epod, por_cislo, popis, dat_zmena, zmenu_prov) VALUES (:stav_epod, :por_cislo, :popis, :dat_zmena, :zmenu_prov)";
			// Removes every row for this stav_epod, row 0 included, before the set is rebuilt from
			// predmet and popis.
			this.Database.DbCommand(33001114, "DELETE FROM vas.wflsepo WHERE stav_epod = :stav_epod", new { stav_epod = this.stav_epod });
			// A blank predmet leaves no row 0, so numbering of popis pieces still starts at 1.
			if (!this.predmet.IsNullOrEmptyOrWhiteSpaceValue())
			{
				this.Database.DbCommand(33001136, insertSQL, new { stav_epod = this.stav_epod, por_cislo = 0, popis = this.predmet, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.SessionInfo.IxsZmp });
			}
			int por_cislo = 1;
			// Each piece gets the next por_cislo. A 600-character popis becomes rows 1, 2 and 3
			// holding 254, 254 and 92 characters.
			foreach (string popisPart in SplitPopisToSubPopis((string)this.popis, 254))
			{
				this.Database.DbCommand(33001115, insertSQL, new { stav_epod = this.stav_epod, por_cislo = por_cislo, popis = popisPart, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.SessionInfo.IxsZmp });
				por_cislo++;
			}
		}

		/// <summary>
		/// A string no longer than size comes back as a single element, so an empty popis still
		/// yields one row. Longer strings give str.Length / size full pieces plus the remainder. A
		/// 508-character string yields 254, 254 and an empty final piece.
		/// </summary>
		private List<String> SplitPopisToSubPopis(String str, int size) 
		{
			if (str.Length <= size)
			{ 
				return new string[] { str }.ToList();
			}
		    var arrCount = str.Length / size;
		    var list = Enumerable.Range(0, arrCount).Select(i => str.Substring(i * size, size)).ToList();
			list.Add(str.Substring(arrCount * size));
			return list;
		}
		#endregion CRUD Operation

		#region Private Properties
		/// <summary>
		/// Typed view of the base _dto. The cast throws if the base holds any other DTO type.
		/// </summary>
		private GWflsepoDto wflsepo { get { return ((GWflsepoDto)_dto); } }
		/// <summary>
		/// Typed view of the original values loaded by DbLoadOrig.
		/// </summary>
		private GWflsepoDto wflsepo_orig { get { return ((GWflsepoDto)_dto_orig); } }
		#endregion Private Properties

		#region Public Properties
		public string TableName { get { return GWflsepo._TableName; } }
		public string[] PkColumns { get { return GWflsepo._PkColumn; } }
		public string[] Columns { get { return GWflsepo._Column; } }
		public string[] DbColumnsType { get { return GWflsepo._DbColumnType; } }
		public string[] ColumnsType { get { return GWflsepo._ColumnType; } }
		public int[] ColumnsSize { get { return GWflsepo._ColumnSize; } }
		public bool[] ColumnMandatory { get { return GWflsepo._ColumnMandatory; } }

		/// <summary>
		/// Číslo modelu<br/>
		/// WFLSEPO
		/// </summary>
		public GInt16 stav_epod 
		{ 
			get { return this.wflsepo.stav_epod; } 
			set { this.wflsepo.stav_epod = value; } 
		}
		/// <summary>
		/// pořadové číslo<br/>
		/// WFLSEPO
		/// </summary>
		public GInt16 por_cislo 
		{ 
			get { return this.wflsepo.por_cislo; } 
			set { this.wflsepo.por_cislo = value; } 
		}
		/// <summary>
		/// Název sled.epod.<br/>
		/// </summary>
		public GString popis 
		{ 
			get { return this.wflsepo.popis; } 
			set { this.wflsepo.popis = value; } 
		}
		/// <summary>
		/// Datum a čas provedení posledni změny<br/>
		/// </summary>
		public GDateTime dat_zmena 
		{ 
			get { return this.wflsepo.dat_zmena; } 
			set { this.wflsepo.dat_zmena = value; } 
		}
		/// <summary>
		/// UD pracovníka provádějícého posl. změnu, resp. název AD procesu, pokud je finkce prováděna interním procesem<br/>
		/// </summary>
		public GString zmenu_prov 
		{ 
			get { return this.wflsepo.zmenu_prov; } 
			set { this.wflsepo.zmenu_prov = value; } 
		}
		#endregion Public Properties
		#region Non standard functions
        protected override void SetSxsBase(string a_sxs)
		{
			// Sets the primary key values from the sxs string built by GetSxsBase.
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string v_sxs = "";
			// For an Ixs-type object, only the first key column (stav_epod) is used, with no
			// separator.
			if (typ_obj.IsIxsType)
			{
				string colName = this.PkColumns[0];
				IGDbType a_value = this.GetValue(colName);
				v_sxs += this.Sql.ToUnlString(a_value);
			}
			else
			{
				foreach (string v_sloupec in this.PkColumns)
				{
					IGDbType a_value = this.GetValue(v_sloupec);
					// Every key value, in PkColumns order, is followed by '#'.
					v_sxs += (this.Sql.ToUnlString(a_value) + "#");
				}
			}
			return v_sxs;
		}
		#endregion Non standard functions	
		#region overrides
		public override void TrimValues()
		{
			// Only the two string columns are trimmed. The cast assumes _dto is a GWflsepoDto.
			GWflsepoDto v_dto = _dto as GWflsepoDto;
			v_dto.popis.DbTrim();
			v_dto.zmenu_prov.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Cuts each non-null GString value in place to its _ColumnSize. A 15-character
			// zmenu_prov keeps its first 12 characters, and popis keeps up to 4000.
			for (int i = 0; i < this.Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && 
					a_values.ContainsKey(_Column[i]) && 
					a_values[_Column[i]] != null &&
					!a_values[_Column[i]].IsNull &&
					a_values[_Column[i]].GetType() == typeof(GString) && 
					!((GString)a_values[_Column[i]]).IsNull && 
					_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(string v_column in v_hodnoty.Keys)
			{
				var v_value = v_hodnoty[v_column]; // když se hodnota nemá přepsávat NULLem a je v datovém poli NULL
				// When a_not_null_object is set, null entries are skipped so they do not overwrite
				// existing DTO values.
				if (!(v_value == null && a_not_null_object)) this.SetValue(a_dto, v_column, v_hodnoty[v_column], a_truncate);
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_dic = new GDbTypeDictionary();
			// Iterates only the database columns, so stav_epod_txt and predmet are never included.
			foreach (string v_column in this.Columns)
			{
				IGDbType v_value = this.GetValue(a_dto, v_column);
				if (!(v_value == null && a_not_null_object)) v_dic.Add(v_column, v_value);
			}
			return v_dic;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool nastaveno = false;
			// The extra fields are tried only when writing into this object's own DTO. For any
			// other DTO, every name goes to the column switch.
			if (a_dto == this._dto)
				nastaveno = SetValueExt(a_val_name, a_value);
			if (!nastaveno)
			{
				// The type must match exactly, so a subclass of GWflsepoDto is rejected as well.
				if (a_dto.GetType() != typeof(GWflsepoDto)) throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflsepo",typeof(GWflsepoDto).ToString()));
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					// Truncation shortens the caller's GString instance itself, not a copy.
					for (int i = 0; i < this.Columns.Length; i++)
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
				}
				GWflsepoDto v_dto = (GWflsepoDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						// A GInt16 is stored as is. Any other value is converted through
						// GInt16Converter, and a failed conversion is rethrown as
						// InvalidCastException.
						case "stav_epod": if (a_value is GDbTypeNull) { v_dto.stav_epod = GDbType.GetNull<GInt16>(); break; } if (a_value is GInt16) { v_dto.stav_epod = (GInt16)a_value; break; } v_dto.stav_epod = (GInt16)new GInt16Converter().ConvertFrom(a_value); break;
						case "por_cislo": if (a_value is GDbTypeNull) { v_dto.por_cislo = GDbType.GetNull<GInt16>(); break; } if (a_value is GInt16) { v_dto.por_cislo = (GInt16)a_value; break; } v_dto.por_cislo = (GInt16)new GInt16Converter().ConvertFrom(a_value); break;
						case "popis": if (a_value is GDbTypeNull) { v_dto.popis = GDbType.GetNull<GString>(); break; } v_dto.popis = (GString)a_value; break;
						// A GDate is widened to GDateTime. Any other non-GDateTime value fails the
						// cast.
						case "dat_zmena": if (a_value is GDbTypeNull) { v_dto.dat_zmena = GDbType.GetNull<GDateTime>(); break; } if (a_value is GDate) { v_dto.dat_zmena = new GDateTime(((GDate)a_value).Value); break; } v_dto.dat_zmena = (GDateTime)a_value; break;
						case "zmenu_prov": if (a_value is GDbTypeNull) { v_dto.zmenu_prov = GDbType.GetNull<GString>(); break; } v_dto.zmenu_prov = (GString)a_value; break;
						default: throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsepoDto"));
					}
				}
				catch (Exception ex)
				{
					// Every failure in the switch is wrapped here, the NotImplementedException for
					// an unknown name included, with the original kept as the inner exception.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsepoDto"), ex);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Unlike GetValueExt, this handles only DTO columns. The extra field names reach the
			// default case and throw.
			if (a_dto.GetType() != typeof(GWflsepoDto)) throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflsepo",typeof(GWflsepoDto).ToString()));
			GWflsepoDto v_dto = (GWflsepoDto)a_dto;
			IGDbType v_value = null;
			switch (a_val_name)
			{
				case "stav_epod": v_value = v_dto.stav_epod; break;
				case "por_cislo": v_value = v_dto.por_cislo; break;
				case "popis": v_value = v_dto.popis; break;
				case "dat_zmena": v_value = v_dto.dat_zmena; break;
				case "zmenu_prov": v_value = v_dto.zmenu_prov; break;
				default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_value;
		}
		#endregion overrides
	}
}
