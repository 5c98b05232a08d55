using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using GSqlStr = Telvovio.General.GString;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Application interface logic of work in application zone
    /// </summary>
	public class GWflstys : GAdmAppLogicDtoGen<GWflstysDto>, IGDtoControler
	{

		#region "Init"
		/// <summary>
		/// The constructor
		/// </summary>
		public GWflstys () : base()
		{
			GWflstysInit();
		}
	
		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="database">The opened database</param>
		public GWflstys(GDatabase database) : base(database)
		{
			GWflstysInit();
		}
	
		/// <summary>
		/// The constructor
		/// </summary>
		/// <param name="serverContext">The server context</param>
		/// <param name="database">The opened database</param>
		public GWflstys(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GWflstysInit();
		}
	
		/// <summary>
		/// Initializes some variables.
		/// </summary>
		private void GWflstysInit()
		{
			// typ_obj chooses the object kind used by GetSxsBase and by the record written in
			// DbSave_ginhobj.
			typ_obj = GGincobjEnumShort.Wflstys;

            // Dataacces Checks
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// aktivita must also be one of the GGincaktEnumShort values, besides being not null
			// and present in gincakt.
			ValidationRules.Add("priz_podp", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // Foreign key checks
			ValidationRules.Add("priz_podp", ValidatorIsInDb, "wflcprp", "priz_podp");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
		#endregion
		
		#region "Methods"
		/// <summary>
		/// Save all data
		/// </summary>
		/// <param name="a_rezim">Enum of object state (update, inserted,...)</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{	
			Rezim = a_rezim;

			// Odriznu mezery z konce retezcu
			TrimValues();

			// If is user's session Update mode then is neccessary
			// to decide whether it is actialy an update or a new insert
			if (Rezim == GRezimObjEnum.save)
			{
				// Update mode is resolved against the stored row: an existing key is edited, a
				// missing key becomes an insert, so the client need not know which one applies.
				if (DbTestExists())
        {
			Rezim = GRezimObjEnum.update;
		}
				else
        {
			Rezim = GRezimObjEnum.insert;
        }
			}
	      
			// Before the save the value by itself don't forget set default
			//  values and than compute the dependables values
			// 
			bool v_insert = false;

			// Only inserts receive defaults; on edit, absent fields keep the values loaded into
			// the original row, and DbSave_ginhobj falls back to those.
			if (Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;
		      
				// Defaults must be set before CheckValue, because aktivita has a not-null rule and
				// would otherwise fail on a client that did not send it.
				SetDefaultValue();
				// SetComputeValue also runs before CheckValue so that dat_zmena and zmenu_prov,
				// both required and zmenu_prov checked against ginszmp, are filled before
				// validation.
				SetComputeValue(v_insert);

				// Check all properties, before the execution of save (Foreign key test...).
				CheckValue(v_insert);
						
				// Update/Insert executing
				DbInsert();	
			}
			else
			{
				// If the DataRows dosen't exisit, throw a exception.
				if (!DbTestExists())
					throw new GAppDataException(33001120,21300029,(string)typ_soub, "typ_soub");
					
				// Load the DataRow on server into DataRowOrig
				DbLoadOrig();
		      
				// Assign a value (incase of update)
				//  - if the value wasn't recieved.
				SetComputeValue(v_insert);
				
				// Validation runs after DbLoadOrig and SetComputeValue, so the change date and the
				// user from the session are already set when the rules are checked.
				CheckValue(v_insert);
		      		      
		      // Update/Insert executing
				DbUpdate();				
			}
			
			// Só checkne event na soubor
			DbSave_ginhobj(v_insert);	    		    
		}

		/// <summary>
		/// Sets default values when value was not received
		/// </summary>
		public override void SetDefaultValue()
		{
			// A missing activity defaults to active, so a new row is active unless the client says
			// otherwise.
			if ((!aktivita.HasValue()))
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
			// poznamka is set to a single space rather than left null; the trim before save runs
			// earlier, so the space reaches the insert.
			if ((!poznamka.HasValue()))
			{
				poznamka = (GString)" ";
			}
		}

		/// <summary>		
		///  Finish value settings for example LogIn changes
		/// </summary>
		/// <param name="a_insert">Insert=True; Delete=False</param>
		public override void SetComputeValue(bool a_insert)
		{
			// Hodnocené datum
			dat_zmena = new GDateTimeCurrent();
			// The change author always comes from the server session, never from client data, on
			// both insert and update.
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

			// A té to na start jenom malymi.
			if (Rezim==GRezimObjEnum.insert)
				typ_soub = (GString)typ_soub.BaseValue.ToLower();
		}

		/// <summary>
		/// Checks values validity before save
		/// </summary>
		/// <param name="a_insert">True in case of insert not false for update or delete.</param>
		/// ///<remarks>Functions which are used to check many values are wrote in class</remarks>		
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);

			// Run validation rules
			ValidationRules.Validate(a_insert, wflstys.ToGDbTypeDictionary(), null);
        }
		
		/// <summary>
		/// Save of binding data
		/// </summary>
		/// <param name="a_insert">Insert=True</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
            new GGinhobj();
		    // Each value is taken from the current DTO and falls back to the loaded original row,
		    // because on edit the client may send only the changed fields.
		    GString v_typ_soub = wflstys.typ_soub ?? wflstys_orig.typ_soub;
		    GInt16 v_aktivita = wflstys.aktivita ?? wflstys_orig.aktivita;
		    DbSave_ginhobj(a_insert,(short)v_aktivita,(string)v_typ_soub,"");
		}

		/// <summary>
		/// Assigns a new value to a sxs (primary key), when the Sxs is needed during various methods and functions.
		/// </summary>
		/// <remarks>Function is used for base popups working with a pk (primary key), without the granularity specification (interfaces.
		///  - use GetValues() and SetValues()</remarks>
		public override string GetSxs()
		{
			// The key typ_soub alone is the string identity of the row.
			return (string)typ_soub;
		}
		#endregion
		
		#region "Interface"
		// DTO object getting.
		private GWflstysDto wflstys { get { return (GWflstysDto)_dto; } }
		private GWflstysDto wflstys_orig { get { return (GWflstysDto)_dto_orig; } }
		#endregion

		#region "Structures"

        /// <summary>
        /// Table name
        /// </summary>
        private static readonly string _TableName = "wflstys";
        public string TableName { get { return _TableName; } }

		/// <summary>
        /// Primary key columns
        /// </summary> 
		private static readonly string[] _PkColumn = { "typ_soub" };
		/// <summary>
		/// Must stay in step with GetSxs and GetSxsBase, which read the key from typ_soub or
		/// PkColumns[0].
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }

		/// <summary>
        /// Definition of all columns
        /// </summary> 
		private static readonly string[] _Column = {"typ_soub","priz_podp","poznamka","aktivita","dat_zmena","zmenu_prov" };
		/// <summary>
		/// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
		/// index-aligned with the Column enum; reorder them together.
		/// </summary>
		public string[] Columns { get { return _Column; } }

		/// <summary>
        /// Database types of all columns
        /// </summary> 
		private static readonly string[] _DbColumnType = {"CHAR(50)","SMALLINT","CHAR(50)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)" };
		public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// Types of all columns
        /// </summary> 
		private static readonly string[] _ColumnType = {"GString","GInt16","GString","GInt16","GDateTime","GString" };
		public string[] ColumnsType { get { return _ColumnType; } }

		/// <summary>
        /// Sizes of all columns
        /// </summary>
		private static readonly int[] _ColumnSize = { 50,2,50,2,3,12 };
		/// <summary>
		/// String sizes here drive truncation; the numeric and date entries are not used for
		/// cutting, since only GString columns are truncated.
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }

		/// <summary>
        /// Mandatory flags of all columns
        /// </summary>
		private static readonly bool[] _ColumnMandatory = { true,true,false,true,true,true };
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>
        /// Columns' Name
        /// </summary>
        public enum Column
        {
			/// <summary>
            /// Column [typ_soub]
            /// </summary>
			typ_soub=0
			/// <summary>
            /// Column [priz_podp]
            /// </summary>
			,priz_podp=1
			/// <summary>
            /// Column [poznamka]
            /// </summary>
			,poznamka=2
			/// <summary>
            /// Column [aktivita]
            /// </summary>
			,aktivita=3
			/// <summary>
            /// Column [dat_zmena]
            /// </summary>
			,dat_zmena=4
			/// <summary>
            /// Column [zmenu_prov]
            /// </summary>
			,zmenu_prov=5
        }
		
		/// <summary>
        /// Columns' size
        /// </summary>
        public static class ColumnSize
        {
			/// <summary>
            /// Column [typ_soub] size
            /// </summary>
			public static UInt16 typ_soub = 50;
			/// <summary>
            /// Column [priz_podp] size
            /// </summary>
			public static UInt16 priz_podp = 2;
			/// <summary>
            /// Column [poznamka] size
            /// </summary>
			public static UInt16 poznamka = 50;
			/// <summary>
            /// Column [aktivita] size
            /// </summary>
			public static UInt16 aktivita = 2;
			/// <summary>
            /// Column [dat_zmena] size
            /// </summary>
			public static UInt16 dat_zmena = 3;
			/// <summary>
            /// Column [zmenu_prov] size
            /// </summary>
			public static UInt16 zmenu_prov = 12;
        }
		#endregion		

		#region "Properties"
		/// <summary>
		/// Property of the wflstys.typ_soub - Type of request
		/// </summary>
		public GString typ_soub
        {
			get
			{
				return wflstys.typ_soub;
			}
			set
			{
				wflstys.typ_soub = value;
			}
		}		

		/// <summary>
		/// Property of the wflstys.priz_podp - Required signature
		/// </summary>
		public GInt16 priz_podp
        {
			get
			{
				return wflstys.priz_podp;
			}
			set
			{
				wflstys.priz_podp = value;
			}
		}		

		/// <summary>
		/// Property of the wflstys.poznamka - Annotation
		/// </summary>
		public GString poznamka
        {
			get
			{
				return wflstys.poznamka;
			}
			set
			{
				wflstys.poznamka = value;
			}
		}		

		/// <summary>
		/// Property of the wflstys.aktivita - Indicator of the activity
		/// </summary>
		public GInt16 aktivita
        {
			get
			{
				return wflstys.aktivita;
			}
			set
			{
				wflstys.aktivita = value;
			}
		}		

		/// <summary>
		/// Property of the wflstys.dat_zmena - Date of creation/changes
		/// </summary>
		public GDateTime dat_zmena
        {
			get
			{
				return wflstys.dat_zmena;
			}
			set
			{
				wflstys.dat_zmena = value;
			}
		}		

		/// <summary>
		/// Property of the wflstys.zmenu_prov - Provider of changes
		/// </summary>
		public GString zmenu_prov
        {
			get
			{
				return wflstys.zmenu_prov;
			}
			set
			{
				wflstys.zmenu_prov = value;
			}
		}
		#endregion

		#region "Comunication"
		/// <summary>
		/// Assigns a new value to a sxs (primary key), when the Sxs is needed during various methods and functions (e.g. DbLoad())
		/// </summary>
		/// <remarks>Function is used for base popups working with a pk (primary key), without the granularity specification (interfaces.
		///  - use GetValues() and SetValues()
		/// </remarks>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}		
		
		/// <summary>
		/// Returns the value of Sxs
		/// </summary>
		/// <remarks>Function is used for base popups working with a pk (primary key), without the=the granularity specification (interfaces
		/// - use GetValues() and SetValues()
		/// </remarks>
		protected override string GetSxsBase()
		{
			string retval = "";
			
			// An Ixs type object uses the bare first key column; otherwise each key column is
			// written followed by '#', so a single key like "pdf" gives "pdf#".
			if ( typ_obj.IsIxsType == true )
			{
				string column = PkColumns[0];
				IGDbType sloupec = GetValue(column);

				retval += Sql.ToUnlString(sloupec);
			}
			else 
			{
				foreach(string column in PkColumns)
				{
					// Uz by asi nemel byt nikdy NULL
					IGDbType sloupec = GetValue(column);
					
					retval += Sql.ToUnlString(sloupec) + "#";
				}
			}

			return retval;
		}
		#endregion	
	
		#region "Functions-General"
		/// <summary>
		/// Trims string values of the object of row:Wflstys
		/// </summary>
		public override void TrimValues()
		{
			// Direct access to DTO object
			GWflstysDto v_rec = (GWflstysDto)_dto;
			
			// Trimming runs before the key is tested for existence, so a key that differs only by
			// trailing spaces matches the stored row.
			v_rec.typ_soub.DbTrim();			
			v_rec.poznamka.DbTrim();			
			v_rec.zmenu_prov.DbTrim();			
		}		
		
		/// <summary>
		/// Truncates varchars
		/// </summary>
		/// <param name="a_values">Values to truncate</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
		{   
			// Only GString columns that hold a non-null value longer than their size are cut; for
			// typ_soub a 60-character value becomes its first 50 characters.
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString")
				if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && ! a_values[_Column[i]].IsNull)
				if (a_values[_Column[i]].GetType() == typeof(GString))
				if (! ((GString)a_values[_Column[i]]).IsNull)
				if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
			}
		}
		
        /// <summary>
        /// Assign values to the all columns those values contains v_hodnoty dictionary where as a index was used
        /// a columns name.
        /// </summary>
        /// <param name="a_dto">Object that contais data</param>
        /// <param name="v_hodnoty">Variable that a contains data</param>
        /// <param name="a_not_null_object">
        /// Asign a values do the DTO column only if the value exist in init of the DTO.
        /// If the value doesn't exist the value will be set to null.</param>
		/// <param name="a_truncate">Jestli chcu truncatnout hodnotu, ktera je dlouhejsi nez je pripustne</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{   
			// Walking through all received values from the client
			// checking them and writting the values into the server's object. 
			foreach(string v_key in v_hodnoty.Keys)
			{
				// With a_not_null_object set, a null entry is skipped and the DTO field keeps its
				// current value instead of being cleared.
				if (v_hodnoty[v_key] == null && a_not_null_object)
                    continue;
             
				SetValue(a_dto, v_key, v_hodnoty[v_key], a_truncate);
			}
		}
        
		/// <summary>
        /// Recieve object values and insert its to the dictionary
        /// </summary>
        /// <param name="a_dto">Object that contais data</param>
		/// <param name="a_not_null_object">
		/// Asign a values do the DTO column only if the value exist in init of the DTO.
		/// If the value doesn't exist the value will be set to null.</param>	
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
						      
			// Walking through all recieved columns
			foreach(string column in this.Columns)
			{
				IGDbType v_value = GetValue(a_dto, column);
				
				// With a_not_null_object set, null columns are left out of the dictionary rather
				// than stored as null.
				if (v_value == null && a_not_null_object)
				     continue;

				v_hodnoty.Add(column , v_value);
			}
			
			return v_hodnoty;
        }
		#endregion
		
		#region "Functions-Single_DTO_manipulation"
		/// <summary>
		/// Sets a value to the handed DTO object.
		/// </summary>
		/// <param name="a_dto">Object containing values.</param>
		/// <param name="a_val_name">Name of the column</param>
		/// <param name="a_value">Value itself</param>
		/// <param name="a_truncate">Jestli chci truncatnout hodnotu, ktera je dlouhejsi nez je pripustna</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {   
			bool v_result = false;
						
			// In case of the exact DTO object the method SetValueExt() is executed first.
			if (a_dto == _dto)
			{
				// SetValueExt is tried only for this object's own DTO; if it reports false, the
				// generic assignment below runs.
				v_result = SetValueExt(a_val_name, a_value);
			}
				
			// If the SetValueExt() method should anyhow be unsuccessful the default execution will follow.
			if (v_result == false)
			{
				// A DTO object of a different type is not supported.
				if (a_dto.GetType() != typeof(GWflstysDto))
				throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflstys", typeof(GWflstysDto).ToString()));
			
				// Truncates the value
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					// Truncation changes the passed GString object in place, so the caller's value
					// is shortened too.
					for (int i = 0; i < Columns.Length; i ++)
						if (a_val_name == _Column[i])
						if (_ColumnType[i] == "GString")
						if (a_value.GetType() == typeof(GString))
						if (! a_value.IsNull)
						if (_ColumnSize[i] < ((GString)a_value).Value.Length)
							((GString)a_value).Value = ((GString) a_value).Value.Substring(0,_ColumnSize[i]);
				}
			
				// Assinging - casting from interface into DTO object.
				GWflstysDto v_dto = (GWflstysDto)a_dto;
				try
				{
					switch (a_val_name)
					{ 
										    
						case "typ_soub":
							// An explicit GDbTypeNull becomes a typed null; any other type that is
							// not a GString fails the cast and is rethrown below as
							// InvalidCastException.
							if (a_value is GDbTypeNull)
								v_dto.typ_soub = GDbType.GetNull<GString>();
							else
								v_dto.typ_soub = (GString)a_value;
							break;
						case "priz_podp":
							if (a_value is GDbTypeNull)
								v_dto.priz_podp = GDbType.GetNull<GInt16>();
							else
							if (typeof(GInt16).IsAssignableFrom(a_value.GetType()))
							{
							   v_dto.priz_podp = (GInt16) a_value;
							}
							else
							{
							   // Values that are not GInt16, such as strings or other numbers, go
							   // through GInt16Converter; a value that cannot be converted fails
							   // and is wrapped below.
							   GInt16Converter v_convertor = new GInt16Converter();
							   v_dto.priz_podp = (GInt16)v_convertor.ConvertFrom(a_value);
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
								v_dto.poznamka = GDbType.GetNull<GString>();
							else
							v_dto.poznamka = (GString)a_value;						
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
								v_dto.aktivita = GDbType.GetNull<GInt16>();
							else
							if (typeof(GInt16).IsAssignableFrom(a_value.GetType()))
							{
							   v_dto.aktivita = (GInt16) a_value;
							}
							else
							{
							   GInt16Converter v_convertor = new GInt16Converter();
							   v_dto.aktivita = (GInt16)v_convertor.ConvertFrom(a_value);
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
								v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							else
							if (a_value is GDate)
							{
						       // A date-only GDate is widened to GDateTime so the DATETIME column
						       // accepts it.
						       v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							}
							else
								v_dto.dat_zmena = (GDateTime)a_value;							
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								v_dto.zmenu_prov = GDbType.GetNull<GString>();
							else
							v_dto.zmenu_prov = (GString)a_value;						
							break;
						default:
							// An unknown column name throws here, and the catch below wraps this
							// exception in InvalidCastException as well.
							throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflstysDto"));
					}
	        	}
				catch(Exception e)
				{
					// Vygeneruje novou exceptionu vickrat navic aby dostal informace o tom
					// na jakem objektu k problemu dochazi.
					throw new System.InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name, "GWflstysDto"), e);
				}
			}
		}


        /// <summary>
        /// Gets a value of the variable from the received DTO object.
        /// </summary>
        /// <param name="a_dto">Recieved DTO object.</param>
        /// <param name="a_val_name">Variable name/column</param>
        /// <returns>Value</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
			// In case of incompatilibity between DTO objects.
			if (a_dto.GetType() != typeof(GWflstysDto))
				throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GWflstys", typeof(GWflstysDto).ToString()));

			// "Casting"
			GWflstysDto v_dto = (GWflstysDto)a_dto;

			// Returned value
			IGDbType v_val = null;

			// Assigns a recieved decision for a return value
			switch(a_val_name)
			{ 
				case "typ_soub":
					v_val = (GString)v_dto.typ_soub;
					break;
				case "priz_podp":
					v_val = (GInt16)v_dto.priz_podp;
					break;
				case "poznamka":
					v_val = (GString)v_dto.poznamka;
					break;
				case "aktivita":
					v_val = (GInt16)v_dto.aktivita;
					break;
				case "dat_zmena":
					v_val = (GDateTime)v_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_val = (GString)v_dto.zmenu_prov;
					break;
				default:
					// Unknown column names throw instead of returning null, so GetValues never
					// silently drops a misspelled column.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
			
			return v_val;
        }
	#endregion
    }
}
