/*
 * Maps one row of table srvvipp, keyed by the three CHAR(12) columns ixs_pla, ixs_tip and ixs_fun,
 * onto a GSrvvippDto, and loads, validates and saves it. DbSave turns a generic save into an
 * insert or an update by testing whether the key exists. It then fills default and audit values,
 * runs the registered rules plus a check against active srvstip rows, writes the row and records a
 * companion ginhobj entry. Three display texts looked up from srvspla, srvstip and ginsfun live in
 * private fields outside the DTO and travel through GetValueExt/SetValueExt. The six real columns
 * go through the GetValue/SetValue switches and the parallel metadata arrays.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;

// ######################################################################################################################
// class handling:
// - db-interface for GINIS-object 'Srvvipp'
// - access to db-table 'srvvipp'
// ######################################################################################################################
namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Application logic over the srvvipp row held in _dto, with the last stored state in _dto_orig
	/// once DbLoadOrig has run.
	/// </summary>
	public class GSrvvipp : GAdmAppLogicDtoGen<GSrvvippDto>, IGDtoControler
	{
		#region constructors
		public GSrvvipp()
		{
			// Every constructor ends in GSrvvippInit, so the object type and the validation rules
			// are set up whichever base constructor runs.
			GSrvvippInit();
		}
		
		public GSrvvipp(GDatabase database) : base(database)
		{
			GSrvvippInit();
		}
		
		public GSrvvipp(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GSrvvippInit();
		}
		
		private void GSrvvippInit()
		{
			// typ_obj must be assigned before the rules are added, because the ixs_pla access rule
			// on the next lines receives typ_obj as its argument at registration time.
			typ_obj = GGincobjEnumShort.Srvvipp;
			// Several rules can share a column: aktivita gets an enum check, a not-null check and
			// a lookup in gincakt, and ixs_pla gets an access check and a lookup in srvspla.
			ValidationRules.Add("aktivita", (ValidacniFunkce)ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("ixs_pla", (ValidacniFunkce)ValidatorActionAccess, typ_obj);
			ValidationRules.Add("aktivita", (ValidacniFunkce)ValidatorNotNull);
			ValidationRules.Add("dat_zmena", (ValidacniFunkce)ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", (ValidacniFunkce)ValidatorNotNull);
			// The multi-argument rules name the lookup table and its column. zmenu_prov is looked
			// up in column ixs_zmp of ginszmp, not under its own name.
			ValidationRules.Add("ixs_fun", (ValidacniFunkceMulti)ValidatorIsInDb, "ginsfun", "ixs_fun");
			ValidationRules.Add("ixs_pla", (ValidacniFunkceMulti)ValidatorIsInDb, "srvspla", "ixs_pla");
			ValidationRules.Add("ixs_tip", (ValidacniFunkceMulti)ValidatorIsInDb, "srvstip", "ixs_tip");
			ValidationRules.Add("aktivita", (ValidacniFunkceMulti)ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", (ValidacniFunkceMulti)ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion constructors
		
		#region public methods
		public override void DbLoad()
		{
			// The base load must run first because the three text lookups below read their key
			// values from the freshly loaded DTO.
			base.DbLoad();
			_ixs_pla_txt = SrvsplaTxt();
			_ixs_tip_txt = SrvstipTxt();
			_ixs_fun_txt = GinsfunTxt();
		}
		
		/// <summary>
		/// Example of the mode handling: with save and no stored row for the key, the mode becomes
		/// insert. Defaults are filled, audit values computed, checks run and DbInsert writes the
		/// row. With save and an existing row, the mode becomes update.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			
			// Trimming happens before the existence test and before validation, so both work on
			// the trimmed key and text values.
			TrimValues();
			
			if (Rezim == GRezimObjEnum.save)
			{
				// Zjistime zda existuje zaznam v databazi s hodnotami klice
				if (!base.DbTestExists())
				{
					// Neexistuje -> INSERT
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					// Existuje -> UPDATE
					Rezim = GRezimObjEnum.update;
				}
			}

			// This flag tells the compute, check and ginhobj steps which path was taken.
			bool a_insert = false;
			
			if (Rezim == GRezimObjEnum.insert)
			{
				a_insert = true;
				// Defaults are applied only on insert, so an update never replaces a stored
				// aktivita with the default.
				SetDefaultValue();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbInsert();
			}
			else
			{
				// An explicit update on a missing key fails here with a data exception naming the
				// object's sxs and the key columns "ixs_pla,ixs_tip,ixs_fun". A save already
				// resolved to update repeats the existence query.
				if (!base.DbTestExists())
				{
					throw new GAppDataException(33000544, 21300029, new string[]{GetSxs(), string.Join(",", PkColumns)});
				}
				// The stored row is loaded before the update so DbSave_ginhobj can fall back to
				// its aktivita. The insert path never loads it.
				DbLoadOrig();
				SetComputeValue(a_insert);
				CheckValue(a_insert);
				DbUpdate();
			}

			// Both paths end by writing the ginhobj entry, after the srvvipp row itself.
			DbSave_ginhobj(a_insert);
		}

		/// <summary>
		/// Adds the three lookup texts to the caller's dictionary and returns that same instance.
		/// The six column values are not added here; GetValues supplies them.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType value;

			GetValueExt("ixs_pla_txt", out value);
			values.Set("ixs_pla_txt", value);

			GetValueExt("ixs_tip_txt", out value);
			values.Set("ixs_tip_txt", value);

			GetValueExt("ixs_fun_txt", out value);
			values.Set("ixs_fun_txt", value);

			return values;
		}
		
		/// <summary>
		/// Returns true only when the name is one of the three text names and the value is a
		/// GString. Any other case returns false, and SetValue then sends the name on to its column
		/// switch.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool result = false;
		
			if (a_var_name == "ixs_pla_txt" && a_value is GString)
			{
				_ixs_pla_txt = (GString)a_value;
				result = true;
			}
		
			if (a_var_name == "ixs_tip_txt" && a_value is GString)
			{
				_ixs_tip_txt = (GString)a_value;
				result = true;
			}
		
			if (a_var_name == "ixs_fun_txt" && a_value is GString)
			{
				_ixs_fun_txt = (GString)a_value;
				result = true;
			}
		
			return result;
		}
		
		/// <summary>
		/// Funkce pro ziskani hodnoty jako IGDbType pro polozky, 
		/// ktere obsahuji SEZNAM DB-TYPU nebo DB-TYPU
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			// Serves only the three text names, reading their cached fields. Any other name yields
			// null and false.
			if (a_var_name == "ixs_pla_txt")
			{
				a_value = ixs_pla_txt;
				return true;
			}
		
			if (a_var_name == "ixs_tip_txt")
			{
				a_value = ixs_tip_txt;
				return true;
			}
		
			if (a_var_name == "ixs_fun_txt")
			{
				a_value = ixs_fun_txt;
				return true;
			}
		
			a_value = null;
			return false;
		}
		
		#endregion
		
		#region extended methods
		
		public override void SetDefaultValue()
		{
			// Only an aktivita without a value is replaced, so an explicit code from the caller
			// survives.
			if (!aktivita.HasValue())
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}
		
		public override void SetComputeValue(bool a_insert)
		{
			// Both audit columns are overwritten on every insert and update, whatever the caller
			// passed. This runs before CheckValue, so their not-null rules are met.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}
		
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			// The registered rules receive the current DTO's columns as a dictionary and the
			// insert flag. The srvstip cross-check below runs after these.
			ValidationRules.Validate(a_insert, srvvipp.ToGDbTypeDictionary(), null);
			 
			// Reads the active (100) srvstip rows for this ixs_pla, then looks for the current ixs_tip
			// among them. If no row matches, saving is refused with a non-fatal error.
			if (CreateServer<GReaderSrvstip>(null).GetData(new GFilter<FilterGSrvstip>[]{new GFilter<FilterGSrvstip>(FilterGSrvstip.ixs_pla, OperatorEnum.Equals, ixs_pla), 
				new GFilter<FilterGSrvstip>(FilterGSrvstip.aktivita, OperatorEnum.Equals, new GInt16(100))}, false).ToList().
				Where(item => item.ixs_tip == ixs_tip).ToList().Count <= 0)
				throw new GNonFatalException(33000550, 33000143);
		}


		/// <summary>
		/// The ginhobj name is built from fresh lookups, not the cached text fields. Names "A", "B"
		/// and "C" give "A - B - C".
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			// ---------------------------------- GINHOBJ -----------------------------------------	
			GGinhobj ginhobj = new GGinhobj();
			string a_nazev = string.Format("{0} - {1} - {2}", SrvsplaTxt(), SrvstipTxt(), GinsfunTxt());
			// If the current DTO holds no aktivita reference, the one from the stored row loaded
			// by DbLoadOrig is used.
			GInt16 a_aktivita = srvvipp.aktivita ?? srvvipp_orig.aktivita;
			
			DbSave_ginhobj(a_insert, (short)a_aktivita, a_nazev, "");
		}
		
		
		/// <summary>
		/// Starts with an empty text and runs the lookup only for a non-blank ixs_tip. The :ixs_tip
		/// parameter is taken from the srvvipp DTO, and the selected nazev is written into _result.
		/// </summary>
		private GString SrvstipTxt()
		{
			GString _result = new GString("");
			if (!ixs_tip.IsNullOrEmptyOrWhiteSpaceValue())
				Sql.DbSelect(33000546, "SELECT nazev FROM vas.srvstip WHERE ixs_tip = :ixs_tip", srvvipp, new GOutput<GString>(_result));
			return _result; 
		}
		
		/// <summary>
		/// Same pattern as SrvstipTxt, reading nazev from srvspla for the current ixs_pla.
		/// </summary>
		private GString SrvsplaTxt()
		{
			GString _result = new GString("");
			if (!ixs_pla.IsNullOrEmptyOrWhiteSpaceValue())
				Sql.DbSelect(33000547, "SELECT nazev FROM vas.srvspla WHERE ixs_pla = :ixs_pla", srvvipp, new GOutput<GString>(_result));
			return _result; 
		}
		
		/// <summary>
		/// Same pattern, but the text comes from column nazev_rf of ginsfun for the current
		/// ixs_fun.
		/// </summary>
		private GString GinsfunTxt()
		{
			GString _result = new GString("");
			if (!ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
				Sql.DbSelect(33000548, "SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", srvvipp, new GOutput<GString>(_result));
			return _result; 
		}
		#endregion
		
		#region metadata methods and accessors
		
		#region metadata
		/// <summary>
		/// Typed view of the base _dto. The column accessors below all read and write through it.
		/// </summary>
		private GSrvvippDto srvvipp
		{
			get { return (GSrvvippDto)_dto; }
		}

		/// <summary>
		/// Typed view of the stored state, which holds a loaded row only after DbLoadOrig.
		/// </summary>
		private GSrvvippDto srvvipp_orig
		{
			get { return (GSrvvippDto)_dto_orig; }
		}

		private readonly static string _TableName = "srvvipp";
		public string TableName
		{
			get { return _TableName; }
		}
		
		/// <summary>
		/// Key columns in the order GetSxsBase encodes them. A key test or an update error lists
		/// them in this order too.
		/// </summary>
		private readonly static string[] _PkColumn = new []{"ixs_pla", "ixs_tip", "ixs_fun"};
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}

		/// <summary>
		/// Columns, DbColumnsType, ColumnsType, ColumnsSize and ColumnMandatory are parallel arrays
		/// indexed by the same position as the Column enum. Adding or reordering a column means
		/// changing all of them together.
		/// </summary>
		private readonly static string[] _Column = new []{"ixs_pla", "ixs_tip", "ixs_fun", "aktivita", "dat_zmena", "zmenu_prov"};
		public string[] Columns
		{
			get { return _Column; }
		}

		private readonly static string[] _DbColumnType = new[]{"CHAR(12)","CHAR(12)","CHAR(12)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)"};
		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}

		private readonly static string[] _ColumnType = new[]{"GString","GString","GString","GInt16","GDateTime","GString"};
		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}

		/// <summary>
		/// Only the entries for GString columns matter for truncation, so 12 limits the four
		/// CHAR(12) columns. The values 2 and 3 for the SMALLINT and DATETIME columns are never
		/// applied.
		/// </summary>
		private readonly static int[] _ColumnSize = new[]{12, 12, 12, 2, 3, 12};
		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}

		private readonly static bool[] _ColumnMandatory = new[]{true,true,true,true,true,true};
		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}

		/// <summary>
		/// Each member's number is that column's index in the metadata arrays above.
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Platnost IS
			/// </summary>
			ixs_pla = 0,
			/// <summary>
			/// Typ volby
			/// </summary>
			ixs_tip = 1,
			/// <summary>
			/// Funkce
			/// </summary>
			ixs_fun = 2,
			/// <summary>
			/// Kód aktivity
			/// </summary>
			aktivita = 3,
			/// <summary>
			/// Čas poslední aktualizace
			/// </summary>
			dat_zmena = 4,
			/// <summary>
			/// Zkrácený název změnové události
			/// </summary>
			zmenu_prov = 5
		}

		/// <summary>
		/// Repeats the sizes of _ColumnSize by name. The two are separate values and must be edited
		/// together.
		/// </summary>
		public static class ColumnSize
		{			
			/// <summary>
			/// Platnost IS
			/// </summary>
			public static ushort ixs_pla = 12;
			/// <summary>
			/// Typ volby
			/// </summary>
			public static ushort ixs_tip = 12;
			/// <summary>
			/// Funkce
			/// </summary>
			public static ushort ixs_fun = 12;
			/// <summary>
			/// Kód aktivity
			/// </summary>
			public static ushort aktivita = 2;
			/// <summary>
			/// Čas poslední aktualizace
			/// </summary>
			public static ushort dat_zmena = 3;
			/// <summary>
			/// Zkrácený název změnové události
			/// </summary>
			public static ushort zmenu_prov = 12;
		}
		
		#endregion

		#region accessors
		/// <summary>
		/// Platnost IS
		/// </summary>
		/// <remarks>
		/// Cznm: Platnost IS, Typ: CHAR(12), Povinná položka: ano, Je v PK: ano, Tabulka: srvvipp, Sloupec: ixs_pla
		/// </remarks>
		public GString ixs_pla
		{
			// All column accessors work directly on the current DTO, with no validation or
			// truncation.
			get { return srvvipp.ixs_pla;}
			set { srvvipp.ixs_pla = value;}
		}

		/// <summary>
		/// Typ volby
		/// </summary>
		/// <remarks>
		/// Cznm: Typ volby, Typ: CHAR(12), Povinná položka: ano, Je v PK: ano, Tabulka: srvvipp, Sloupec: ixs_tip
		/// </remarks>
		public GString ixs_tip
		{
			get { return srvvipp.ixs_tip;}
			set { srvvipp.ixs_tip = value;}
		}

		/// <summary>
		/// Funkce
		/// </summary>
		/// <remarks>
		/// Cznm: Funkce, Typ: CHAR(12), Povinná položka: ano, Je v PK: ano, Tabulka: srvvipp, Sloupec: ixs_fun
		/// </remarks>
		public GString ixs_fun
		{
			get { return srvvipp.ixs_fun;}
			set { srvvipp.ixs_fun = value;}
		}

		/// <summary>
		/// Kód aktivity
		/// </summary>
		/// <remarks>
		/// Cznm: Kód aktivity, Typ: SMALLINT, Povinná položka: ano, Je v PK: ne, Tabulka: srvvipp, Sloupec: aktivita
		/// </remarks>
		public GInt16 aktivita
		{
			get { return srvvipp.aktivita;}
			set { srvvipp.aktivita = value;}
		}

		/// <summary>
		/// Čas poslední aktualizace
		/// </summary>
		/// <remarks>
		/// Cznm: Čas ukoinčení aktualizace, Typ: DATETIME YEAR TO FRACTION(3), Povinná položka: ano, Je v PK: ne, Tabulka: srvvipp, Sloupec: dat_zmena
		/// </remarks>
		public GDateTime dat_zmena
		{
			get { return srvvipp.dat_zmena;}
			set { srvvipp.dat_zmena = value;}
		}

		/// <summary>
		/// Zkrácený název změnové události
		/// </summary>
		/// <remarks>
		/// Cznm: Změnová událost, Typ: CHAR(12), Povinná položka: ano, Je v PK: ne, Tabulka: srvvipp, Sloupec: zmenu_prov
		/// </remarks>
		public GString zmenu_prov
		{
			get { return srvvipp.zmenu_prov;}
			set { srvvipp.zmenu_prov = value;}
		}
		#endregion
		
		#endregion metadata methods and accessors
		
		#region meta/generic methods
		/// <summary>
		/// The getter reads the cached field, while the setter goes through SetValue by name
		/// instead of assigning the field.
		/// </summary>
		public GString ixs_pla_txt
		{
			get { return _ixs_pla_txt; }
			set { SetValue("ixs_pla_txt", value); }
		}

		public GString ixs_tip_txt
		{
			get { return _ixs_tip_txt; }
			set { SetValue("ixs_tip_txt", value); }
		}

		public GString ixs_fun_txt
		{
			get { return _ixs_fun_txt; }
			set { SetValue("ixs_fun_txt", value); }
		}

		/// <summary>
		/// These text fields stay null until DbLoad or SetValueExt fills them. They are never
		/// written to the table.
		/// </summary>
		private GString _ixs_pla_txt;
		private GString _ixs_tip_txt;
		private GString _ixs_fun_txt;

		protected override void SetSxsBase(string a_sxs)
		{
			// Parses an sxs string back into the key values.
			this.SetPkValuesFromSxs(a_sxs);
		}
		
		/// <summary>
		/// For an ixs-type object only the first key, ixs_pla, is encoded, with no separator.
		/// Otherwise each of the three keys is written as its ToUnlString text followed by "#",
		/// giving three "#"-terminated segments.
		/// </summary>
		protected override string GetSxsBase()
		{
			string _sxs = "";
			if (typ_obj.IsIxsType)
			{
				string pklen = this.PkColumns[0];
				IGDbType pkval = GetValue(pklen);
				_sxs += Sql.ToUnlString(pkval);
			}
			else
			{
				foreach (string pklen in PkColumns)
				{
					IGDbType pkval = GetValue(pklen);
					_sxs += Sql.ToUnlString(pkval) +"#";
				}
			}
			return _sxs;
		}
		
		public override void TrimValues()
		{
			// Trims the four string columns of the native DTO only. aktivita and dat_zmena are not
			// text and are skipped.
			GSrvvippDto dto = (GSrvvippDto)_dto;
			dto.ixs_pla.DbTrim();
			dto.ixs_tip.DbTrim();
			dto.ixs_fun.DbTrim();
			dto.zmenu_prov.DbTrim();
		}
		
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			 // Walks the parallel metadata arrays and shortens, in place, each GString value
			 // present in the dictionary that is longer than its column size. A 15-character
			 // ixs_tip keeps its first 12 characters. Values of any other exact type are left
			 // alone.
			 for (int cntc = 0; cntc < Columns.Length; cntc++)
			{
				if (ColumnsType[cntc] == "GString")
        		{
					if (a_values.ContainsKey(Columns[cntc]) && a_values[Columns[cntc]] != null 
						&& !a_values[Columns[cntc]].IsNull && a_values[Columns[cntc]].GetType()==typeof(GString) &&
						!((GString)a_values[Columns[cntc]]).IsNull && ColumnsSize[cntc] < ((GString)a_values[Columns[cntc]]).Value.Length)
        				{
        					((GString)a_values[Columns[cntc]]).Value = ((GString)a_values[Columns[cntc]]).Value.Substring(0,ColumnsSize[cntc]);
					}
				}
			}
		}
		
		
	    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
	    {
	        foreach (string val_name in v_hodnoty.Keys)
	        {
	        	// A null entry is skipped only when a_not_null_object is set. Otherwise the null
	        	// is handed to SetValue like any other value.
	        	if (!(v_hodnoty[val_name] == null && a_not_null_object))
	         	{
					SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
				}
			}
		}	
		
	    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
	    {
	        GDbTypeDictionary values = new GDbTypeDictionary();
	        // Only the six table columns are read, so the three text values never appear here.
	        // Entries with a null value are left out when a_not_null_object is set.
	        foreach (string val_name in Columns)
	        {
	        	IGDbType val_value = GetValue(a_dto, val_name);
				if (!(val_value == null && a_not_null_object))
				{
	        		values.Add(val_name, val_value);
				}
	        }
		    return values;
	    }
	    
	    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
	    {
	        bool setted = false;

        	// if native instance...
        	if (ReferenceEquals(a_dto, _dto))
        	{
        		// Text names are tried first, and only for this object's own DTO. For any other
        		// DTO instance a text name falls through to the column switch and fails there.
        		setted = SetValueExt(a_val_name, a_value);
	        }
	        
	        if (!setted)
	        {
				// Kontrola, zda dto je typu IGDto, pokud neni, tak se v tride nastavuje neco cizího
		        if (a_dto.GetType() != typeof(GSrvvippDto))
		        {
		            throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvipp", typeof(GSrvvippDto).ToString()));
		        }
		        
		        // Kontrola, zda se jedna o GDbTypeNull a a nastaveno oříznutí
		        if ((a_value != null && !a_value.IsNull) &&  a_truncate)
		        {
			        // The loop finds the column by name, and truncation applies only to GString
			        // columns longer than their ColumnsSize entry.
			        for (int cntc = 0; cntc < Columns.Length; cntc++)
					{
						if (a_val_name == Columns[cntc])
						{
							if (ColumnsType[cntc] == "GString")
			        		{
					        	// The cut is made on the passed GString object itself, so the
					        	// caller's instance is shortened too.
					        	if ((a_value.GetType()==typeof(GString) && !a_value.IsNull &&
						        	ColumnsSize[cntc] < ((GString)a_value).Value.Length))
			        			{
			        				((GString)a_value).Value = ((GString)a_value).Value.Substring(0,ColumnsSize[cntc]);	
								}
							}
						}
					}
				}

	            GSrvvippDto dto = (GSrvvippDto)a_dto;
	            try
	            {
	                switch (a_val_name)
	                {
	                	case "ixs_pla":
	                  		// A GDbTypeNull marker is replaced by a typed null of the column's
	                  		// type, so the DTO never holds the untyped marker.
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.ixs_pla = GDbType.GetNull<GString>();
	                      	}
	                      	else
	                      	  	dto.ixs_pla = (GString)a_value;
	                      	break;
	                	case "ixs_tip":
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.ixs_tip = GDbType.GetNull<GString>();
	                      	}
	                      	else
	                      	  	dto.ixs_tip = (GString)a_value;
	                      	break;
	                	case "ixs_fun":
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.ixs_fun = GDbType.GetNull<GString>();
	                      	}
	                      	else
	                      	  	dto.ixs_fun = (GString)a_value;
	                      	break;
	                	case "aktivita":
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.aktivita = GDbType.GetNull<GInt16>();
	                      	}
	                      	else
	                      	{
	                      	  	// A GInt16 is stored as it is. Any other value is converted
	                      	  	// through GInt16Converter, and a failed conversion ends in the
	                      	  	// catch below.
	                      	  	GInt16 typed_value = a_value as GInt16;
	                      		if (typed_value != null)
	                      		{
		                      	  	dto.aktivita = typed_value;
	                      		}
	                      		else
	                      		{
	                      			// přetypování z cizího objektu
									GInt16Converter converter = new GInt16Converter();
									dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
		                      	}
			                }
		                    break;
	                	case "dat_zmena":
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.dat_zmena = GDbType.GetNull<GDateTime>();
	                      	}
	                      	else
	                      	{	
	                            // A GDate is widened to a GDateTime. Any other value is cast, and
	                            // a wrong type ends in the catch below.
	                            if (a_value is GDate)
	                            {
		                            dto.dat_zmena = new GDateTime((GDate)a_value);
	                            }
	                            else
		                      	{
		                      	  	dto.dat_zmena = (GDateTime)a_value;
		                      	}
		                    }
	                      	break;
	                	case "zmenu_prov":
	                  		if (a_value is GDbTypeNull)
	                    	{
	                      		dto.zmenu_prov = GDbType.GetNull<GString>();
	                      	}
	                      	else
	                      	  	dto.zmenu_prov = (GString)a_value;
	                      	break;
	                   default:
	                    	// An unknown name, including a text name that SetValueExt refused,
	                    	// lands here and is then rewrapped by the catch.
	                    	throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvippDto"));
	                }
	            }
	            catch (Exception e)
	            {
	                // Every failure inside the switch, whether a bad cast, a failed conversion or
	                // an unknown name, comes out as an InvalidCastException with the original as
	                // its inner exception.
	                throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSrvvippDto"), e);
	            }
	        }
	    }
	    
	    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
	    {
	
	        // Exact-type check as in SetValue: only a GSrvvippDto is accepted.
	        if (a_dto.GetType() != typeof(GSrvvippDto)){
	            throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSrvvipp", typeof(GSrvvippDto).ToString()));
	        }

	        GSrvvippDto dto = (GSrvvippDto)a_dto;
	        IGDbType val_value = null;

	        switch (a_val_name)
	        {
	            case "ixs_pla":
	                val_value = dto.ixs_pla;
	                break;
	            case "ixs_tip":
	                val_value = dto.ixs_tip;
	                break;
	            case "ixs_fun":
	                val_value = dto.ixs_fun;
	                break;
	            case "aktivita":
	                val_value = dto.aktivita;
	                break;
	            case "dat_zmena":
	                val_value = dto.dat_zmena;
	                break;
	            case "zmenu_prov":
	                val_value = dto.zmenu_prov;
	                break;
	           default:
	                // Only the six columns are known here. The text names are readable only
	                // through GetValueExt and throw if passed to this method.
	                throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
	        }
	        return val_value;
	    }

	    #endregion meta/generic methods
	}
}
