/*
 * Maps the database table "szrsage" onto the typed GSzrsageDto held by the base class, and carries
 * that record through form binding, validation and saving. Parallel static arrays describe each
 * column's name, database type, value type, size and mandatory flag, and the typed properties read
 * and write straight through the DTO. The name-keyed GetValue/SetValue pair switches on
 * column-name strings, so a GDbTypeDictionary can be moved into or out of the DTO, with integer
 * conversion, date widening or narrowing and optional truncation to column size. DbSave turns
 * "save" into insert or update, fills defaults on insert, stamps the change columns, runs the
 * validation rules registered at construction, then writes the row and a ginhobj record.
 */
using System;
using System.Data;
using System.Data.Common;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
// GENIGNOREBEGIN
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.AdtEvaluationEngine;
// GENIGNOREEND
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
//using Telvovio.Int.Server; // namespace declared by no part
/*GENPRODUCTNAME*/
namespace Telvovio.Adm.Server
{
   /*
   VARIANTA:PRODUKT:1*/
	/// <summary>
	/// /**GINIS:DOC:SZRSAGE*/
	/// </summary>
	public class GSzrsage : GAdmAppLogicDtoGen<GSzrsageDto>, IGDtoControler
	{
		/// <summary>
		/// Table name handed out through TableName.
		/// </summary>
		private static readonly string _TableName  = "szrsage";
		/// <summary>
		/// Single-entry key list, so both branches of GetSxsBase see only "agenda" here.
		/// </summary>
		private static readonly string[] _PkColumn = { "agenda"};
		/// <summary>
		/// Column names in positional order. Index i here lines up with index i of _DbColumnType,
		/// _ColumnType, _ColumnSize, _ColumnMandatory and with Column enum value i. TruncateValues
		/// and SetValue look values up through that shared index, so a new column has to go in at
		/// the same position in every array.
		/// </summary>
		private static readonly string[] _Column   = { "agenda", "nazev", "aktivita", "poznamka", "ixs_lpc", "dat_zmena", "zmenu_prov", "ur_pri", "priz_agr", "dat_od", "dat_do", "ag_role_num", "ag_role_status", "cs2_ag_role", "seznam_udaju", "s_prist_rob", "seznam_udaju_ros", "seznam_udaju_isc", "seznam_udaju_iseo", "sezn_udaju_aiseop"};
		/// <summary>
		/// Database column type for each column; for example, index 0 is "CHAR(15)" for agenda.
		/// </summary>
		private static readonly string[] _DbColumnType  = { "CHAR(15)", "VARCHAR(254)", "SMALLINT", "VARCHAR(254)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT", "DATE", "DATE", "INTEGER", "VARCHAR(100)", "VARCHAR(50)", "CHAR(300)", "SMALLINT", "VARCHAR(254)", "CHAR(1700)", "CHAR(1700)", "CHAR(700)"};
		/// <summary>
		/// Value type name for each column; the truncation code compares these against the literal
		/// "GString" to find text columns.
		/// </summary>
		private static readonly string[] _ColumnType  = { "GString", "GString", "GInt16", "GString", "GString", "GDateTime", "GString", "GInt16", "GInt16", "GDate", "GDate", "GInt32", "GString", "GString", "GString", "GInt16", "GString", "GString", "GString", "GString"};
		/// <summary>
		/// For text columns this is the character limit applied when truncating, e.g. nazev at 254.
		/// For the other columns the values 2, 4, 3 and 0 pair with SMALLINT, INTEGER, DATETIME and
		/// DATE, and they are never compared with a string length, because truncation only runs for
		/// GString columns.
		/// </summary>
		private static readonly int[] _ColumnSize     = { 15, 254, 2, 254, 12, 3, 12, 2, 2, 0, 0, 4, 100, 50, 300, 2, 254, 1700, 1700, 700};
		/// <summary>
		/// Only exposed through ColumnMandatory; the not-null validators in GSzrsageInit are
		/// registered separately, so changing a flag here adds or removes no rule.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = { true, true, true, false, true, true, true, true, true, false, false, false, false, false, false, true, false, false, false, false};

		// Alias pro Dto objekt
		private GSzrsageDto szrsage 
		{
			// Typed view of the base class's _dto; every instance property below reads and writes
			// through it.
			get { return (GSzrsageDto)_dto; } 
		}
		private GSzrsageDto szrsage_orig 
		{
			// Typed view of _dto_orig, which DbSave_ginhobj uses as a fallback when the current
			// nazev or aktivita is null.
			get { return (GSzrsageDto)_dto_orig; } 
		}	
		#region conts pro ColumnSize
		/// <summary>
		/// Same numbers as _ColumnSize, kept equal only by hand, since nothing in this class links
		/// the two.
		/// </summary>
		public static class ColumnSize
		{
			public static UInt16 agenda = 15;
			public static UInt16 nazev = 254;
			public static UInt16 aktivita = 2;
			public static UInt16 poznamka = 254;
			public static UInt16 ixs_lpc = 12;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
			public static UInt16 ur_pri = 2;
			public static UInt16 priz_agr = 2;
			public static UInt16 dat_od = 0;
			public static UInt16 dat_do = 0;
			public static UInt16 ag_role_num = 4;
			public static UInt16 ag_role_status = 100;
			public static UInt16 cs2_ag_role = 50;
			public static UInt16 seznam_udaju = 300;
			public static UInt16 s_prist_rob = 2;
			public static UInt16 seznam_udaju_ros = 254;
			public static UInt16 seznam_udaju_isc = 1700;
			public static UInt16 seznam_udaju_iseo = 1700;
			public static UInt16 sezn_udaju_aiseop = 700;
		}
		#endregion
		#region enum pro Column - nazvy sloupcu v DB tabulce
		/// <summary>
		/// Each member's value equals its index in the parallel arrays. GSzrsageInit uses the
		/// members' ToString() as column names for validation rules, so every member name has to
		/// match its _Column string exactly.
		/// </summary>
		public enum Column : int
		{
			agenda = 0,
			nazev = 1,
			aktivita = 2,
			poznamka = 3,
			ixs_lpc = 4,
			dat_zmena = 5,
			zmenu_prov = 6,
			ur_pri = 7,
			priz_agr = 8,
			dat_od = 9,
			dat_do = 10,
			ag_role_num = 11,
			ag_role_status = 12,
			cs2_ag_role = 13,
			seznam_udaju = 14,
			s_prist_rob = 15,
			seznam_udaju_ros = 16,
			seznam_udaju_isc = 17,
			seznam_udaju_iseo = 18,
			sezn_udaju_aiseop = 19,
		}
		#endregion
		#region Property k interní proměné:  agenda
		/// <summary>
		/// Like every typed property below, this passes straight through to the DTO, with no
		/// trimming, truncation or validation on set; those happen later in TrimValues, SetValue
		/// and the validation rules.
		/// </summary>
		public GString agenda
		{
			get { return szrsage.agenda; }
			set { szrsage.agenda = value; }
		}
		#endregion
		#region Property k interní proměné:  nazev
		public GString nazev
		{
			get { return szrsage.nazev; }
			set { szrsage.nazev = value; }
		}
		#endregion
		#region Property k interní proměné:  aktivita
		public GInt16 aktivita
		{
			get { return szrsage.aktivita; }
			set { szrsage.aktivita = value; }
		}
		#endregion
		#region Property k interní proměné:  poznamka
		public GString poznamka
		{
			get { return szrsage.poznamka; }
			set { szrsage.poznamka = value; }
		}
		#endregion
		#region Property k interní proměné:  ixs_lpc
		public GString ixs_lpc
		{
			get { return szrsage.ixs_lpc; }
			set { szrsage.ixs_lpc = value; }
		}
		#endregion
		#region Property k interní proměné:  dat_zmena
		public GDateTime dat_zmena
		{
			get { return szrsage.dat_zmena; }
			set { szrsage.dat_zmena = value; }
		}
		#endregion
		#region Property k interní proměné:  zmenu_prov
		public GString zmenu_prov
		{
			get { return szrsage.zmenu_prov; }
			set { szrsage.zmenu_prov = value; }
		}
		#endregion
		#region Property k interní proměné:  ur_pri
		public GInt16 ur_pri
		{
			get { return szrsage.ur_pri; }
			set { szrsage.ur_pri = value; }
		}
		#endregion
		#region Property k interní proměné:  priz_agr
		public GInt16 priz_agr
		{
			get { return szrsage.priz_agr; }
			set { szrsage.priz_agr = value; }
		}
		#endregion
		#region Property k interní proměné:  dat_od
		public GDate dat_od
		{
			get { return szrsage.dat_od; }
			set { szrsage.dat_od = value; }
		}
		#endregion
		#region Property k interní proměné:  dat_do
		public GDate dat_do
		{
			get { return szrsage.dat_do; }
			set { szrsage.dat_do = value; }
		}
		#endregion
		#region Property k interní proměné:  ag_role_num
		public GInt32 ag_role_num
		{
			get { return szrsage.ag_role_num; }
			set { szrsage.ag_role_num = value; }
		}
		#endregion
		#region Property k interní proměné:  ag_role_status
		public GString ag_role_status
		{
			get { return szrsage.ag_role_status; }
			set { szrsage.ag_role_status = value; }
		}
		#endregion
		#region Property k interní proměné:  cs2_ag_role
		public GString cs2_ag_role
		{
			get { return szrsage.cs2_ag_role; }
			set { szrsage.cs2_ag_role = value; }
		}
		#endregion
		#region Property k interní proměné:  seznam_udaju
		public GString seznam_udaju
		{
			get { return szrsage.seznam_udaju; }
			set { szrsage.seznam_udaju = value; }
		}
		#endregion
		#region Property k interní proměné:  s_prist_rob
		public GInt16 s_prist_rob
		{
			get { return szrsage.s_prist_rob; }
			set { szrsage.s_prist_rob = value; }
		}
		#endregion
		#region Property k interní proměné:  seznam_udaju_ros
		public GString seznam_udaju_ros
		{
			get { return szrsage.seznam_udaju_ros; }
			set { szrsage.seznam_udaju_ros = value; }
		}
		#endregion
		#region Property k interní proměné:  seznam_udaju_isc
		public GString seznam_udaju_isc
		{
			get { return szrsage.seznam_udaju_isc; }
			set { szrsage.seznam_udaju_isc = value; }
		}
		#endregion
		#region Property k interní proměné:  seznam_udaju_iseo
		public GString seznam_udaju_iseo
		{
			get { return szrsage.seznam_udaju_iseo; }
			set { szrsage.seznam_udaju_iseo = value; }
		}
		#endregion
		#region Property k interní proměné:  sezn_udaju_aiseop
		public GString sezn_udaju_aiseop
		{
			get { return szrsage.sezn_udaju_aiseop; }
			set { szrsage.sezn_udaju_aiseop = value; }
		}
		#endregion
		#region metody potřebné pro obalovací třídu GDtoControler
		/// <summary>
		/// These return the static arrays themselves, so a caller writing into an element changes
		/// the metadata seen by every instance.
		/// </summary>
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int [] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } } 
		/// <summary>
		/// Nastavení hodnot primární klíče z SXStatusu daného objektu GINIS.
		/// </summary>
		/// <param name="a_sxs">SXSTrinu, odkud je brána hodnota primárního klíče</param>
		protected override void SetSxsBase(string a_sxs)
		{
			// The key string is parsed by the base class into the primary-key values.
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// Nastavení primárního klíče konkrétního objektu GINIS jako SXStatus.
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			// For IXS-typed objects the key is the first key column's converted value on its own.
			// Otherwise each key value is followed by "#", so with the one column here the result
			// is the converted agenda value plus a trailing "#".
			if (this.typ_obj.IsIxsType)
			{ // Když je primární klíč - typ GinIXS stejnojmenného typu, jako primární klíč, tak sxs je rovný tomuto kláči
				string pk_name = this.PkColumns[(int)0];
				IGDbType val = GetValue(pk_name);
				sxs += this.Sql.ToUnlString(val);
			}
			else
			{
				foreach (string val_name in this.PkColumns)
				{
					IGDbType val = GetValue(val_name);
					sxs += this.Sql.ToUnlString(val) + "#";
				}
			}
			return sxs;
		}
		/// <summary>
		/// Do hodnot aplikace zahrne konverzi na standardní délku jednotlivých vstupních hodnot a v případě že 
		/// hodnota v db je IGDbTypeNull, tak je převedena na System.DbNull.Value. Toto je řešení pro formuláře, 
		/// které obsahují hodnoty jiné délky než je přesně ve struktuře a následně je DataTable změnnil.
		/// </summary>
		public override void TrimValues()
		{
			// Calls DbTrim on exactly the twelve columns typed "GString" in _ColumnType; numeric
			// and date fields are left alone.
			GSzrsageDto dto=(GSzrsageDto)_dto;
			dto.agenda.DbTrim();
			dto.nazev.DbTrim();
			dto.poznamka.DbTrim();
			dto.ixs_lpc.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.ag_role_status.DbTrim();
			dto.cs2_ag_role.DbTrim();
			dto.seznam_udaju.DbTrim();
			dto.seznam_udaju_ros.DbTrim();
			dto.seznam_udaju_isc.DbTrim();
			dto.seznam_udaju_iseo.DbTrim();
			dto.sezn_udaju_aiseop.DbTrim();
		}
		/// <summary>
		/// Ořízne textové hodnoty v předaném slovníku na délku sloupců
		/// určenou ve struktuře tabulky.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Walks the columns by shared index. A dictionary value is shortened only when the
			// column is a text column, the key is present, and the value is a non-null GString
			// longer than the column size. For example, a 20-character agenda becomes its first 15
			// characters. The GString object in the dictionary is changed in place, so anyone else
			// holding that same object sees the shorter text.
			for (int column = 0; column < this.Columns.Length; column++)
			{
				// zjištění, zda se jedná o text
				if (_ColumnType[(int)column] == "GString"
					&& (a_values).ContainsKey(_Column[(int)column])
					&& ((a_values)[_Column[(int)column]] != null)
					&& (!((a_values)[_Column[(int)column]]).IsNull)
					&& (((a_values)[_Column[(int)column]]).GetType() == typeof(GString))
					&& (!((GString)((a_values)[_Column[(int)column]])).IsNull)
					&& (_ColumnSize[(int)column] < ((GString)((a_values)[_Column[(int)column]])).Value.Length))
				{
					((GString)((a_values)[_Column[(int)column]])).Value = ((GString)((a_values)[_Column[(int)column]])).Value.Substring(0, _ColumnSize[(int)column]);
				}
			}
		}
		/// <summary>
		/// Nahrazena standardní variantou v BO
		/// Nastavení více hodnot v interním strukturovaném objektu dané aplikace, převodem z GDbTypeDictionary.
		/// </summary>
		/// <param name="v_hodnoty">Ukládaná data z mapovaných prvků</param>
		/// <param name="a_not_null_object">Pokud je položka z formuláře ve struktuře aplikace null a je True, tak nedojde k přepisu výchozí hodnoty v této aplikaci</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// Null entries are skipped only when a_not_null_object is true; otherwise null is
			// passed on to SetValue. An exception on one key stops the loop, and keys already
			// processed stay set.
			foreach (string xml_name in v_hodnoty.Keys)
			{
				if (v_hodnoty[xml_name]==null && a_not_null_object)
					continue;	
				SetValue( a_dto, xml_name, v_hodnoty[xml_name], a_truncate );
			}
		}
		/// <summary>
		/// Nahrazena standardní variantou v BO
		/// Naplnění všech hodnot v databázi do GDbTypeDictionary, ze kterého GinInstance plní data do webového formuláře.
		/// </summary>
		/// <param name="a_not_null_object">Pokud je položka z formuláře ve struktuře aplikace null třeba znakem '@' a je True, tak nedojde k přepisu výchozí hodnoty v této aplikaci</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Entries come out in _Column order. When a_not_null_object is true, columns whose DTO
			// field is null are left out of the dictionary rather than added as null.
			GDbTypeDictionary ret = new GDbTypeDictionary();
			foreach (string val_name in this.Columns)
			{ 
				IGDbType sa_value =  GetValue(a_dto, val_name);
				if ( sa_value == null && a_not_null_object )
					continue;
				ret.Add(val_name, sa_value );
			}
			return ret;
		}
		/// <summary>
		/// Nahrazena standardní variantou v BO
		/// Dodatečné řešení pro nastavení konkrétní proměné daného aplikačního objektu
		/// pokud a_truncate  je true, tak ořeže GString v položce zadané mimo definici v XML souboru
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// SetValueExt gets the first chance only when the target is this instance's own _dto;
			// if it reports the value as handled, none of the code below runs.
			bool vyreseno = false;
			if (a_dto == _dto)
			  vyreseno = this.SetValueExt(a_val_name, a_value);
			if (vyreseno == false)
			{
				// An exact type comparison, so a DTO of a derived type is rejected as well.
				if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSzrsageDto))
				{
				  throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrsage", typeof(Telvovio.Adm.Interface.GSzrsageDto).ToString()));
				}
				// Truncation needs a non-null value and a_truncate. The loop then finds the column
				// whose name matches and shortens an over-long GString in place, e.g. a
				// 300-character nazev is cut to 254.
				if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
				{
					for (int column = 0; column < this.Columns.Length; column++) // zjištění, zda se jedná o text a zdali je zadaná hodnota znakový řetězec
					{
						if ((a_val_name == _Column[(int)column])
						   && (_ColumnType[(int)column] == "GString")
						   && (a_value.GetType() == typeof(GString))
						   && (!((GDbType)a_value).IsNull)
						   && (_ColumnSize[(int)column] < ((GString)a_value).Value.Length))
						{  // délka konkrétní položky je delší než je určeno ve slovníku - ořízne se
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[(int)column]);
						}
					}
				}
				// Text columns are cast directly, so a non-GString value for such a column fails
				// the cast and surfaces as the wrapped InvalidCastException below. A GDbTypeNull
				// value is replaced by a typed null for the column's own type.
				Telvovio.Adm.Interface.GSzrsageDto dto = (Telvovio.Adm.Interface.GSzrsageDto)a_dto;
				try
				{
					switch (a_val_name)
					{
									case "agenda":
										if (a_value is GDbTypeNull)
										{
											dto.agenda = GDbType.GetNull<GString>();
										}
										else
										{
											dto.agenda = (GString)a_value;
										}
										break;
									case "nazev":
										if (a_value is GDbTypeNull)
										{
											dto.nazev = GDbType.GetNull<GString>();
										}
										else
										{
											dto.nazev = (GString)a_value;
										}
										break;
									case "aktivita":
										if (a_value is GDbTypeNull)
										{
											dto.aktivita = GDbType.GetNull<GInt16>();
										}
										else
										{
											// A GInt16 is stored as is; any other non-null value
											// goes through GInt16Converter, and a failed
											// conversion is wrapped by the catch below.
											if (a_value as GInt16 != null)
											{
												dto.aktivita = (GInt16)a_value;
											}
											else
											{
												GInt16Converter converter = new GInt16Converter();
												dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
											}
										}
										break;
									case "poznamka":
										if (a_value is GDbTypeNull)
										{
											dto.poznamka = GDbType.GetNull<GString>();
										}
										else
										{
											dto.poznamka = (GString)a_value;
										}
										break;
									case "ixs_lpc":
										if (a_value is GDbTypeNull)
										{
											dto.ixs_lpc = GDbType.GetNull<GString>();
										}
										else
										{
											dto.ixs_lpc = (GString)a_value;
										}
										break;
									case "dat_zmena":
										if (a_value is GDbTypeNull)
										{
											dto.dat_zmena = GDbType.GetNull<GDateTime>();
										}
										else
										 if (a_value is GDate)
										{
											dto.dat_zmena = new GDateTime((GDate)a_value);
										}
										else
										{
											dto.dat_zmena = (GDateTime)a_value;
										}
										break;
									case "zmenu_prov":
										if (a_value is GDbTypeNull)
										{
											dto.zmenu_prov = GDbType.GetNull<GString>();
										}
										else
										{
											dto.zmenu_prov = (GString)a_value;
										}
										break;
									case "ur_pri":
										if (a_value is GDbTypeNull)
										{
											dto.ur_pri = GDbType.GetNull<GInt16>();
										}
										else
										{
											if (a_value as GInt16 != null)
											{
												dto.ur_pri = (GInt16)a_value;
											}
											else
											{
												GInt16Converter converter = new GInt16Converter();
												dto.ur_pri = (GInt16)converter.ConvertFrom(a_value);
											}
										}
										break;
									case "priz_agr":
										if (a_value is GDbTypeNull)
										{
											dto.priz_agr = GDbType.GetNull<GInt16>();
										}
										else
										{
											if (a_value as GInt16 != null)
											{
												dto.priz_agr = (GInt16)a_value;
											}
											else
											{
												GInt16Converter converter = new GInt16Converter();
												dto.priz_agr = (GInt16)converter.ConvertFrom(a_value);
											}
										}
										break;
									case "dat_od":
										if (a_value is GDbTypeNull)
										{
											dto.dat_od = GDbType.GetNull<GDate>();
										}
										else
										 if (a_value is GDateTime)
										{
											dto.dat_od = new GDate((GDateTime)a_value);
										}
										else
										{
											dto.dat_od = (GDate)a_value;
										}
										break;
									case "dat_do":
										if (a_value is GDbTypeNull)
										{
											dto.dat_do = GDbType.GetNull<GDate>();
										}
										else
										 if (a_value is GDateTime)
										{
											dto.dat_do = new GDate((GDateTime)a_value);
										}
										else
										{
											dto.dat_do = (GDate)a_value;
										}
										break;
									case "ag_role_num":
										if (a_value is GDbTypeNull)
										{
											dto.ag_role_num = GDbType.GetNull<GInt32>();
										}
										else
										{
											// Same pattern as the GInt16 columns, but through
											// GInt32Converter.
											if (a_value as GInt32 != null)
											{
												dto.ag_role_num = (GInt32)a_value;
											}
											else
											{
												GInt32Converter converter = new GInt32Converter();
												dto.ag_role_num = (GInt32)converter.ConvertFrom(a_value);
											}
										}
										break;
									case "ag_role_status":
										if (a_value is GDbTypeNull)
										{
											dto.ag_role_status = GDbType.GetNull<GString>();
										}
										else
										{
											dto.ag_role_status = (GString)a_value;
										}
										break;
									case "cs2_ag_role":
										if (a_value is GDbTypeNull)
										{
											dto.cs2_ag_role = GDbType.GetNull<GString>();
										}
										else
										{
											dto.cs2_ag_role = (GString)a_value;
										}
										break;
									case "seznam_udaju":
										if (a_value is GDbTypeNull)
										{
											dto.seznam_udaju = GDbType.GetNull<GString>();
										}
										else
										{
											dto.seznam_udaju = (GString)a_value;
										}
										break;
									case "s_prist_rob":
										if (a_value is GDbTypeNull)
										{
											dto.s_prist_rob = GDbType.GetNull<GInt16>();
										}
										else
										{
											if (a_value as GInt16 != null)
											{
												dto.s_prist_rob = (GInt16)a_value;
											}
											else
											{
												GInt16Converter converter = new GInt16Converter();
												dto.s_prist_rob = (GInt16)converter.ConvertFrom(a_value);
											}
										}
										break;
									case "seznam_udaju_ros":
										if (a_value is GDbTypeNull)
										{
											dto.seznam_udaju_ros = GDbType.GetNull<GString>();
										}
										else
										{
											dto.seznam_udaju_ros = (GString)a_value;
										}
										break;
									case "seznam_udaju_isc":
										if (a_value is GDbTypeNull)
										{
											dto.seznam_udaju_isc = GDbType.GetNull<GString>();
										}
										else
										{
											dto.seznam_udaju_isc = (GString)a_value;
										}
										break;
									case "seznam_udaju_iseo":
										if (a_value is GDbTypeNull)
										{
											dto.seznam_udaju_iseo = GDbType.GetNull<GString>();
										}
										else
										{
											dto.seznam_udaju_iseo = (GString)a_value;
										}
										break;
									case "sezn_udaju_aiseop":
										if (a_value is GDbTypeNull)
										{
											dto.sezn_udaju_aiseop = GDbType.GetNull<GString>();
										}
										else
										{
											dto.sezn_udaju_aiseop = (GString)a_value;
										}
										break;
						// Because this throw sits inside the try, an unknown column name reaches
						// the caller as InvalidCastException, with the NotImplementedException as
						// its inner exception.
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsageDto"));
					}
				}
				catch (Exception e)
				{
					// Wraps every failure from the switch, keeping the original as the inner
					// exception.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSzrsageDto"), e);
				}
			}
		}
		/// <summary>
		/// Nahrazena standardní variantou v BO
		/// Dodatečné řešení pro čtení proměné daného aplikačního objektu
		/// pomocí řetězce, primárě pro mapování objektu na řídící komponentu.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// No SetValueExt hook here, and an unknown name escapes unwrapped as
			// InvalidOperationException.
			if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GSzrsageDto))
			{
			 throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSzrsage", typeof(Telvovio.Adm.Interface.GSzrsageDto).ToString()));
			}
			Telvovio.Adm.Interface.GSzrsageDto dto = (Telvovio.Adm.Interface.GSzrsageDto)a_dto;
			// Every case assigns, so a null result can only come from a null DTO field; GetValues
			// relies on this when it skips nulls.
			IGDbType result = null;
			switch (a_val_name)
			{
							case "agenda":
								result = dto.agenda;
								break;
							case "nazev":
								result = dto.nazev;
								break;
							case "aktivita":
								result = dto.aktivita;
								break;
							case "poznamka":
								result = dto.poznamka;
								break;
							case "ixs_lpc":
								result = dto.ixs_lpc;
								break;
							case "dat_zmena":
								result = dto.dat_zmena;
								break;
							case "zmenu_prov":
								result = dto.zmenu_prov;
								break;
							case "ur_pri":
								result = dto.ur_pri;
								break;
							case "priz_agr":
								result = dto.priz_agr;
								break;
							case "dat_od":
								result = dto.dat_od;
								break;
							case "dat_do":
								result = dto.dat_do;
								break;
							case "ag_role_num":
								result = dto.ag_role_num;
								break;
							case "ag_role_status":
								result = dto.ag_role_status;
								break;
							case "cs2_ag_role":
								result = dto.cs2_ag_role;
								break;
							case "seznam_udaju":
								result = dto.seznam_udaju;
								break;
							case "s_prist_rob":
								result = dto.s_prist_rob;
								break;
							case "seznam_udaju_ros":
								result = dto.seznam_udaju_ros;
								break;
							case "seznam_udaju_isc":
								result = dto.seznam_udaju_isc;
								break;
							case "seznam_udaju_iseo":
								result = dto.seznam_udaju_iseo;
								break;
							case "sezn_udaju_aiseop":
								result = dto.sezn_udaju_aiseop;
								break;
			 default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return result;
		}
		#endregion
		/// <summary>
		/// Konstruktor, používá se pro instanci nezávislou na databázovém připojení, při vkládání je třeba nastavit připojení setDb
		/// </summary>
		public GSzrsage() : base()
		{
			// Every constructor runs GSzrsageInit, so each instance gets the same object type,
			// column switch and validation rules.
			GSzrsageInit();
		}
		/// <summary>
		/// Konstruktor pro novou třídu, která vytvoří instanci s definovaným databázovým připojením, to je vhodnější při čtení, GinFactory metody používají právě tento konstruktor
		/// </summary>
		public GSzrsage(GDatabase database) : base(database)
		{
			GSzrsageInit();
		}
		/// <summary>
		/// Konstruktor pro novou třídu, která vytvoří instanci s definovaným databázovým připojením, to je vhodnější při čtení, GinFactory metody používají právě tento konstruktor
		/// </summary>
		public GSzrsage(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GSzrsageInit();
		}
		private void GSzrsageInit()
		{
			// Set before the rules because the agenda access rule receives typ_obj, and GetSxsBase
			// reads typ_obj.IsIxsType.
			typ_obj = GGincobjEnumShort.Szrsage; // IXS typ z gincobj
			// When the server context reports a database version below 390.4.35, sezn_udaju_aiseop
			// is registered as a disabled column.
			if (!this.ServerContext.TestMinDbVersion(390, 4, 35))
			{
				AddDisabledColumn("sezn_udaju_aiseop");
			}
			ValidationRules.Add(Column.agenda.ToString(), ValidatorActionAccess, typ_obj);
			// aktivita has to pass both this enumeration check and the gincakt lookup registered
			// below.
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// kontrola datumu
			ValidationRules.Add(Column.dat_od.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.dat_do.ToString(), ValidatorNotNull);
			// A rule spanning both date columns, added after each of them got its own not-null
			// rule.
			ValidationRules.Add(Column.dat_od.ToString(), Column.dat_do.ToString(), ValidatorLowerHigher);
			ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNullOrEmpty);
			ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.ixs_lpc.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.dat_zmena.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.ur_pri.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_agr.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.s_prist_rob.ToString(), ValidatorNotNull);
			// These three rules check aktivita, zmenu_prov and ixs_lpc against a column in
			// gincakt, ginszmp and ginllog.
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInDb, "gincakt", Column.aktivita.ToString());
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add(Column.ixs_lpc.ToString(), ValidatorIsInDb, "ginllog", "ixs_lpc");
			
		}
		#region Zapsání agendy
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// Rezim is stored first because the later steps read the mode from it rather than from
			// the argument.
			Rezim = a_rezim;
			// Trimming comes before the existence test, so the agenda key used by DbTestExists and
			// the values that get validated are already trimmed.
			TrimValues();
			if (Rezim == GRezimObjEnum.save)
			{ // Z toho důvodu aby se správně spustili evalcode v rámci funkce SetComputeValue
			  // Nebylo nutné řešit rezim především ve specifických hodnotách
			  // Jinak by následně docházelo k neočekávaným chybám
				if (DbTestExists() == false)
					Rezim = GRezimObjEnum.insert;
				else
					Rezim = GRezimObjEnum.update;
			}
			bool vkladam = false;
			// Insert order matters. Defaults are filled before CheckValue so the not-null rules on
			// aktivita, dat_od and dat_do pass when the caller left them empty, and computed
			// columns are set before validation so zmenu_prov and ixs_lpc are present for their
			// lookup checks.
			if (Rezim == GRezimObjEnum.insert)
			{
				vkladam = true;
				SetDefaultValue();
				SetComputeValue(vkladam);
				CheckValue(vkladam);
				DbInsert();
			}
			else
			{
				// An explicit update mode also goes through this check, so updating a missing
				// agenda throws GAppDataException. Defaults are not applied on this path, so empty
				// fields stay empty for validation.
				if (DbTestExists() == false)
					throw new GAppDataException(33000016, 21300029, (string)this.agenda, "agenda");
				// Loads the stored row into the original DTO before the update, which gives
				// DbSave_ginhobj its fallback values.
				DbLoadOrig();
				SetComputeValue(vkladam);
				CheckValue(vkladam);
				DbUpdate();
			}
			// Runs after either insert or update, passing whether the row was newly inserted.
			DbSave_ginhobj(vkladam);
		}
		/// <summary>
		/// Nastaví výchozí hodnoty, při vkládání nového záznamu (*Insert*), pokud je v databázi určená pole jako not null a není mu nastavená hodnota zde
		/// není, tak je nastavena defaultní hodnota v SetDefaultValue
		/// </summary>
		public override void SetDefaultValue()
		{
			// HINT: je-li mekkáno v neúplné instanci, metoda GetServerDateTime() vyhodí
			// výjimku, z těchto důvodů se tedy vrací instance třídy, která má implmentovaný
			// interface IGDtoControler a poté je teprve volána metoda GetServerDateTime()
			Telvovio.Gin.Server.GGinscas sas_server = new Telvovio.Gin.Server.GGinscas();
			// Inicializace hodnot aplikace
			if (!aktivita.HasValue())
			{
				// Fills only an aktivita that has no value; a caller-supplied value is kept.
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			} 
			if (!poznamka.HasValue())
			{
				// An empty note becomes a single space rather than staying empty.
				poznamka = (GString)" ";
			} 
			if (!dat_od.HasValue())
			{
				// Start date defaults to the server's current date, converted to GDate.
				dat_od = (GDate)sas_server.GetServerDateTime(false);
			} 
			if (!dat_do.HasValue())
			{
				// End date defaults to the server date plus 100 years, so a record created on day
				// D ends on D plus 100 years, and the paired dat_od/dat_do rule holds for default
				// dates.
				dat_do = (GDate)sas_server.GetServerDateTime(false).BaseValue.AddYears(100);
			}
		}
		public override void SetComputeValue(bool a_insert)
		{
			// All four columns are overwritten whether inserting or updating, so any values the
			// caller set for them are discarded.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp; 
			ixs_lpc =  ServerContext.GetSessionInfo().IxsLpc;
			priz_agr = (GInt16)0; // je 1 pokud je agenda nad rámec source koren verze
		}
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs before the registered rules, which check a dictionary snapshot of
			// the current DTO values.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, szrsage.ToGDbTypeDictionary(), null);
		}
		/// <summary>
		/// Uložení libovolných aplikačních dat do modifliníku. ginhobj objektu.
		/// </summary>
		/// <param name="a_insert">Vkládá se nový záznam</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj;
			ginhobj = new GGinhobj();
			// Uses the current name and activity, falling back to the loaded original when the
			// current field is null.
			GString nazev  = szrsage.nazev ?? szrsage_orig.nazev;
			GInt16 aktivita = szrsage.aktivita ?? szrsage_orig.aktivita;
			DbSave_ginhobj(a_insert, (Int16)aktivita, (string)nazev, "");		
		}
		#endregion
		
		/// <summary>
		/// Returns the agenda value cast to string directly, without GetSxsBase, so this key has no
		/// "#" suffix.
		/// </summary>
		public override string GetSxs()
		{
			return (string)this.agenda;
		}
	}
}
