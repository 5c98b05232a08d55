/*
 * Maps one row of the ginssbu table onto a GGinssbuDto and runs its save to the database. Parallel
 * static arrays hold per-column metadata, and the public properties read and write the current DTO
 * by column. The constructors register validation rules. DbSave trims the values, chooses insert
 * or update, fills defaults and session-derived columns, validates, writes, and then records a
 * ginhobj entry. SetValue and GetValue move single values in and out of the DTO by column name,
 * converting types and optionally truncating text. Each constructor runs GGinssbuInit, so the
 * rules exist before any save.
 */
using System;
using System.Linq;

//using Telvovio.Common; // namespace declared by no part
using Telvovio.General;
using Telvovio.Support.Database;
//using Telvovio.Security.Support; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.AdtEvaluationEngine;
using System.Collections.Immutable;
//using Telvovio.Support.AdtScriptEngine.EvaluationEngine; // namespace declared by no part
//using Telvovio.Support.AdtScriptEngine.Context; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Table handler whose current and original row data live in the base class fields _dto and
    /// _dto_orig, reached here through the ginssbu and ginssbu_orig accessors.
    /// </summary>
    public  class GGinssbu : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinssbuDto> ,
                              Telvovio.General.ApplicationInterface.IGDtoControler
    {
        
   
        
        /// <summary>
        /// Members are in the same order as _Column, so an enum value cast to int indexes the
        /// metadata arrays below.
        /// </summary>
        public enum Column {
      
		ico,  
		budova_kod,  
		segment_kod,  
		segment_naz,  
		patro,  
		poznamka,  
		ixs_esu_uziv,  
		ixs_esu_spr,  
		plocha,  
		segment_druh,  
		kod_vyu,  
		aktivita,  
		dat_zmena,  
		zmenu_prov,  
		id_kod,  
		ixs_lpc,  
		ixs_elo  
	};

        
        /// <summary>
        /// Returned by TableName.
        /// </summary>
        private static readonly string _TableName = "ginssbu";
        /// <summary>
        /// Composite key in this order; GetSxsBase concatenates the key values in this order, so
        /// reordering changes every generated key string.
        /// </summary>
        private static readonly  string[] _PkColumn = {  
		 "ico" , 
		 "budova_kod" , 
		 "segment_kod"		 };

        /// <summary>
        /// Index i here lines up with _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory;
        /// each array has 17 entries, and adding a column means extending all five in the same
        /// position.
        /// </summary>
        private static readonly string[] _Column = {  
		 "ico" , 
		 "budova_kod" , 
		 "segment_kod" , 
		 "segment_naz" , 
		 "patro" , 
		 "poznamka" , 
		 "ixs_esu_uziv" , 
		 "ixs_esu_spr" , 
		 "plocha" , 
		 "segment_druh" , 
		 "kod_vyu" , 
		 "aktivita" , 
		 "dat_zmena" , 
		 "zmenu_prov" , 
		 "id_kod" , 
		 "ixs_lpc" , 
		 "ixs_elo"		 };

        
        /// <summary>
        /// Database column definitions in _Column order; no code in this class reads them except
        /// the DbColumnsType getter.
        /// </summary>
        private static readonly string[] _DbColumnType = {  
			 "CHAR(10)" , 
			 "CHAR(8)" , 
			 "CHAR(8)" , 
			 "CHAR(50)" , 
			 "CHAR(10)" , 
			 "VARCHAR(254)" , 
			 "CHAR(12)" , 
			 "CHAR(12)" , 
			 "DECIMAL(15,3)" , 
			 "SMALLINT" , 
			 "INTEGER" , 
			 "SMALLINT" , 
			 "DATETIME YEAR TO FRACTION(3)" , 
			 "CHAR(12)" , 
			 "CHAR(12)" , 
			 "CHAR(12)" , 
			 "CHAR(12)" 		 };

        /// <summary>
        /// Type names are compared as literal strings ("GString") in TruncateValues and SetValue,
        /// so a renamed type here silently disables truncation for that column.
        /// </summary>
        private static readonly string[] _ColumnType = {  
			"GString", 
			"GString", 
			"GString", 
			"GString", 
			"GString", 
			"GString", 
			"GString", 
			"GString", 
			"GDecimal", 
			"GInt16", 
			"GInt32", 
			"GInt16", 
			"GDateTime", 
			"GString", 
			"GString", 
			"GString", 
			"GString" 		 };

        /// <summary>
        /// Character limits for the GString columns; the 0, 2, 4 and 3 entries belong to non-string
        /// columns and are never used for truncation, because both truncation loops first require
        /// the type "GString".
        /// </summary>
        private static readonly int[] _ColumnSize = {  
			 10, 
			 8, 
			 8, 
			 50, 
			 10, 
			 254, 
			 12, 
			 12, 
			 0, 
			 2, 
			 4, 
			 2, 
			 3, 
			 12, 
			 12, 
			 12, 
			 12 		 };

        /// <summary>
        /// Mandatory flags in _Column order; the first three are the key columns, while id_kod and
        /// ixs_elo are the only non-key columns flagged false that also get no ValidatorNotNull
        /// rule in GGinssbuInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = {        
			true, 
			true, 
			true, 
			 false, 
			 false, 
			 false, 
			 false, 
			 false, 
			true, 
			true, 
			true, 
			true, 
			true, 
			true, 
			 false, 
			true, 
			 false 		 };

	   

   		/// <summary>
   		/// Public sizes that repeat the values in _ColumnSize; they are separate non-readonly
   		/// fields, so changing one here does not affect truncation, which reads _ColumnSize.
   		/// </summary>
   		public static  class ColumnSize {
        
			public static  ushort ico = 10;
			public static  ushort budova_kod = 8;
			public static  ushort segment_kod = 8;
			public static  ushort segment_naz = 50;
			public static  ushort patro = 10;
			public static  ushort poznamka = 254;
			public static  ushort ixs_esu_uziv = 12;
			public static  ushort ixs_esu_spr = 12;
			public static  ushort plocha = 0;
			public static  ushort segment_druh = 2;
			public static  ushort kod_vyu = 4;
			public static  ushort aktivita = 2;
			public static  ushort dat_zmena = 3;
			public static  ushort zmenu_prov = 12;
			public static  ushort id_kod = 12;
			public static  ushort ixs_lpc = 12;
			public static  ushort ixs_elo = 12;
        }
        #region CONSTRUCTOR
        /// <summary>
        /// Array name ginssbu handling
        /// </summary>		
        public GGinssbu() : base() { 
            // Every constructor delegates the shared setup to GGinssbuInit after the base
            // constructor has run, so ValidationRules is populated no matter which overload is
            // used.
            GGinssbuInit();
        }
        /// <summary>
        /// Array name ginssbu handling
        /// </summary>		
        /// <param name="database">DB object</param>
        public GGinssbu(GDatabase database):base(database) { 
            GGinssbuInit();
        }
        /// <summary>
        /// Array name ginssbu handling
        /// </summary>		
        /// <param name="serverContext">From Server context</param>
        /// <param name="database">DB object</param>                
        public GGinssbu(GServerContext serverContext, GDatabase database = null):base(serverContext,database) { 
            GGinssbuInit();
        }

      
        /// <summary>
        /// Common constructor fuction
        /// </summary>
        private void GGinssbuInit() { 
            // Must be set before the rules below, because the segment_kod rule receives typ_obj as
            // its argument.
            typ_obj = GGincobjEnumShort.Ginssbu;
            
            // segment_kod is checked with ValidatorActionAccess against this object type rather
            // than against a lookup table.
            ValidationRules.Add("segment_kod", ValidatorActionAccess,typ_obj);            
            // aktivita gets three rules: membership in GGincaktEnumShort here, not-null below, and
            // existence in gincakt further down.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort,typeof(GGincaktEnumShort));            
            ValidationRules.Add("plocha", ValidatorNotNull);            
            ValidationRules.Add("segment_druh", ValidatorNotNull);            
            ValidationRules.Add("kod_vyu", ValidatorNotNull);            
            ValidationRules.Add("aktivita", ValidatorNotNull);            
            ValidationRules.Add("dat_zmena", ValidatorNotNull);            
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);            
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);            
            // A composite rule: the pair ico and budova_kod must exist together in ginsbud, not
            // each on its own.
            ValidationRules.Add("ico,budova_kod", ValidatorIsInDb,"ginsbud", "ico,budova_kod");             
            ValidationRules.Add("ixs_elo", ValidatorIsInDb,"ginselo", "ixs_elo");             
            ValidationRules.Add("kod_vyu", ValidatorIsInDb,"ginskov", "kod_vyu");             
            ValidationRules.Add("segment_druh", ValidatorIsInDb,"gincsbu", "segment_druh");             
            ValidationRules.Add("aktivita", ValidatorIsInDb,"gincakt", "aktivita");             
            // The looked-up column name differs from the local one: zmenu_prov is checked against
            // ixs_zmp in ginszmp.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb,"ginszmp", "ixs_zmp");             
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb,"ginllog", "ixs_lpc");             
            ValidationRules.Add("ico", ValidatorIsInDb,"ekosico", "ico");             
            // Both ixs_esu_uziv and ixs_esu_spr are checked against the same ixs_esu column of
            // ginsesu.
            ValidationRules.Add("ixs_esu_uziv", ValidatorIsInDb,"ginsesu", "ixs_esu");             
            ValidationRules.Add("ixs_esu_spr", ValidatorIsInDb,"ginsesu", "ixs_esu");             

            

        }
        #endregion
        #region TABLE BASICS
        
        /// <summary>
        /// Table name
        /// </summary>
        public string TableName { get { return _TableName; } }     
        /// <summary>
        /// PK names
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }
        /// <summary>
        /// Columns names
        /// </summary>
        public string[] Columns { get { return _Column; } }
        /// <summary>
        /// Db column type
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }
        /// <summary>
        /// Column type
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }
        /// <summary>
        /// Column size
        /// </summary>
        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Mandatory or false
        /// </summary>
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
     
        
        #endregion
        #region INTERFACE VARIABLE
      

	   /// <summary>
		/// IČ, primární klíč
		/// </summary>
		public GString ico  { 
			// Each column property below forwards to the current DTO through ginssbu, so a set
			// changes _dto directly and never touches the original snapshot used by
			// DbSave_ginhobj.
			get {
				return ginssbu.ico;
			} 
			set {
				ginssbu.ico=value;
			} 
		}

	   /// <summary>
		/// Kód budovy v rámci IČ, IZP - ginsbud.budova_kod, primární klíč
		/// </summary>
		public GString budova_kod  { 
			get {
				return ginssbu.budova_kod;
			} 
			set {
				ginssbu.budova_kod=value;
			} 
		}

	   /// <summary>
		/// Kód segmentu v rámci IZP - ginssbu.segment_kod, primární klíč
		/// </summary>
		public GString segment_kod  { 
			get {
				return ginssbu.segment_kod;
			} 
			set {
				ginssbu.segment_kod=value;
			} 
		}

	   /// <summary>
		/// Název segmentu - ginssbu.segment_naz
		/// </summary>
		public GString segment_naz  { 
			get {
				return ginssbu.segment_naz;
			} 
			set {
				ginssbu.segment_naz=value;
			} 
		}

	   /// <summary>
		/// Patro nebo místnost - ginssbu.patro
		/// </summary>
		public GString patro  { 
			get {
				return ginssbu.patro;
			} 
			set {
				ginssbu.patro=value;
			} 
		}

	   /// <summary>
		/// Poznámka - ginssbu.poznamka
		/// </summary>
		public GString poznamka  { 
			get {
				return ginssbu.poznamka;
			} 
			set {
				ginssbu.poznamka=value;
			} 
		}

	   /// <summary>
		/// Číslo dlouhé pro užvatatele segmentu - ginssbu.ixs_esu_uziv
		/// </summary>
		public GString ixs_esu_uziv  { 
			get {
				return ginssbu.ixs_esu_uziv;
			} 
			set {
				ginssbu.ixs_esu_uziv=value;
			} 
		}

	   /// <summary>
		/// Číslo dlouhé pro správce smlouvu - ginssbu.ixs_esu_spr
		/// </summary>
		public GString ixs_esu_spr  { 
			get {
				return ginssbu.ixs_esu_spr;
			} 
			set {
				ginssbu.ixs_esu_spr=value;
			} 
		}

	   /// <summary>
		/// Plocha segmentu - ginssbu.plocha
		/// </summary>
		public GDecimal plocha  { 
			// GDecimal column with size 0; TrimValues and truncation skip it, and SetValue
			// converts non-GDecimal input for it.
			get {
				return ginssbu.plocha;
			} 
			set {
				ginssbu.plocha=value;
			} 
		}

	   /// <summary>
		/// Kód typu segmentu - ginssbu.segment_druh
		/// </summary>
		public GInt16 segment_druh  { 
			get {
				return ginssbu.segment_druh;
			} 
			set {
				ginssbu.segment_druh=value;
			} 
		}

	   /// <summary>
		/// Kód č. anuity, hodnota je taková, jaká je uvedena v panelu User mimo pole místností - ginssbu.kod_vyu
		/// </summary>
		public GInt32 kod_vyu  { 
			get {
				return ginssbu.kod_vyu;
			} 
			set {
				ginssbu.kod_vyu=value;
			} 
		}

	   /// <summary>
		/// Kód aktivity segmentu - ginssbu.aktivita
		/// </summary>
		public GInt16 aktivita  { 
			get {
				return ginssbu.aktivita;
			} 
			set {
				ginssbu.aktivita=value;
			} 
		}

	   /// <summary>
		/// Vnitřní čas změny posledního záznamu 
		/// </summary>
		public GDateTime dat_zmena  { 
			// Overwritten by SetComputeValue on every DbSave, so a value set here before saving is
			// replaced.
			get {
				return ginssbu.dat_zmena;
			} 
			set {
				ginssbu.dat_zmena=value;
			} 
		}

	   /// <summary>
		/// Název programu provádějícího poslední změnu 
		/// </summary>
		public GString zmenu_prov  { 
			get {
				return ginssbu.zmenu_prov;
			} 
			set {
				ginssbu.zmenu_prov=value;
			} 
		}

		/// <summary>
		/// No validation rule is registered for id_kod, and it is not mandatory; it is only trimmed
		/// and truncated like the other strings.
		/// </summary>
		public GString id_kod  { 
			get {
				return ginssbu.id_kod;
			} 
			set {
				ginssbu.id_kod=value;
			} 
		}

		/// <summary>
		/// Overwritten on each save from the session's IxsLpc, then validated as not null and as
		/// existing in ginllog.
		/// </summary>
		public GString ixs_lpc  { 
			get {
				return ginssbu.ixs_lpc;
			} 
			set {
				ginssbu.ixs_lpc=value;
			} 
		}

		/// <summary>
		/// Optional, but when present it must exist in ginselo, according to the rule in
		/// GGinssbuInit.
		/// </summary>
		public GString ixs_elo  { 
			get {
				return ginssbu.ixs_elo;
			} 
			set {
				ginssbu.ixs_elo=value;
			} 
		}

		#endregion

            
        #region SAVE ROUTINES
       
        /// <summary>
        /// Complate DTO object from SXS
        /// </summary>
        /// <param name="a_sxs">PK substring value</param>
        protected override void SetSxsBase(string a_sxs) {
            // native C#, maunally edit code, if necesery
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Get PK value from Dto object for specific DTO object
        /// </summary>
        /// <returns>SXS string value</returns>
        protected override string GetSxsBase() {
            // native C#, maunally edit code, if necesery
            string sxs = "";
            // Object types marked IsIxsType use only the first key column, ico, with no separator.
            if (typ_obj.IsIxsType) {
                string column = PkColumns[0];
                IGDbType value = GetValue(column);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                // Otherwise every key column is rendered with Sql.ToUnlString and followed by '#',
                // so the three keys give a string shaped like "X#Y#Z#" with a trailing separator.
                foreach (string column in PkColumns)
                {
                    IGDbType value = GetValue(column);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }
            // An empty string results only if PkColumns is empty, which this class does not allow.
            return sxs;
        }


        /// <summary>
        /// Save data to the database
        /// </summary>
        /// <param name="a_rezim">method</param>
        public override void DbSave(GRezimObjEnum a_rezim) {
            
           // The mode is stored on the object before work starts, because later steps and the base
           // class read Rezim.
           Rezim = a_rezim;
           // Trimming runs before the existence test, so the key values used by DbTestExists are
           // already trimmed.
           TrimValues();
                      
           // A plain save is resolved by existence: a missing row becomes an insert and an
           // existing row becomes an update.
           if (Rezim == GRezimObjEnum.save) {
               if(!DbTestExists()) {                                                    
                    Rezim = GRezimObjEnum.insert;
               }
               else {
                    Rezim = GRezimObjEnum.update;
               }
           }
           // Passed on to SetComputeValue, CheckValue and DbSave_ginhobj so that each can tell an
           // insert from an update.
           bool insert = false;
            
           if (Rezim == GRezimObjEnum.insert) {               
               insert = true;
               // Defaults are applied only on insert and only after trimming, so the single space
               // placed in poznamka is not trimmed in this call.
               SetDefaultValue();
               // Audit columns are filled before CheckValue, because dat_zmena, zmenu_prov and
               // ixs_lpc carry not-null rules that would otherwise fail.
               SetComputeValue(insert);               
               CheckValue(insert);
               DbInsert();
           } else {
              // Any mode other than insert is treated as an update and needs the row to exist. In
              // save mode this is a second existence query after the one above.
              if(!DbTestExists()) {
                    // The exception carries the current key string from GetSxs and the key column
                    // names, joined by commas.
                    throw new GAppDataException(21300812, 21300029, GetSxs(), string.Join(",",PkColumns));
              }
              // Loads the stored row into _dto_orig before validation and the write, so the
              // original values are available during the update.
              DbLoadOrig();
              SetComputeValue(insert);               
              CheckValue(insert);
              DbUpdate();
           }
           // Runs after both the insert and the update branches, using the insert flag worked out
           // above.
           DbSave_ginhobj(insert);
             
        }
                
         /// <summary>
         /// Set default value
         /// </summary>
         public override void SetDefaultValue() {
           // nativni C#, je mozno editovat          
           if (!aktivita.HasValue()) {
               // A missing aktivita becomes the Aktivni member of GGincaktEnumShort, which also
               // satisfies the enum-membership rule.
               aktivita = (GInt16)GGincaktEnumShort.Aktivni;
           }
           if (!poznamka.HasValue()) {
               // A missing poznamka becomes a single space rather than staying without a value.
               poznamka = (GString)" ";
           }            

        }
         /// <summary>
         /// Set compute value
         /// </summary>
         /// <param name="a_insert">Type of DTO operation,in none-case</param>
         public override void SetComputeValue(bool a_insert) {
           // nativni C#, je mozno editovat 
            dat_zmena = new GDateTimeCurrent();
            // Both values come from the current session, so a save needs a ServerContext with
            // session info.
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;            

         }

         /// <summary>
         /// Test the value before inserting them to DB
         /// </summary>
         /// <param name="a_insert">Type of DTO operation,in none-case</param>
         public override void CheckValue(bool a_insert) {
             // native C#. editable         
             TryValidate(a_insert);             
             // Validates the whole current DTO, turned into a dictionary keyed by column name,
             // against the rules registered in GGinssbuInit.
             ValidationRules.Validate(a_insert,ginssbu.ToGDbTypeDictionary(), null);


         }

        /// <summary>
        /// Inserting, updating and deleting object. GDbStatus must be RTI_DATAREL
        /// </summary>
        /// <param name="a_insert">Type of DTO operation,insert or update</param>
        public override void DbSave_ginhobj(bool a_insert) {
            // run time generated
            GGinhobj ginhobj = new GGinhobj();            
            // The ?? operator falls back to the original DTO only when the current field is a null
            // reference, not when it holds a database null value.
            GString naz_eng_skr = ginssbu.segment_naz ?? ginssbu_orig.segment_naz; //název entity ginssbu   
            GInt16 aktivita = ginssbu.aktivita ?? ginssbu_orig.aktivita;
            // The base overload receives the activity code, the segment name as the display name,
            // and an empty string as its last argument.
            DbSave_ginhobj(a_insert, aktivita, naz_eng_skr, "");
        }
  
            
        #endregion

        #region VAR SECTION
        
        private  GGinssbuDto ginssbu {
            get {
                return (GGinssbuDto)this._dto;
            }
        }
        
        private  GGinssbuDto ginssbu_orig {
            get {
                return (GGinssbuDto)this._dto_orig;
            }
        }
       

		#endregion

        #region HELPER FUNCTION

        /// <summary>
        /// Trim string values
        /// </summary>
        public override void TrimValues() {
            // run time generated
            GGinssbuDto dto = ginssbu;
            // Only string columns are trimmed; plocha, segment_druh, kod_vyu, aktivita and
            // dat_zmena are left unchanged.
            dto.ico.DbTrim();
            dto.budova_kod.DbTrim();
            dto.segment_kod.DbTrim();
            dto.segment_naz.DbTrim();
            dto.patro.DbTrim();
            dto.poznamka.DbTrim();
            dto.ixs_esu_uziv.DbTrim();
            dto.ixs_esu_spr.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.id_kod.DbTrim();
            dto.ixs_lpc.DbTrim();
            dto.ixs_elo.DbTrim();
        }
       
        /// <summary>
        /// Truncate string values to DB size
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values) {
            // native C#
            for (int i = 0; i < Columns.Length; i++){        
                // A value is cut only if its column is a GString column, it is in the dictionary,
                // it is neither a null reference nor a database null, it is exactly a GString, and
                // its text is longer than the column size. For example, a 60-character segment_naz
                // is reduced to its first 50 characters in place, so any other holder of that
                // GString object sees the shortened text.
                if ((ColumnsType[i] == "GString")  
                     && (a_values.ContainsKey(Columns[i])) 
                     && (a_values[Columns[i]]!=null) && !a_values[Columns[i]].IsNull                    
                     && ((a_values[Columns[i]].GetType() == typeof(GString)) && (!((GString)a_values[Columns[i]]).IsNull)) && (ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length))
                    { 
                    ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]);
                    }

                }
        }
        /// <summary>
        /// Copy interface values into Dto
        /// much wuickier that single setValue func
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
            // native C#. editable
            foreach(string item in v_hodnoty.Keys) {
                // Entries holding a null reference are skipped only when a_not_null_object is
                // true; otherwise a null reference is passed on to SetValue.
                if (!((v_hodnoty[item]== null) && a_not_null_object)) {
                    SetValue(a_dto, item, v_hodnoty[item], a_truncate);
                }
            }              
        }
        /// <summary>
        /// Copy Dto into interval values
        /// </summary>        
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
            // native C#, je mozno editovat  
            GDbTypeDictionary a_val = new GDbTypeDictionary();
            // Walks Columns in their declared order, so the dictionary always lists all 17 columns
            // unless nulls are being dropped.
            foreach(string item in Columns)  {
                IGDbType val = GetValue(a_dto, item);
                // When a_not_null_object is true, columns whose value is a null reference are left
                // out of the dictionary.
                if (!((val == null) && (a_not_null_object))) {
                    a_val.Add(item,val);                    
                }                
            }            
            return a_val;
        }
        /// <summary>
        /// Copy interface value into Dto
        /// </summary>        
        /// <param name="a_dto">DTO as IGDto</param>
        /// <param name="a_val_name">value name</param>
        /// <param name="a_value">value as IGDbType</param>
        /// <param name="a_truncate">truncate</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
          // run time generated, edit of specific value is posible
            bool dto_specific = false;
            // Reference comparison: the SetValueExt hook is consulted only when writing into this
            // object's own current DTO, and if it reports the value as handled, nothing else
            // happens.
            if (a_dto == _dto)
            {
               dto_specific = SetValueExt(a_val_name, a_value);
            }
            if (!dto_specific)
            {                            
                // An exact type test, so a subclass of GGinssbuDto is rejected as well.
                if (a_dto.GetType() != typeof(GGinssbuDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                                                                nameof(GGinssbu),typeof(GGinssbuDto).ToString()));
                }
                // Truncation changes the caller's GString object itself. For example, patro given
                // as 12 characters becomes its first 10.
                if ((a_value != null) && (!a_value.IsNull) && a_truncate) {
                    for (int i = 0; i < Columns.Length; i++){        
                        if (a_val_name == _Column[i] 
                            && (_ColumnType[i] == "GString")  
                            && ((a_value.GetType() == typeof(GString)) 
                            && (!a_value.IsNull)) 
                            && (_ColumnSize[i] < ((GString)a_value).Value.Length)) 
                        { 
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                // Everything inside the try below is rewrapped as InvalidCastException, including
                // failed casts and the unknown-name error from the default case.
                GGinssbuDto dto = (GGinssbuDto)a_dto;            
                try {
                switch (a_val_name) {
                  		case "ico":
                        // A GDbTypeNull marker is replaced by a typed null value of the column's
                        // own type instead of being stored as given.
                        if (a_value is GDbTypeNull) {
							dto.ico = GDbType.GetNull<GString>();
                        }
                        else {
							dto.ico = (GString)a_value;
                        }
						break;
                  		case "budova_kod":
                        if (a_value is GDbTypeNull) {
							dto.budova_kod = GDbType.GetNull<GString>();
                        }
                        else {
							dto.budova_kod = (GString)a_value;
                        }
						break;
                  		case "segment_kod":
                        if (a_value is GDbTypeNull) {
							dto.segment_kod = GDbType.GetNull<GString>();
                        }
                        else {
							dto.segment_kod = (GString)a_value;
                        }
						break;
                  		case "segment_naz":
                        if (a_value is GDbTypeNull) {
							dto.segment_naz = GDbType.GetNull<GString>();
                        }
                        else {
							dto.segment_naz = (GString)a_value;
                        }
						break;
                  		case "patro":
                        if (a_value is GDbTypeNull) {
							dto.patro = GDbType.GetNull<GString>();
                        }
                        else {
							dto.patro = (GString)a_value;
                        }
						break;
                  		case "poznamka":
                        if (a_value is GDbTypeNull) {
							dto.poznamka = GDbType.GetNull<GString>();
                        }
                        else {
							dto.poznamka = (GString)a_value;
                        }
						break;
                  		case "ixs_esu_uziv":
                        if (a_value is GDbTypeNull) {
							dto.ixs_esu_uziv = GDbType.GetNull<GString>();
                        }
                        else {
							dto.ixs_esu_uziv = (GString)a_value;
                        }
						break;
                  		case "ixs_esu_spr":
                        if (a_value is GDbTypeNull) {
							dto.ixs_esu_spr = GDbType.GetNull<GString>();
                        }
                        else {
							dto.ixs_esu_spr = (GString)a_value;
                        }
						break;
                  		case "plocha":
                        if (a_value is GDbTypeNull) {
							dto.plocha = GDbType.GetNull<GDecimal>();
                        }
                        else {
							// A GDecimal is stored as is; any other value is converted through
							// GDecimalConverter.
							if (a_value is GDecimal) {
							dto.plocha = (GDecimal)a_value;
							} else {
							GDecimalConverter con = new GDecimalConverter();							
                            dto.plocha = (GDecimal)con.ConvertFrom(a_value);
							}
                        }
						break;
                  		case "segment_druh":
                        if (a_value is GDbTypeNull) {
							dto.segment_druh = GDbType.GetNull<GInt16>();
                        }
                        else {
                        // Wider integer types are narrowed to GInt16 through GInt16.Parse; any
                        // other value is cast directly and fails if it is not a GInt16.
                        if (a_value is GInt64) {
							dto.segment_druh = GInt16.Parse((GInt64)a_value);							
                        }
                        else
                        if (a_value is GInt32) {
							dto.segment_druh = GInt16.Parse((GInt32)a_value);							
                        }
                        
                        else
                        {
                            dto.segment_druh = (GInt16)a_value;
                        }
                        }
						break;
                  		case "kod_vyu":
                        if (a_value is GDbTypeNull) {
							dto.kod_vyu = GDbType.GetNull<GInt32>();
                        }
                        else {
                        // kod_vyu is GInt32, so GInt64 is narrowed and GInt16 is widened through
                        // GInt32.Parse.
                        if (a_value is GInt64) {
							dto.kod_vyu = GInt32.Parse((GInt64)a_value);							
                        }
                        else
                        if (a_value is GInt16) {
							dto.kod_vyu = GInt32.Parse((GInt16)a_value);							
                        }
                        
                        else
                        {
                            dto.kod_vyu = (GInt32)a_value;
                        }
                        }
						break;
                  		case "aktivita":
                        if (a_value is GDbTypeNull) {
							dto.aktivita = GDbType.GetNull<GInt16>();
                        }
                        else {
                        // Same conversion path as segment_druh: GInt64 and GInt32 are narrowed to
                        // GInt16 before being stored.
                        if (a_value is GInt64) {
							dto.aktivita = GInt16.Parse((GInt64)a_value);							
                        }
                        else
                        if (a_value is GInt32) {
							dto.aktivita = GInt16.Parse((GInt32)a_value);							
                        }
                        
                        else
                        {
                            dto.aktivita = (GInt16)a_value;
                        }
                        }
						break;
                  		case "dat_zmena":
                        if (a_value is GDbTypeNull) {
							dto.dat_zmena = GDbType.GetNull<GDateTime>();
                        }
                        else {
                        // A date-only value is turned into a GDateTime with the GDateTime
                        // constructor; any other value is cast directly.
                        if (a_value is GDate) {
							dto.dat_zmena = new GDateTime((GDate)a_value);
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
                        }
                        else {
							dto.zmenu_prov = (GString)a_value;
                        }
						break;
                  		case "id_kod":
                        if (a_value is GDbTypeNull) {
							dto.id_kod = GDbType.GetNull<GString>();
                        }
                        else {
							dto.id_kod = (GString)a_value;
                        }
						break;
                  		case "ixs_lpc":
                        if (a_value is GDbTypeNull) {
							dto.ixs_lpc = GDbType.GetNull<GString>();
                        }
                        else {
							dto.ixs_lpc = (GString)a_value;
                        }
						break;
                  		case "ixs_elo":
                        if (a_value is GDbTypeNull) {
							dto.ixs_elo = GDbType.GetNull<GString>();
                        }
                        else {
							dto.ixs_elo = (GString)a_value;
                        }
						break;
                  
                  // An unknown column name is raised here but reaches the caller as the inner
                  // exception of the InvalidCastException below.
                  default: 
                     throw new System.NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,nameof(GGinssbuDto)));
                }
                }
                catch (Exception ex) {
                    // The caller gets the column name and the DTO type in the message, and the
                    // original exception as the inner exception.
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,nameof(GGinssbuDto)), ex);
                }

            } 

        }
        /// <summary>
        /// Copy Dto value into interface value
        /// </summary>        
        /// <param name="a_dto">DTO as IGDto</param>
        /// <param name="a_val_name">value name</param>
        /// <returns>value as IGDbType</returns>        
        public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
          // run time generated, edit of specific value is posible
            if (a_dto.GetType() != typeof(GGinssbuDto)) {
                // Same exact-type requirement as in SetValue; a subclass of GGinssbuDto is
                // rejected.
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",nameof(GGinssbu),typeof(GGinssbuDto).ToString()));
            }

            GGinssbuDto dto = (GGinssbuDto)a_dto;
            // Returns the DTO's own field object, not a copy, so changing the result changes the
            // DTO.
            IGDbType value = null;    
            // specific edit    
            switch (a_val_name) {                
                		case "ico":
                          value= dto.ico;
                          break;
                 		case "budova_kod":
                          value= dto.budova_kod;
                          break;
                 		case "segment_kod":
                          value= dto.segment_kod;
                          break;
                 		case "segment_naz":
                          value= dto.segment_naz;
                          break;
                 		case "patro":
                          value= dto.patro;
                          break;
                 		case "poznamka":
                          value= dto.poznamka;
                          break;
                 		case "ixs_esu_uziv":
                          value= dto.ixs_esu_uziv;
                          break;
                 		case "ixs_esu_spr":
                          value= dto.ixs_esu_spr;
                          break;
                 		case "plocha":
                          value= dto.plocha;
                          break;
                 		case "segment_druh":
                          value= dto.segment_druh;
                          break;
                 		case "kod_vyu":
                          value= dto.kod_vyu;
                          break;
                 		case "aktivita":
                          value= dto.aktivita;
                          break;
                 		case "dat_zmena":
                          value= dto.dat_zmena;
                          break;
                 		case "zmenu_prov":
                          value= dto.zmenu_prov;
                          break;
                 		case "id_kod":
                          value= dto.id_kod;
                          break;
                 		case "ixs_lpc":
                          value= dto.ixs_lpc;
                          break;
                 		case "ixs_elo":
                          value= dto.ixs_elo;
                          break;
                 
                // Unlike SetValue, an unknown name here is thrown directly as
                // InvalidOperationException and not wrapped.
                default:                      
                throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);  
                }
            return value;
        }

        #endregion
    }
}
