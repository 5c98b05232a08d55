/*
 * Saves one row of the ginsurl table (an ordered list of URLs under a lic and faze pair) through a
 * GGinsurlDto held by the base class, and maps that DTO to and from column-name dictionaries.
 * DbSave is the entry point. It trims the strings, requires lic and faze, and numbers the row. It
 * then resolves a generic save into an insert or an update, fills defaults and change stamps,
 * validates, writes the row, and finally writes the ginhobj record. The static arrays describe the
 * nine columns in one shared order, which the Column enum indexes and which SetValue and
 * TruncateValues use to cut strings to size.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

using Telvovio.Ginis.DbModel;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Adm.Interface;




namespace Telvovio.Adm.Server
{
	public class GGinsurl: GAdmAppLogicDtoGen<GGinsurlDto>, IGDtoControler
	{		
		//<constructors>################################################################################ 

		public GGinsurl() : base()
 		{
			// Every constructor ends here, so the object type and validation rules are set
			// whichever base constructor ran.
			GGinsurlInit();
		}  
		public GGinsurl(GDatabase database) : base(database)
 		{
			GGinsurlInit();
		}  
		public GGinsurl(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
 		{
			GGinsurlInit();
		}  	
		//##############################################################################</constructors>



		private void GGinsurlInit()
		{
			//<constructors_body>

			typ_obj = GGincobjEnumShort.Ginsurl;
			
			//</constructors_body>

			//<constructors_body_added>


			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// These rules are only registered here; CheckValue runs them against the DTO's values,
			// and some columns such as nazev and aktivita carry more than one rule.
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("url", ValidatorNotNull);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			// Lookup rules require the value to exist in another table's column, for example lic
			// must be present in ginslok.lic.
			ValidationRules.Add("lic", ValidatorIsInDb, @"ginslok", "lic");
			ValidationRules.Add("faze", ValidatorIsInDb, @"gincfaz", "faze");
			ValidationRules.Add("aktivita", ValidatorIsInDb, @"gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, @"ginszmp", "ixs_zmp");

			//</constructors_body_added>
		}


		//<methods>#################################################################################### 
		public override void DbSave(GRezimObjEnum a_rezim)
 		{	Rezim = a_rezim;

			// Trimming comes first, so the required-key test and the por_cislo query below work on
			// trimmed values.
			TrimValues();

			// lic and faze are two of the three key columns and scope the numbering in
			// GetNewPorCislo, so nothing proceeds without them.
			if (lic.IsNullOrEmpty || faze.IsNullOrEmpty)
			{
				throw new GNonFatalException(33000306, 33000100);
			}
			// A caller-supplied por_cislo is kept; only a null one is numbered, e.g. with rows 1,
			// 2 and 7 already under this lic and faze the new row gets 8.
			por_cislo = por_cislo.IsNull ? GetNewPorCislo() : por_cislo;


			// A generic save becomes insert or update depending on whether the current key already
			// exists, so callers need not know which it is.
			if (Rezim == GRezimObjEnum.save)
			{
				if (!DbTestExists())
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}
		
			bool v_insert = false;

			// On insert, defaults go in before the computed stamps and validation, so the not-null
			// rules see aktivita already filled.
			if (Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;
				SetDefaultValue();
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				DbInsert();
			}
			else
			{
				// Any mode other than insert re-checks existence and raises a data error carrying
				// the object key and the key column names when the row is gone.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000308, 21300029, GetSxs(), String.Join(",",PkColumns));
				}

				// The stored row is loaded before the update; DbSave_ginhobj later falls back on
				// ginsurl_orig for a name or activity the caller left null.
				DbLoadOrig();
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				DbUpdate();
			}
			// Runs after both paths, with v_insert telling the ginhobj save whether a new row was
			// created.
			DbSave_ginhobj(v_insert); 
		}

		public override void SetDefaultValue()
		{


			// Defaults fill only missing values: aktivita becomes Aktivni and poznamka a single
			// space, since poznamka is the only optional column.
			if (!aktivita.HasValue())
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
			if (!poznamka.HasValue())
			{
				poznamka = " ";
			}

		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both stamps are overwritten on insert and update alike, so any values the caller set
			// for them are replaced.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			// Validation runs in two passes: TryValidate first, then the rules registered in
			// GGinsurlInit against a dictionary of the DTO's values.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginsurl.ToGDbTypeDictionary(), null);
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			var i_ginhobj = new GGinhobj();
			// The ?? fallback applies only when the current DTO field is a C# null reference, not
			// when it holds a database null.
			GString nazev = ginsurl.nazev ?? ginsurl_orig.nazev;
			GInt16 aktivita = ginsurl.aktivita ?? ginsurl_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
		} 
		
		private GInt16 GetNewPorCislo()
		{
			// MAX covers only rows with the same lic and faze; when none exist it returns null and
			// numbering starts at 1.
			GInt16 v_min = Database.DbSelectGInt16(33000389, 
				"SELECT MAX(por_cislo) FROM vas.ginsurl " +
				"WHERE lic = :lic AND faze = :faze", new { lic, faze });
			return new GInt16(v_min.IsNull ? 1 : v_min + 1);
		}

		
		/// <summary>
		/// Typed views of the base DTOs; the casts throw if the base holds a DTO of another type.
		/// </summary>
		private GGinsurlDto ginsurl
		{
			get { return (GGinsurlDto)_dto; }
		}
	
		private GGinsurlDto ginsurl_orig
		{
			get { return (GGinsurlDto)_dto_orig; }
		}
		
		//##############################################################################</methods>

	
		//<properties>################################################################################# 
		private static readonly string _TableName = "ginsurl"; 
		public string TableName
		{
			get
			{
				return _TableName;
			}
		}
		/// <summary>
		/// Key order lic, faze, por_cislo is the order GetSxsBase uses when building the object key
		/// string.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] {"lic","faze","por_cislo",}; 
		public string[] PkColumns
		{
			get
			{
				return _PkColumn;
			}
		}
		/// <summary>
		/// This order is the index i shared by every parallel array below and by the Column enum,
		/// so all of them must change together.
		/// </summary>
		private static readonly string[] _Column = new string[] {"lic","faze","por_cislo","url","nazev","poznamka","aktivita","dat_zmena","zmenu_prov",}; 
		public string[] Columns
		{
			get
			{
				return _Column;
			}
		}
		/// <summary>
		/// The same lengths as _ColumnSize; the truncation code reads the array, not this class.
		/// </summary>
		public static class ColumnSize
		{
			public static UInt16 lic = 4;
			public static UInt16 faze = 8;
			public static UInt16 por_cislo = 2;
			public static UInt16 url = 254;
			public static UInt16 nazev = 50;
			public static UInt16 poznamka = 254;
			public static UInt16 aktivita = 2;
			public static UInt16 dat_zmena = 3;
			public static UInt16 zmenu_prov = 12;
		}
		/// <summary>
		/// Each enum value equals the column's position in _Column.
		/// </summary>
		public enum Column
		{
			lic = 0,
			faze = 1,
			por_cislo = 2,
			url = 3,
			nazev = 4,
			poznamka = 5,
			aktivita = 6,
			dat_zmena = 7,
			zmenu_prov = 8,
		}
		private static readonly string[] _DbColumnType = new string[] {"CHAR(4)","CHAR(8)","SMALLINT","VARCHAR(254)","CHAR(50)","VARCHAR(254)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)",}; 
		public string[] DbColumnsType
		{
			get
			{
				return _DbColumnType;
			}
		}
		private static readonly string[] _ColumnType = new string[] {"GString","GString","GInt16","GString","GString","GString","GInt16","GDateTime","GString",}; 
		public string[] ColumnsType
		{
			get
			{
				return _ColumnType;
			}
		}
		/// <summary>
		/// Only entries for GString columns are used to truncate; for numeric and date columns the
		/// size is not used in this file.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] {4,8,2,254,50,254,2,3,12,}; 
		public int[] ColumnsSize
		{
			get
			{
				return _ColumnSize;
			}
		}
		/// <summary>
		/// poznamka is the only column marked optional, which matches the space SetDefaultValue
		/// puts into it.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] {true,true,true,true,true,false,true,true,true,}; 
		public bool[] ColumnMandatory
		{
			get
			{
				return _ColumnMandatory;
			}
		}
		
		/// <summary>
		/// Each property reads and writes the current DTO directly, so values set here are what
		/// DbSave writes.
		/// </summary>
		public GString lic
		{
			get { return ginsurl.lic; }
			set { ginsurl.lic = value; }
		}
		public GString faze
		{
			get { return ginsurl.faze; }
			set { ginsurl.faze = value; }
		}
		public GInt16 por_cislo
		{
			get { return ginsurl.por_cislo; }
			set { ginsurl.por_cislo = value; }
		}
		public GString url
		{
			get { return ginsurl.url; }
			set { ginsurl.url = value; }
		}
		public GString nazev
		{
			get { return ginsurl.nazev; }
			set { ginsurl.nazev = value; }
		}
		public GString poznamka
		{
			get { return ginsurl.poznamka; }
			set { ginsurl.poznamka = value; }
		}
		public GInt16 aktivita
		{
			get { return ginsurl.aktivita; }
			set { ginsurl.aktivita = value; }
		}
		public GDateTime dat_zmena
		{
			get { return ginsurl.dat_zmena; }
			set { ginsurl.dat_zmena = value; }
		}
		public GString zmenu_prov
		{
			get { return ginsurl.zmenu_prov; }
			set { ginsurl.zmenu_prov = value; }
		}
		//##############################################################################</properties>


		//<sxs>####################################################################################### 

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string v_sxs = "";

			// For an ixs-type object the key is the first key column alone; otherwise each key
			// value gets a trailing '#', so values A, B and C give "A#B#C#".
			if (typ_obj.IsIxsType)
			{               
				string v_pkColumn = PkColumns[0];
				IGDbType v_value = base.GetValue(v_pkColumn);
				v_sxs = v_sxs + this.Sql.ToUnlString(v_value);
			}
			else
			{
				foreach (string v_pkColumn in PkColumns)
				{
					IGDbType v_value = base.GetValue(v_pkColumn);
					v_sxs = v_sxs + this.Sql.ToUnlString(v_value) + "#";
				}
			}
			return v_sxs;
		}
		//##############################################################################</sxs>

		//<logic>##################################################################################### 		
		
		public override void TrimValues()
		{
			// Only the six string columns are trimmed; por_cislo, aktivita and dat_zmena are left
			// as they are.
			GGinsurlDto v_dto = (GGinsurlDto)_dto;
			v_dto.lic.DbTrim();
			v_dto.faze.DbTrim();
			v_dto.url.DbTrim();
			v_dto.nazev.DbTrim();
			v_dto.poznamka.DbTrim();
			v_dto.zmenu_prov.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Cuts over-long strings in the dictionary in place, e.g. a 60-character nazev becomes
			// its first 50 characters; absent, null and non-GString entries are skipped.
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString")
				{
					if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull)
					{
						if (a_values[_Column[i]].GetType() == typeof(GString))
						{
							if ((!((GString)a_values[_Column[i]]).IsNull) && (((GString)a_values[_Column[i]]).Value.Length > _ColumnSize[i]))
							{
								((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
							}
						}
					}
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// With a_not_null_object set, C# null entries are skipped so the DTO keeps its
			// existing values; otherwise the null is passed on to SetValue.
			foreach (string v_valName in v_hodnoty.Keys)
			{
				if ((v_hodnoty[v_valName] == null) && (a_not_null_object))
				{ 
				}
				else
				{
					this.SetValue(a_dto, v_valName, v_hodnoty[v_valName], a_truncate);
				}
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_values = new GDbTypeDictionary();
			// Values come out in Columns order, and with a_not_null_object set, columns whose
			// field is a C# null are left out of the dictionary.
			foreach (string v_columnName in Columns)
			{
				IGDbType v_value = GetValue(a_dto, v_columnName);
				if ((v_value == null) && (a_not_null_object))
				{ 
				}
				else 
				{ 
					v_values.Add(v_columnName, v_value);
				}
			}

			return v_values;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_wasExtensionSet = false;
			// The extension hook runs only for this object's own DTO; when it reports the name as
			// handled, the switch below is skipped.
			if (a_dto == this._dto)
			{
				v_wasExtensionSet = SetValueExt(a_val_name, a_value);
			}
			if (!v_wasExtensionSet)
			{
				// The type test is exact, so a subclass of GGinsurlDto is rejected as well.
				if (a_dto.GetType() != typeof(GGinsurlDto))
				{ 
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurl", typeof(GGinsurlDto).ToString())); 
				}  

				//Automaticke osekani retezce
				if ((a_value != null) && (!a_value.IsNull) && a_truncate)
				{
					// Truncation changes the passed GString object itself, so the caller's
					// instance is shortened too.
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i])
						{
							if (_ColumnType[i] == "GString")
							{
								if (a_value.GetType() == typeof(GString))
								{
									if ((!a_value.IsNull) && (((GString)a_value).Value.Length > _ColumnSize[i]))
									{
										((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
									}
								}
							}
						}
					}
				}

				GGinsurlDto v_dto = (GGinsurlDto)a_dto;

				try
				{
					switch (a_val_name)
					{
						case "lic":
							// A GDbTypeNull value is replaced by a typed null of the field's own
							// type.
							if (a_value is GDbTypeNull)
							{
								v_dto.lic = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.lic = (GString)a_value;
							}
							break;
						case "faze":
							if (a_value is GDbTypeNull)
							{
								v_dto.faze = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.faze = (GString)a_value;
							}
							break;
						case "por_cislo":
							if (a_value is GDbTypeNull)
							{
								v_dto.por_cislo = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								v_dto.por_cislo = (GInt16)a_value;
							}
							else
							{
								// Values of other types are converted with GInt16Converter; a
								// failed conversion is rewrapped by the catch below.
								GInt16Converter v_converter = new GInt16Converter();
								v_dto.por_cislo = (GInt16)v_converter.ConvertFrom(a_value);
							}
							break;
						case "url":
							if (a_value is GDbTypeNull)
							{
								v_dto.url = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.url = (GString)a_value;
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
							{
								v_dto.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.nazev = (GString)a_value;
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
							{
								v_dto.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.poznamka = (GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								v_dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								v_dto.aktivita = (GInt16)a_value;
							}
							else
							{
								GInt16Converter v_converter = new GInt16Converter();
								v_dto.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
							}
							break;
						case "dat_zmena":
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
							if (a_value is GDbTypeNull)
							{
								v_dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.zmenu_prov = (GString)a_value;
							}
							break;
						default:
							// This exception is also caught below and reaches the caller as an
							// InvalidCastException with it as the inner exception.
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurlDto"));
					}
				}
				catch (Exception ex)
				{
					// Every failure inside the switch, including a bad cast or an unknown name,
					// surfaces as InvalidCastException with the column name in its message.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurlDto"), ex);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The same exact-type check as SetValue; the field is returned as stored, so it may be
			// a C# null, which GetValues handles.
			if (a_dto.GetType() != typeof(GGinsurlDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurl", typeof(GGinsurlDto).ToString()));
			}   

			GGinsurlDto v_dto = (GGinsurlDto)a_dto;
			IGDbType v_value = null;
			switch (a_val_name)
			{
				case "lic":
					v_value = v_dto.lic;
					break;
				case "faze":
					v_value = v_dto.faze;
					break;
				case "por_cislo":
					v_value = v_dto.por_cislo;
					break;
				case "url":
					v_value = v_dto.url;
					break;
				case "nazev":
					v_value = v_dto.nazev;
					break;
				case "poznamka":
					v_value = v_dto.poznamka;
					break;
				case "aktivita":
					v_value = v_dto.aktivita;
					break;
				case "dat_zmena":
					v_value = v_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = v_dto.zmenu_prov;
					break;
				default:
					// Unlike SetValue, an unknown name here throws InvalidOperationException
					// directly, without wrapping.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_value;
		}

	}


}
