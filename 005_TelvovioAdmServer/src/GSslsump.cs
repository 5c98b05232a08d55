/*
 * Keeps one sslsump row in a GSslsumpDto, exposes its twelve columns as typed properties, and
 * writes it to the database through DbSave. DbSave trims strings, then decides whether the row is
 * inserted or updated. It fills defaults only for an insert, stamps the change time and the
 * session user, checks the rules registered at construction, and writes the row. An update also
 * copies some columns to vas.sslsumi, and either path can write a ginhobj record. Parallel static
 * arrays give each column's name, type, size and mandatory flag by position. GetValue, SetValue
 * and the truncation code look columns up by those positions or names.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Binds the generic admin logic base to GSslsumpDto and implements IGDtoControler through the
    /// table metadata and the name-based value accessors below.
    /// </summary>
    public class GSslsump : GAdmAppLogicDtoGen<GSslsumpDto>, IGDtoControler
    { 
        /// <summary>
        /// The three constructors differ only in what they hand to the base, and each ends in
        /// GSslsumpInit. The object type and the validation rules are therefore always in place,
        /// whichever constructor is used.
        /// </summary>
        public GSslsump()
            : base()
        {
            GSslsumpInit();
        }
                
       
        public GSslsump(GDatabase database)
            : base(database)
        {
            GSslsumpInit();
        }
                
        
        public GSslsump(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GSslsumpInit();
        }
        
        
        /// <summary>
        /// Must run after the base constructor, because it fills the inherited typ_obj and
        /// ValidationRules that DbSave and GetSxsBase rely on later.
        /// </summary>
        private void GSslsumpInit()
        {
            // typ_obj is set before any rule is added because the access rule on the next
            // statement takes it as its argument. GetSxsBase later branches on typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Sslsump;
            
            // Rules accumulate per column, so umisteni gets both this access check and the
            // system-entry protection below. aktivita likewise gets two rules, one for enum
            // membership and one for non-null.
            ValidationRules.Add("umisteni", ValidatorActionAccess, typ_obj);
            // IXS_NEURCENO je systemový prvek , nelze jej modifikovat
            ValidationRules.Add("umisteni", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Sslsump.IxsNeurceno);
            // umisteni_txt must be neither null nor empty. Text that is all blanks is reduced by
            // TrimValues before CheckValue runs.
            ValidationRules.Add("umisteni_txt", ValidatorNotNullOrEmpty);
            // aktivita must be a member of GGincaktEnumShort. On insert an unset aktivita is first
            // defaulted to Aktivni, so this rule and the non-null rule pass.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("aktivita", ValidatorNotNull);
            // dat_zmena and zmenu_prov are overwritten by SetComputeValue before every check, so
            // these rules fail only if the session supplies no IxsZmp.
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // priz_oper defaults to 1 on insert, but on update a null supplied by the caller still
            // fails this rule.
            ValidationRules.Add("priz_oper", ValidatorNotNull);
            
        }
       
        /// <summary>
        /// Every save goes through a fixed order: trim the strings, resolve the mode, fill defaults
        /// (insert only), compute the audit fields, validate, write, then optionally write ginhobj.
        /// Reordering these steps would let validation see values that are not final.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored in Rezim and then narrowed. A save becomes either
            // insert or update, depending on whether the row already exists.
            Rezim = a_rezim;
            
            // Trimming comes first so that the existence test, the defaults, the checks and the
            // writes all see the same trimmed strings.
            TrimValues();
            /* FI:obj_adm_dmlrw_beg */
            /* FI:obj_adm_dmlrw_start_object_database_operation */
            
            bool prizInsert=false;
            // Only save is resolved here. An explicit insert skips the existence test, and any
            // other mode goes to the update branch.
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

            // Defaults are filled before computed values and the check. For example, an insert
            // without aktivita gets Aktivni and then passes the aktivita rules.
            if (Rezim == GRezimObjEnum.insert)
            {
                prizInsert = true;
                SetDefaultValue();
                SetComputeValue(prizInsert);
                CheckValue(prizInsert);

                // The key is generated only after validation, and only when umisteni is null,
                // empty or whitespace. A caller-supplied key is kept as given.
                if (umisteni.IsNullOrEmptyOrWhiteSpaceValue()) 
                {
                    umisteni = DbGetNewIxs();
                }

                DbInsert();
            }
            else
            {
                // On the update path the row must already exist. Otherwise a GAppDataException is
                // thrown, carrying the umisteni value and the column name, and nothing is written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(21300830, 21300029, umisteni, "umisteni");
                }
                // The stored row is loaded before values are computed and checked. For any field
                // the caller left as a null reference, DbSave_ginhobj falls back on sslsump_orig.
                DbLoadOrig();
                // No defaults are applied on update, so columns the caller left unset are
                // validated and written as they are.
                SetComputeValue(prizInsert);
                CheckValue(prizInsert);
                DbUpdate();
                // After the main row is updated, five of its columns are copied to the matching
                // row in vas.sslsumi. An insert does not touch that table.
                DbUpdate_sslsumi();
            }

            // The ginhobj record is written on both paths, but only when PrizSaveGinhobj is set.
            // prizInsert tells it which path was taken.
            if (PrizSaveGinhobj)
            {
                DbSave_ginhobj(prizInsert);
            }

            /* FI:obj_adm_dmlrw_end */


        }


        /// <summary>
        /// Fills only columns that have no value yet, so values the caller set always win. Called
        /// only on the insert path of DbSave.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue()) { aktivita = (short)GGincaktEnumShort.Aktivni; }
            if (!aktivita.HasValue()) { aktivita = (short)GGincaktEnumShort.Aktivni; }
            // An unset parent umisteni_nad points at Sslsump's IxsNeurceno entry, and ixs_fun_zodp
            // below points at the Ginsfun one, so both reference columns get a value on insert.
            if (!umisteni_nad.HasValue()) { umisteni_nad = GGincobjEnumShort.Sslsump.IxsNeurceno; }
            if (!priz_oper.HasValue()) { priz_oper = (short)1; }
            // An unset poznamka becomes a single space rather than staying unset.
            if (!poznamka.HasValue()) { poznamka = " "; }
            if (!ixs_fun_zodp.HasValue()) { ixs_fun_zodp = GGincobjEnumShort.Ginsfun.IxsNeurceno; }
        }


        /// <summary>
        /// Runs on both insert and update whatever a_insert says, and overwrites any dat_zmena or
        /// zmenu_prov the caller supplied with the current time and the session's IxsZmp.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            /* FI:obj_adm_designer_non_field_code */
        }


        /// <summary>
        /// Runs TryValidate first, then the column rules from GSslsumpInit against the DTO's
        /// current values. a_insert is passed to both, so a rule can behave differently on insert.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            /* FI:obj_adm_dmlrw_beg */
            /* FI:obj_adm_dmlrw_start_object_dto_check */
            /* FI:obj_adm_designer_field_checks */
            /* FI:obj_adm_designer_field_checks_sem */

            /* FI:obj_adm_designer_general_checks */
            TryValidate(a_insert);

            // The DTO is turned into a name-to-value dictionary, so each rule is matched to its
            // column by the column name it was registered under.
            ValidationRules.Validate(a_insert, sslsump.ToGDbTypeDictionary());

            /* FI:obj_adm_dmlrw_end */
        }


        /// <summary>
        /// Picks the text and the activity to record, preferring the values being saved. The ??
        /// operator falls back to sslsump_orig only when the property is a null reference; a
        /// GString object whose IsNull is true is passed on unchanged.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            /* FI:obj_adm_designer_ginhobj_decode */
            /* FI:obj_adm_comment_edit_beg(1,1,Při změně kontroluj funkci obj_adm_ginhobj_add.fnc) */
            GGinhobj ginhobj=new GGinhobj();
            GString l_umisteni_txt = sslsump.umisteni_txt ?? sslsump_orig.umisteni_txt;
            // aktivita follows the same fallback, so an update that leaves aktivita as a null
            // reference records the stored activity instead.
            GInt16 l_aktivita = sslsump.aktivita ?? sslsump_orig.aktivita;
            /* FI:obj_adm_comment_edit_end */
    
            /* FI:obj_adm_dmlrw_beg */
            /* FI:obj_adm_dmlrw_start_object_dto_ginhobj */
            DbSave_ginhobj(a_insert, l_aktivita, l_umisteni_txt, ""/* FI:obj_adm_ginhobj_var_zkratka */);
            /* FI:obj_adm_dmlrw_end */
            /* FI:obj_adm_designer_ginhobj_non_field_code */
        }


        /// <summary>
        /// Copies umisteni_nad, poznamka, umisteni_txt, priz_oper and ixs_fun_zodp to the
        /// vas.sslsumi row with the same umisteni. aktivita, the audit columns and the three _kod
        /// columns are not copied. The parameter names match this object's column names.
        /// </summary>
        private void DbUpdate_sslsumi()
        {
            Sql.DbCommand(21300525, @"UPDATE vas.sslsumi
                  SET   umisteni_nad = :umisteni_nad,
                        poznamka = :poznamka,
                        umisteni_txt = :umisteni_txt,
                        priz_oper = :priz_oper,
                        ixs_fun_zodp = :ixs_fun_zodp
                  WHERE umisteni = :umisteni", Future);
        }

        /// <summary>
        /// Returns the key itself, without the '#' suffix that GetSxsBase may append.
        /// </summary>
        public override string GetSxs()
        {
            return umisteni;
        }

        
        #region Priznaky sloupcu
        
        /// <summary>
        /// Every typed property reads and writes through this cast of _dto. If _dto holds another
        /// type, any property access throws InvalidCastException.
        /// </summary>
        private GSslsumpDto sslsump { get { return (GSslsumpDto)_dto; } }
         /// <summary>
        /// Vracia rovnaky dto, z ktoreho sa vytvara record v ginobjlg
        /// </summary>
        private GSslsumpDto sslsump_orig { get { return (GSslsumpDto)_dto_orig; } }
        /// <summary>
        /// These sizes repeat the _ColumnSize entries by column name. TruncateValues and SetValue
        /// read _ColumnSize, so both places must be changed together.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort umisteni = 20;
            public static ushort umisteni_nad = 20;
            public static ushort aktivita = 2;
            public static ushort poznamka = 254;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort umisteni_txt = 50;
            public static ushort priz_oper = 2;
            public static ushort ixs_fun_zodp = 12;
            public static ushort budova_kod = 8;
            public static ushort segment_kod = 8;
            public static ushort mistnost_kod = 8;
        }

        /// <summary>
        /// Each member's number is the index of that column in _Column and the other parallel
        /// arrays. For example, umisteni_txt = 6 matches _Column[6] and its size, 50, in
        /// _ColumnSize[6].
        /// </summary>
        public enum Column
        {
            umisteni =0,
            umisteni_nad =1,
            aktivita =2,
            poznamka =3,
            dat_zmena =4,
            zmenu_prov =5,
            umisteni_txt =6,
            priz_oper =7,
            ixs_fun_zodp =8,
            budova_kod =9,
            segment_kod =10,
            mistnost_kod =11
        }
        #endregion
        #region  Implementace rozhranní IGDtoControler
        #region Tabulkove vlastnosti        
        /// <summary>
        /// The table name is returned through TableName for the IGDtoControler interface.
        /// </summary>
        private static readonly string _TableName="sslsump";
        /// <summary>
        /// Definice nazvu kolonek primarniho klice
        /// </summary>
        private static readonly string[] _PkColumn = {
            "umisteni"
        };
        /// <summary>
        /// The order here defines the index used by every parallel array below and by the Column
        /// enum. Adding a column means extending all of them, ColumnSize, the properties, and the
        /// GetValue and SetValue switches.
        /// </summary>
        private static readonly string[] _Column = {
            "umisteni",
            "umisteni_nad",
            "aktivita",
            "poznamka",
            "dat_zmena",
            "zmenu_prov",
            "umisteni_txt",
            "priz_oper",
            "ixs_fun_zodp",
            "budova_kod",
            "segment_kod",
            "mistnost_kod"
        };

        /// <summary>
        /// These are the database column types, in the same order as _Column.
        /// </summary>
        private static readonly string[] _DbColumnType = {
            "CHAR(20)",
            "CHAR(20)",
            "SMALLINT",
            "VARCHAR(254)",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "CHAR(50)",
            "SMALLINT",
            "CHAR(12)",
            "CHAR(8)",
            "CHAR(8)",
            "CHAR(8)"
        };

        // Pomocne udaje pouzité pri SxsSplit a pro vyssi rychlost algoritmu aktuální pouze pro dto
        private static readonly string[] _ColumnType = {
            "GString",
            "GString",
            "GInt16",
            "GString",
            "GDateTime",
            "GString",
            "GString",
            "GInt16",
            "GString",
            "GString",
            "GString",
            "GString"
        };

        /// <summary>
        /// These are the maximum lengths used when truncating. Only GString columns are ever cut,
        /// so the entries for SMALLINT and DATETIME columns have no effect there.
        /// </summary>
        private static readonly int[] _ColumnSize = {
            20,
            20,
            2,
            254,
            3,
            12,
            50,
            2,
            12,
            8,
            8,
            8
        };

        /// <summary>
        /// Five columns are flagged mandatory: umisteni, aktivita, dat_zmena, zmenu_prov and
        /// priz_oper.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = {
            true,
            false,
            true,
            false,
            true,
            true,
            false,
            true,
            false,
            false,
            false,
            false
        };


        /// <summary>
        /// Název tabulky objektu zapouzdřené v datové vrstvě.
        /// </summary>
        /// <value>Nazev tabulky.</value>
        public string TableName 
        {
            get
            {
                // This returns the shared static string, the same for every instance.
                return _TableName;
            }
        }
        /// <summary>
        /// Název sloupců primárního klíče datového objektu.
        /// </summary>
        public string[] PkColumns 
        {
            get
            {
                return _PkColumn;
            }
            
        }
         /// <summary>
        /// Nazvy sloupcu objektu zapouzdreneho v datove vrstve. 
        /// </summary>
        public string[] Columns 
        {
            // The metadata getters hand out the static arrays themselves. Writing to an element
            // changes it for every GSslsump instance in the process.
            get
            {
                return _Column;
            }
        }
        /// <summary>
        /// Vrací popis databázového objektu sloupců objektu
        /// </summary>
        public string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }


        /// <summary>
        /// vrací popis sloupců pro tvorbu dynamického DTO objektu
        /// </summary>
        public string[] ColumnsType 
        {
            get
            {
                return _ColumnType;
            }
        }
        /// <summary>
        /// vrací popis sloupců pro tvorbu dynamického DTO objektu
        /// </summary>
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
                // The entries line up with _Column by index, as all the arrays do.
                return _ColumnMandatory;
            }
            
        }
        

        #endregion Tabulkove vlastnosti   
                   
        #region Setters a Getters

        #region Typované hodnoty

        //Kód umístění
        public GString umisteni
        {
            // Each typed property is a straight pass-through to the DTO, so a value set here is
            // exactly what GetValue(_dto, name) returns afterwards.
            get { return sslsump.umisteni; }
            set { sslsump.umisteni = value; }
        }
        
        //Kód umístění nadřízeného
        public GString umisteni_nad
        {
            get { return sslsump.umisteni_nad; }
            set { sslsump.umisteni_nad = value; }
        }
        
        //Status aktivity prvku
        public GInt16 aktivita
        {
            get { return sslsump.aktivita; }
            set { sslsump.aktivita = value; }
        }
        
        //Poznámka k umístění
        public GString poznamka
        {
            get { return sslsump.poznamka; }
            set { sslsump.poznamka = value; }
        }
        
        //Datum a čas poslední změny
        public GDateTime dat_zmena
        {
            get { return sslsump.dat_zmena; }
            set { sslsump.dat_zmena = value; }
        }
        
        //Zodpověda za změnu
        public GString zmenu_prov
        {
            get { return sslsump.zmenu_prov; }
            set { sslsump.zmenu_prov = value; }
        }
        
        //Textové umístění pro prezentaci provařům
        public GString umisteni_txt
        {
            get { return sslsump.umisteni_txt; }
            set { sslsump.umisteni_txt = value; }
        }
        
        //Povolit zápis operativních dat
        public GInt16 priz_oper
        {
            get { return sslsump.priz_oper; }
            set { sslsump.priz_oper = value; }
        }
        
        //Funkční zařazení odpovědné osoby
        public GString ixs_fun_zodp
        {
            get { return sslsump.ixs_fun_zodp; }
            set { sslsump.ixs_fun_zodp = value; }
        }
        
        //Kód budovy
        public GString budova_kod
        {
            get { return sslsump.budova_kod; }
            set { sslsump.budova_kod = value; }
        }
        
        //Kód segmentu (bloku)
        public GString segment_kod
        {
            get { return sslsump.segment_kod; }
            set { sslsump.segment_kod = value; }
        }
        
        public GString mistnost_kod
        {
            get { return sslsump.mistnost_kod; }
            set { sslsump.mistnost_kod = value; }
        }


        #endregion

        #region Speciální funkce předpisu DTO
        
        /// <summary>
        /// Nastavi jednotlive castí složeného primárního klíče
        /// Slouží pro nastavení složeného primárního klice ze zobrazitelného formátu (např. SXS) pro práci s DTO
        /// </summary>
        /// <param name="a_sxs"> reprezentace primárního klíče v zobrazitelném uživatelském tvaru</param>
        protected override void SetSxsBase(string a_sxs)
        {
            /* FI:xml_comment_disabled:beg Nastaveni promennych primarniho klice ze SXS pomoci reflexe */
            this.SetPkValuesFromSxs(a_sxs);
            /* FI:xml_comment_disabled:end */
        }
        
        /// <summary>
        /// Returns the object SXS - a unique identifier in a user-understood form made up of one or more primary key values.
        /// </summary>
        /// <returns>SXS object value.</returns>
        protected override string GetSxsBase()
        {
            // Builds the display key from the primary key columns. For example, if ToUnlString
            // yields "A1", an IXS-type object gives "A1", and any other type gives "A1#", because
            // every column is followed by '#'.
            string sxs_location = "";
            /* FI:xml_comment_disabled:beg Nastaveni lokální proměnné primarniho klice pomoci reflexe */
            if (typ_obj.IsIxsType)
            { // GINHOBJ ukládám bez '#' as je to IXS
                // For IXS types only the first primary key column is used, and no separator is
                // added.
                string column_name = PkColumns[0];
                IGDbType value = GetValue(column_name);
                sxs_location += Sql.ToUnlString(value);
            }
            else
            {
                // For other types the key columns are concatenated in PkColumns order, each one
                // terminated by '#'.
                foreach (string column_name in PkColumns)
                {
                    IGDbType value = GetValue(column_name);
                    sxs_location += Sql.ToUnlString(value) + "#";
                }
            }
            /* FI:xml_comment_disabled:end */
            return sxs_location;
        }

        #endregion
        
        #endregion Setters a Getters

        #region Metody DTO

        /// <summary>
        /// Metoda pro trimování hodnot
        /// </summary>
        public override void TrimValues() 
        {
            /* FI:obj_adm_designer_trim_values_beg */
            GSslsumpDto dto = (GSslsumpDto)_dto;
            // Only the string columns are trimmed. aktivita, priz_oper and dat_zmena are left as
            // they are.
            dto.umisteni.DbTrim();
            dto.umisteni_nad.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.umisteni_txt.DbTrim();
            dto.ixs_fun_zodp.DbTrim();
            dto.budova_kod.DbTrim();
            dto.segment_kod.DbTrim();
            dto.mistnost_kod.DbTrim();
            /* FI:obj_adm_designer_trim_values_end */

        }

        /// <summary>
        /// Metoda pro oříznutí délky hodnot string hodnot, které v SQL mají jiný než char typ a nelze je oříznout pomocí předchozí metody TrimValues
        /// </summary>
        /// <param name="a_values"></param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            /* FI:obj_adm_designer_truncate_values_beg */
            for (int i = 0; i < Columns.Length; i++)
            {
                // A value is cut only if the column is declared GString, the key is present, the
                // value is a non-null object whose exact type is GString, and it is longer than
                // the column size. For example, a 60-character umisteni_txt is cut to its first 50
                // characters. The GString object in the dictionary is shortened in place.
                if (_ColumnType[i] == "GString"
                  && a_values.ContainsKey(_Column[i])
                  && a_values[_Column[i]] != null
                  && !a_values[_Column[i]].IsNull
                  && a_values[_Column[i]].GetType() == typeof(GString)
                  && !((GString)a_values[_Column[i]]).IsNull
                  && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)  
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
            /* FI:obj_adm_designer_truncate_values_end */
        }

        /// <summary>
        /// Pomocná funkce pro nahrazeni hodnot pomocí reflexe.
        /// </summary>
        /// <param name="a_dto">
        /// DTO objekt objektu <see cref="IGDto"/>.
        /// </param>
        /// <param name="v_hodnoty">
        /// Hodnoty - nazev a instance.
        /// </param>
        /// <param name="a_not_null_object">se nenastavují NOT NULL hodnoty - default je val object: <c>false</c>.</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) 
        {
            // When a_not_null_object is true, only entries that are null references are skipped. A
            // GDbTypeNull entry still reaches SetValue and clears that column.
            foreach (string key in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[key] == null && a_not_null_object))
                {
                    SetValue(a_dto, key, v_hodnoty[key],a_truncate);
                }
            }
        }

        /// <summary>
        /// Generická metoda pro cteni hodnot ptojektu pomoci reflexe.
        /// </summary>
        /// <returns>
        /// The setvalues.
        /// </returns>
        /// <param name='a_dto'>
        /// DTO objekt objektu <see cref="IGDto"/>.
        /// </param>
        /// <param name='a_not_null_object'>
        /// se převezmezou NOT NULL hodnoty - default je val object: <c>false</c>.
        /// </param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Reads all twelve columns in _Column order. When a_not_null_object is true, null
            // references are left out of the result.
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            foreach (string key in Columns)
            {
                // GetValue also checks that the DTO's exact type is GSslsumpDto, so a wrong DTO
                // throws here on the first column.
                IGDbType value = GetValue(a_dto, key);
                if (!(value == null && a_not_null_object))
                {
                    hodnoty.Add(key, value);
                }
            }
            return hodnoty;
        }

        /// <summary>
        /// Metoda SET pro nastavení hodnot pomocí refexe.
        /// </summary>
        /// <param name='a_dto'>
        /// DTO objekt objektu <see cref="IGDto"/>.
        /// </param> 
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // If a_dto is this controller's own _dto, SetValueExt gets the first chance. When it
            // returns true, the type check, the truncation and the switch below are all skipped.
            bool jeSetValue = false;
            if (a_dto == _dto)
            {
                jeSetValue = SetValueExt(a_val_name, a_value);
            }
            if (!jeSetValue)
            {
                /* FI:obj_adm_dmlrw_beg */
                /* FI:xml_comment_disabled:beg DTO nastaveno dynamicky , nutnost explicitního castu */
                if (a_dto.GetType() != typeof(GSslsumpDto))
                {
                    /* FI:obj_adm_dmlrw_start_object_database_operation */
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsump", typeof(GSslsumpDto).ToString()));
                }
                
                // Truncation happens only when a_truncate is set. For example, a 300-character
                // poznamka is cut to 254 before it is stored. Values of other types are never cut.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            //Oříznout délku val stringu na velikost SQL hodnoty
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GSslsumpDto dto=(GSslsumpDto)a_dto ;
                try
                {
                    switch (a_val_name)
                    {
                        case "umisteni":
                            // A GDbTypeNull value is replaced by a typed null of the column's own
                            // type, so the DTO never holds a GDbTypeNull. The same pattern is used
                            // in every case below.
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).umisteni = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).umisteni = (GString)a_value;
                            }
                            break;
                        case "umisteni_nad":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).umisteni_nad = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).umisteni_nad = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // A GInt16 is stored directly. Any other value goes through
                                // GInt16Converter, and a failed conversion surfaces through the
                                // catch below as InvalidCastException.
                                var valuetemp = a_value as GInt16;
                                if (valuetemp != null)
                                {
                                    ((GSslsumpDto)dto).aktivita = valuetemp;
                                }
                                else
                                {
                                    var gtype_converter = new GInt16Converter();
                                    ((GSslsumpDto)dto).aktivita = (GInt16)gtype_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).poznamka = (GString)a_value;
                            }
                            break;
                        case "dat_zmena":
                            // dat_zmena also accepts a GDate, which is widened into a new
                            // GDateTime. Any other type must cast to GDateTime.
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                ((GSslsumpDto)dto).dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {
                                ((GSslsumpDto)dto).dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "umisteni_txt":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).umisteni_txt = GDbType.GetNull<GString>();
                            } else {
                                ((GSslsumpDto)dto).umisteni_txt = (GString)a_value;    
                            }
                            break;
                        case "priz_oper":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).priz_oper = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                var valuetemp = a_value as GInt16;
                                if (valuetemp != null)
                                {
                                    ((GSslsumpDto)dto).priz_oper = valuetemp;
                                }
                                else
                                {
                                    var gtype_converter = new GInt16Converter();
                                    ((GSslsumpDto)dto).priz_oper = (GInt16)gtype_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "ixs_fun_zodp":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).ixs_fun_zodp = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).ixs_fun_zodp = (GString)a_value;
                            }
                            break;
                        case "budova_kod":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).budova_kod = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).budova_kod = (GString)a_value;
                            }
                            break;
                        case "segment_kod":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).segment_kod = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).segment_kod = (GString)a_value;
                            }
                            break;
                        case "mistnost_kod":
                            if (a_value is GDbTypeNull)
                            {
                                ((GSslsumpDto)dto).mistnost_kod = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ((GSslsumpDto)dto).mistnost_kod = (GString)a_value;
                            }
                            break;
                        // An unknown column name throws here. Because this is inside the try
                        // block, callers see it as an InvalidCastException with this exception as
                        // its inner exception.
                        default:
                            throw new NotImplementedException(string.Format(@"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsumpDto"));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure inside the switch, whether a bad cast, a failed conversion or
                    // an unknown name, is rethrown as InvalidCastException naming the column, with
                    // the original exception as the inner one.
                    throw new InvalidCastException(string.Format(@"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsumpDto"), ex);
                }
                /* FI:xml_comment_disabled:end DTO nastaveno dynamicky , nutnost explicitního castu */
                /* FI:obj_adm_dmlrw_end */
            }
        }

        /// <summary>
        /// Funkce getvalue je skoro nejvolanejsi metoda - prijima pouze hodnoty typu GBase.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name) 
        {
            /* FI:obj_adm_designer_add_at_getvalue_beg */

            /* FI:obj_adm_designer_add_at_getvalue_end */
            /* FI:obj_adm_dmlrw_beg */
            /* FI:xml_comment_disabled:beg DTO nastaveno dynamicky , nutnost explicitního castu */
            if (a_dto.GetType() != typeof(GSslsumpDto))
            {
                // GetValue requires exactly a GSslsumpDto and does not consult SetValueExt the way
                // SetValue does.
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslsump", typeof(GSslsumpDto).ToString()));
            }
            GSslsumpDto dto=(GSslsumpDto)a_dto ;
            // Starts as null, but every case of the switch assigns it or throws, so null is
            // returned only when the DTO field itself is null.
            IGDbType value = null;
            switch (a_val_name)
            {
                case "umisteni":
                    value = dto.umisteni;
                    break;
                case "umisteni_nad":
                    value = dto.umisteni_nad;
                    break;
                case "aktivita":
                    value = dto.aktivita;
                    break;
                case "poznamka":
                    value = dto.poznamka;
                    break;
                case "dat_zmena":
                    value = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    value = dto.zmenu_prov;
                    break;
                case "umisteni_txt":
                    value = dto.umisteni_txt;
                    break;
                case "priz_oper":
                    value = dto.priz_oper;
                    break;
                case "ixs_fun_zodp":
                    value = dto.ixs_fun_zodp;
                    break;
                case "budova_kod":
                    value = dto.budova_kod;
                    break;
                case "segment_kod":
                    value = dto.segment_kod;
                    break;
                case "mistnost_kod":
                    value = dto.mistnost_kod;
                    break;
                default:
                    // Unlike SetValue, an unknown name here is not wrapped. The
                    // InvalidOperationException reaches the caller directly.
                    throw new InvalidOperationException("Neošetřená hodnota: "+a_val_name);
            }

            // Returns the object the DTO field holds.
            return value;
            /* FI:xml_comment_disabled:end DTO nastaveno dynamicky , nutnost explicitního castu */
            /* FI:obj_adm_dmlrw_end */
            /* FI:obj_adm_designer_add_at_getvalue_end */

        }

        /* FI:obj_adm_designer_non_field_code */
        #endregion Metody DTO
        #endregion
    }
}
