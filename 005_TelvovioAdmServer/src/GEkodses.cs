/*
 * Loads, validates and saves rows of the ekodses table through a GEkodsesDto. It also adds
 * display-only values read from related tables: descriptive texts, an ico and a type code. Codes
 * whose characters at positions 4–6 are "AEK" take a separate path: loading only reads names, and
 * saving rewrites the linked vas.ekosose row instead of writing ekodses. For other codes, DbSave
 * resolves save into insert or update, fills default and computed columns before validation,
 * writes the row, records a ginhobj entry and then recomputes the range on the parent ekosose row.
 * Column values move between dictionaries and the DTO through SetValue/GetValue, which index the
 * parallel static column arrays, while the extra values go through SetValueExt/GetValueExt.
 */
namespace Telvovio.Adm.Server {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Support.Database;
	using Telvovio.Ginis.DbModel;
	using Telvovio.Adm.Interface;

    /// <summary>
    /// Column values live in the base class DTO, read here as ekodses, with ekodses_orig as the
    /// original read after DbLoadOrig. The four private fields below hold values that are not
    /// ekodses columns and exist only on this object.
    /// </summary>
    public class GEkodses:GAdmAppLogicDtoGen<GEkodsesDto>, IGDtoControler {
        #region Declarations
        /// <summary>
        /// Display text for ixs_ose, filled by DbLoad from either ekoskto or ekosose; it is never
        /// written to ekodses.
        /// </summary>
        private GString _ixs_ose_txt;
        private GString _element_ose_txt;
        private GString _ico;
        /// <summary>
        /// Type code read from the parent vas.ekosose row; after DbLoad it may be 1000 above the
        /// stored value, see the shift in DbLoad.
        /// </summary>
        private GInt16  _typ_ose;


        #region Enums
        /// <summary>
        /// Member order matches the _Column array at the end of the class.
        /// </summary>
        public enum Column {          
            ixs_ose,
            element_ose,
            rokmes_od,
            rokmes_do,
            aktivita,
            dat_zmena,
            zmenu_prov,
            k_v,          
        }
        #endregion

        #region ColumnSizes
        /// <summary>
        /// Per-column maximum lengths, the same numbers as _ColumnSize; truncation in this class
        /// reads _ColumnSize, not these fields.
        /// </summary>
        public static class ColumnSize
        {
                      
			public static ushort ixs_ose=(ushort)12;
			public static ushort element_ose=(ushort)20;
			public static ushort rokmes_od=(ushort)6;
			public static ushort rokmes_do=(ushort)6;
			public static ushort aktivita=(ushort)2;
			public static ushort dat_zmena=(ushort)3;
			public static ushort zmenu_prov=(ushort)12;
			public static ushort k_v=(ushort)2;          
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Extra properties read their private fields directly but write through the inherited
        /// SetValue by name, so each name passed here must match a case label in SetValueExt.
        /// </summary>
        public GString ixs_ose_txt {
            get { return _ixs_ose_txt; }
            set { SetValue("ixs_ose_txt", value); }
        }
        /// <summary>
        /// The setter passes the key "_typ_ose", the label SetValueExt matches, while GetValueExt
        /// answers to "typ_ose"; a rename must keep both switches consistent with their callers.
        /// </summary>
        public GInt16 typ_ose {
            get { return _typ_ose; }
            set { SetValue("_typ_ose", value); }
        }
        public GString element_ose_txt {
            get { return _element_ose_txt; }
            set { SetValue("element_ose_txt", value); }
        }
        public GString ico {
            get { return _ico; }
            set { SetValue("ico", value); }
        }
        #endregion
        #region Constructor/destructor
        /// <summary>
        /// Constructor for GEkodses.
        /// </summary>
        public GEkodses():base()
        {
            GEkodsesInit();
        }
        /// <summary>
        /// Constructor for GEkodses.
        /// </summary>
        /// <param name="database">Database to use.</param>
        public GEkodses(GDatabase database):base(database)
		{	
			GEkodsesInit();
        }
        /// <summary>
        /// Constructor for GEkodses.
        /// </summary>
        /// <param name="serverContext">ServerContext to get user,database,and session information.</param>
        /// <param name="database">Database connection.If paramter not used,then use database connection from serverContext.</param>
        public GEkodses(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database) {
			GEkodsesInit();
        }

        /// <summary>
        /// Shared by all three constructors. aktivita gets three rules: value in GGincaktEnumShort,
        /// not null, and present in gincakt.aktivita. rokmes_do, dat_zmena and zmenu_prov must be
        /// non-null, ixs_ose must exist in ekosose and zmenu_prov in ginszmp.ixs_zmp.
        /// </summary>
        private void GEkodsesInit() {         
            // typ_obj also decides the Sxs layout in GetSxsBase through IsIxsType.
            typ_obj = GGincobjEnumShort.Ekodses;
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("rokmes_do", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_ose", ValidatorIsInDb, "ekosose","ixs_ose");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt","aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp","ixs_zmp");
        }

        #endregion

        #region DbFunctions

        /// <summary>Načte data DTO objektu z db</summary>       
        public override void DbLoad()
        {
            // Characters 4–6 of ixs_ose choose the branch, e.g. "xxxxAEKyyyyy" yields "AEK". The
            // code must be at least 7 characters, since Substring(4, 3) throws
            // ArgumentOutOfRangeException on shorter strings. This branch does not call
            // base.DbLoad, so only the two texts are set.
            if (ixs_ose.Value.Substring(4, 3) == "AEK")
            {
                // Here ixs_ose is looked up as an ekoskto key, not an ekosose key.
                _ixs_ose_txt = EkosktoTxt();
                _element_ose_txt = EkososeTxt(element_ose);
            }
            else 
            {
                base.DbLoad();
                // typ_ose comes from the parent ekosose row of ixs_ose, not from ekodses.
                GInt16 typ = Database.DbSelectGInt16(           33000598,"SELECT typ_ose FROM vas.ekosose WHERE ixs_ose = :ixs_ose",new{ixs_ose});
                _ixs_ose_txt = EkososeTxt(ixs_ose);               
                _element_ose_txt = EkososeTxt(element_ose);
                _typ_ose = typ;
                // For an element_ose that is not a 0S0 code, the type is shifted by 1000: stored
                // 110 becomes 1110 and 200 becomes 1200. Only those two shifted values replace
                // element_ose_txt and set ico. Any other value keeps the text from EkososeTxt,
                // which for a non-0S0 code is the code itself.
                if (element_ose.Value.Substring(4, 3) != "0S0")
                {
                    _typ_ose = _typ_ose + (short)1000;
                    //pokud je selekce a je třídícím znakem 11, potom načíst nazev z ginsorj else načís nazev z ekosnks
                    switch (this._typ_ose.BaseValue)
                    {
                        case 1110:
                            // Reads ginsorj rows whose ixs_orj equals element_ose and takes the
                            // first; with no match, ico stays unchanged and element_ose_txt keeps
                            // the value set above.
                            List<GGinsorjDto> orj = FillDto<GGinsorjDto>(new GSelectBuilder()
                                .Add("ginsorj.ixs_orj")
                                .Add("ginsorj.nazev")
                                .Add("ginsorj.ico")
                                .From("vas.ginsorj ginsorj")
                                .Where(new GWhereBuilder { { "ixs_orj", OperatorEnum.Equals, element_ose } })).ToList();
                            if (orj.Count > 0)
                            {
                                this._ico = orj[0].ico;
                                this._element_ose_txt = orj[0].nazev;
                            }
                            break;
                        case 1200:
                            // Same pattern against ekosnks keyed by nks: the first matching row
                            // supplies ico and the name, and no match leaves both as they were.
                            IList<GEkosnksDto> nks = FillDto<GEkosnksDto>(new GSelectBuilder()
                                .Add("ekosnks.nks")
                                .Add("ekosnks.ico")
                                .Add("ekosnks.nazev")
                                .From("vas.ekosnks ekosnks")
                                .Where(new GWhereBuilder { { "nks", OperatorEnum.Equals, element_ose } }));
                            if (nks.Count > 0)
                            {
                                this._ico = nks[0].ico;
                                this._element_ose_txt = nks[0].nazev;
                            }
                            break;
                    }                    
                }
            }
        }

        /// <summary>
        /// Writes the current DTO in mode a_rezim; save, insert and update are the modes handled,
        /// and anything other than insert after resolution follows the update path.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Same AEK test as DbLoad. Such records are not written to ekodses at all:
            // UpdateEkosose stores the link in vas.ekosose, Rezim is left unchanged, and neither
            // ginhobj nor the min/max range is updated.
            if (ixs_ose.BaseValue.Substring(4, 3) == "AEK")
            {
                UpdateEkosose();
            }
            else   
            {

                this.Rezim = a_rezim;
                // String columns are trimmed before the existence test and before the write.
                this.TrimValues();
                // Mode save is resolved by the existence test: a missing row means insert, an
                // existing row means update.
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
                // v_insert tells the computed-value, validation and ginhobj steps which mode ran.
                bool v_insert = false;
                if (this.Rezim == GRezimObjEnum.insert)
                {

                    #region zapis záznamu v režimu insert

                    v_insert = true;
                    // SetDefaultValue fills aktivita and SetComputeValue fills dat_zmena and
                    // zmenu_prov before CheckValue runs the not-null rules from GEkodsesInit.
                    // Without this order, an insert with aktivita unset would fail validation.
                    this.SetDefaultValue();
                    this.SetComputeValue(v_insert);
                    this.CheckValue(v_insert);
                    base.DbInsert();
                    #endregion
                }
                else
                {

                    #region zapis záznamu v režimu update

                    // Checked again because an explicit update mode skips the test above. A
                    // missing row raises GAppDataException carrying GetSxs() and the key column
                    // names joined by commas, "ixs_ose,element_ose,rokmes_od".
                    if (!DbTestExists())
                    {
                        throw new GAppDataException(                    33000593,21300029,GetSxs(),string.Join(",", PkColumns));
                    }
                    // DbLoadOrig fills the original DTO that DbSave_ginhobj falls back to for
                    // aktivita; no defaults are applied in update mode.
                    this.DbLoadOrig();
                    this.SetComputeValue(v_insert);
                    this.CheckValue(v_insert);
                    base.DbUpdate();

                    #endregion
                }
                // Both run after the ekodses write in either mode; the min/max step queries
                // ekodses, so it follows the insert or update.
                this.DbSave_ginhobj(v_insert);
                DbSave_ekosose_min_max();
            }
        }


        /// <summary>
        /// Stores the four extra values by name and returns whether the name was one of them.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value) {
            bool v_rc = false;
            switch (a_var_name) {
                case "ixs_ose_txt":
            	switch (a_value) {
                	// A GDbTypeNull marker clears the field; any type other than GString is
                	// rejected with GNotImplementedException.
                	case GDbTypeNull v_null_value: _ixs_ose_txt = GString.Null; break;
                    default:     {
                        if (a_value is GString) {
                            _ixs_ose_txt = (GString)a_value;
                        } else {
                            throw new GNotImplementedException(33000589, 21300152, a_value.GetType().ToString());
                        }
                        break;
                    }
            	}
            	v_rc = true;
            	break;
            case "element_ose_txt":
            	switch (a_value) {
                	case GDbTypeNull v_null_value: _element_ose_txt = GString.Null; break;
                    default:     {
                        if (a_value is GString) {
                            _element_ose_txt = (GString)a_value;
                        } else {
                            throw new GNotImplementedException(33000590, 21300152, a_value.GetType().ToString());
                        }
                        break;
                    }
            	}
            	v_rc = true;
            	break;
            case "ico":
            	switch (a_value) {
                	case GDbTypeNull v_null_value: _ico = GString.Null; break;
                    default:     {
                        if (a_value is GString) {
                            _ico = (GString)a_value;
                        } else {
                            throw new GNotImplementedException(33000599, 21300152, a_value.GetType().ToString());
                        }
                        break;
                    }
            	}
            	v_rc = true;
            	break;
            // Matched under the underscore name used by the typ_ose property setter; the value
            // must be a GInt16 or a null marker.
            case "_typ_ose":
            	switch (a_value) {
                	case GDbTypeNull v_null_value: _typ_ose = GInt16.Null; break;
                    default:     {
                        if (a_value is GInt16) {
                            _typ_ose = (GInt16)a_value;
                        } else {
                            throw new GNotImplementedException(33000600, 21300152, a_value.GetType().ToString());
                        }
                        break;
                    }
            	}
            	v_rc = true;
            	break;
            }
            // A false result tells SetValue that the name is not an extra value, so it falls
            // through to the DTO columns.
            return v_rc;
        }

        /// <summary>
        /// Adds the four extra values to the given dictionary under their plain names and returns
        /// that same dictionary.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values) {
            IGDbType v_value;
            GetValueExt("ixs_ose_txt", out v_value);
            values.Set("ixs_ose_txt", v_value);
            GetValueExt("element_ose_txt", out v_value);
            values.Set("element_ose_txt", v_value);
            GetValueExt("ico", out v_value);
            values.Set("ico", v_value);
            GetValueExt("typ_ose", out v_value);
            values.Set("typ_ose", v_value);
            return values;
        }

        /// <summary>
        /// Unknown names return false with a_value set to null, so callers can tell an absent extra
        /// from a Null value.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value) {
            switch (a_var_name) {
            case "ixs_ose_txt":
                a_value = this.ixs_ose_txt;
                return true;
            case "element_ose_txt":
                a_value = this.element_ose_txt;
                return true;
            case "ico":
                a_value = this.ico;
                return true;
            case "typ_ose":
                a_value = this.typ_ose;
                return true;
            }

            a_value = null;
            return false;
        }

        /// <summary>
        /// Called only on insert: k_v is always reset to 0, while aktivita keeps any value already
        /// supplied and otherwise becomes Aktivni.
        /// </summary>
        public override void SetDefaultValue() {
            this.k_v=(GInt16)0;
            if(!aktivita.HasValue()){
            aktivita=(GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Runs in both modes and ignores a_insert, so every non-AEK save stamps the current time
        /// and the session's IxsZmp as the last changer.
        /// </summary>
        public override void SetComputeValue(bool a_insert) {
            dat_zmena=new GDateTimeCurrent();
            zmenu_prov=ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// TryValidate runs first, then the rules registered in GEkodsesInit are checked against a
        /// dictionary built from the current DTO.
        /// </summary>
        public override void CheckValue(bool a_insert) {
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, ekodses.ToGDbTypeDictionary());          
        }

        /// <summary>
        /// Builds the history text as "&lt;ixs_ose text&gt; x &lt;element_ose&gt;"; for a 0S0 code
        /// named N linked to element E this gives "N x E". The ?? operator falls back to the
        /// original aktivita only when the current reference is C# null, not when it holds a Null
        /// value.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert) {
            GGinhobj ginhobj = new GGinhobj();
            var x = string.Format("{0} x {1}", EkososeTxt(this.ekodses.ixs_ose), this.ekodses.element_ose);
            GInt16 stav = ekodses.aktivita ?? ekodses_orig.aktivita;
            DbSave_ginhobj(a_insert, stav, x, "");
        }

        #endregion
        #region Helper functions
        /// <summary>
        /// Resolves a code to display text; the parameter shadows the ixs_ose property, so the
        /// query uses the argument passed in.
        /// </summary>
        private GString EkososeTxt (GString ixs_ose)
        {
            GString ekososeTxt = "";
            // A null, empty or whitespace code yields "" without a query; any other code needs at
            // least 7 characters for the Substring test.
            if (!ixs_ose.IsNullOrEmptyOrWhiteSpaceValue())
            {
                if (ixs_ose.Value.Substring(4, 3) == "0S0")
                {
                    ekososeTxt = this.Database.DbSelectGString(33000587,"SELECT nazev FROM vas.ekosose ekosose WHERE ixs_ose = :ixs_ose", new { ixs_ose });
                }
                else
                {
                    // For codes that are not 0S0, the code itself serves as the text.
                    ekososeTxt = ixs_ose;
                }
            }
            return ekososeTxt;
        }

        /// <summary>
        /// Always reads the object's own ixs_ose and passes it as the ixs_kto parameter; a blank
        /// code yields "" without a query.
        /// </summary>
        private GString EkosktoTxt()
        {
            GString ekososeTxt = "";
            if (!ixs_ose.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ekososeTxt = this.Database.DbSelectGString(33000588,"SELECT nazev FROM vas.ekoskto ekoskto WHERE ixs_kto = :ixs_kto", new { ixs_kto = ixs_ose });
            }
            return ekososeTxt;
        }

        /// <summary>
        /// The ekosose row is keyed by element_ose, and ixs_ose is written into its ixs_kto column,
        /// together with the change time and the session's IxsZmp.
        /// </summary>
        private void UpdateEkosose()
        {
            new GInsertUpdateBuilder()
                .AddKey("ixs_ose", element_ose)               
                .Add(   "ixs_kto", ixs_ose)
                .Add(   "dat_zmena", new GDateTimeCurrent())
                .Add(   "zmenu_prov", ServerContext.GetSessionInfo().IxsZmp)
                .RunUpdate(Database, "vas.ekosose", true, false);
        }

        /// <summary>
        /// Recomputes the parent ekosose range from all ekodses rows sharing this ixs_ose, not just
        /// the row just saved.
        /// </summary>
        private void DbSave_ekosose_min_max()
        {
            // Only rows with aktivita 100 count. MIN and MAX compare the CHAR values, so rows
            // 202001..202012 and 202103..202106 give 202001 and 202106.
            GString rok_od = this.Database.DbSelectGString(33000601,"SELECT MIN(rokmes_od) FROM vas.ekodses WHERE ixs_ose = :ixs_ose AND aktivita = :aktivita", new { ixs_ose, aktivita = 100 });           
            GString rok_do = this.Database.DbSelectGString(33000602,"SELECT MAX(rokmes_do) FROM vas.ekodses WHERE ixs_ose = :ixs_ose AND aktivita = :aktivita", new { ixs_ose, aktivita = 100 });
            // With no qualifying rows the results are blank, and the bounds fall back to "000000"
            // and "999999", which enclose every six-digit value.
            if (rok_od.IsNullOrEmptyOrWhiteSpaceValue())
            {
                rok_od = "000000";
            }
            if (rok_do.IsNullOrEmptyOrWhiteSpaceValue())
            {
                rok_do = "999999";
            }
            // The parent row keyed by ixs_ose receives the range plus change columns on every
            // non-AEK save, even when the range is unchanged.
            new GInsertUpdateBuilder()
                 .AddKey("ixs_ose", ixs_ose)              
                 .Add(   "rokmes_od", rok_od)
                 .Add(   "rokmes_do", rok_do)
                 .Add(   "dat_zmena", new GDateTime(DateTime.Now))
                 .Add(   "zmenu_prov", ServerContext.GetSessionInfo().IxsZmp)
                 .RunUpdate(Database, "vas.ekosose", true, false);     

        }

        #endregion
        #region Properties

        /// <summary>
        /// Typed views of the base class's current and original DTO; the cast throws if a different
        /// DTO type was stored.
        /// </summary>
        private GEkodsesDto ekodses { get { return (GEkodsesDto)_dto;}}
        private GEkodsesDto ekodses_orig { get { return (GEkodsesDto)_dto_orig;}}

        /// <summary>
        /// Expose the static parallel arrays; index j means the same column in each of them.
        /// </summary>
        public string     TableName            {get{return _TableName;}}
        public string[]   PkColumns            {get{return _PkColumn;}}
        public string[]   Columns              {get{return _Column;}}       
        public string[]   DbColumnsType        {get{return _DbColumnType;}}
        public string[]   ColumnsType          {get{return _ColumnType;}}
        public int[]      ColumnsSize          {get{return _ColumnSize;}}
        public bool[]     ColumnMandatory      {get{return _ColumnMandatory;}}
        /// <summary>
        /// Column properties read and write straight through to the current DTO, unlike the extra
        /// properties above, which write through SetValue.
        /// </summary>
        public GString ixs_ose {get { return ekodses.ixs_ose; } set { ekodses.ixs_ose=value;}}
        public GString element_ose {get { return ekodses.element_ose; } set { ekodses.element_ose=value;}}
        public GString rokmes_od {get { return ekodses.rokmes_od; } set { ekodses.rokmes_od=value;}}
        public GString rokmes_do {get { return ekodses.rokmes_do; } set { ekodses.rokmes_do=value;}}
        public GInt16 aktivita {get { return ekodses.aktivita; } set { ekodses.aktivita=value;}}
        public GDateTime dat_zmena {get { return ekodses.dat_zmena; } set { ekodses.dat_zmena=value;}}
        public GString zmenu_prov {get { return ekodses.zmenu_prov; } set { ekodses.zmenu_prov=value;}}
        public GInt16 k_v {get { return ekodses.k_v; } set { ekodses.k_v=value;}}
        #endregion

        #region SetSxs/GetSxs
        /// <summary>
        /// Fills the key columns from an Sxs string, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs) {
            this.SetPkValuesFromSxs(a_sxs);
        } 

        /// <summary>
        /// For IXS-type objects only the first key column is used. Otherwise each key value is
        /// converted by Sql.ToUnlString and followed by "#", so key values A, B, C give "A#B#C#"
        /// with a trailing separator.
        /// </summary>
        protected override string GetSxsBase() {
            string v_rc = "";
            if (this.typ_obj.IsIxsType) {
                string v_column = this.PkColumns[0];
                IGDbType v_value = this.GetValue(v_column);
                v_rc += Sql.ToUnlString(v_value);
            } else {
                foreach (string v_column in this.PkColumns) {
                    IGDbType v_value = this.GetValue(v_column);
                    v_rc += Sql.ToUnlString(v_value) + "#";
                }
            }
            return v_rc;
        }
        #endregion
        #region Helper function
        /// <summary>
        /// Trims only the GString columns, acting on the DTO's own value objects; aktivita,
        /// dat_zmena and k_v are left untouched.
        /// </summary>
        public override void TrimValues() {
            var x = (GEkodsesDto)_dto;
            x.ixs_ose.DbTrim();
            x.element_ose.DbTrim();
            x.rokmes_od.DbTrim();
            x.rokmes_do.DbTrim();
            x.zmenu_prov.DbTrim();
        }
        /// <summary>
        /// Cuts over-long string values in the dictionary, in place, to their column's _ColumnSize;
        /// a 25-character element_ose becomes its first 20 characters. Missing keys, nulls, Null
        /// values and non-GString values are skipped, and index j requires _Column, _ColumnType and
        /// _ColumnSize to stay in the same order.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values) {
            for (int j = 0; j < Columns.Length; j++) {
                if (_ColumnType[j]=="GString" && a_values.ContainsKey(_Column[j]) && a_values[_Column[j]] != null && !a_values[_Column[j]].IsNull && (a_values[_Column[j]].GetType() == typeof(GString)) && !((GString)a_values[_Column[j]]).IsNull && _ColumnSize[j] < ((GString)a_values[_Column[j]]).Value.Length)  {
                    ((GString)a_values[_Column[j]]).Value = ((GString)a_values[_Column[j]]).Value.Substring(0, _ColumnSize[j]);
                }
            }
        }
        /// <summary>
        /// With a_not_null_object set, entries holding a C# null are skipped; GDbTypeNull markers
        /// are still passed on and clear the field.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate) {
            foreach (string v_val_name in v_hodnoty.Keys) {
                if (v_hodnoty[v_val_name] == null && a_not_null_object) {
                    continue;
                }
                this.SetValue(a_dto, v_val_name, v_hodnoty[v_val_name], a_truncate);
            }
        }
        /// <summary>
        /// Collects only the ekodses columns, in _Column order; extra values are added separately
        /// by GetValuesExt.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object) {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string v_val_name in this.Columns) {
                IGDbType v_value = this.GetValue(a_dto, v_val_name);
                if (v_value == null && a_not_null_object) {
                    continue;
                }
                v_hodnoty.Add(v_val_name, v_value);
            }
            return v_hodnoty;
        }
        /// <summary>
        /// Writes one value into a DTO. The extras are tried first, then the columns, with optional
        /// truncation to the column size.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate) {
            bool v_rc = false;
            // Extra values exist only for the controller's own DTO, so for any other DTO instance
            // the name goes straight to the column switch.
            if (object.ReferenceEquals(a_dto, _dto)) {
                 v_rc = this.SetValueExt(a_val_name, a_value);
            }
            if (!v_rc) {
                // The check compares exact types, so a subclass of GEkodsesDto is rejected too.
                if (a_dto.GetType() != typeof(GEkodsesDto)) {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkodses", typeof(GEkodsesDto).ToString()));
                }
                // Truncation shortens the passed GString itself, so the caller's object changes as
                // well.
                if (a_value != null && !a_value.IsNull && a_truncate) {
                    for (int j = 0; j < Columns.Length; j++) {
                        if (a_val_name == _Column[j] && _ColumnType[j]=="GString" && (a_value.GetType() == typeof(GString)) && !a_value.IsNull && _ColumnSize[j] < ((GString)a_value).Value.Length)  {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[j]);
                        }
                    }
                }
                GEkodsesDto v_dto = (GEkodsesDto)a_dto;
                // Every failure inside, including a bad cast and the NotImplementedException for
                // an unknown name, is rethrown as InvalidCastException with the original as inner
                // exception.
                try {
                    switch (a_val_name) {
                        case "ixs_ose":
                            if (a_value is GDbTypeNull) {
                                v_dto.ixs_ose = GDbType.GetNull<GString>();
                            } else {
                                v_dto.ixs_ose = (GString)a_value;
                            }
                            break;
                        case "element_ose":
                            if (a_value is GDbTypeNull) {
                                v_dto.element_ose = GDbType.GetNull<GString>();
                            } else {
                                v_dto.element_ose = (GString)a_value;
                            }
                            break;
                        case "rokmes_od":
                            if (a_value is GDbTypeNull) {
                                v_dto.rokmes_od = GDbType.GetNull<GString>();
                            } else {
                                v_dto.rokmes_od = (GString)a_value;
                            }
                            break;
                        case "rokmes_do":
                            if (a_value is GDbTypeNull) {
                                v_dto.rokmes_do = GDbType.GetNull<GString>();
                            } else {
                                v_dto.rokmes_do = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) {
                                v_dto.aktivita = GDbType.GetNull<GInt16>();
                            } else {
                                // A value that is not GInt16 goes through GInt16Converter; a
                                // conversion failure ends in the catch below.
                                if (a_value is GInt16 v_value) {
                                    v_dto.aktivita = v_value;
                                } else {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) {
                                v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            } else if (a_value is GDate) {
                                v_dto.dat_zmena = new GDateTime(((GDate)a_value));
                            } else {
                                v_dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) {
                                v_dto.zmenu_prov = GDbType.GetNull<GString>();
                            } else {
                                v_dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "k_v":
                            if (a_value is GDbTypeNull) {
                                v_dto.k_v = GDbType.GetNull<GInt16>();
                            } else {
                                if (a_value is GInt16 v_value) {
                                    v_dto.k_v = v_value;
                                } else {
                                    GInt16Converter v_converter = new GInt16Converter();
                                    v_dto.k_v = (GInt16)v_converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name,"GEkodsesDto"));
                    }
                } catch (Exception exception) {
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name,"GEkodsesDto"), exception);
                }
            }
        }
        /// <summary>
        /// Handles only the eight columns; extra values are not reachable here, and an unknown name
        /// throws InvalidOperationException. Subclasses are rejected by the exact-type check, as in
        /// SetValue.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name) {
            if (a_dto.GetType() != typeof(GEkodsesDto)) {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkodses", typeof(GEkodsesDto).ToString()));
            }
            GEkodsesDto v_dto=(GEkodsesDto)a_dto;
            IGDbType v_rc = null;
            switch (a_val_name) {
                case "ixs_ose":
                    v_rc = v_dto.ixs_ose;
                    break;
                case "element_ose":
                    v_rc = v_dto.element_ose;
                    break;
                case "rokmes_od":
                    v_rc = v_dto.rokmes_od;
                    break;
                case "rokmes_do":
                    v_rc = v_dto.rokmes_do;
                    break;
                case "aktivita":
                    v_rc = v_dto.aktivita;
                    break;
                case "dat_zmena":
                    v_rc = v_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_rc = v_dto.zmenu_prov;
                    break;
                case "k_v":
                    v_rc = v_dto.k_v;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v_rc;
        }
        #endregion
        #region Column name & type collection
        static private readonly string     _TableName="ekodses";
        /// <summary>
        /// The key is the triple ixs_ose, element_ose, rokmes_od, and GetSxsBase joins its values
        /// in this order.
        /// </summary>
        static private readonly string[]   _PkColumn={"ixs_ose", "element_ose", "rokmes_od"};
        /// <summary>
        /// Parallel arrays: index j describes the same column in _Column, _DbColumnType,
        /// _ColumnType, _ColumnSize and _ColumnMandatory, in the same order as the Column enum.
        /// </summary>
        static private readonly string[]   _Column={"ixs_ose", "element_ose", "rokmes_od", "rokmes_do", "aktivita", "dat_zmena", "zmenu_prov", "k_v"};
        static private readonly string[]   _DbColumnType={"CHAR(12)", "CHAR(20)", "CHAR(6)", "CHAR(6)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT"};        
        static private readonly string[]   _ColumnType={"GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16"};
		/// <summary>
		/// String sizes match the CHAR lengths in _DbColumnType; entries for non-string columns are
		/// ignored by truncation, which only acts on GString.
		/// </summary>
		static private readonly int[]      _ColumnSize={12, 20, 6, 6, 2, 3, 12, 2};
		/// <summary>
		/// k_v is the only column marked as not mandatory.
		/// </summary>
		static private readonly bool[]     _ColumnMandatory={true, true, true, true, true, true, true, false};
        #endregion


    }
}
