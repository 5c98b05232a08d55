/*
 * Maps one row of the ginvreu table, keyed by ixs_ref, st_utaj_id and dat_od, onto a GGinvreuDto
 * held by the generic base, and exposes each column as a typed property that reads and writes that
 * DTO. Static arrays hold per-column metadata in the same order as the Column enum, and the
 * truncation and value-dispatch methods index them in parallel. DbSave drives persistence: it
 * turns save into insert or update by testing existence, trims strings, fills defaults on insert,
 * stamps change time and user, validates, writes the row and then records a ginhobj entry. Two
 * lookup texts, ixs_ref_txt and st_utaj_id_txt, live outside the DTO, are filled by DbLoad and are
 * routed through SetValueExt and GetValueExt.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Adm.Server
{   
	/// <summary>
	/// Agregovaný objekt GGinvreu.
	/// </summary>
	public class GGinvreu : GAdmAppLogicDtoGen<GGinvreuDto>, IGDtoControler
	    {
        //DB Spec

        // nazev tabulky

        /// <summary>
        /// TableName
        /// </summary>
        public string TableName 
        {
           get { return _TableName; }
        }
        /// <summary>
        /// Static and readonly, so every instance shares the same table name.
        /// </summary>
        private static readonly string _TableName = "ginvreu";

	    // column name
	    
        /// <summary>
        /// Sloupce PkColumns.
        /// </summary>
        public string[] PkColumns
	    {
	        get { return _PkColumn; }
	    }
        /// <summary>
        /// Order matters: GetSxsBase uses only element 0 for Ixs-type objects and otherwise joins
        /// all three, in this order, with '#'.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_ref","st_utaj_id","dat_od" };

	    /// <summary>
	    /// Sloupce Column.
	    /// </summary>
	    public string[] Columns
	    {
	        get { return _Column; }
	    }
        /// <summary>
        /// This order must match the Column enum and the parallel arrays _ColumnSize,
        /// _ColumnMandatory, _DbColumnType and _ColumnType, because TruncateValues and SetValue
        /// read them with the same index i; GetValues also walks this list to build its dictionary.
        /// </summary>
        private static readonly string[] _Column = new string[] { "ixs_ref","st_utaj_id","dat_od","dat_do","poznamka","aktivita","dat_zmena","zmenu_prov" };
      
        /// <summary>
        /// Sloupce
        /// </summary>
        public static class ColumnSize
        {
            /// <summary>
            /// Velikost sloupce ixs_ref.
            /// </summary>
            public static ushort ixs_ref = 12;

            /// <summary>
            /// Velikost sloupce st_utaj_id.
            /// </summary>
            public static ushort st_utaj_id = 2;

            /// <summary>
            /// Velikost sloupce dat_od.
            /// </summary>
            public static ushort dat_od = 0;

            /// <summary>
            /// Velikost sloupce dat_do.
            /// </summary>
            public static ushort dat_do = 0;

            /// <summary>
            /// Velikost sloupce poznamka.
            /// </summary>
            public static ushort poznamka = 50;

            /// <summary>
            /// Velikost sloupce aktivita.
            /// </summary>
            public static ushort aktivita = 2;

            /// <summary>
            /// Velikost sloupce dat_zmena.
            /// </summary>
            public static ushort dat_zmena = 3;

            /// <summary>
            /// Velikost sloupce zmenu_prov.
            /// </summary>
            public static ushort zmenu_prov = 12;

        }
  
	    /// <summary>
	    /// Velikosti sloupců Column.
	    /// </summary>
	    public int[] ColumnsSize
	    {
            get { return _ColumnSize; }
	    }
        /// <summary>
        /// Maximum lengths used only for GString columns during truncation, so the zeros on the
        /// date columns are never applied; for example poznamka at index 4 has 50, so a
        /// 60-character note is cut to its first 50 characters.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 12,2,0,0,50,2,3,12 };

	    /// <summary>
	    ///  Povinnosti sloupců.
	    /// </summary>
	    public bool[] ColumnMandatory
	    {
	        get { return _ColumnMandatory; }
	    }
        /// <summary>
        /// Parallel to _Column; poznamka at index 4 is the only entry that is false.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] { true,true,true,true,false,true,true,true };

        /// <summary>
        /// Přímé dbtype sloupců.
        /// </summary>
        public string[] DbColumnsType
        {
          get { return _DbColumnType; }
        }
        /// <summary>
        /// Parallel to _Column; the CHAR lengths agree with _ColumnSize, for example CHAR(12) for
        /// ixs_ref and size 12.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] { "CHAR(12)","SMALLINT","DATE","DATE","CHAR(50)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)" };
     
        /// <summary>
        /// Dbtype sloupců.
        /// </summary>
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }
        /// <summary>
        /// TruncateValues and SetValue compare these entries with the literal "GString" to pick
        /// truncatable columns, so changing a spelling here would switch truncation off for that
        /// column.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] { "GString","GInt16","GDate","GDate","GString","GInt16","GDateTime","GString" };


		/// <summary>
		/// Each value equals the column's index in _Column and the other parallel arrays.
		/// </summary>
		public enum Column
		{
            ixs_ref = 0,
            st_utaj_id = 1,
            dat_od = 2,
            dat_do = 3,
            poznamka = 4,
            aktivita = 5,
            dat_zmena = 6,
            zmenu_prov = 7
		};
        /// <summary>
        /// Held outside the DTO and absent from Columns, so GetValues, TruncateValues and the
        /// column switch in SetValue never touch it; within this class it is written only in DbLoad
        /// and SetValueExt.
        /// </summary>
        GString _ixs_ref_txt;

        /// <summary>
        /// Pomocné pole ixs_ref_txt 
        /// </summary>		
        public GString ixs_ref_txt
        {
            get
            {
                return _ixs_ref_txt;
            }
            set
            {
                // The setter hands the name to base.SetValue rather than assigning the field
                // directly.
                base.SetValue("ixs_ref_txt", value);
            }
        }
        
        GString _st_utaj_id_txt;

        /// <summary>
        /// Pomocné pole st_utaj_id_txt 
        /// </summary>		
        public GString st_utaj_id_txt
        {
            get
            {
                return _st_utaj_id_txt;
            }
            set
            {
                base.SetValue("st_utaj_id_txt", value);
            }
        }
        
        /// <summary>
		/// Konstruktor objektu agregace
		/// </summary>
        public GGinvreu() :
            base()
        {
            // Every constructor ends with GGinvreuInit, so the object type and the validation
            // rules are registered whichever overload is used.
            GGinvreuInit();
        }

        /// <summary>
        /// Konstruktor objektu agregace
        /// </summary>
        public GGinvreu(GDatabase database)
            : base(database)
        {
            GGinvreuInit();
        }

        /// <summary>
        /// Konstruktor objektu agregace
        /// </summary>
        public GGinvreu(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinvreuInit();
        }
        /// <summary>
        /// Rules are keyed by column name, and one column may carry several; they run later in
        /// CheckValue against the DTO's values.
        /// </summary>
        private void GGinvreuInit()
        {
            // GetSxsBase reads typ_obj.IsIxsType to choose between a single-key and a joined-key
            // string, so this must be set before any key string is built.
            typ_obj = GGincobjEnumShort.Ginvreu;
            this.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            this.ValidationRules.Add("dat_od", ValidatorNotNull);
            this.ValidationRules.Add("dat_do", ValidatorNotNull);
            // This rule takes both dat_od and dat_do and checks them against each other rather
            // than individually.
            this.ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            this.ValidationRules.Add("dat_do", ValidatorNotNull);
            this.ValidationRules.Add("aktivita", ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // The object array names a table and a column to look the value up in; here ixs_ref is
            // checked against ginsref.ixs_ref, and below zmenu_prov is checked against
            // ginszmp.ixs_zmp.
            this.ValidationRules.Add("ixs_ref", ValidatorIsInDb, new object[] { "ginsref", "ixs_ref" });
            this.ValidationRules.Add("st_utaj_id", ValidatorIsInDb, new object[] { "gincstu", "st_utaj_id" });
            this.ValidationRules.Add("aktivita", ValidatorIsInDb, new object[] { "gincakt", "aktivita" });
            this.ValidationRules.Add("zmenu_prov", ValidatorIsInDb, new object[] { "ginszmp", "ixs_zmp" });

        }

        /// <summary>
        /// Funkce pro načtení aplikační objekt ze služby.
        /// </summary>
        public override void DbLoad()
        {
            // The base load fills the DTO first; both lookups read ixs_ref and st_utaj_id from it,
            // so they must run afterwards.
            base.DbLoad();
            _ixs_ref_txt = DbLoad_ginsref();
            _st_utaj_id_txt = DbLoad_gincstu();
        }

        /// <summary>
        /// Funkce pro uložení aplikační objekt do služby.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;
            // Trimming happens before the existence test, so the test and the write both use the
            // trimmed ixs_ref.
            TrimValues();

            // Callers may pass insert or update directly; only save is resolved here, becoming
            // insert when no row exists and update otherwise.
            if (this.Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }

            bool insert = false;

            // On insert, defaults are set before SetComputeValue and CheckValue, so the
            // ValidatorNotNull rules on dat_od, dat_do and aktivita see the filled values.
            if ((this.Rezim == GRezimObjEnum.insert))
            {
                insert = true;
                SetDefaultValue();
                SetComputeValue(insert);

                CheckValue(insert);

                DbInsert();
            }
            else
            {
                #region Update objektu
                // The existence check is repeated on this path, so an explicit update of a missing
                // row throws GAppDataException carrying the key string and the PK column names.
                if (!DbTestExists())
                {
                    //Chyba: Nelze provést akci update. Objekt neexistuje v databázi<br />\nTyp objektu: {0}<br />\nIdOcb: {1}
                    throw new GAppDataException(33000321, 21300029, new string[] { GetSxs(), String.Join(",", this.PkColumns) });
                }

                // Změnene hodnoty
                DbLoadOrig();

                // SetDefaultValue is not called on update, so columns left empty stay empty and
                // reach validation as they are; DbLoadOrig has already filled the original DTO
                // that DbSave_ginhobj may fall back on.
                SetComputeValue(insert);

                CheckValue(insert);

                DbUpdate();
                #endregion
            }

            #region Uložení hobj
            // Runs on both paths, with the flag telling the base whether the row was inserted.
            DbSave_ginhobj(insert);
            #endregion
        }
 

        /// <summary>
        /// Returns true only for the two helper names, and SetValue relies on a false result to
        /// fall through to the DTO columns; GDbTypeNull becomes GString.Null, and any type other
        /// than GString throws with a name-specific error code.
        /// </summary>
        override public bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool support_var = false;


            if (a_var_name == "ixs_ref_txt")
            {
                if (a_value is GDbTypeNull)
                    _ixs_ref_txt = GString.Null;
                else if (a_value is GString)
                    _ixs_ref_txt = (GString)a_value;
                else
                    throw new GNotImplementedException(33000317, 21300152, new object[] { a_value.GetType().ToString() });

                support_var = true;
            }
            else if (a_var_name == "st_utaj_id_txt")
            {
                if (a_value is GDbTypeNull)
                    _st_utaj_id_txt = GString.Null;
                else if (a_value is GString)
                    _st_utaj_id_txt = (GString)a_value;
                else
                    throw new GNotImplementedException(33000318, 21300152, new object[] { a_value.GetType().ToString() });

                support_var = true;
            }

            return support_var;
        }
        /// <summary>
        /// Writes both helper values into the caller's dictionary with Set and returns that same
        /// instance rather than a new one.
        /// </summary>
        override public GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType value;

            this.GetValueExt("ixs_ref_txt", out value);
            values.Set("ixs_ref_txt", value);

            this.GetValueExt("st_utaj_id_txt", out value);
            values.Set("st_utaj_id_txt", value);


            return values;
        }

        /// <summary>
        /// Funkce pro poboslužných prvků objektu.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Any other name yields false with a null value, so callers must check the return
            // before using a_value.
            if (a_var_name == "st_utaj_id_txt")
            {
                a_value = this.st_utaj_id_txt;
                return true;
            }
            else if (a_var_name == "ixs_ref_txt")
            {
                a_value = this.ixs_ref_txt;
                return true;
            }     
            else
            {
                a_value = null;
                return false;
            }
        }


        /// <summary>
        ///  Funkce sloužící pro nastavení defaultních hodnot před uložením 
        /// </summary>
	    public override void SetDefaultValue()
        {
            // Instantiated once here and used for both server-time reads below.
            GGinscas gcas = new GGinscas();

            // Each default fills a value only when it is missing, so anything the caller set is
            // kept.
            if (!aktivita.HasValue())
            {
                aktivita = (short)GGincaktEnumShort.Aktivni;
            }
            if (!poznamka.HasValue())
            {
                // TrimValues has already run in DbSave by the time defaults are set, so this
                // single space is inserted as it is.
                poznamka = " ";
            }
            if (!dat_od.HasValue())
            {
                // The date is taken from the server rather than the local clock.
                dat_od = (GDate)gcas.GetServerDateTime(false);
            }
            if (!dat_do.HasValue())
            {
                // Comes from a separate server-time read, not from dat_od, so a caller-supplied
                // dat_od does not shift it: with server date D, dat_do becomes D plus 100 years
                // whatever dat_od holds.
                dat_do = (GDate)gcas.GetServerDateTime(false).BaseValue.AddYears(100);
            }

        }

        /// <summary>
        /// Funkce sloužící pro nastavení vypočítaných hodnot před uložením 
        /// </summary>
	    public override void SetComputeValue(bool a_insert)
        {
            // Runs on both insert and update and overwrites any caller value, so these two columns
            // always reflect the current save and the session's user.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Funkce (dočasná) pro řízení standartních i netandartních kontrol před uložením 
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, and then the registered rules are checked against the DTO
            // converted to a dictionary.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginvreu.ToGDbTypeDictionary());
        }

        /// <summary>
        /// Funkce pro uložení HOBJ informací do db
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj hobj = new GGinhobj();
            // Both texts are queried from the database again rather than taken from the cached
            // fields; for example, lookup results A and B give "A x B", and a key that is null
            // yields " x B".
            string tx_obj = $"{DbLoad_ginsref()} x {DbLoad_gincstu()}";

            GInt16 akt;

            // Takes aktivita from the current DTO and uses the original DTO's value only when the
            // current one is a null reference.
            akt = ginvreu.aktivita ?? ginvreu_orig.aktivita;

            
            base.DbSave_ginhobj(a_insert, (short)akt, tx_obj, "");
        }

        /// <summary>
        /// Returns an empty GString without querying when ixs_ref is null or empty; otherwise the
        /// :ixs_ref parameter is bound from the DTO and the selected nazev is written into res.
        /// </summary>
        GString DbLoad_ginsref()
        {
            GString res = new GString("");
            if (!ixs_ref.IsNullOrEmpty)
            {
                Sql.DbSelect(33000315, @"SELECT nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref", ginvreu,new GOutput<GString>(res));
            }
            return res;
        }
        /// <summary>
        /// Only null is tested here, so a value of 0 is still looked up.
        /// </summary>
        GString DbLoad_gincstu()
        {
            GString res = new GString("");
            if (!(st_utaj_id).IsNull)
            {
                Sql.DbSelect(33000316, @"SELECT st_utaj_id_txt FROM vas.gincstu WHERE st_utaj_id = :st_utaj_id", ginvreu,new GOutput<GString>(res));
            }
            return res;
        }		
         
		/// <summary>
		/// Typed view of the base's _dto; the cast fails if the base holds a DTO of another type.
		/// </summary>
		private GGinvreuDto ginvreu
        {
            get { return (GGinvreuDto)_dto; }
        }
		/// <summary>
		/// Typed view of the original snapshot that DbLoadOrig fills during an update.
		/// </summary>
		private GGinvreuDto ginvreu_orig
        {
            get { return (GGinvreuDto)_dto_orig; }
        }



		 /// <summary>
		 /// Sloupec ixs_ref
		 /// <para>Id aktuálního referátu úřadu </para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GString ixs_ref
		{
			 // The column properties read and write the DTO directly, with no truncation or
			 // validation; those happen in SetValue and DbSave.
			 get { return ginvreu.ixs_ref;}
			 set { ginvreu.ixs_ref = value; }
		}

		 /// <summary>
		 /// Sloupec st_utaj_id
		 /// <para>Id stupně utajení</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GInt16 st_utaj_id
		{
			 get { return ginvreu.st_utaj_id;}
			 set { ginvreu.st_utaj_id = value; }
		}

		 /// <summary>
		 /// Sloupec dat_od
		 /// <para>Datum od kdy je vazba v platnosti</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GDate dat_od
		{
			 get { return ginvreu.dat_od;}
			 set { ginvreu.dat_od = value; }
		}

		 /// <summary>
		 /// Sloupec dat_do
		 /// <para>Datum do kdy je vazba v platnosti</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GDate dat_do
		{
			 get { return ginvreu.dat_do;}
			 set { ginvreu.dat_do = value; }
		}

		 /// <summary>
		 /// Sloupec poznamka
		 /// <para>Poznámka</para>
		 /// <para>Sloupec je: Nepovinný - Default: </para>
		 /// </summary>
		public GString poznamka
		{
			 get { return ginvreu.poznamka;}
			 set { ginvreu.poznamka = value; }
		}

		 /// <summary>
		 /// Sloupec aktivita
		 /// <para>Příznak aktivity záznamu</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GInt16 aktivita
		{
			 get { return ginvreu.aktivita;}
			 set { ginvreu.aktivita = value; }
		}

		 /// <summary>
		 /// Sloupec dat_zmena
		 /// <para>Datum poslední změny</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GDateTime dat_zmena
		{
			 get { return ginvreu.dat_zmena;}
			 set { ginvreu.dat_zmena = value; }
		}

		 /// <summary>
		 /// Sloupec zmenu_prov
		 /// <para>Id provádějící změnu</para>
		 /// <para>Sloupec je: Povinný - Default: </para>
		 /// </summary>
		public GString zmenu_prov
		{
			 get { return ginvreu.zmenu_prov;}
			 set { ginvreu.zmenu_prov = value; }
		}
        protected override void SetSxsBase(string a_sxs)
        {
            // The key string is parsed back into the PK columns by the base helper.
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            string sxs = "";

            // For example, for a non-Ixs type with key values a, b and c the result is "a#b#c#"
            // with a trailing '#', while an Ixs type yields only ixs_ref's string.
            if (typ_obj.IsIxsType)
            {
                string pkColl = this.PkColumns[0];
                
                IGDbType value1 = GetValue(pkColl);
                
                sxs += this.Sql.ToUnlString(value1);
            }
            else
            {
                foreach (string pkColl in this.PkColumns)
                {
                    IGDbType value = GetValue(pkColl);
                    
                    sxs += (this.Sql.ToUnlString(value) + "#");
                }
            }

            return sxs;
        }

        /// <summary>
        /// Only the three GString columns are trimmed; each value object is trimmed in place inside
        /// the DTO.
        /// </summary>
        public override void TrimValues()
        {
            GGinvreuDto dto = (GGinvreuDto)_dto;
    	    
            dto.ixs_ref.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Zkraceni hodnot podle meta dat.
        /// </summary>
	    public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Shortens oversized GString entries in place in the caller's dictionary, so no new
            // dictionary is returned; date and SMALLINT columns fail the type test and are
            // skipped.
            for (int i = 0; i < this.Columns.Length; i++) 
            { 
                // The chain guards against a missing key, a null reference, a database null and a
                // non-GString value before comparing the length with the column's size.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length) 
                {
                     ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Prvky
        /// </summary>
        /// <param name="a_dto"></param>
        /// <param name="v_hodnoty"></param>
        /// <param name="a_not_null_object"></param>
        /// <param name="a_truncate"></param>
	    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
	    {
            foreach (string key in v_hodnoty.Keys)
            {
               // Null entries are skipped only when a_not_null_object is set; otherwise they are
               // passed on to SetValue.
               if (v_hodnoty[key] == null && a_not_null_object)
                    continue;

               SetValue(a_dto, key, v_hodnoty[key], a_truncate);
            }
	    }


	    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
	    {

		    // Built only from Columns, so the helper texts are not included; GetValuesExt adds
		    // those separately.
		    var retVal = new GDbTypeDictionary();

		    foreach (var name in Columns)
            {
				var value = GetValue(a_dto, name);

				if (value == null && a_not_null_object)
			       continue;

		        retVal.Add(name, value);

		    }

		    return retVal;

	    }

	    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
	    {
		    bool supprot_var = false;

		    // Helper names are only accepted when the target is this object's own DTO; for any
		    // other DTO they reach the switch below, where the default case throws.
		    if (a_dto == this._dto)
			    supprot_var = SetValueExt(a_val_name, a_value);

		    if (!supprot_var)
		    {
			    // The exact type is compared, so a subclass of GGinvreuDto is rejected here.
			    if (a_dto.GetType() != typeof (GGinvreuDto))
				    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvreu", typeof (GGinvreuDto).ToString()));


                // Truncation changes the passed GString object itself, so the caller's instance is
                // shortened too; a 15-character ixs_ref, for example, becomes its first 12
                // characters.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {

                    for (int i = 0; i < this.Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }


			    var dto = (GGinvreuDto)a_dto;


			    // Every exception raised in the switch, including the default case's
			    // NotImplementedException and failed casts, is rethrown as InvalidCastException
			    // with the original as its inner exception.
			    try
			    {
				    switch (a_val_name)
				    {

                        case "ixs_ref":
                            if (a_value is GDbTypeNull)
                                dto.ixs_ref = GDbType.GetNull<GString>();
                            else
                            {
                                dto.ixs_ref = (GString)a_value;
                            }
                            break;
                        case "st_utaj_id":
                            if (a_value is GDbTypeNull)
                                dto.st_utaj_id = GDbType.GetNull<GInt16>();
                            else
                            {
                                // A GInt16 is stored as it is; any other type goes through
                                // GInt16Converter, whose failure is wrapped by the catch below.
                                GInt16 tmp_cast = a_value as GInt16;

                                if (tmp_cast != null)
                                    dto.st_utaj_id = tmp_cast;
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();

                                    dto.st_utaj_id = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                                dto.dat_od = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime)
                            {
                                // A GDateTime is narrowed to a GDate through DateTime, so the
                                // column accepts either type.
                                dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                dto.dat_od = (GDate)a_value;
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                                dto.dat_do = GDbType.GetNull<GDate>();
                            else if (a_value is GDateTime)
                            {
                                dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                dto.dat_do = (GDate)a_value;
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                                dto.poznamka = GDbType.GetNull<GString>();
                            else
                            {
                                dto.poznamka = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else
                            {
                                GInt16 tmp_cast = a_value as GInt16;

                                if (tmp_cast != null)
                                    dto.aktivita = tmp_cast;
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();

                                    dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                            {
                                // The reverse of the date columns: a GDate is widened to a
                                // GDateTime through DateTime.
                                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;
					   default:
						    throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvreuDto"));
				    }
			    }
			    catch (Exception ex)
			    {
				    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvreuDto"), ex);
			    }
		    }

	    }

	    /// <summary>
	    /// Unknown names, including the two helper names, throw InvalidOperationException without
	    /// wrapping, unlike SetValue.
	    /// </summary>
	    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
	    {
		    if (a_dto.GetType() != typeof (GGinvreuDto))
			    throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvreu", typeof (GGinvreuDto).ToString()));

		    var dto = (GGinvreuDto)a_dto;

		    IGDbType returnVal = null;

		    switch (a_val_name)
		    {

                case "ixs_ref":
                    returnVal = dto.ixs_ref;
                break;
                case "st_utaj_id":
                    returnVal = dto.st_utaj_id;
                break;
                case "dat_od":
                    returnVal = dto.dat_od;
                break;
                case "dat_do":
                    returnVal = dto.dat_do;
                break;
                case "poznamka":
                    returnVal = dto.poznamka;
                break;
                case "aktivita":
                    returnVal = dto.aktivita;
                break;
                case "dat_zmena":
                    returnVal = dto.dat_zmena;
                break;
                case "zmenu_prov":
                    returnVal = dto.zmenu_prov;
                break;
			    default:
				    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
		    }

		    return returnVal;
	    }
     }
}
