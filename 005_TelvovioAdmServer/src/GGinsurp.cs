using System;

using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Table 'ginsurp' business class (Data Transfer Object) :
	/// <br/>Výčet kódů chyb hlášených javelem
	/// <br/>Odpovídá okénku v datovém slovníku : <b><i>Výčet kódů chyb hlášených javelem</i></b>
	/// <br/>Co pro Vás tato databázová tabulka znamená je uvedeno v okně <b><i>Výčet kódů chyb hlášených javelem</i></b> v uživatelském rozhraní Ginis
	/// </summary>
	public class GGinsurp : GAdmAppLogicDtoGen<GGinsurpDto>, IGDtoControler
	{
		// Column names, as the detail pieces name the fields.
		public const string rectkey_aktivita = "aktivita";
		public const string rectkey_dat_zmena = "dat_zmena";
		public const string rectkey_ur_pri = "ur_pri";
		public const string rectkey_ur_pri_txt = "ur_pri_txt";
		public const string rectkey_zmenu_prov = "zmenu_prov";
		#region constructor

		public GGinsurp()
		{
			GGinsurpInit();
		}

		public GGinsurp(GDatabase database)
			: base(database)
		{
			GGinsurpInit();
		}

		public GGinsurp(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GGinsurpInit();
		}

		#endregion

		#region GGinsurp Init

		private void GGinsurpInit()
		{
			// typ_obj must be set first, because the action-access rule added next takes it as an
			// argument.
			typ_obj = GGincobjEnumShort.Ginsurp;

			// add user defined validation rules
			ValidationRules.Add("ur_pri", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

			ValidationRules.Add("ur_pri_txt", ValidatorNotNull);
			// aktivita carries three rules: it must be a GGincaktEnumShort member, must not be
			// null, and must exist in gincakt.
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
		
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
					
		}

		#endregion

		#region Dal


		/// <summary>
		/// DataAccessLayer -> zápis do DB objektu:
		/// <br/>a) pokud rezim == Auto:
		/// <ul>
		///   <li>Pokud záznam v DB neexistuje provede operační INSERT</li>
		///   <li>Pokud záznam v DB existuje provede operační UPDATE</li> 
		/// </ul>    
		/// <br/>b) nebo na základě explicitního zadání rezimu operace:
		/// <ul>
		///   <li>[Insert] = 2</li>
		///   <li>[Update] = 3</li>
		/// </ul>
		///    
		/// <p/>Pokud záznam existuje a je volán INSERT nebo pokud záznam neexistuje a je volán UPDATE dojde k chybě.
		/// <p/>Před zápisem dojde k aktualizaci všech vypočítaných hodnot a jejich validaci
		/// </summary>
		/// <param name="a_rezim"></param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			// Strings are trimmed before the mode is resolved and before validation, so padding
			// never reaches the checks or the database.
			TrimValues();

			if (Rezim == GRezimObjEnum.save)
			{
				if (!DbTestExists())
					Rezim = GRezimObjEnum.insert;
				else
					Rezim = GRezimObjEnum.update;
			}
			
			// This stays false for updates. Compute, validation and the ginhobj step therefore run
			// in update mode, and only Insert switches them to true.
			bool isNotNull = false;

			if (Rezim == GRezimObjEnum.insert)
			{
				isNotNull = true;
				// Defaults are filled before validation, so an empty aktivita or poznamka on
				// insert does not trip the not-null rules. Updates never get defaults.
				SetDefaultValue();
				SetComputeValue(isNotNull);
				CheckValue(isNotNull);

				DbInsert();
				
			}
			else //(Rezim == GRezimObjEnum.update)
			{
				// On the Auto path existence was already tested, but an explicit Update has not
				// been checked yet. This makes Update on a missing row fail with 33001052 instead
				// of reaching DbUpdate.
				if(!DbTestExists())
					throw new GAppDataException(33001052, 21300029, ur_pri.ToString(), "ur_pri");

				// The stored row is loaded into the original DTO before computed values overwrite
				// the current one, so the two can still be compared afterwards.
				DbLoadOrig();

				SetComputeValue(isNotNull);
				CheckValue(isNotNull);

				DbUpdate(); 
				
			}
			DbSave_ginhobj(isNotNull);
			
		}

		#endregion

		#region SetDefaultValue
		public override void SetDefaultValue()
		{
			if (!aktivita.HasValue())
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			if (!poznamka.HasValue())
				poznamka = " ";
			
									
		}
		#endregion

		#region SetComputeValue
		public override void SetComputeValue(bool a_insert)
		{
			// The audit fields are overwritten on every insert and update, whatever the caller
			// supplied, so any incoming dat_zmena or zmenu_prov is ignored.
			dat_zmena = new GDateTimeCurrent();
			// zmenu_prov must exist in ginszmp.ixs_zmp, so the session's IxsZmp has to be a
			// registered value or validation fails.
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			
									
		}
		#endregion

		#region CheckValue
		public override void CheckValue(bool a_insert)
		{
			// check of all values
			TryValidate(a_insert);
			// The rules run against the full column dictionary of the current DTO, after
			// TryValidate, with the same insert flag.
			ValidationRules.Validate(a_insert, ginsurp.ToGDbTypeDictionary(), null);
			
			if (Rezim == GRezimObjEnum.insert) // vkládaný kód musí být mezi čísly 1-32000
			{
				// Only new codes are range-checked: 2 through 32000 pass, while 1, 0, negatives
				// and 32001 or more raise 33001050. A null ur_pri has no value to compare, so its
				// outcome depends on how GInt16 compares nulls.
				if ( !(ur_pri > (GInt16)(short)1) || !(ur_pri < (GInt16)(short)32001) )
					throw new GNonFatalException(33001050, 33000342, System.Array.Empty<object>());
			}
			
			// Code 999 is locked only on update. Insert does not stop it, since 999 lies inside
			// the allowed range.
			if (Rezim == GRezimObjEnum.update && ur_pri == (GInt16)(short)999) // kódu 999 nelze již upravit obsah
				throw new GNonFatalException(33001051, 33000343, ur_pri);
			
		}
		#endregion

		#region DbSave_ginhobj
		/// <summary>
		/// Left empty, so this object writes nothing to the ginhobj table.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
		}
		#endregion

		#region GetSxs
		public override string GetSxs()
		{
			// The key is always followed by '#', for example ur_pri 15 gives "15#".
			return ur_pri.ToString() + '#';
		}
		#endregion

		#region Dto & Dto_orig
		private GGinsurpDto ginsurp
		{
			get
			{
				return (GGinsurpDto)_dto;
			}
		}

		private GGinsurpDto ginsurp_orig
		{
			get
			{
				return (GGinsurpDto)_dto_orig;
			}
		}
		#endregion Dto & Dto_orig

		#region GTable properties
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
		#endregion GTable properties
				
				public GInt16 ur_pri
		{
			get { return  ginsurp.ur_pri; }
			set { ginsurp.ur_pri = value; }
		}

		public GString ur_pri_txt
		{
			get { return  ginsurp.ur_pri_txt; }
			set { ginsurp.ur_pri_txt = value; }
		}
		
		public GString popis
		{
			get { return  ginsurp.popis; }
			set { ginsurp.popis = value; }
		}
		
		public GString poznamka
		{
			get { return  ginsurp.poznamka; }
			set { ginsurp.poznamka = value; }
		}
		
		public GInt16 aktivita
		{
			get { return  ginsurp.aktivita; }
			set { ginsurp.aktivita = value; }
		}

		public GDateTime dat_zmena
		{
			get { return  ginsurp.dat_zmena; }
			set { ginsurp.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return  ginsurp.zmenu_prov; }
			set { ginsurp.zmenu_prov = value; }
		}

		#region ginsurp	

		/// <summary>
		/// Set hodnota pro Ixs dle vzoru: "xxx#..."; Spoj sloupců PK (1..*) do jedné sxs
		/// </summary>
		/// <param name="a_sxs"></param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Hodnota Ixs jako textový výraz pro hledání ekvivalence
		/// </summary>
		/// <returns></returns>
		protected override string GetSxsBase()
		{
			// vrací sxs vzoru "xxx#xxx#...".Vždy '#' i za posledním klíčem
			string o_val = "";

			// vzor pro jednoduchý ixs - vrací pouze hodnotu Ixs
			if (typ_obj.IsIxsType)
			{
				// For a simple ixs type, only the first key column is used and no '#' is appended.
				string _strPk = PkColumns[0];
				IGDbType _gcPk = GetValue(_strPk);
				o_val += Sql.ToUnlString(_gcPk);
			}
			else
			{
				// vzor pro nejednoduchý ixs - vrací textovou hodnotu Sxs
				foreach (string PkColumn in PkColumns)
				{
					IGDbType _gc = GetValue(PkColumn);
					// Composite keys get '#' after every column, the last one included, for
					// example "15#".
					o_val += (Sql.ToUnlString(_gc) + '#');
				}
			}

			return o_val;
		}

		#endregion ginsurp
				
		#region GDto
		/// <summary>
		/// Oříznutí HODNOT INTERNÍ DTO o volné znaky (TRIM)
		/// </summary>
		public override void TrimValues()
		{
			GGinsurpDto _v = (GGinsurpDto)_dto;
			
			_v.ur_pri_txt.DbTrim();  // GString
			_v.popis.DbTrim();  // GString
			_v.poznamka.DbTrim();  // GString
			_v.zmenu_prov.DbTrim();  // GString
			
		}
		
		/// <summary>
		/// Oříznutí hodnot objektu [GDbTypeDictionary] o hodnoty s neplatnou délkou vzhledem k cílovému sloupci v databázi
		/// <param name="a_values">Předaný dictionary s hodnotami</param>
		/// </summary>		
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Oříznutí hodnot objektu [GDbTypeDictionary] o hodnoty s neplatnou délkou vzhledem k cílovému sloupci v databázi
			for(int i=0; i < Columns.Length; i++)
			{
				// Pouze pro sloupce typu string				
				if(_ColumnType[i] == "GString")
				{
					// Only non-null GString values present in the dictionary are shortened. Other
					// types and missing keys are left untouched.
					if(a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && 
						!a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString))
					{
						if(((GString)(a_values[_Column[i]])).IsNull) continue;

						// The value is cut to the column width, for example a 60-character
						// ur_pri_txt becomes its first 50 characters. The string is changed in
						// place inside the passed dictionary.
						if(_ColumnSize[i] < ((GString)(a_values[_Column[i]])).Value.Length) {
							((GString)(a_values[_Column[i]])).Value = ((GString)(a_values[_Column[i]])).Value.Substring(0, _ColumnSize[i]);								
						}
					}
				}							
			}
		}
		
		/// <summary>
		/// Přenese hodnoty předaného a_dto
		/// <param name="a_dto">Předaný dto</param>
		/// </summary>		
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(string _key in v_hodnoty.Keys)
			{
				// není null, nebo je povoleno null
				if( !(v_hodnoty[_key] == null && a_not_null_object == true) )
				{
					SetValue(a_dto, _key, v_hodnoty[_key], a_truncate);
				}						
			}
		}
								
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary o_hodnoty = new GDbTypeDictionary();
		
			foreach(string _key in this.Columns)
			{			
				IGDbType _val = GetValue(a_dto, _key);
				
				// With a_not_null_object set, columns whose value is a C# null are left out of the
				// result. Typed null values are still included.
				if( !(_val == null && a_not_null_object == true) )
				{					
					o_hodnoty.Add(_key, _val);
				}				
			}
			
			return o_hodnoty;		
		}		
		
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool _has_ext_value = false;
			// Extension setters are tried only for this object's own DTO. For any other DTO the
			// generic path below always runs.
			if(a_dto == _dto)
			{
				_has_ext_value = SetValueExt(a_val_name, a_value);
			}
						
			if(!_has_ext_value)
			{
				// The type must match exactly, so a subclass of GGinsurpDto is also rejected.
				if( a_dto.GetType() != typeof(GGinsurpDto) ) 
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurp", typeof(GGinsurpDto).ToString()));						
				
				// Truncation happens before assignment, so the DTO never holds a string longer
				// than its column. Without a_truncate, long strings are stored as given.
				if(a_value != null && !a_value.IsNull && a_truncate) 
				{
					// oříznutí hodnot objektu [IGDbType] o hodnoty s neplatnou délkou vzhledem k cílovému sloupci v databázi
					// pouze pro sloupce typu string				
					for(int i=0; i < Columns.Length; i++)
					{
						// Pouze pro sloupce typu string
						if(a_val_name == _Column[i] && _ColumnType[i] == "GString")
						{							
							if(a_value.GetType() == typeof(GString)) {
								
								if(((GString)(a_value)).IsNull) break;

								if(_ColumnSize[i] < ((GString)(a_value)).Value.Length) {
									((GString)(a_value)).Value = ((GString)(a_value)).Value.Substring(0, _ColumnSize[i]);								
								}														
							}
						}							
					}
				}
				
				GGinsurpDto _v = (GGinsurpDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						
						case "ur_pri":
							// GDbTypeNull is turned into a typed null, so the DTO field never
							// holds the untyped null object.
							if( a_value is GDbTypeNull)
							{
								_v.ur_pri = GDbType.GetNull<GInt16>();
							}	
							else
							{
								GInt16 _gcVal = a_value as GInt16;
								if( _gcVal != null)
								{
									_v.ur_pri = _gcVal;
								}
								else
								{
									// Values that are not already GInt16 go through the converter.
									// Any conversion failure surfaces as the InvalidCastException
									// below.
									GInt16Converter _gcConv = new GInt16Converter();
									_v.ur_pri = (GInt16)_gcConv.ConvertFrom(a_value);
								}							
							}							
							break;
						case "ur_pri_txt":
							if( a_value is GDbTypeNull)
							{
								_v.ur_pri_txt = GDbType.GetNull<GString>();
							}	
							else
							{
								_v.ur_pri_txt = (GString)a_value;
							}							
							break;
						case "popis":
							if( a_value is GDbTypeNull)
							{
								_v.popis = GDbType.GetNull<GString>();
							}	
							else
							{
								_v.popis = (GString)a_value;
							}							
							break;
						case "poznamka":
							if( a_value is GDbTypeNull)
							{
								_v.poznamka = GDbType.GetNull<GString>();
							}	
							else
							{
								_v.poznamka = (GString)a_value;
							}							
							break;
						case "aktivita":
							if( a_value is GDbTypeNull)
							{
								_v.aktivita = GDbType.GetNull<GInt16>();
							}	
							else
							{
								GInt16 _gcVal = a_value as GInt16;
								if( _gcVal != null)
								{
									_v.aktivita = _gcVal;
								}
								else
								{
									GInt16Converter _gcConv = new GInt16Converter();
									_v.aktivita = (GInt16)_gcConv.ConvertFrom(a_value);
								}							
							}							
							break;
						case "dat_zmena":
							if( a_value is GDbTypeNull)
							{
								_v.dat_zmena = GDbType.GetNull<GDateTime>();
							}	
							else if (a_value is GDate)
							{
								_v.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							}							
							else
							{
								_v.dat_zmena = (GDateTime)a_value;
							}							
							break;
						case "zmenu_prov":
							if( a_value is GDbTypeNull)
							{
								_v.zmenu_prov = GDbType.GetNull<GString>();
							}	
							else
							{
								_v.zmenu_prov = (GString)a_value;
							}							
							break;

						default:
							throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurpDto"));
					}
				}
				catch (Exception e)
				{
					// Every failure in the switch is rethrown as InvalidCastException with the
					// original exception as inner, including the NotImplementedException raised
					// for an unknown name.
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsurpDto"), e);
				}						
			}			
		}
				
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if( a_dto.GetType() != typeof(GGinsurpDto) ) 
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsurp", typeof(GGinsurpDto).ToString()));
			
			GGinsurpDto _v = (GGinsurpDto)a_dto;
			IGDbType o_val = null;
			
			switch (a_val_name)
			{

				case "ur_pri":
					o_val = _v.ur_pri;
					break;

				case "ur_pri_txt":
					o_val = _v.ur_pri_txt;
					break;

				case "popis":
					o_val = _v.popis;
					break;

				case "poznamka":
					o_val = _v.poznamka;
					break;

				case "aktivita":
					o_val = _v.aktivita;
					break;

				case "dat_zmena":
					o_val = _v.dat_zmena;
					break;

				case "zmenu_prov":
					o_val = _v.zmenu_prov;
					break;

				default:
					// Unlike SetValue, an unknown column name here raises
					// InvalidOperationException without wrapping.
					throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return o_val;
		}		
		#endregion GDto
		
		private static readonly string _TableName = "ginsurp";
		
		private static readonly string[] _PkColumn = { "ur_pri" };
		
		/// <summary>
		/// These arrays are parallel and indexed by column position. Adding or reordering a column
		/// means changing all of them together, and the Column enum as well.
		/// </summary>
		private static readonly string[] _Column =           { "ur_pri", "ur_pri_txt", "popis", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
		private static readonly string[] _DbColumnType =     { "SMALLINT", "CHAR(50)", "CHAR(2000)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType =       { "GInt16", "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };
		/// <summary>
		/// For string columns this size is the truncation limit used above. It matches the CHAR or
		/// VARCHAR width in _DbColumnType.
		/// </summary>
		private static readonly int[] _ColumnSize =          {2, 50, 2000, 254, 2, 3, 12};
		private static readonly bool[] _ColumnMandatory =    {true, true, false, false, true, true, true};

		public static class ColumnSize
		{	
			/// <summary>
			/// These values repeat _ColumnSize and must be kept equal to it.
			/// </summary>
			public static ushort ur_pri = 2;
			public static ushort ur_pri_txt = 50;
			public static ushort popis = 2000;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}		
		
		public enum Column
		{
			ur_pri,			
			ur_pri_txt,			
			popis,			
			poznamka,			
			aktivita,			
			dat_zmena,			
			zmenu_prov,			
		}
	} 
}
