/*
 * Maps one row of the table "wflvzpv" onto a GWflvzpvDto and carries it through loading,
 * validation and saving. The column metadata is a set of static arrays that line up by index, and
 * the Column enum gives those indexes. DbLoad fills the DTO through the base class and then
 * resolves display texts into private _txt fields. DbSave picks insert or update, then trims, sets
 * default and computed values, validates, writes the row, and finally records a ginhobj entry.
 * SetValue and GetValue move values between column names and DTO fields, and SetValueExt and
 * GetValueExt handle the ten _txt names that live on this object rather than in the DTO.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using Telvovio;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    //using Telvovio.General.ApplicationServer.Entities; // namespace declared by no part
    using Telvovio.Adm.Interface;
    using Telvovio.Support.Database;
    //using Telvovio.General.ApplicationServer.Ruzne.LocalDtoCache; // namespace declared by no part
    using Telvovio.Support.AdtEvaluationEngine;
    using static Telvovio.General.ApplicationServer.GAdmDataValidationRule;
    using Telvovio.Ginis.DbModel;	
	
    /// <summary>
    /// Business object for one wflvzpv row; the base class holds the current DTO (_dto) and the
    /// original one (_dto_orig), and this class adds column metadata, validation rules and
    /// name-based value access for IGDtoControler.
    /// </summary>
    public class GWflvzpv : GAdmAppLogicDtoGen<GWflvzpvDto>, IGDtoControler
    {
		#region -- Properies

        /// <summary>
        /// Casts the base-held _dto on every access, so if _dto is not a GWflvzpvDto every member
        /// using this property throws InvalidCastException.
        /// </summary>
        GWflvzpvDto wflvzpv    {get {return (GWflvzpvDto) _dto;}}
        /// <summary>
        /// Original DTO as held by the base; DbSave fills it through DbLoadOrig on the update path,
        /// and DbSave_ginhobj reads aktivita from it as a fallback.
        /// </summary>
        GWflvzpvDto wflvzpv_orig {get {return (GWflvzpvDto) _dto_orig;}}

        /// <summary>
        /// These metadata properties return the static arrays themselves, so every instance shares
        /// them and a write to an element is seen everywhere.
        /// </summary>
        public string     TableName{ get { return _TableName; }}
        public string[]   PkColumns{ get { return _PkColumn;  }}
        public string[]   Columns  { get { return _Column;    }}
        public string[]   DbColumnsType { get { return _DbColumnType; }}
        public string[]   ColumnsType { get { return _ColumnType;   }}
        public int[]      ColumnsSize { get { return _ColumnSize;   }}
        public bool[]     ColumnMandatory { get { return _ColumnMandatory; }}

        /// <summary>
        /// Typed pass-throughs to the DTO fields; unlike SetValue they skip null mapping, type
        /// conversion and truncation.
        /// </summary>
        public GString ixs_zpv { get { return wflvzpv.ixs_zpv; } set { wflvzpv.ixs_zpv = value; } }
        public GString ixs_typ { get { return wflvzpv.ixs_typ; } set { wflvzpv.ixs_typ = value; } }
        public GInt16 priz_pov_zve { get { return wflvzpv.priz_pov_zve; } set { wflvzpv.priz_pov_zve = value; } }
        public GInt16 aktivita { get { return wflvzpv.aktivita; } set { wflvzpv.aktivita = value; } }
        public GDateTime dat_zmena { get { return wflvzpv.dat_zmena; } set { wflvzpv.dat_zmena = value; } }
        public GString zmenu_prov { get { return wflvzpv.zmenu_prov; } set { wflvzpv.zmenu_prov = value; } }
        public GInt16 plan_zve { get { return wflvzpv.plan_zve; } set { wflvzpv.plan_zve = value; } }
        public GInt16 priz_epk { get { return wflvzpv.priz_epk; } set { wflvzpv.priz_epk = value; } }
        public GInt16 operace { get { return wflvzpv.operace; } set { wflvzpv.operace = value; } }
        public GString ixs_alv_ob_met { get { return wflvzpv.ixs_alv_ob_met; } set { wflvzpv.ixs_alv_ob_met = value; } }
        public GString ixs_alv_zve { get { return wflvzpv.ixs_alv_zve; } set { wflvzpv.ixs_alv_zve = value; } }
        public GInt16 priz_zakon { get { return wflvzpv.priz_zakon; } set { wflvzpv.priz_zakon = value; } }
		
        /// <summary>
        /// Per-column sizes as named static fields holding the same numbers as _ColumnSize;
        /// TruncateValues and SetValue read the array, not these fields.
        /// </summary>
        public static class ColumnSize
		{
            public static ushort ixs_zpv = 12;
            public static ushort ixs_typ = 12;
            public static ushort priz_pov_zve = 2;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort plan_zve = 2;
            public static ushort priz_epk = 2;
            public static ushort operace = 2;
            public static ushort ixs_alv_ob_met = 12;
            public static ushort ixs_alv_zve = 12;
            public static ushort priz_zakon = 2;
        }

        /// <summary>
        /// Each value is the column's position in _Column, _DbColumnType, _ColumnType, _ColumnSize
        /// and _ColumnMandatory; for example operace = 8 selects "operace", "SMALLINT", "GInt16", 2
        /// and true.
        /// </summary>
        public enum Column
        {
            ixs_zpv = 0,
            ixs_typ = 1,
            priz_pov_zve = 2,
            aktivita = 3,
            dat_zmena = 4,
            zmenu_prov = 5,
            plan_zve = 6,
            priz_epk = 7,
            operace = 8,
            ixs_alv_ob_met = 9,
            ixs_alv_zve = 10,
            priz_zakon = 11,
        }

        #endregion -- Properies

		#region -- DB column definition
				
        /// <summary>
        /// Table name exposed through TableName.
        /// </summary>
        static readonly string   _TableName   = "wflvzpv";
        /// <summary>
        /// Three-column primary key; GetSxsBase depends on its order, using only element 0 for IXS
        /// object types and all three otherwise.
        /// </summary>
        static readonly string[] _PkColumn    = new string[] {
            "ixs_zpv",
            "ixs_typ",
            "operace",
        };

        // Poradi je stejne jako v DbModelu. Riznout nadale!
        static readonly String[] _Column      = new string[] {
            "ixs_zpv",
            "ixs_typ",
            "priz_pov_zve",
            "aktivita",
            "dat_zmena",
            "zmenu_prov",
            "plan_zve",
            "priz_epk",
            "operace",
            "ixs_alv_ob_met",
            "ixs_alv_zve",
            "priz_zakon",
        };

        /// <summary>
        /// Database column types in the same order as _Column, twelve entries, one per column.
        /// </summary>
        static readonly string[] _DbColumnType = new string[]
        {"CHAR(12)", 		
        "CHAR(12)", 		
        "SMALLINT", 		
        "SMALLINT", 		
        "DATETIME YEAR TO FRACTION(3)", 		
        "CHAR(12)", 		
        "SMALLINT", 		
        "SMALLINT", 		
        "SMALLINT", 		
        "CHAR(12)", 		
        "CHAR(12)", 		
        "SMALLINT"};

        /// <summary>
        /// Runtime type names per column; TruncateValues and SetValue compare these against the
        /// literal "GString" to decide which columns can be shortened.
        /// </summary>
        static readonly string[] _ColumnType = new string[]
        {"GString", 		
        "GString", 		
        "GInt16", 		
        "GInt16", 		
        "GDateTime", 		
        "GString", 		
        "GInt16", 		
        "GInt16", 		
        "GInt16", 		
        "GString", 		
        "GString", 		
        "GInt16"};

        /// <summary>
        /// Maximum lengths per column; truncation only uses them for the GString columns, where
        /// each limit is 12, so a 15-character ixs_typ is cut to its first 12 characters.
        /// </summary>
        static readonly int[] _ColumnSize = new int[]
        {
            12, 		
            12, 		
            2, 		
            2, 		
            3, 		
            12, 		
            2, 		
            2, 		
            2, 		
            12, 		
            12, 		
            2            
        };

        /// <summary>
        /// Mandatory flags by column index; plan_zve (6), priz_epk (7), ixs_alv_ob_met (9) and
        /// ixs_alv_zve (10) are optional, and the other eight are mandatory.
        /// </summary>
        static readonly bool[] _ColumnMandatory = new bool[]
        {
            true, 		
            true, 		
            true, 		
            true, 		
            true, 		
            true, 		
            false, 		
            false, 		
            true, 		
            false, 		
            false, 		
            true            
        };

		#endregion -- DB column definition

        /// <summary>
        /// Konsturktor
        /// </summary>
        public GWflvzpv()
        {
		
            // Each constructor runs the shared init after the matching base constructor, so the
            // object type and validation rules are set however the object is built.
            GWflvzpvInit();
        }

        public GWflvzpv(GDatabase database) : base(database)
        {
          
            GWflvzpvInit();
        }

        public GWflvzpv(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {

            GWflvzpvInit();
        }
		
        /// <summary>
        /// Sets the object type and registers the validation rules that CheckValue later runs
        /// through ValidationRules.Validate.
        /// </summary>
        void GWflvzpvInit()
        {
            // GetSxsBase reads typ_obj.IsIxsType to decide whether the key string uses one key
            // column or all of them.
            this.typ_obj = GGincobjEnumShort.Wflvzpv;
            // Add custom validators
            this.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // The access rule on ixs_zpv is given the Wflsozv object type, not this object's own
            // Wflvzpv type.
            this.ValidationRules.Add("ixs_zpv", ValidatorActionAccess, GGincobjEnumShort.Wflsozv);										  // 1 parametr
            this.ValidationRules.Add("priz_pov_zve", ValidatorNotNull);
            this.ValidationRules.Add("aktivita", ValidatorNotNull);
            this.ValidationRules.Add("dat_zmena", ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            this.ValidationRules.Add("priz_zakon", ValidatorNotNull);
            // Lookup rules take a table name and the column to match there; this column name can
            // differ from the checked one, as with ixs_alv_ob_met and ixs_alv_zve (both matched to
            // ginsalv.ixs_alv) and zmenu_prov (matched to ginszmp.ixs_zmp).
            this.ValidationRules.Add("ixs_typ", ValidatorIsInDb, "sslstyp", "ixs_typ");													  // 2 paramatry
            this.ValidationRules.Add("operace", ValidatorIsInDb, "wflcozv", "operace");														  // 2 paramatry
            this.ValidationRules.Add("plan_zve", ValidatorIsInDb, "wflcplz", "plan_zve");													  // 2 paramatry
            this.ValidationRules.Add("priz_epk", ValidatorIsInDb, "sslcepk", "priz_epk");													  // 2 paramatry
            this.ValidationRules.Add("priz_pov_zve", ValidatorIsInDb, "wflcppz", "priz_pov_zve");											  // 2 paramatry
            this.ValidationRules.Add("priz_zakon", ValidatorIsInDb, "wflcpzz", "priz_zakon");												  // 2 paramatry
            this.ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");													  // 2 paramatry
            this.ValidationRules.Add("ixs_alv_ob_met", ValidatorIsInDb, "ginsalv", "ixs_alv");												  // 2 paramatry
            this.ValidationRules.Add("ixs_alv_zve", ValidatorIsInDb, "ginsalv", "ixs_alv");												  // 2 paramatry
            this.ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");													  // 2 paramatry

		
        }
		
 		#region -- Load, Save		
		
		/// <summary>
		/// Zavola se po nacteni DB
		/// </summary>
        public override void DbLoad()
        {
            // The base load runs first so the key fields used by the lookups below already hold
            // the loaded row.
            base.DbLoad();

            // Each text is looked up only when its code is non-empty; otherwise the _txt field
            // keeps whatever value it held before.
            if (!this.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_zpv_txt = GetHodnotaZCiselniku("nazev", "ixs_zpv", "wflszpv", this.ixs_zpv); }

            if (!this.operace.IsNullOrEmptyOrWhiteSpaceValue()) { _operace_txt = GetHodnotaZCiselniku("operace_txt", "operace", "wflcozv", this.operace); }

            if (!this.ixs_typ.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_typ_txt = GetHodnotaZCiselniku("nazev", "ixs_typ", "sslstyp", this.ixs_typ); }

            if (!this.ixs_alv_ob_met.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_alv_ob_met_txt = GetHodnotaZCiselniku("nazev", "ixs_alv", "ginsalv", this.ixs_alv_ob_met); }

            if (!this.ixs_alv_zve.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_alv_zve_txt = GetHodnotaZCiselniku("nazev", "ixs_alv", "ginsalv", this.ixs_alv_zve); }

            if (!this.priz_zakon.IsNullOrEmptyOrWhiteSpaceValue()) { _priz_zakon_txt = GetHodnotaZCiselniku("priz_zakon_txt", "priz_zakon", "wflcpzz", this.priz_zakon); }

            if (!this.priz_epk.IsNullOrEmptyOrWhiteSpaceValue()) { _priz_epk_txt = GetHodnotaZCiselniku("priz_epk_txt", "priz_epk", "sslcepk", this.priz_epk); }

            if (!this.plan_zve.IsNullOrEmptyOrWhiteSpaceValue()) { _plan_zve_txt = GetHodnotaZCiselniku("plan_zve_txt", "plan_zve", "wflcplz", this.plan_zve); }

            if (!this.priz_pov_zve.IsNullOrEmptyOrWhiteSpaceValue()) { _priz_pov_zve_txt = GetHodnotaZCiselniku("priz_pov_zve_txt", "priz_pov_zve", "wflcppz", this.priz_pov_zve); }

            // Unlike the other texts, zmenu_prov_txt is always reassigned, even when zmenu_prov is
            // empty.
            _zmenu_prov_txt = GetZmenuProvTxt(this.zmenu_prov);

        }
		
		/// <summary>
		/// The requested mode decides the path; "save" is first resolved to insert or update by
		/// checking whether the row exists.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;
            // Trimming comes before the existence test and the checks, so both see the trimmed key
            // values.
            TrimValues();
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

            Boolean insert = false;
            // The insert path applies defaults before computed values and validation, so a missing
            // aktivita is filled before its not-null rule runs.
            if (Rezim == GRezimObjEnum.insert)
            {
				insert = true;
				SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
				// The existence test is repeated here because an explicit update mode skips the
				// test above; a missing row throws GAppDataException carrying the Sxs key and the
				// comma-joined primary key column names.
				if (!DbTestExists())
				{
					throw new GAppDataException(33050052, 21300029, GetSxs(), String.Join(",", PkColumns));
				}
				
				// The original row is loaded before the computed values overwrite the DTO, so
				// _dto_orig keeps the stored state for DbSave_ginhobj.
				DbLoadOrig();			
				SetComputeValue(insert);
                CheckValue(insert);	
                DbUpdate();

            }
            // Save do ginhobj
            DbSave_ginhobj(insert);

        }
		#endregion -- Load, Save		
		
        #region -- ExtendedProps
        /// <summary>
        /// Display texts kept on this object rather than in the DTO; DbLoad, DbSave_ginhobj and
        /// SetValueExt write them.
        /// </summary>
        private GString _ixs_zpv_txt;
        private GString _operace_txt;
        private GString _ixs_typ_txt;
        private GString _ixs_alv_ob_met_txt;
        private GString _ixs_alv_zve_txt;
        private GString _priz_zakon_txt;
        private GString _priz_epk_txt;
        private GString _plan_zve_txt;
        private GString _priz_pov_zve_txt;
        private GString _zmenu_prov_txt;

        /// <summary>
        /// Getters read the backing field directly, while setters go through base.SetValue by name.
        /// </summary>
        public GString ixs_zpv_txt { get { return _ixs_zpv_txt; } set { base.SetValue("ixs_zpv_txt", value); } }
        public GString operace_txt { get { return _operace_txt; } set { base.SetValue("operace_txt", value); } }
        public GString ixs_typ_txt { get { return _ixs_typ_txt; } set { base.SetValue("ixs_typ_txt", value); } }
        public GString ixs_alv_ob_met_txt { get { return _ixs_alv_ob_met_txt; } set { base.SetValue("ixs_alv_ob_met_txt", value); } }
        public GString ixs_alv_zve_txt { get { return _ixs_alv_zve_txt; } set { base.SetValue("ixs_alv_zve_txt", value); } }
        public GString priz_zakon_txt { get { return _priz_zakon_txt; } set { base.SetValue("priz_zakon_txt", value); } }
        public GString priz_epk_txt { get { return _priz_epk_txt; } set { base.SetValue("priz_epk_txt", value); } }
        public GString plan_zve_txt { get { return _plan_zve_txt; } set { base.SetValue("plan_zve_txt", value); } }
        public GString priz_pov_zve_txt { get { return _priz_pov_zve_txt; } set { base.SetValue("priz_pov_zve_txt", value); } }
        public GString zmenu_prov_txt { get { return _zmenu_prov_txt; } set { base.SetValue("zmenu_prov_txt", value); } }

        /// <summary>
        /// Returns true only for the ten _txt names and stores the value in the matching field; any
        /// other name returns false, which tells SetValue to treat it as a DTO column.
        /// </summary>
        public override Boolean SetValueExt(string a_var_name, IGDbType a_value)
        {
            Boolean ret = false;
            switch (a_var_name)
            {
                case "ixs_zpv_txt":
                    _ixs_zpv_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "operace_txt":
                    _operace_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "ixs_typ_txt":
                    _ixs_typ_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "ixs_alv_ob_met_txt":
                    _ixs_alv_ob_met_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "ixs_alv_zve_txt":
                    _ixs_alv_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "priz_zakon_txt":
                    _priz_zakon_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "priz_epk_txt":
                    _priz_epk_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "plan_zve_txt":
                    _plan_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "priz_pov_zve_txt":
                    _priz_pov_zve_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;

                case "zmenu_prov_txt":
                    _zmenu_prov_txt = SetValueExtProperty(a_value, GString.Null);
                    ret = true;
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Adds the ten _txt entries to the dictionary passed in and returns that same dictionary.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
			GetValueExtSpecial("operace_txt", values);
			GetValueExtSpecial("ixs_zpv_txt", values);
            GetValueExtSpecial("ixs_typ_txt", values);
            GetValueExtSpecial("ixs_alv_ob_met_txt", values);
            GetValueExtSpecial("ixs_alv_zve_txt", values);
            GetValueExtSpecial("priz_zakon_txt", values);
            GetValueExtSpecial("priz_epk_txt", values);
            GetValueExtSpecial("plan_zve_txt", values);
            GetValueExtSpecial("priz_pov_zve_txt", values);
            GetValueExtSpecial("zmenu_prov_txt", values);
		    return values;
        }


        /// <summary>
        /// Returns true for a known _txt name even when the field is still null; unknown names
        /// return false with a_value set to null.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch(a_var_name)
            {
                case "ixs_zpv_txt":
                    a_value = this.ixs_zpv_txt;
                    return true;

                case "operace_txt":
                    a_value = this.operace_txt;
                    return true;

                case "ixs_typ_txt":
                    a_value = this.ixs_typ_txt;
                    return true;

                case "ixs_alv_ob_met_txt":
                    a_value = this.ixs_alv_ob_met_txt;
                    return true;

                case "ixs_alv_zve_txt":
                    a_value = this.ixs_alv_zve_txt;
                    return true;

                case "priz_zakon_txt":
                    a_value = this.priz_zakon_txt;
                    return true;

                case "priz_epk_txt":
                    a_value = this.priz_epk_txt;
                    return true;

                case "plan_zve_txt":
                    a_value = this.plan_zve_txt;
                    return true;

                case "priz_pov_zve_txt":
                    a_value = this.priz_pov_zve_txt;
                    return true;

                case "zmenu_prov_txt":
                    a_value = this.zmenu_prov_txt;
                    return true;


                default:
                    a_value = null;
                    return false;
            }

        }
        #endregion -- ExtendedProps

        #region -- DefaultValue

        /// <summary>
        /// Runs only on the insert path of DbSave, and only fills aktivita with Aktivni when it has
        /// no value, so an explicit value is kept.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!wflvzpv.aktivita.HasValue())
            {
                wflvzpv.aktivita = (GInt16) GGincaktEnumShort.Aktivni;
            }
        }
        #endregion -- DefaultValue


        #region -- ComputeValue
        /// <summary>
        /// Ignores a_insert and overwrites dat_zmena and zmenu_prov on every insert and update, so
        /// values a caller puts there are replaced; it runs before CheckValue, which lets both pass
        /// their not-null rules.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            this.dat_zmena = new GDateTimeCurrent();
            wflvzpv.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }
        #endregion -- ComputeValue



        #region -- CheckValue
        /// <summary>
        /// TryValidate runs first, then the registered rules are checked against a dictionary
        /// snapshot of the DTO taken after the computed values were set.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            var values = wflvzpv.ToGDbTypeDictionary();
            this.ValidationRules.Validate(a_insert, values);          
        }

		#endregion -- CheckValue

        #region -- Save GinHObj
        public override void DbSave_ginhobj(bool a_insert)
        {

			// The ginhobj entry is written only when ExistIdObjektu returns true; otherwise this
			// method does nothing.
			if (ExistIdObjektu() == true)
			{
                GGinhobj ginhobj = new GGinhobj();

                // Doplnit texty, ktere jsou na wflvzpv a nebyly nacteny pri ukladani
                if (!this.ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_zpv_txt = GetHodnotaZCiselniku("nazev", "ixs_zpv", "wflszpv", this.ixs_zpv); }

                if (!this.operace.IsNullOrEmptyOrWhiteSpaceValue()) { _operace_txt = GetHodnotaZCiselniku("operace_txt", "operace", "wflcozv", this.operace); }

                if (!this.ixs_typ.IsNullOrEmptyOrWhiteSpaceValue()) { _ixs_typ_txt = GetHodnotaZCiselniku("nazev", "ixs_typ", "sslstyp", this.ixs_typ); }

                // Uses the numeric operace code, not operace_txt; for example, texts "A" and "B"
                // with operace 2 give "A - 2 - B".
                String nazev = String.Format("{0} - {1} - {2}", ixs_zpv_txt, operace, ixs_typ_txt);

                // Falls back to the original aktivita only when the current field reference is
                // null; the result is then cast to short for the ginhobj call.
                GInt16 gincakt = wflvzpv.aktivita ?? wflvzpv_orig.aktivita;
                DbSave_ginhobj(a_insert, (short) gincakt, nazev, "");
            }

        }

        #endregion -- Save GinHObj
        #region -- SXS
        /// <summary>
        /// Parses the key string back into the primary key columns, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the key string from the primary key values: for IXS types only ixs_zpv is used,
        /// otherwise each key is followed by '#', so values a, b and 3 give "a#b#3#" with a
        /// trailing '#'.
        /// </summary>
        protected override string GetSxsBase()
        {
            String sxs = "";
            if (typ_obj.IsIxsType)
            {
                string pk1 = this.PkColumns[0];
                IGDbType v1 = GetValue(pk1);
                sxs += this.Sql.ToUnlString(v1);
            }
            else
            {
                foreach (string pk in this.PkColumns)
                {
                    IGDbType v = GetValue(pk);
                    sxs += this.Sql.ToUnlString(v) + "#";
                }
            }

            return sxs;
        }

        #endregion -- SXS

        #region -- TrimValues

        /// <summary>
        /// Trim + null pro prazdne stringy
        /// </summary>
        public override void TrimValues()
        {
		    // Only the five GString columns are trimmed; the GInt16 and GDateTime columns are left
		    // as they are.
		    GWflvzpvDto dto = (GWflvzpvDto) _dto;		
            dto.ixs_zpv.DbTrim();
            dto.ixs_typ.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixs_alv_ob_met.DbTrim();
            dto.ixs_alv_zve.DbTrim();
        }

        #endregion -- TrimValues
        #region -- TructValues

        /// <summary>
        /// Shortens over-long GString values in place inside the given dictionary; keys that are
        /// missing, null, or not of exact type GString are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for(int i=0; i<Columns.Length; i++)
            {
                // The exact-type test comes before the cast, so a value of another IGDbType cannot
                // fail the GString cast here.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] !=null && !a_values[_Column[i]].IsNull
                     && a_values[_Column[i]].GetType() == typeof(GString) && !((GString) a_values[_Column[i]]).IsNull 
                     && _ColumnSize[i] < ((GString) a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        #endregion -- TructValues
 

        #region -- SetGetValues
        /// <summary>
        /// With a_not_null_object true, null entries are skipped and the current values stay; with
        /// false they are passed to SetValue, where a null a_value fails in the switch and comes
        /// back as InvalidCastException.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach(string k in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[k] == null && a_not_null_object))
                {
                    SetValue(a_dto, k, v_hodnoty[k], a_truncate);
                }
            }
        }
		
        /// <summary>
        /// Iterates Columns, so the result holds only the twelve DTO columns in _Column order and
        /// never the _txt texts; nulls are left out only when a_not_null_object is true.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            foreach(string v in Columns)
            {
                IGDbType value = GetValue(a_dto, v);
                if (!(value == null && a_not_null_object))
                    values.Add(v, value);
			}
            
            return values;
        }
		

		
        /// <summary>
        /// Tries the _txt fields first, then checks the DTO type, truncates if asked, and assigns
        /// the value to the named DTO field.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool found = false;
            // Reference comparison: _txt names are handled only when the target is this object's
            // own DTO; for any other DTO they reach the switch and fail.
            if (a_dto == _dto)
            {
                found = SetValueExt(a_val_name, a_value);
            }
						
            if (!found)
            {
                // Requires the exact DTO type, so a subclass of GWflvzpvDto is rejected too.
                if (a_dto.GetType() != typeof(GWflvzpvDto))
                {
                    throw new GArgumentException(
                        $"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GWflvzpv"} je očekáván DTO objekt typu {typeof(GWflvzpvDto).ToString()} ");
                }

				// Truncate
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation changes the passed GString object itself, so the caller's
                    // instance is shortened as well.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
					
                // The try block wraps every assignment, so a bad cast, a failed conversion or an
                // unknown name all surface as InvalidCastException with the original exception
                // inside.
                GWflvzpvDto dto = (GWflvzpvDto) a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_zpv":
                            // A GDbTypeNull becomes a typed null GString; any other value must
                            // already be a GString, or the cast throws.
                            if (a_value is GDbTypeNull) { dto.ixs_zpv = GDbType.GetNull<GString>(); } else { dto.ixs_zpv = (GString) a_value; }										            
                            break;

                        case "ixs_typ":
                            if (a_value is GDbTypeNull) { dto.ixs_typ = GDbType.GetNull<GString>(); } else { dto.ixs_typ = (GString) a_value; }										            
                            break;

                        case "priz_pov_zve":
                            // GInt16 columns take a GInt16 directly and pass any other value
                            // through GInt16Converter; the same pattern repeats for aktivita,
                            // plan_zve, priz_epk, operace and priz_zakon.
                            if (a_value is GDbTypeNull) { dto.priz_pov_zve = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.priz_pov_zve = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.priz_pov_zve = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;

                        case "aktivita":
                            if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.aktivita = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.aktivita = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;

                        case "dat_zmena":
                            // A GDate is widened to GDateTime through DateTime; any other value
                            // must already be a GDateTime.
                            if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); } else { if (a_value is GDate) { dto.dat_zmena = new GDateTime((DateTime) ((GDate)a_value)); } else { dto.dat_zmena = (GDateTime) a_value; } }                     
                            break;

                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); } else { dto.zmenu_prov = (GString) a_value; }										            
                            break;

                        case "plan_zve":
                            if (a_value is GDbTypeNull) { dto.plan_zve = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.plan_zve = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.plan_zve = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;

                        case "priz_epk":
                            if (a_value is GDbTypeNull) { dto.priz_epk = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.priz_epk = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.priz_epk = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;

                        case "operace":
                            if (a_value is GDbTypeNull) { dto.operace = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.operace = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.operace = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;

                        case "ixs_alv_ob_met":
                            if (a_value is GDbTypeNull) { dto.ixs_alv_ob_met = GDbType.GetNull<GString>(); } else { dto.ixs_alv_ob_met = (GString) a_value; }										            
                            break;

                        case "ixs_alv_zve":
                            if (a_value is GDbTypeNull) { dto.ixs_alv_zve = GDbType.GetNull<GString>(); } else { dto.ixs_alv_zve = (GString) a_value; }										            
                            break;

                        case "priz_zakon":
                            if (a_value is GDbTypeNull) { dto.priz_zakon = GDbType.GetNull<GInt16>(); } else { if (a_value is GInt16) {dto.priz_zakon = (GInt16) a_value; } else { var conv = new GInt16Converter(); dto.priz_zakon = (GInt16) conv.ConvertFrom(a_value); }}										            
                            break;
				        // The NotImplementedException thrown here is caught just below and
				        // rethrown as InvalidCastException.
				        default:
                            throw new System.NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GWflvzpvDto"}] funcí [SetValue]");
				    }					
                }
                catch (Exception e)
                {
                    throw new System.InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GWflvzpvDto"}] funcí [SetValue]", e);
                }
            }
                        
        }
		
        /// <summary>
        /// Reads a named column from a DTO of exactly this type and returns the field's own object
        /// rather than a copy; _txt names and other unknown names throw InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflvzpvDto))
            {
                throw new GArgumentException(
                    $"Interní chyba aplikace." +
                    $"Pro volání funkce GetValue() na objektu {"GWflvzpv"} je očekáván DTO objekt typu {typeof(GWflvzpvDto).ToString()} ");
            }
					
            GWflvzpvDto dto = (GWflvzpvDto) a_dto;
            IGDbType outValue = null;
			switch (a_val_name)
            {
				case "ixs_zpv": 			
                    outValue=dto.ixs_zpv;				
                    break;				
				case "ixs_typ": 			
                    outValue=dto.ixs_typ;				
                    break;				
				case "priz_pov_zve": 			
                    outValue=dto.priz_pov_zve;				
                    break;				
				case "aktivita": 			
                    outValue=dto.aktivita;				
                    break;				
				case "dat_zmena": 			
                    outValue=dto.dat_zmena;				
                    break;				
				case "zmenu_prov": 			
                    outValue=dto.zmenu_prov;				
                    break;				
				case "plan_zve": 			
                    outValue=dto.plan_zve;				
                    break;				
				case "priz_epk": 			
                    outValue=dto.priz_epk;				
                    break;				
				case "operace": 			
                    outValue=dto.operace;				
                    break;				
				case "ixs_alv_ob_met": 			
                    outValue=dto.ixs_alv_ob_met;				
                    break;				
				case "ixs_alv_zve": 			
                    outValue=dto.ixs_alv_zve;				
                    break;				
				case "priz_zakon": 			
                    outValue=dto.priz_zakon;				
                    break;								
				default: throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
						
			return outValue;
		}		
		#endregion -- SetGetValues
    }
}			
